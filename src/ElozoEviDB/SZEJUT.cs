/*
 * Entity Framework entity for one SZEJUT record of the PellaLorBerElozoEvModel model, built on
 * EntityObject so an ObjectContext can track, save and serialize it. Every scalar property keeps
 * its value in a private field and routes each assignment through ReportPropertyChanging,
 * StructuralObject.SetValidValue and ReportPropertyChanged, in that order, so the change tracker
 * and any property-change listeners see the old value and then the new one. CreateSZEJUT returns a
 * detached instance with every non-nullable scalar filled and the nullable ones left null. Four
 * pairs of navigation members reach the related Biztosito, EGYEBJUT, KTGHELY and SZAMFEJT entities
 * through the relationship manager. Those members find each relationship by name and role strings
 * that must match the model.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// The EdmEntityType namespace and name match this CLR class to the SZEJUT entity type of the
    /// conceptual model, so renaming the class alone does not change that mapping. Serializable
    /// allows binary serialization. DataContract with IsReference=true makes the data-contract
    /// serializer write each object once and refer back to it after that, so a graph of this entity
    /// and its related entities round-trips without duplicated objects.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZEJUT : EntityObject
    {
        /// <summary>
        /// Builds a new SZEJUT and fills exactly the properties the model marks non-nullable: the
        /// key, the two other int columns, the required decimals, the two required strings and the
        /// boolean flags, 24 in all. Values go through the public setters, so the same checks apply
        /// here as to later edits. Nothing checks ID for uniqueness or the amounts for range; for
        /// example, passing oSSZEG = -100 stores -100 unchanged.
        /// </summary>
        public static SZEJUT CreateSZEJUT(int id, int sZAMFAZON, int eGYEBAZ, decimal oSSZEG, decimal adoAlap, string osszegSzamitasiMod, bool kifizetendoOsszegben, decimal berenKivuliOsszeg, string szamitasiMod, bool egyeniJarulekKoteles, bool szocialisHozAdoKoteles, decimal eKHOsJovedelem, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, bool osztalekTipus, bool osztalekElolegTipus, bool ostermeloiTevekenysegre, bool rendszeres, bool szochjMaganszemelyKoteles, bool szochjJuttatasokUtaniMunkaltatoKoteles, bool anyak4GyermekNEMErvenyesitheto, decimal eKHOTbJarulekMaganszemelyOsszeg, decimal adoalapBerenkivuliHatarFelettReszbol)
        {
            // The new object is not attached to any context yet, so the setter calls below only
            // raise property-change events; the context tracks it only once it is added or
            // attached.
            SZEJUT sZEJUT = new SZEJUT();
            // A fresh instance starts with _ID = 0, so passing id = 0 skips the key setter's
            // notifications entirely, while any other value such as 7 is reported and stored.
            sZEJUT.ID = id;
            sZEJUT.SZAMFAZON = sZAMFAZON;
            sZEJUT.EGYEBAZ = eGYEBAZ;
            sZEJUT.OSSZEG = oSSZEG;
            sZEJUT.AdoAlap = adoAlap;
            // This string and SzamitasiMod below are required: their setters call SetValidValue
            // with isNullable false, so a null argument throws here and no entity is returned.
            sZEJUT.OsszegSzamitasiMod = osszegSzamitasiMod;
            sZEJUT.KifizetendoOsszegben = kifizetendoOsszegben;
            sZEJUT.BerenKivuliOsszeg = berenKivuliOsszeg;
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
            // Every Nullable property, the optional strings and all four navigation references are
            // still null on the returned object; it is stored only after being added to a context
            // and saved.
            return sZEJUT;
        }

        /// <summary>
        /// Backing field for the entity key, read and written only through ID so that changes are
        /// reported to the tracker.
        /// </summary>
        private int _ID;

        /// <summary>
        /// EntityKeyProperty=true makes ID the identity the context uses, so one context cannot
        /// track two SZEJUT objects with the same ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the value already held,
                // such as 42 to 42, returns with no notification at all. For an attached entity
                // that is not in the Added state, a reported key change is rejected, so this check
                // lets an unchanged key assignment pass quietly.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value as given; the call keeps this
                    // setter in the same shape as the string and nullable setters.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private int _SZAMFAZON;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            // Unlike ID, this setter and every other non-key scalar setter report on each
            // assignment, even when the new value equals the old one. As a result, the tracker and
            // PropertyChanged listeners hear about every write.
            set
            {
                // Changing is reported before the field is written and Changed after it, so the
                // tracker and listeners can see the original value before the new one replaces it.
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }

        private int _EGYEBAZ;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EGYEBAZ
        {
            get
            {
                return _EGYEBAZ;
            }
            set
            {
                ReportPropertyChanging("EGYEBAZ");
                _EGYEBAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYEBAZ");
            }
        }

        /// <summary>
        /// Non-nullable decimal: an amount cannot be stored as null and reads 0 on a new SZEJUT()
        /// until it is set.
        /// </summary>
        private decimal _OSSZEG;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }

        /// <summary>
        /// Required decimal that the factory fills; a parameterless new SZEJUT() leaves it 0.
        /// </summary>
        private decimal _AdoAlap;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AdoAlap
        {
            get
            {
                return _AdoAlap;
            }
            set
            {
                ReportPropertyChanging("AdoAlap");
                _AdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoAlap");
            }
        }

        private string _OsszegSzamitasiMod;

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
                // isNullable false makes a null throw before the field is assigned, so the
                // previous value stays in place even though ReportPropertyChanging has already
                // run.
                _OsszegSzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OsszegSzamitasiMod");
            }
        }

        /// <summary>
        /// Nullable decimal column; IsNullable=true in the attribute matches the Nullable CLR type,
        /// and the factory never sets it, so a new entity reads null here rather than 0.
        /// </summary>
        private Nullable<decimal> _EURO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EURO
        {
            get
            {
                return _EURO;
            }
            set
            {
                ReportPropertyChanging("EURO");
                // SetValidValue accepts null for a Nullable decimal, so assigning null clears the
                // stored value without an exception.
                _EURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EURO");
            }
        }

        private Nullable<decimal> _NAP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NAP
        {
            get
            {
                return _NAP;
            }
            set
            {
                ReportPropertyChanging("NAP");
                _NAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAP");
            }
        }

        private Nullable<decimal> _ARFOLYAM;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ARFOLYAM
        {
            get
            {
                return _ARFOLYAM;
            }
            set
            {
                ReportPropertyChanging("ARFOLYAM");
                _ARFOLYAM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ARFOLYAM");
            }
        }

        private Nullable<decimal> _SZJAMerteke;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
            }
        }

        private Nullable<decimal> _LevonhatoSzazalek;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoSzazalek
        {
            get
            {
                return _LevonhatoSzazalek;
            }
            set
            {
                ReportPropertyChanging("LevonhatoSzazalek");
                _LevonhatoSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoSzazalek");
            }
        }

        private Nullable<decimal> _LevonhatoFT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoFT
        {
            get
            {
                return _LevonhatoFT;
            }
            set
            {
                ReportPropertyChanging("LevonhatoFT");
                _LevonhatoFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoFT");
            }
        }

        private Nullable<decimal> _LevonhatoEUR;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LevonhatoEUR
        {
            get
            {
                return _LevonhatoEUR;
            }
            set
            {
                ReportPropertyChanging("LevonhatoEUR");
                _LevonhatoEUR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonhatoEUR");
            }
        }

        /// <summary>
        /// Nullable DateTime column; SetValidValue passes the value through, so its Kind and time
        /// of day stay in the object exactly as assigned.
        /// </summary>
        private Nullable<System.DateTime> _MODDATE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> MODDATE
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

        private string _MODNEV;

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
                // isNullable true: unlike the required strings, null is accepted here and clears
                // the value.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Non-nullable flag with no unknown state; a parameterless new SZEJUT() reads false here
        /// until a caller or the factory sets it.
        /// </summary>
        private bool _KifizetendoOsszegben;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KifizetendoOsszegben
        {
            get
            {
                return _KifizetendoOsszegben;
            }
            set
            {
                ReportPropertyChanging("KifizetendoOsszegben");
                _KifizetendoOsszegben = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetendoOsszegben");
            }
        }

        private Nullable<decimal> _BerenKivuliErthatFT;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BerenKivuliErthatFT
        {
            get
            {
                return _BerenKivuliErthatFT;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatFT");
                _BerenKivuliErthatFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatFT");
            }
        }

        private Nullable<decimal> _BerenKivuliErthatSzaz;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BerenKivuliErthatSzaz
        {
            get
            {
                return _BerenKivuliErthatSzaz;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliErthatSzaz");
                _BerenKivuliErthatSzaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliErthatSzaz");
            }
        }

        /// <summary>
        /// Required decimal filled by the factory, distinct from the nullable amounts around it
        /// that may stay null.
        /// </summary>
        private decimal _BerenKivuliOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal BerenKivuliOsszeg
        {
            get
            {
                return _BerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("BerenKivuliOsszeg");
                _BerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerenKivuliOsszeg");
            }
        }

        private Nullable<decimal> _KeziBerenKivuliOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziBerenKivuliOsszeg
        {
            get
            {
                return _KeziBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("KeziBerenKivuliOsszeg");
                _KeziBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBerenKivuliOsszeg");
            }
        }

        private Nullable<decimal> _KeziAdoAlap;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziAdoAlap
        {
            get
            {
                return _KeziAdoAlap;
            }
            set
            {
                ReportPropertyChanging("KeziAdoAlap");
                _KeziAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdoAlap");
            }
        }

        private Nullable<decimal> _KeziOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
            }
        }

        private string _SzamitasiMod;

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
                // Same required-string rule as OsszegSzamitasiMod: a null throws before the field
                // changes.
                _SzamitasiMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SzamitasiMod");
            }
        }

        /// <summary>
        /// Nullable bool has three states: true, false and null. A test such as HaviBerenkivuli ==
        /// true is false both when the value is false and when it is null, so callers must choose
        /// how null is treated.
        /// </summary>
        private Nullable<bool> _HaviBerenkivuli;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> HaviBerenkivuli
        {
            get
            {
                return _HaviBerenkivuli;
            }
            set
            {
                ReportPropertyChanging("HaviBerenkivuli");
                _HaviBerenkivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBerenkivuli");
            }
        }

        private Nullable<decimal> _JogviszonyOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> JogviszonyOsszeg
        {
            get
            {
                return _JogviszonyOsszeg;
            }
            set
            {
                ReportPropertyChanging("JogviszonyOsszeg");
                _JogviszonyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JogviszonyOsszeg");
            }
        }

        private Nullable<decimal> _GongyolitettBerenKivuliOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> GongyolitettBerenKivuliOsszeg
        {
            get
            {
                return _GongyolitettBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("GongyolitettBerenKivuliOsszeg");
                _GongyolitettBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GongyolitettBerenKivuliOsszeg");
            }
        }

        private bool _EgyeniJarulekKoteles;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EgyeniJarulekKoteles
        {
            get
            {
                return _EgyeniJarulekKoteles;
            }
            set
            {
                ReportPropertyChanging("EgyeniJarulekKoteles");
                _EgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyeniJarulekKoteles");
            }
        }

        private bool _SzocialisHozAdoKoteles;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzocialisHozAdoKoteles
        {
            get
            {
                return _SzocialisHozAdoKoteles;
            }
            set
            {
                ReportPropertyChanging("SzocialisHozAdoKoteles");
                _SzocialisHozAdoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocialisHozAdoKoteles");
            }
        }

        /// <summary>
        /// Required decimal; with the three decimals after it, these are set only through the
        /// factory or later assignment and never derived inside this class.
        /// </summary>
        private decimal _EKHOsJovedelem;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
            }
        }

        private decimal _EKHOEGTOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }

        private decimal _EKHONyugdijasOssszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }

        private decimal _EKHOSZJAMaganszemelyOszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }

        private bool _OsztalekTipus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztalekTipus
        {
            get
            {
                return _OsztalekTipus;
            }
            set
            {
                ReportPropertyChanging("OsztalekTipus");
                _OsztalekTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekTipus");
            }
        }

        private bool _OsztalekElolegTipus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztalekElolegTipus
        {
            get
            {
                return _OsztalekElolegTipus;
            }
            set
            {
                ReportPropertyChanging("OsztalekElolegTipus");
                _OsztalekElolegTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztalekElolegTipus");
            }
        }

        private bool _OstermeloiTevekenysegre;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OstermeloiTevekenysegre
        {
            get
            {
                return _OstermeloiTevekenysegre;
            }
            set
            {
                ReportPropertyChanging("OstermeloiTevekenysegre");
                _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloiTevekenysegre");
            }
        }

        private string _AdatlapSor;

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
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
            }
        }

        private bool _Rendszeres;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Rendszeres
        {
            get
            {
                return _Rendszeres;
            }
            set
            {
                ReportPropertyChanging("Rendszeres");
                _Rendszeres = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rendszeres");
            }
        }

        /// <summary>
        /// Scalar int column named Biztosito. The related Biztosito entity is reached separately
        /// through Biztosito1, and nothing in this class copies a value between the two members.
        /// </summary>
        private Nullable<int> _Biztosito;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Biztosito
        {
            get
            {
                return _Biztosito;
            }
            set
            {
                ReportPropertyChanging("Biztosito");
                _Biztosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Biztosito");
            }
        }

        /// <summary>
        /// Scalar int column; the related KTGHELY entity is exposed separately as KTGHELY1, and
        /// this class itself does not keep the two in step.
        /// </summary>
        private Nullable<int> _KtgHely;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }

        private string _N08Sor;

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
                _N08Sor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("N08Sor");
            }
        }

        private string _TermeszetbeniTipus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TermeszetbeniTipus
        {
            get
            {
                return _TermeszetbeniTipus;
            }
            set
            {
                ReportPropertyChanging("TermeszetbeniTipus");
                _TermeszetbeniTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TermeszetbeniTipus");
            }
        }

        private Nullable<decimal> _Oraszam;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Oraszam
        {
            get
            {
                return _Oraszam;
            }
            set
            {
                ReportPropertyChanging("Oraszam");
                _Oraszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Oraszam");
            }
        }

        private bool _SzochjMaganszemelyKoteles;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzochjMaganszemelyKoteles
        {
            get
            {
                return _SzochjMaganszemelyKoteles;
            }
            set
            {
                ReportPropertyChanging("SzochjMaganszemelyKoteles");
                _SzochjMaganszemelyKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyKoteles");
            }
        }

        private bool _SzochjJuttatasokUtaniMunkaltatoKoteles;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzochjJuttatasokUtaniMunkaltatoKoteles
        {
            get
            {
                return _SzochjJuttatasokUtaniMunkaltatoKoteles;
            }
            set
            {
                ReportPropertyChanging("SzochjJuttatasokUtaniMunkaltatoKoteles");
                _SzochjJuttatasokUtaniMunkaltatoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjJuttatasokUtaniMunkaltatoKoteles");
            }
        }

        private string _Bankszamlaszam;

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
                _Bankszamlaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bankszamlaszam");
            }
        }

        private bool _Anyak4GyermekNEMErvenyesitheto;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set
            {
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }

        private decimal _EKHOTbJarulekMaganszemelyOsszeg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOTbJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTbJarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                _EKHOTbJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// Three-state flag like HaviBerenkivuli; a null value is neither true nor false when
        /// compared.
        /// </summary>
        private Nullable<bool> _LevonasAlapja;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> LevonasAlapja
        {
            get
            {
                return _LevonasAlapja;
            }
            set
            {
                ReportPropertyChanging("LevonasAlapja");
                _LevonasAlapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasAlapja");
            }
        }

        private Nullable<bool> _NemEredmenyezFoglalk;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NemEredmenyezFoglalk
        {
            get
            {
                return _NemEredmenyezFoglalk;
            }
            set
            {
                ReportPropertyChanging("NemEredmenyezFoglalk");
                _NemEredmenyezFoglalk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEredmenyezFoglalk");
            }
        }

        /// <summary>
        /// Last required decimal and the factory's final parameter; a parameterless new SZEJUT()
        /// leaves it 0.
        /// </summary>
        private decimal _AdoalapBerenkivuliHatarFelettReszbol;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AdoalapBerenkivuliHatarFelettReszbol
        {
            get
            {
                return _AdoalapBerenkivuliHatarFelettReszbol;
            }
            set
            {
                ReportPropertyChanging("AdoalapBerenkivuliHatarFelettReszbol");
                _AdoalapBerenkivuliHatarFelettReszbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoalapBerenkivuliHatarFelettReszbol");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization, where IsReference on the class lets
        /// the related object be shared rather than copied.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEJUT_BIZTOSITO", "Biztosito")]
        public Biztosito Biztosito1
        {
            get
            {
                // Gets the reference for the FK_SZEJUT_BIZTOSITO relationship with Biztosito as
                // the target role and returns its Value, which is the related entity it holds, or
                // null when there is none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value;
            }
            // Assigning sets the reference's Value, which changes the relationship the context
            // tracks when the entity is attached; assigning null removes the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference object itself, for members such as Load and IsLoaded and for
        /// serializing the relationship; Browsable false hides it from designers and property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Biztosito> Biztosito1Reference
        {
            get
            {
                // Uses the same relationship and role strings as Biztosito1, so both members work
                // on the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito");
            }
            set
            {
                // A null assignment is ignored and clears nothing. A non-null reference goes to
                // InitializeRelatedReference, which binds a reference created elsewhere, such as
                // by a deserializer, to this entity under this relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Biztosito>("PellaLorBerElozoEvModel.FK_SZEJUT_BIZTOSITO", "Biztosito", value);
                }
            }
        }

        /// <summary>
        /// Navigation to the related EGYEBJUT over FK_JUTTATAS_EGYEBJUTTATASOK. The relationship
        /// and role strings are resolved at run time rather than checked by the compiler, so a
        /// mismatch with the model only shows up when the member is used.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT
        {
            get
            {
                // Returns the EGYEBJUT held by the reference, or null when there is no related
                // row; this does not read the scalar EGYEBAZ field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT").Value = value;
            }
        }

        /// <summary>
        /// Reference form of the EGYEBJUT navigation, hidden from designers and included in
        /// data-contract serialization like the other reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EGYEBJUT> EGYEBJUTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT");
            }
            set
            {
                // As with Biztosito1Reference, null is skipped, so this setter can bind a
                // reference but never remove one; clearing goes through EGYEBJUT = null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EGYEBJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_EGYEBJUTTATASOK", "EGYEBJUT", value);
                }
            }
        }

        /// <summary>
        /// Navigation to the related KTGHELY over FK_SZEJUT_KTGHELY. Unlike the scalar KtgHely
        /// above, which holds an int, this member holds the entity object.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEJUT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Reads the Value of the KTGHELY reference for FK_SZEJUT_KTGHELY; null when no
                // KTGHELY is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "KTGHELY").Value = value;
            }
        }

        /// <summary>
        /// Reference form of the KTGHELY navigation, built from the same relationship and role
        /// strings as KTGHELY1.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "KTGHELY");
            }
            set
            {
                // Null is skipped here too; a non-null reference is bound to this entity through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZEJUT_KTGHELY", "KTGHELY", value);
                }
            }
        }

        /// <summary>
        /// Navigation to the related SZAMFEJT over FK_JUTTATAS_SZAMFEJTES. As with the other
        /// navigations, the getter reads the reference's Value and the setter assigns it, so
        /// setting null detaches the related SZAMFEJT.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Reads the SZAMFEJT held by the reference; this is separate from the scalar
                // SZAMFAZON, and nothing in this class copies a value between them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }

        /// <summary>
        /// Reference form of the SZAMFEJT navigation, sharing its relationship and role strings
        /// with the SZAMFEJT property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                // A null assignment is ignored, so this setter only binds a supplied reference;
                // removing the relationship is done by assigning null to SZAMFEJT.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    }
}
