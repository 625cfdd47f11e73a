/*
 * Defines SZEJUT, an Entity Framework entity of the PellaLorBerModel conceptual model, as a flat
 * set of scalar columns keyed by ID plus four single-valued references to other entities. Each
 * scalar setter brackets its field write with ReportPropertyChanging and ReportPropertyChanged, so
 * the ObjectContext change tracker and any PropertyChanging or PropertyChanged subscribers see
 * every assignment. ID alone skips both calls when the value does not change. CreateSZEJUT fills
 * every non-nullable member through those same setters and leaves every nullable member null. The
 * navigation properties keep no fields of their own: they read and write through the
 * RelationshipManager of EntityObject, found by relationship name and target role.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZEJUT : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZEJUT object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="eGYEBAZ">Initial value of the EGYEBAZ property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="adoAlap">Initial value of the AdoAlap property.</param>
        /// <param name="osszegSzamitasiMod">Initial value of the OsszegSzamitasiMod property.</param>
        /// <param name="kifizetendoOsszegben">Initial value of the KifizetendoOsszegben property.</param>
        /// <param name="berenKivuliOsszeg">Initial value of the BerenKivuliOsszeg property.</param>
        /// <param name="szamitasiMod">Initial value of the SzamitasiMod property.</param>
        /// <param name="egyeniJarulekKoteles">Initial value of the EgyeniJarulekKoteles property.</param>
        /// <param name="szocialisHozAdoKoteles">Initial value of the SzocialisHozAdoKoteles property.</param>
        /// <param name="eKHOsJovedelem">Initial value of the EKHOsJovedelem property.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of the EKHOEGTOsszeg property.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of the EKHONyugdijasOssszeg property.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of the EKHOSZJAMaganszemelyOszeg property.</param>
        /// <param name="osztalekTipus">Initial value of the OsztalekTipus property.</param>
        /// <param name="osztalekElolegTipus">Initial value of the OsztalekElolegTipus property.</param>
        /// <param name="ostermeloiTevekenysegre">Initial value of the OstermeloiTevekenysegre property.</param>
        /// <param name="rendszeres">Initial value of the Rendszeres property.</param>
        /// <param name="szochjMaganszemelyKoteles">Initial value of the SzochjMaganszemelyKoteles property.</param>
        /// <param name="szochjJuttatasokUtaniMunkaltatoKoteles">Initial value of the SzochjJuttatasokUtaniMunkaltatoKoteles property.</param>
        /// <param name="anyak4GyermekNEMErvenyesitheto">Initial value of the Anyak4GyermekNEMErvenyesitheto property.</param>
        /// <param name="eKHOTbJarulekMaganszemelyOsszeg">Initial value of the EKHOTbJarulekMaganszemelyOsszeg property.</param>
        /// <param name="adoalapBerenkivuliHatarFelettReszbol">Initial value of the AdoalapBerenkivuliHatarFelettReszbol property.</param>
        public static SZEJUT CreateSZEJUT(int id, int sZAMFAZON, int eGYEBAZ, decimal oSSZEG, decimal adoAlap, string osszegSzamitasiMod, bool kifizetendoOsszegben, decimal berenKivuliOsszeg, string szamitasiMod, bool egyeniJarulekKoteles, bool szocialisHozAdoKoteles, decimal eKHOsJovedelem, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, bool osztalekTipus, bool osztalekElolegTipus, bool ostermeloiTevekenysegre, bool rendszeres, bool szochjMaganszemelyKoteles, bool szochjJuttatasokUtaniMunkaltatoKoteles, bool anyak4GyermekNEMErvenyesitheto, decimal eKHOTbJarulekMaganszemelyOsszeg, decimal adoalapBerenkivuliHatarFelettReszbol)
        {
            // The new instance belongs to no ObjectContext yet, so it must be added to one before
            // SaveChanges will insert it. Every assignment below goes through the public setter,
            // not the backing field, so each value passes SetValidValue and raises the same
            // notifications a later edit would.
            SZEJUT sZEJUT = new SZEJUT();
            // _ID starts at 0, so passing id = 0 hits the equality guard in the ID setter and
            // raises no notifications. Any other id, say 7, differs from 0 and raises both
            // ReportPropertyChanging and ReportPropertyChanged.
            sZEJUT.ID = id;
            sZEJUT.SZAMFAZON = sZAMFAZON;
            sZEJUT.EGYEBAZ = eGYEBAZ;
            sZEJUT.OSSZEG = oSSZEG;
            sZEJUT.AdoAlap = adoAlap;
            // OsszegSzamitasiMod is declared non-nullable, and its setter calls SetValidValue with
            // isNullable false, which throws a ConstraintException on null. A null
            // osszegSzamitasiMod therefore aborts the factory here, and the partly filled object
            // is never returned.
            sZEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            sZEJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            sZEJUT.BerenKivuliOsszeg = berenKivuliOsszeg;
            // szamitasiMod follows the same non-null rule as osszegSzamitasiMod. It is the last
            // reference-typed argument: every argument after it is a bool or a decimal, which the
            // setters store as given.
            sZEJUT.SzamitasiMod = szamitasiMod;
            sZEJUT.EgyeniJarulekKoteles = egyeniJarulekKoteles;
            sZEJUT.SzocialisHozAdoKoteles = szocialisHozAdoKoteles;
            sZEJUT.EKHOsJovedelem = eKHOsJovedelem;
            sZEJUT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZEJUT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZEJUT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZEJUT.OsztalekTipus = osztalekTipus;
            sZEJUT.OsztalekElolegTipus = osztalekElolegTipus;
            sZEJUT.OstermeloiTevekenysegre = ostermeloiTevekenysegre;
            sZEJUT.Rendszeres = rendszeres;
            sZEJUT.SzochjMaganszemelyKoteles = szochjMaganszemelyKoteles;
            sZEJUT.SzochjJuttatasokUtaniMunkaltatoKoteles = szochjJuttatasokUtaniMunkaltatoKoteles;
            sZEJUT.Anyak4GyermekNEMErvenyesitheto = anyak4GyermekNEMErvenyesitheto;
            sZEJUT.EKHOTbJarulekMaganszemelyOsszeg = eKHOTbJarulekMaganszemelyOsszeg;
            sZEJUT.AdoalapBerenkivuliHatarFelettReszbol = adoalapBerenkivuliHatarFelettReszbol;
            // Only the parameters are copied. EURO, NAP, ARFOLYAM, MODDATE, MODNEV, Biztosito,
            // KtgHely, Oraszam and every other nullable member stay null, and none of the four
            // navigation references is filled in.
            return sZEJUT;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            // Returns the backing field as it stands. Nothing here loads or refreshes the key from
            // the store.
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the key its current value is skipped completely, so no
                // PropertyChanging or PropertyChanged event fires. Every other scalar setter in
                // this class lacks this check and reports even a same-value write.
                if (_ID != value)
                {
                    // For an attached entity the tracker expects ReportPropertyChanging before the
                    // write and ReportPropertyChanged after it, both with the same member name.
                    // Dropping either call, reordering them or misspelling the literal makes the
                    // tracker throw. The literal must also match the model's property name
                    // exactly.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key (EntityKeyProperty=true). It holds 0 until ID or
        /// CreateSZEJUT assigns it.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            // There is no equality guard, so writing back the value already held still sends both
            // notifications to the tracker and to event listeners.
            set
            {
                ReportPropertyChanging("SZAMFAZON");
                // For an int, SetValidValue hands the value back unchanged, so any int is stored,
                // including zero and negatives.
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        /// <summary>
        /// Non-nullable column, so the field can never hold a missing value; a new object holds 0
        /// here until set.
        /// </summary>
        private int _SZAMFAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            // A required int like SZAMFAZON, and like it the setter reports every assignment, even
            // one that repeats the loaded value.
            set
            {
                ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYEBAZ");
            }
        }
        private int _EGYEBAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            // The setter stores any decimal, including zero and negatives. Nothing in this class
            // links this value to AdoAlap, KeziOsszeg or the other amounts; any such rule lives
            // with the callers.
            set
            {
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }
        /// <summary>
        /// Non-nullable decimal, so 0 here is a real stored value, not a marker for "not set".
        /// </summary>
        private decimal _OSSZEG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AdoAlap
        {
            get
            {
                return _AdoAlap;
            }
            // Stored independently of KeziAdoAlap and AdoalapBerenkivuliHatarFelettReszbol.
            // Setting one of them never updates the others.
            set
            {
                ReportPropertyChanging("AdoAlap");
                _AdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoAlap");
            }
        }
        private decimal _AdoAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string OsszegSzamitasiMod
        {
            get
            {
                return _OsszegSzamitasiMod;
            }
            set
            {
                ReportPropertyChanging("OsszegSzamitasiMod");
                // isNullable false makes SetValidValue throw a ConstraintException when value is
                // null. The field then keeps its previous value, and ReportPropertyChanged is
                // never reached after ReportPropertyChanging.
                _OsszegSzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }
        /// <summary>
        /// Starts as null on a new instance even though the property is non-nullable. CreateSZEJUT
        /// sets it, but an object built with the plain constructor keeps null here until the setter
        /// runs.
        /// </summary>
        private string _OsszegSzamitasiMod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EURO
        {
            get
            {
                return _EURO;
            }
            // A nullable decimal, so null and 0 are distinct stored values. CreateSZEJUT leaves it
            // null.
            set
            {
                ReportPropertyChanging("EURO");
                _EURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EURO");
            }
        }
        private Nullable<decimal> _EURO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NAP
        {
            get
            {
                return _NAP;
            }
            // Nullable decimal like EURO. A caller reading it must handle the null case, for
            // example with GetValueOrDefault, before doing arithmetic.
            set
            {
                ReportPropertyChanging("NAP");
                _NAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAP");
            }
        }
        private Nullable<decimal> _NAP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ARFOLYAM
        {
            get
            {
                return _ARFOLYAM;
            }
            // Nullable decimal that is never filled in by the factory. SetValidValue passes both
            // null and any number through unchanged.
            set
            {
                ReportPropertyChanging("ARFOLYAM");
                _ARFOLYAM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARFOLYAM");
            }
        }
        private Nullable<decimal> _ARFOLYAM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            // Nullable decimal; null means no value was stored, which differs from an explicit 0.
            set
            {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
            }
        }
        private Nullable<decimal> _SZJAMerteke;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            // No range check is made: any decimal or null is accepted, so a bound such as 0 to 100
            // has to be enforced outside this class.
            set
            {
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
            }
        }
        private Nullable<decimal> _LevonhatoSzazalek;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            // Held separately from LevonhatoSzazalek and LevonhatoEUR; no code in this class
            // derives one from another.
            set
            {
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
            }
        }
        private Nullable<decimal> _LevonhatoFT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            // Nullable decimal. Assignments are reported to the tracker just like those of the
            // non-nullable amounts.
            set
            {
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
            }
        }
        private Nullable<decimal> _LevonhatoEUR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            // Nothing in this class stamps MODDATE or MODNEV. A caller must set both explicitly if
            // they should change when the entity is saved.
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // isNullable true lets SetValidValue accept null here, unlike OsszegSzamitasiMod
                // and SzamitasiMod, which reject it.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            // A required bool. The plain constructor leaves it false until it is set, and
            // CreateSZEJUT always passes a value for it.
            set
            {
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
            }
        }
        private bool _KifizetendoOsszegben;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            // Nullable decimal, independent of BerenKivuliErthatSzaz and BerenKivuliOsszeg in this
            // class.
            set
            {
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }
        private Nullable<decimal> _BerenKivuliErthatFT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            // Nullable decimal with no range check; null and 0 are different states.
            set
            {
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }
        private Nullable<decimal> _BerenKivuliErthatSzaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BerenKivuliOsszeg
        {
            get
            {
                return _BerenKivuliOsszeg;
            }
            // Non-nullable decimal, set by CreateSZEJUT. The nullable KeziBerenKivuliOsszeg and
            // GongyolitettBerenKivuliOsszeg are separate columns, not fallbacks read by this
            // getter.
            set
            {
                ReportPropertyChanging("BerenKivuliOsszeg");
                _BerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliOsszeg");
            }
        }
        private decimal _BerenKivuliOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziBerenKivuliOsszeg
        {
            get
            {
                return _KeziBerenKivuliOsszeg;
            }
            // Nullable decimal. The getter returns whatever was stored, with no fallback to
            // BerenKivuliOsszeg when it is null.
            set
            {
                ReportPropertyChanging("KeziBerenKivuliOsszeg");
                _KeziBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBerenKivuliOsszeg");
            }
        }
        private Nullable<decimal> _KeziBerenKivuliOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziAdoAlap
        {
            get
            {
                return _KeziAdoAlap;
            }
            // Returns the stored nullable value as it is; AdoAlap is not consulted when this is
            // null.
            set
            {
                ReportPropertyChanging("KeziAdoAlap");
                _KeziAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdoAlap");
            }
        }
        private Nullable<decimal> _KeziAdoAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            // Nullable decimal, separate from the required OSSZEG; neither setter touches the
            // other.
            set
            {
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<decimal> _KeziOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SzamitasiMod
        {
            get
            {
                return _SzamitasiMod;
            }
            set
            {
                ReportPropertyChanging("SzamitasiMod");
                // Same non-null rule as OsszegSzamitasiMod: a null value throws a
                // ConstraintException before the field is written.
                _SzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasiMod");
            }
        }
        private string _SzamitasiMod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> HaviBerenkivuli
        {
            get
            {
                return _HaviBerenkivuli;
            }
            // Nullable<bool> has three states: true, false and null. A check such as == true
            // treats null like false, while == false does not match null.
            set
            {
                ReportPropertyChanging("HaviBerenkivuli");
                _HaviBerenkivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenkivuli");
            }
        }
        private Nullable<bool> _HaviBerenkivuli;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> JogviszonyOsszeg
        {
            get
            {
                return _JogviszonyOsszeg;
            }
            // Nullable decimal that the factory never sets; every assignment goes through the
            // usual notification pair.
            set
            {
                ReportPropertyChanging("JogviszonyOsszeg");
                _JogviszonyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogviszonyOsszeg");
            }
        }
        private Nullable<decimal> _JogviszonyOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> GongyolitettBerenKivuliOsszeg
        {
            get
            {
                return _GongyolitettBerenKivuliOsszeg;
            }
            // Nullable decimal. This class only stores it; any accumulation into it is done by
            // callers.
            set
            {
                ReportPropertyChanging("GongyolitettBerenKivuliOsszeg");
                _GongyolitettBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GongyolitettBerenKivuliOsszeg");
            }
        }
        private Nullable<decimal> _GongyolitettBerenKivuliOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EgyeniJarulekKoteles
        {
            get
            {
                return _EgyeniJarulekKoteles;
            }
            // A required bool that CreateSZEJUT always sets. It has no nullable state, so false is
            // a real stored answer.
            set
            {
                ReportPropertyChanging("EgyeniJarulekKoteles");
                _EgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyeniJarulekKoteles");
            }
        }
        private bool _EgyeniJarulekKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzocialisHozAdoKoteles
        {
            get
            {
                return _SzocialisHozAdoKoteles;
            }
            // Required bool, reported to the tracker on every assignment, including one that
            // writes the same value again.
            set
            {
                ReportPropertyChanging("SzocialisHozAdoKoteles");
                _SzocialisHozAdoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocialisHozAdoKoteles");
            }
        }
        private bool _SzocialisHozAdoKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            // Required decimal. The four EKHO amounts and EKHOTbJarulekMaganszemelyOsszeg are
            // stored side by side, with no totals or cross-checks computed here.
            set
            {
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
            }
        }
        private decimal _EKHOsJovedelem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            // Non-nullable decimal set by the factory; SetValidValue passes it through unchanged.
            set
            {
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }
        private decimal _EKHOEGTOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            // Required decimal; the property name and the string literal are spelled identically,
            // as the tracker requires.
            set
            {
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }
        private decimal _EKHONyugdijasOssszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            // Required decimal; the literal passed to the notification calls matches the property
            // name exactly as spelled.
            set
            {
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }
        private decimal _EKHOSZJAMaganszemelyOszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztalekTipus
        {
            get
            {
                return _OsztalekTipus;
            }
            // Required bool. Nothing in this class stops it and OsztalekElolegTipus from both
            // being true.
            set
            {
                ReportPropertyChanging("OsztalekTipus");
                _OsztalekTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekTipus");
            }
        }
        private bool _OsztalekTipus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztalekElolegTipus
        {
            get
            {
                return _OsztalekElolegTipus;
            }
            // Required bool, independent of OsztalekTipus in this class.
            set
            {
                ReportPropertyChanging("OsztalekElolegTipus");
                _OsztalekElolegTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekElolegTipus");
            }
        }
        private bool _OsztalekElolegTipus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            // Required bool that CreateSZEJUT always sets; it defaults to false only on an
            // instance built with the plain constructor.
            set
            {
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }
        private bool _OstermeloiTevekenysegre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                ReportPropertyChanging("AdatlapSor");
                // A nullable string: isNullable true lets null through, and no length or format
                // check is made here.
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
            }
        }
        private string _AdatlapSor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Rendszeres
        {
            get
            {
                return _Rendszeres;
            }
            // Required bool, always set by the factory.
            set
            {
                ReportPropertyChanging("Rendszeres");
                _Rendszeres = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendszeres");
            }
        }
        private bool _Rendszeres;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            // This scalar and the Biztosito1 navigation property are separate members. No code in
            // this class copies a value between them, and since the name Biztosito is taken here,
            // the reference is exposed as Biztosito1.
            set
            {
                ReportPropertyChanging("Biztosito");
                _Biztosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
            }
        }
        private Nullable<int> _Biztosito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            // Nullable int, kept apart from the KTGHELY1 reference in the same way that Biztosito
            // is kept apart from Biztosito1.
            set
            {
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<int> _KtgHely;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string N08Sor
        {
            get
            {
                return _N08Sor;
            }
            set
            {
                ReportPropertyChanging("N08Sor");
                // Nullable string; null is accepted and no format is checked.
                _N08Sor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N08Sor");
            }
        }
        private string _N08Sor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TermeszetbeniTipus
        {
            get
            {
                return _TermeszetbeniTipus;
            }
            // Nullable string with no check on its contents; any text or null is stored.
            set
            {
                ReportPropertyChanging("TermeszetbeniTipus");
                _TermeszetbeniTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TermeszetbeniTipus");
            }
        }
        private string _TermeszetbeniTipus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Oraszam
        {
            get
            {
                return _Oraszam;
            }
            // Nullable decimal, so fractional values are kept exactly; it is never set by the
            // factory.
            set
            {
                ReportPropertyChanging("Oraszam");
                _Oraszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Oraszam");
            }
        }
        private Nullable<decimal> _Oraszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzochjMaganszemelyKoteles
        {
            get
            {
                return _SzochjMaganszemelyKoteles;
            }
            // Required bool, set by CreateSZEJUT.
            set
            {
                ReportPropertyChanging("SzochjMaganszemelyKoteles");
                _SzochjMaganszemelyKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyKoteles");
            }
        }
        private bool _SzochjMaganszemelyKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzochjJuttatasokUtaniMunkaltatoKoteles
        {
            get
            {
                return _SzochjJuttatasokUtaniMunkaltatoKoteles;
            }
            // Required bool, independent of SzochjMaganszemelyKoteles; both may hold any
            // combination.
            set
            {
                ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles");
                _SzochjJuttatasokUtaniMunkaltatoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles");
            }
        }
        private bool _SzochjJuttatasokUtaniMunkaltatoKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Bankszamlaszam
        {
            get
            {
                return _Bankszamlaszam;
            }
            set
            {
                ReportPropertyChanging("Bankszamlaszam");
                // Stored as free text or null; this setter makes no check on its format.
                _Bankszamlaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bankszamlaszam");
            }
        }
        private string _Bankszamlaszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            // Required bool. It is named in the negative, so true is the case the name states, not
            // its opposite.
            set
            {
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }
        private bool _Anyak4GyermekNEMErvenyesitheto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOTbJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTbJarulekMaganszemelyOsszeg;
            }
            // Required decimal, set by the factory like the other EKHO amounts.
            set
            {
                ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                _EKHOTbJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }
        private decimal _EKHOTbJarulekMaganszemelyOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> LevonasAlapja
        {
            get
            {
                return _LevonasAlapja;
            }
            // A nullable bool with three states; callers must decide how to treat null.
            set
            {
                ReportPropertyChanging("LevonasAlapja");
                _LevonasAlapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasAlapja");
            }
        }
        private Nullable<bool> _LevonasAlapja;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NemEredmenyezFoglalk
        {
            get
            {
                return _NemEredmenyezFoglalk;
            }
            // A tri-state nullable bool like LevonasAlapja; never set by the factory.
            set
            {
                ReportPropertyChanging("NemEredmenyezFoglalk");
                _NemEredmenyezFoglalk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEredmenyezFoglalk");
            }
        }
        private Nullable<bool> _NemEredmenyezFoglalk;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AdoalapBerenkivuliHatarFelettReszbol
        {
            get
            {
                return _AdoalapBerenkivuliHatarFelettReszbol;
            }
            // Required decimal and the last parameter of CreateSZEJUT. No code in this class
            // derives it from AdoAlap or BerenKivuliOsszeg.
            set
            {
                ReportPropertyChanging("AdoalapBerenkivuliHatarFelettReszbol");
                _AdoalapBerenkivuliHatarFelettReszbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoalapBerenkivuliHatarFelettReszbol");
            }
        }
        /// <summary>
        /// Backing field for the last scalar column; navigation data lives in the
        /// RelationshipManager, not in fields.
        /// </summary>
        private decimal _AdoalapBerenkivuliHatarFelettReszbol;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1
        {
            // XmlIgnore and SoapIgnore keep this related entity out of XML and SOAP serialization,
            // while DataMember includes it for the data-contract serializer. There,
            // IsReference=true on the class lets graphs that link back to this entity serialize
            // without endless recursion.
            get
            {
                // GetRelatedReference finds the EntityReference for relationship
                // FK_SZEJUT_BIZTOSITO and role Biztosito. Value is null when nothing is related or
                // the related entity has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value;
            }
            // Assigning Value changes the relationship in the RelationshipManager, and assigning
            // null removes it. The relationship and role strings must match the model's
            // association exactly.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference
        {
            // Browsable(false) hides the reference object from property grids and designers. Code
            // can still use it, for example to call Load or to check IsLoaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                // A null value is ignored, so the existing reference object stays in place. A
                // non-null one, such as one the data-contract serializer rebuilds through this
                // DataMember setter, is attached to this entity with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("PellaLorBerModel.FK_SZEJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT
        {
            // The property name matches its type, EGYEBJUT, which C# allows. The association is
            // FK_JUTTATAS_EGYEBJUTTATASOK with target role EGYEBJUT.
            get
            {
                // Returns null when no EGYEBJUT is related or it has not been loaded; reading it
                // does not fall back to the scalar EGYEBAZ.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EGYEBJUT> EGYEBJUTReference
        {
            // Gives access to the EntityReference itself rather than the related entity, for
            // explicit loading or state checks.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT");
            }
            set
            {
                // As with Biztosito1Reference, null is skipped and only a non-null reference is
                // attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("PellaLorBerModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEJUT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            // Reached through association FK_SZEJUT_KTGHELY and role KTGHELY. The suffix 1 matches
            // Biztosito1; no code in this class keeps it in step with the scalar KtgHely.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            // Hidden from designers; returns the EntityReference for the same association that
            // KTGHELY1 uses.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "KTGHELY");
            }
            set
            {
                // Null is ignored here, so this setter can never clear the reference; clearing
                // goes through KTGHELY1 = null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZEJUT_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            // The association is FK_JUTTATAS_SZAMFEJTES with role SZAMFEJT. Like the other three,
            // it keeps no field and reads through the RelationshipManager each time.
            get
            {
                // The related SZAMFEJT, or null when none is related or loaded; the scalar
                // SZAMFAZON is not consulted.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            // Hidden from property grids; exposes the EntityReference for FK_JUTTATAS_SZAMFEJTES.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                // Only a non-null reference is attached with InitializeRelatedReference; null
                // leaves the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
}
