/*
 * Holds one person row for an Entity Framework ObjectContext model: a long run of scalar columns
 * followed by navigation properties to related entities. Each scalar property keeps its value in a
 * private field and writes it in three steps: it tells the inherited change tracker a value is
 * about to change, stores the value returned by StructuralObject.SetValidValue, then reports the
 * change. The static factory fills the key and every column marked non-nullable in one call. The
 * navigation properties hold no state of their own; each asks the inherited RelationshipManager
 * for the related collection or reference by relationship name and role, so those strings must
 * match the ones in the attributes and the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// Serializable plus a DataContract with IsReference set lets the entity go through binary and
    /// data-contract serialization. IsReference makes the data-contract serializer write each
    /// instance once and point back to it afterwards. This keeps graphs that reach the same object
    /// twice, or loop through the navigation properties, from being written over and over or
    /// recursing without end.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZEMELY")]
    public class SZEMELY : EntityObject
    {
        /// <summary>
        /// Builds a new, unattached instance with the key and the five other non-nullable columns
        /// set. It assigns them through the public setters rather than the fields, so the same null
        /// checks apply. For example, passing null for vEZNEV makes the VEZNEV setter throw
        /// ConstraintException, and no object is returned. Every nullable column stays null and no
        /// navigation property is touched, so VALLAL is unset until a caller assigns it.
        /// </summary>
        public static SZEMELY CreateSZEMELY(int sZEMELYAZ, string vEZNEV, string uTONEV, string aDOAZON, string vAzon, bool diak)
        {
            SZEMELY sZEMELY = new SZEMELY();
            // The field still holds its default 0 here, so a key argument of 0 skips both
            // notifications in the setter's inequality test. Any other value is reported, but the
            // new object has no tracker yet.
            sZEMELY.SZEMELYAZ = sZEMELYAZ;
            // VEZNEV, UTONEV, ADOAZON and VAzon are checked for null one after another. The first
            // null argument stops construction at that point, and later arguments are never
            // assigned.
            sZEMELY.VEZNEV = vEZNEV;
            sZEMELY.UTONEV = uTONEV;
            sZEMELY.ADOAZON = aDOAZON;
            sZEMELY.VAzon = vAzon;
            // Diak is a plain bool, so unlike the four string arguments it can never fail the null
            // check.
            sZEMELY.Diak = diak;
            return sZEMELY;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Marks the entity key. A tracked entity's key property cannot be reported as changing
        /// once the object is attached and no longer in the Added state; the change tracker throws
        /// InvalidOperationException. That is why this setter, alone among the scalars, guards its
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // Writing the value the field already holds skips both notifications and cannot
                // trip the key rule. Only a differing value reaches the tracker. For example,
                // assigning 42 to an attached entity whose key is already 42 is a no-op.
                if (_SZEMELYAZ != value)
                {
                    // Changing has to come before the field is written so the state entry can
                    // record the old value as the original. The two Report calls must stay paired
                    // around the assignment with the same property name.
                    ReportPropertyChanging("SZEMELYAZ");
                    // For a non-nullable value type, SetValidValue returns its argument unchanged.
                    // The call only keeps every scalar setter going through the same helper.
                    _SZEMELYAZ = StructuralObject.SetValidValue(value);
                    // Reported after the store, so the state entry marks the column modified and
                    // PropertyChanged listeners read the new value.
                    ReportPropertyChanged("SZEMELYAZ");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Its default 0 is what the factory's first assignment is
        /// compared against.
        /// </summary>
        private int _SZEMELYAZ;
    
        /// <summary>
        /// Non-nullable string column. The false passed to SetValidValue makes a null assignment
        /// throw ConstraintException. The exception comes after ReportPropertyChanging has already
        /// been called, and the field keeps its previous value. An empty string is accepted,
        /// because only null is refused.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VEZNEV
        {
            get
            {
                return _VEZNEV;
            }
            // There is no equality test, unlike the key setter. Assigning the text the field
            // already holds still raises both notifications.
            set
            {
                ReportPropertyChanging("VEZNEV");
                _VEZNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VEZNEV");
            }
        }
        private string _VEZNEV;
    
        /// <summary>
        /// Follows the same null rule as VEZNEV, and is also filled by the factory. Setting it to
        /// null later throws after the changing notification, and the old name stays in the field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UTONEV
        {
            get
            {
                return _UTONEV;
            }
            set
            {
                ReportPropertyChanging("UTONEV");
                _UTONEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UTONEV");
            }
        }
        private string _UTONEV;
    
        /// <summary>
        /// Nullable column. Passing true to SetValidValue lets null be stored, so clearing it is an
        /// ordinary assignment that still notifies the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TITULUS
        {
            get
            {
                return _TITULUS;
            }
            set
            {
                ReportPropertyChanging("TITULUS");
                _TITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULUS");
            }
        }
        private string _TITULUS;
    
        /// <summary>
        /// EVEZNEV, EUTONEV and ETITULUS repeat the nullable string pattern of TITULUS. None of
        /// them is set by the factory, so a new instance starts with all three null, and nothing
        /// here keeps them filled together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EVEZNEV
        {
            get
            {
                return _EVEZNEV;
            }
            set
            {
                ReportPropertyChanging("EVEZNEV");
                _EVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVEZNEV");
            }
        }
        private string _EVEZNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EUTONEV
        {
            get
            {
                return _EUTONEV;
            }
            set
            {
                ReportPropertyChanging("EUTONEV");
                _EUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EUTONEV");
            }
        }
        private string _EUTONEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ETITULUS
        {
            get
            {
                return _ETITULUS;
            }
            set
            {
                ReportPropertyChanging("ETITULUS");
                _ETITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ETITULUS");
            }
        }
        private string _ETITULUS;
    
        /// <summary>
        /// For a nullable DateTime, SetValidValue returns the argument as is, so null or any date
        /// is stored. No check compares it to the name columns or to any other date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NEVVALTDATUM
        {
            get
            {
                return _NEVVALTDATUM;
            }
            set
            {
                ReportPropertyChanging("NEVVALTDATUM");
                _NEVVALTDATUM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEVVALTDATUM");
            }
        }
        private Nullable<global::System.DateTime> _NEVVALTDATUM;
    
        /// <summary>
        /// A required string that the factory's aDOAZON argument lands in. A later null assignment
        /// throws ConstraintException, as with the name columns. No length or format is checked in
        /// this class, so any non-null text, including an empty string, is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                ReportPropertyChanging("ADOAZON");
                _ADOAZON = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ADOAZON");
            }
        }
        private string _ADOAZON;
    
        /// <summary>
        /// LVEZNEV and LUTONEV are an optional pair stored independently. Either may be null while
        /// the other holds text, since each setter looks only at its own value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LVEZNEV
        {
            get
            {
                return _LVEZNEV;
            }
            set
            {
                ReportPropertyChanging("LVEZNEV");
                _LVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LVEZNEV");
            }
        }
        private string _LVEZNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LUTONEV
        {
            get
            {
                return _LUTONEV;
            }
            set
            {
                ReportPropertyChanging("LUTONEV");
                _LUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTONEV");
            }
        }
        private string _LUTONEV;
    
        /// <summary>
        /// AVEZNEV and AUTONEV follow the same independent nullable pattern. Clearing one does not
        /// clear the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AVEZNEV
        {
            get
            {
                return _AVEZNEV;
            }
            set
            {
                ReportPropertyChanging("AVEZNEV");
                _AVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AVEZNEV");
            }
        }
        private string _AVEZNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AUTONEV
        {
            get
            {
                return _AUTONEV;
            }
            set
            {
                ReportPropertyChanging("AUTONEV");
                _AUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV");
            }
        }
        private string _AUTONEV;
    
        /// <summary>
        /// SZULHELY is a free nullable string, and SZULIDO below is a nullable date. Neither setter
        /// checks the other, so a place without a date, or the reverse, can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
            }
        }
        private string _SZULHELY;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO
        {
            get
            {
                return _SZULIDO;
            }
            set
            {
                ReportPropertyChanging("SZULIDO");
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
            }
        }
        private Nullable<global::System.DateTime> _SZULIDO;
    
        /// <summary>
        /// Three-state flag: null means no value is stored and is distinct from false. Readers must
        /// test HasValue before using Value, or an InvalidOperationException follows on null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NEME
        {
            get
            {
                return _NEME;
            }
            set
            {
                ReportPropertyChanging("NEME");
                _NEME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEME");
            }
        }
        private Nullable<global::System.Boolean> _NEME;
    
        /// <summary>
        /// IRSZAM through AJTO are ten independent nullable strings. The class enforces no rule
        /// that they are filled together, so any subset may be null, and postal codes or house
        /// numbers are kept as text rather than numbers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
            }
        }
        private string _IRSZAM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
            }
        }
        private string _HELYSEG;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
            }
        }
        private string _UTCA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTNEV");
            }
        }
        private string _KOZTNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
            }
        }
        private string _KOZTER;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
            }
        }
        private string _HAZSZAM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
            }
        }
        private string _EPULET;
    
        /// <summary>
        /// LEPCSO belongs with the address columns above it. It is not one of the L-prefixed
        /// columns further down, although its name starts with the same letter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
            }
        }
        private string _LEPCSO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
            }
        }
        private string _EMELET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
            }
        }
        private string _AJTO;
    
        /// <summary>
        /// Nullable flag. Its setter is not linked to the L-prefixed strings that follow, so
        /// setting it to false or null leaves those columns as they were.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> LEVVAN
        {
            get
            {
                return _LEVVAN;
            }
            set
            {
                ReportPropertyChanging("LEVVAN");
                _LEVVAN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVVAN");
            }
        }
        private Nullable<global::System.Boolean> _LEVVAN;
    
        /// <summary>
        /// LIRSZAM to LAJTO repeat the ten columns from IRSZAM to AJTO one for one with an L
        /// prefix. Each is separately nullable, and copying one set to the other has to be done
        /// column by column through the setters so every change is reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                ReportPropertyChanging("LIRSZAM");
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
            }
        }
        private string _LIRSZAM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHELYSEG
        {
            get
            {
                return _LHELYSEG;
            }
            set
            {
                ReportPropertyChanging("LHELYSEG");
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
            }
        }
        private string _LHELYSEG;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LUTCA
        {
            get
            {
                return _LUTCA;
            }
            set
            {
                ReportPropertyChanging("LUTCA");
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
            }
        }
        private string _LUTCA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LKOZTNEV
        {
            get
            {
                return _LKOZTNEV;
            }
            set
            {
                ReportPropertyChanging("LKOZTNEV");
                _LKOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTNEV");
            }
        }
        private string _LKOZTNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LKOZTER
        {
            get
            {
                return _LKOZTER;
            }
            set
            {
                ReportPropertyChanging("LKOZTER");
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
            }
        }
        private string _LKOZTER;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LHAZSZAM
        {
            get
            {
                return _LHAZSZAM;
            }
            set
            {
                ReportPropertyChanging("LHAZSZAM");
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
            }
        }
        private string _LHAZSZAM;
    
        /// <summary>
        /// LEPULET is the L-prefixed counterpart of EPULET, not of LEPCSO. The next one, LLEPCSO,
        /// pairs with LEPCSO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEPULET
        {
            get
            {
                return _LEPULET;
            }
            set
            {
                ReportPropertyChanging("LEPULET");
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
            }
        }
        private string _LEPULET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LLEPCSO
        {
            get
            {
                return _LLEPCSO;
            }
            set
            {
                ReportPropertyChanging("LLEPCSO");
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
            }
        }
        private string _LLEPCSO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LEMELET
        {
            get
            {
                return _LEMELET;
            }
            set
            {
                ReportPropertyChanging("LEMELET");
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
            }
        }
        private string _LEMELET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LAJTO
        {
            get
            {
                return _LAJTO;
            }
            set
            {
                ReportPropertyChanging("LAJTO");
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
            }
        }
        private string _LAJTO;
    
        /// <summary>
        /// TAJ, NYUGTSZ and NYUGDKOD are optional strings stored as given. This class checks none
        /// of them for length or content, only that nullable is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                ReportPropertyChanging("TAJ");
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
            }
        }
        private string _TAJ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NYUGTSZ
        {
            get
            {
                return _NYUGTSZ;
            }
            set
            {
                ReportPropertyChanging("NYUGTSZ");
                _NYUGTSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGTSZ");
            }
        }
        private string _NYUGTSZ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NYUGDKOD
        {
            get
            {
                return _NYUGDKOD;
            }
            set
            {
                ReportPropertyChanging("NYUGDKOD");
                _NYUGDKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGDKOD");
            }
        }
        private string _NYUGDKOD;
    
        /// <summary>
        /// Start date of a span whose end is NyugdijasIdoszakVeg. The two are separate nullable
        /// dates, and this class imposes no ordering between them, so either may be set alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
    
        /// <summary>
        /// Nullable flag stored next to the NyugdijasIdoszakSzunetKezdet and
        /// NyugdijasIdoszakSzunetVeg dates. Its setter does not read or reset those dates, so a
        /// false or null flag can coexist with stored dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }
        private Nullable<global::System.Boolean> _NyugdijasIdoszakSzuneteltetes;
    
        /// <summary>
        /// Start of the second span. Like the first pair, start and end are written by independent
        /// setters with no comparison between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
    
        /// <summary>
        /// ALLAMPOLG and ISKVEGZ are optional strings. Any coding they carry is not checked in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ALLAMPOLG
        {
            get
            {
                return _ALLAMPOLG;
            }
            set
            {
                ReportPropertyChanging("ALLAMPOLG");
                _ALLAMPOLG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMPOLG");
            }
        }
        private string _ALLAMPOLG;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ISKVEGZ
        {
            get
            {
                return _ISKVEGZ;
            }
            set
            {
                ReportPropertyChanging("ISKVEGZ");
                _ISKVEGZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISKVEGZ");
            }
        }
        private string _ISKVEGZ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TELEFON
        {
            get
            {
                return _TELEFON;
            }
            set
            {
                ReportPropertyChanging("TELEFON");
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
            }
        }
        private string _TELEFON;
    
        /// <summary>
        /// EMAIL is stored exactly as assigned. No address format is checked here, only
        /// nullability, so validation has to happen before the setter is called.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }
        private string _EMAIL;
    
        /// <summary>
        /// BANKSZ is nullable text. Whether it is in a domestic or foreign layout is recorded
        /// separately in KulfoldiBankszFormatum, and the two setters do not check each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BANKSZ
        {
            get
            {
                return _BANKSZ;
            }
            set
            {
                ReportPropertyChanging("BANKSZ");
                _BANKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANKSZ");
            }
        }
        private string _BANKSZ;
    
        /// <summary>
        /// MODDATE and MODNEV are ordinary nullable columns. Nothing in this class stamps them when
        /// other properties change, so any such stamping is done outside these setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
    
        /// <summary>
        /// The last required string, filled from the factory's vAzon argument. Null throws
        /// ConstraintException after the changing notification, while an empty string is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }
        private string _VAzon;
    
        /// <summary>
        /// Non-nullable bool with no equality guard. SetValidValue cannot fail for it, so every
        /// assignment, even of the current value, raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Diak
        {
            get
            {
                return _Diak;
            }
            set
            {
                ReportPropertyChanging("Diak");
                _Diak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diak");
            }
        }
        private bool _Diak;
    
        /// <summary>
        /// Nullable decimal. The setter imposes no range, sign or scale limit, and null stays
        /// distinct from zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EKHOMaximum
        {
            get
            {
                return _EKHOMaximum;
            }
            set
            {
                ReportPropertyChanging("EKHOMaximum");
                _EKHOMaximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMaximum");
            }
        }
        private Nullable<decimal> _EKHOMaximum;
    
        /// <summary>
        /// Nullable flag with the same three states as NEME. Null is not treated as false anywhere
        /// in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EGTTagallambanBiztositott
        {
            get
            {
                return _EGTTagallambanBiztositott;
            }
            set
            {
                ReportPropertyChanging("EGTTagallambanBiztositott");
                _EGTTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGTTagallambanBiztositott");
            }
        }
        private Nullable<global::System.Boolean> _EGTTagallambanBiztositott;
    
        /// <summary>
        /// Nullable decimal, independent of EKHOMaximum. No comparison between the two is made
        /// here, so a value above the maximum can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEKHO");
            }
        }
        private Nullable<decimal> _HozottEKHO;
    
        /// <summary>
        /// Optional text with no link in code to BANKSZ. Setting one does not fill or clear the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzamlavezetoBankNeve
        {
            get
            {
                return _SzamlavezetoBankNeve;
            }
            set
            {
                ReportPropertyChanging("SzamlavezetoBankNeve");
                _SzamlavezetoBankNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzamlavezetoBankNeve");
            }
        }
        private string _SzamlavezetoBankNeve;
    
        /// <summary>
        /// HazasTVezeteknev and the other HazasT-prefixed columns form a group of optional fields
        /// for a second person kept on this row. Each has its own nullable setter, and none is
        /// required.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTVezeteknev
        {
            get
            {
                return _HazasTVezeteknev;
            }
            set
            {
                ReportPropertyChanging("HazasTVezeteknev");
                _HazasTVezeteknev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTVezeteknev");
            }
        }
        private string _HazasTVezeteknev;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTUtonev
        {
            get
            {
                return _HazasTUtonev;
            }
            set
            {
                ReportPropertyChanging("HazasTUtonev");
                _HazasTUtonev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTUtonev");
            }
        }
        private string _HazasTUtonev;
    
        /// <summary>
        /// Nullable, unlike ADOAZON. A row may hold the second person's name without this
        /// identifier.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTAdoazonosito
        {
            get
            {
                return _HazasTAdoazonosito;
            }
            set
            {
                ReportPropertyChanging("HazasTAdoazonosito");
                _HazasTAdoazonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTAdoazonosito");
            }
        }
        private string _HazasTAdoazonosito;
    
        /// <summary>
        /// Nullable date for the HazasT group. Nothing here requires the other HazasT columns to be
        /// filled when it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasTValtozasDatum
        {
            get
            {
                return _HazasTValtozasDatum;
            }
            set
            {
                ReportPropertyChanging("HazasTValtozasDatum");
                _HazasTValtozasDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasTValtozasDatum");
            }
        }
        private Nullable<global::System.DateTime> _HazasTValtozasDatum;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTTipus
        {
            get
            {
                return _HazasTTipus;
            }
            set
            {
                ReportPropertyChanging("HazasTTipus");
                _HazasTTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTTipus");
            }
        }
        private string _HazasTTipus;
    
        /// <summary>
        /// Nullable even though Diak is required. No setter ties this value or OMAzonosito to Diak
        /// being true, so either may be stored or left null whatever the flag says.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DiakIgazolvanySzama
        {
            get
            {
                return _DiakIgazolvanySzama;
            }
            set
            {
                ReportPropertyChanging("DiakIgazolvanySzama");
                _DiakIgazolvanySzama = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiakIgazolvanySzama");
            }
        }
        private string _DiakIgazolvanySzama;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OMAzonosito
        {
            get
            {
                return _OMAzonosito;
            }
            set
            {
                ReportPropertyChanging("OMAzonosito");
                _OMAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OMAzonosito");
            }
        }
        private string _OMAzonosito;
    
        /// <summary>
        /// Nullable date that stays null until assigned. The class itself never sets it, so null
        /// only means no date has been stored on this row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZJAM30EmailbanElkuldveDatum
        {
            get
            {
                return _SZJAM30EmailbanElkuldveDatum;
            }
            set
            {
                ReportPropertyChanging("SZJAM30EmailbanElkuldveDatum");
                _SZJAM30EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAM30EmailbanElkuldveDatum");
            }
        }
        private Nullable<global::System.DateTime> _SZJAM30EmailbanElkuldveDatum;
    
        /// <summary>
        /// Optional text. Its setter is independent of ALLAMPOLG and EUAdoazonosito, so no
        /// combination of the three is refused.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KulfoldiIlletoseg
        {
            get
            {
                return _KulfoldiIlletoseg;
            }
            set
            {
                ReportPropertyChanging("KulfoldiIlletoseg");
                _KulfoldiIlletoseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KulfoldiIlletoseg");
            }
        }
        private string _KulfoldiIlletoseg;
    
        /// <summary>
        /// Three-state flag. Null and false are stored differently, and reading Value without a
        /// HasValue test throws on null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KulfoldiBankszFormatum
        {
            get
            {
                return _KulfoldiBankszFormatum;
            }
            set
            {
                ReportPropertyChanging("KulfoldiBankszFormatum");
                _KulfoldiBankszFormatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldiBankszFormatum");
            }
        }
        private Nullable<global::System.Boolean> _KulfoldiBankszFormatum;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EUAdoazonosito
        {
            get
            {
                return _EUAdoazonosito;
            }
            set
            {
                ReportPropertyChanging("EUAdoazonosito");
                _EUAdoazonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EUAdoazonosito");
            }
        }
        private string _EUAdoazonosito;
    
        /// <summary>
        /// Second nullable sent-date column, set independently of SZJAM30EmailbanElkuldveDatum.
        /// Filling one leaves the other untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZJAEKHOEmailbanElkuldveDatum
        {
            get
            {
                return _SZJAEKHOEmailbanElkuldveDatum;
            }
            set
            {
                ReportPropertyChanging("SZJAEKHOEmailbanElkuldveDatum");
                _SZJAEKHOEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAEKHOEmailbanElkuldveDatum");
            }
        }
        private Nullable<global::System.DateTime> _SZJAEKHOEmailbanElkuldveDatum;
    
        /// <summary>
        /// HazasTSzuletesiNev and the three HazasT columns after it extend the same optional group.
        /// They are declared apart from the first five, but they are stored and checked the same
        /// way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTSzuletesiNev
        {
            get
            {
                return _HazasTSzuletesiNev;
            }
            set
            {
                ReportPropertyChanging("HazasTSzuletesiNev");
                _HazasTSzuletesiNev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTSzuletesiNev");
            }
        }
        private string _HazasTSzuletesiNev;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTAnyjaNeve
        {
            get
            {
                return _HazasTAnyjaNeve;
            }
            set
            {
                ReportPropertyChanging("HazasTAnyjaNeve");
                _HazasTAnyjaNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTAnyjaNeve");
            }
        }
        private string _HazasTAnyjaNeve;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTTaj
        {
            get
            {
                return _HazasTTaj;
            }
            set
            {
                ReportPropertyChanging("HazasTTaj");
                _HazasTTaj = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTTaj");
            }
        }
        private string _HazasTTaj;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HazasTSzuletesiHely
        {
            get
            {
                return _HazasTSzuletesiHely;
            }
            set
            {
                ReportPropertyChanging("HazasTSzuletesiHely");
                _HazasTSzuletesiHely = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTSzuletesiHely");
            }
        }
        private string _HazasTSzuletesiHely;
    
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from walking into the
        /// related rows. DataMember keeps the collection in data-contract serialization, where
        /// IsReference on the class handles instances that are reached again.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_CSATOLMANY_SZEMELY", "Csatolmany")]
        public EntityCollection<Csatolmany> Csatolmany
        {
            get
            {
                // On first request the RelationshipManager creates the collection and then keeps
                // handing back that same object, so this getter does not return null. An empty
                // result only means nothing has been loaded or added yet, not that no related rows
                // exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Csatolmany>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "Csatolmany");
            }
            set
            {
                // A null assignment is ignored and does not clear the relationship.
                // InitializeRelatedCollection attaches a collection built elsewhere, as
                // deserialization does, and it refuses a collection that is already initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Csatolmany>("PellaLorBerElozoEvModel.FK_CSATOLMANY_SZEMELY", "Csatolmany", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
        public EntityCollection<ELTARTOTT> ELTARTOTT
        {
            get
            {
                // The relationship name is the model namespace plus the constraint name, and the
                // role is the target end. Both strings must match the attribute above, or the
                // manager cannot resolve the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ELTARTOTT>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT");
            }
            set
            {
                // The null guard applies here as for Csatolmany. Removing dependents has to be
                // done through the collection's Remove or Clear, not by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("PellaLorBerElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ")]
        public EntityCollection<EMLEKEZ> EMLEKEZ
        {
            get
            {
                // The property and role are called EMLEKEZ while the constraint has a longer name.
                // That difference is harmless as long as the string matches the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMLEKEZ>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("PellaLorBerElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                // Same getter pattern. Related JOGVISZONY rows appear here only after they are
                // loaded or added, because the getter itself issues no query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat")]
        public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                // The constraint name is used verbatim. Renaming it in the model means changing it
                // in the attribute and in both calls together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("PellaLorBerElozoEvModel.FK__SzemelySZJAAdat__000000000000109E", "SzemelySZJAAdat", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__Vegzettseg__0000000000001045", "Vegzettseg")]
        public EntityCollection<Vegzettseg> Vegzettseg
        {
            get
            {
                // Returns the live tracked collection. Adding a Vegzettseg to it relates that row
                // to this person within the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vegzettseg>("PellaLorBerElozoEvModel.FK__Vegzettseg__0000000000001045", "Vegzettseg");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vegzettseg>("PellaLorBerElozoEvModel.FK__Vegzettseg__0000000000001045", "Vegzettseg", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            // The reference end of a many-to-one link: each person points to at most one VALLAL.
            get
            {
                // Value is null while the related VALLAL has not been loaded or attached, unless
                // lazy loading fetches it. A null here does not by itself show that no company row
                // is linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value;
            }
            // Unlike the collection setters, assigning null here is not skipped. Setting Value to
            // null removes the association, and assigning an entity replaces whichever one was
            // there.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Browsable false hides the raw EntityReference from designer property grids. It is the
        /// handle for Load, IsLoaded and EntityKey, so a caller can set the link by key without
        /// fetching the VALLAL itself.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL");
            }
            set
            {
                // Null is ignored here, as with the collections. Only a non-null reference built
                // elsewhere, such as by deserialization, is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat")]
        public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            // Same collection pattern as the others. The strings must agree with the attribute,
            // and a null assignment leaves the existing rows in place.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZJAAdatlapAdat", value);
                }
            }
        }
    
        #endregion
    }
}
