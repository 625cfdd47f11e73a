using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGVISZONY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGVISZONY object.
        /// </summary>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="kERETHO">Initial value of the KERETHO property.</param>
        /// <param name="minimumJarulekAlap">Initial value of the MinimumJarulekAlap property.</param>
        /// <param name="hallgatoiMunkaszerzodes">Initial value of the HallgatoiMunkaszerzodes property.</param>
        /// <param name="beosztasNelkOrakKezelese">Initial value of the BeosztasNelkOrakKezelese property.</param>
        /// <param name="eKHOsKozteherTeljesites">Initial value of the EKHOsKozteherTeljesites property.</param>
        /// <param name="gYEDMelletiMunkavegzes">Initial value of the GYEDMelletiMunkavegzes property.</param>
        /// <param name="gYESMelletiMunkavegzes">Initial value of the GYESMelletiMunkavegzes property.</param>
        /// <param name="hozottJarulekAdatokIgazolasra">Initial value of the HozottJarulekAdatokIgazolasra property.</param>
        /// <param name="jarHazasKedvezmeny">Initial value of the JarHazasKedvezmeny property.</param>
        /// <param name="hazasKedvMaxOsszeg">Initial value of the HazasKedvMaxOsszeg property.</param>
        /// <param name="minimumJarulekAlapTagSzocho">Initial value of the MinimumJarulekAlapTagSzocho property.</param>
        public static JOGVISZONY CreateJOGVISZONY(global::System.Int32 jOGAZON, global::System.Int32 sZEMELYAZ, global::System.Decimal hETIMIDO, global::System.Int16 kERETHO, global::System.String minimumJarulekAlap, global::System.Boolean hallgatoiMunkaszerzodes, global::System.Boolean beosztasNelkOrakKezelese, global::System.Boolean eKHOsKozteherTeljesites, global::System.Boolean gYEDMelletiMunkavegzes, global::System.Boolean gYESMelletiMunkavegzes, global::System.Boolean hozottJarulekAdatokIgazolasra, global::System.Boolean jarHazasKedvezmeny, global::System.Decimal hazasKedvMaxOsszeg, global::System.String minimumJarulekAlapTagSzocho)
        {
            JOGVISZONY jOGVISZONY = new JOGVISZONY();
            jOGVISZONY.JOGAZON = jOGAZON;
            jOGVISZONY.SZEMELYAZ = sZEMELYAZ;
            jOGVISZONY.HETIMIDO = hETIMIDO;
            jOGVISZONY.KERETHO = kERETHO;
            jOGVISZONY.MinimumJarulekAlap = minimumJarulekAlap;
            jOGVISZONY.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            jOGVISZONY.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            jOGVISZONY.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            jOGVISZONY.GYEDMelletiMunkavegzes = gYEDMelletiMunkavegzes;
            jOGVISZONY.GYESMelletiMunkavegzes = gYESMelletiMunkavegzes;
            jOGVISZONY.HozottJarulekAdatokIgazolasra = hozottJarulekAdatokIgazolasra;
            jOGVISZONY.JarHazasKedvezmeny = jarHazasKedvezmeny;
            jOGVISZONY.HazasKedvMaxOsszeg = hazasKedvMaxOsszeg;
            jOGVISZONY.MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho;
            return jOGVISZONY;
        }

        #endregion
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                if (_JOGAZON != value)
                {
                    OnJOGAZONChanging(value);
                    ReportPropertyChanging("JOGAZON");
                    _JOGAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGAZON");
                    OnJOGAZONChanged();
                }
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FoglalkozasJellege
        {
            get
            {
                return _FoglalkozasJellege;
            }
            set
            {
                OnFoglalkozasJellegeChanging(value);
                ReportPropertyChanging("FoglalkozasJellege");
                _FoglalkozasJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FoglalkozasJellege");
                OnFoglalkozasJellegeChanged();
            }
        }
        private global::System.String _FoglalkozasJellege;
        partial void OnFoglalkozasJellegeChanging(global::System.String value);
        partial void OnFoglalkozasJellegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            set
            {
                OnFOGMODChanging(value);
                ReportPropertyChanging("FOGMOD");
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
                OnFOGMODChanged();
            }
        }
        private global::System.String _FOGMOD;
        partial void OnFOGMODChanging(global::System.String value);
        partial void OnFOGMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BELEPES
        {
            get
            {
                return _BELEPES;
            }
            set
            {
                OnBELEPESChanging(value);
                ReportPropertyChanging("BELEPES");
                _BELEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BELEPES");
                OnBELEPESChanged();
            }
        }
        private Nullable<global::System.DateTime> _BELEPES;
        partial void OnBELEPESChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBELEPESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KILEPES
        {
            get
            {
                return _KILEPES;
            }
            set
            {
                OnKILEPESChanging(value);
                ReportPropertyChanging("KILEPES");
                _KILEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPES");
                OnKILEPESChanged();
            }
        }
        private Nullable<global::System.DateTime> _KILEPES;
        partial void OnKILEPESChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnKILEPESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KILEPOK
        {
            get
            {
                return _KILEPOK;
            }
            set
            {
                OnKILEPOKChanging(value);
                ReportPropertyChanging("KILEPOK");
                _KILEPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPOK");
                OnKILEPOKChanged();
            }
        }
        private Nullable<global::System.Int32> _KILEPOK;
        partial void OnKILEPOKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnKILEPOKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UTMUNKNAP
        {
            get
            {
                return _UTMUNKNAP;
            }
            set
            {
                OnUTMUNKNAPChanging(value);
                ReportPropertyChanging("UTMUNKNAP");
                _UTMUNKNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTMUNKNAP");
                OnUTMUNKNAPChanged();
            }
        }
        private Nullable<global::System.DateTime> _UTMUNKNAP;
        partial void OnUTMUNKNAPChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUTMUNKNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSZAM
        {
            get
            {
                return _FEORSZAM;
            }
            set
            {
                OnFEORSZAMChanging(value);
                ReportPropertyChanging("FEORSZAM");
                _FEORSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSZAM");
                OnFEORSZAMChanged();
            }
        }
        private global::System.String _FEORSZAM;
        partial void OnFEORSZAMChanging(global::System.String value);
        partial void OnFEORSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORREGI
        {
            get
            {
                return _FEORREGI;
            }
            set
            {
                OnFEORREGIChanging(value);
                ReportPropertyChanging("FEORREGI");
                _FEORREGI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORREGI");
                OnFEORREGIChanged();
            }
        }
        private global::System.String _FEORREGI;
        partial void OnFEORREGIChanging(global::System.String value);
        partial void OnFEORREGIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKAKOR
        {
            get
            {
                return _MUNKAKOR;
            }
            set
            {
                OnMUNKAKORChanging(value);
                ReportPropertyChanging("MUNKAKOR");
                _MUNKAKOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKAKOR");
                OnMUNKAKORChanged();
            }
        }
        private global::System.String _MUNKAKOR;
        partial void OnMUNKAKORChanging(global::System.String value);
        partial void OnMUNKAKORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKATR
        {
            get
            {
                return _MUNKATR;
            }
            set
            {
                OnMUNKATRChanging(value);
                ReportPropertyChanging("MUNKATR");
                _MUNKATR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKATR");
                OnMUNKATRChanged();
            }
        }
        private global::System.String _MUNKATR;
        partial void OnMUNKATRChanging(global::System.String value);
        partial void OnMUNKATRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        private global::System.Decimal _HETIMIDO;
        partial void OnHETIMIDOChanging(global::System.Decimal value);
        partial void OnHETIMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPKEZD
        {
            get
            {
                return _NAPKEZD;
            }
            set
            {
                OnNAPKEZDChanging(value);
                ReportPropertyChanging("NAPKEZD");
                _NAPKEZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPKEZD");
                OnNAPKEZDChanged();
            }
        }
        private global::System.String _NAPKEZD;
        partial void OnNAPKEZDChanging(global::System.String value);
        partial void OnNAPKEZDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPVEG
        {
            get
            {
                return _NAPVEG;
            }
            set
            {
                OnNAPVEGChanging(value);
                ReportPropertyChanging("NAPVEG");
                _NAPVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPVEG");
                OnNAPVEGChanged();
            }
        }
        private global::System.String _NAPVEG;
        partial void OnNAPVEGChanging(global::System.String value);
        partial void OnNAPVEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ELTERO
        {
            get
            {
                return _ELTERO;
            }
            set
            {
                OnELTEROChanging(value);
                ReportPropertyChanging("ELTERO");
                _ELTERO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTERO");
                OnELTEROChanged();
            }
        }
        private Nullable<global::System.Boolean> _ELTERO;
        partial void OnELTEROChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnELTEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 KERETHO
        {
            get
            {
                return _KERETHO;
            }
            set
            {
                OnKERETHOChanging(value);
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
                OnKERETHOChanged();
            }
        }
        private global::System.Int16 _KERETHO;
        partial void OnKERETHOChanging(global::System.Int16 value);
        partial void OnKERETHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KTGHELY
        {
            get
            {
                return _KTGHELY;
            }
            set
            {
                OnKTGHELYChanging(value);
                ReportPropertyChanging("KTGHELY");
                _KTGHELY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KTGHELY");
                OnKTGHELYChanged();
            }
        }
        private Nullable<global::System.Int32> _KTGHELY;
        partial void OnKTGHELYChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnKTGHELYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            set
            {
                OnKIFNAPChanging(value);
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KIFNAP");
                OnKIFNAPChanged();
            }
        }
        private global::System.String _KIFNAP;
        partial void OnKIFNAPChanging(global::System.String value);
        partial void OnKIFNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFORM
        {
            get
            {
                return _BERFORM;
            }
            set
            {
                OnBERFORMChanging(value);
                ReportPropertyChanging("BERFORM");
                _BERFORM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFORM");
                OnBERFORMChanged();
            }
        }
        private global::System.String _BERFORM;
        partial void OnBERFORMChanging(global::System.String value);
        partial void OnBERFORMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HAVIBER
        {
            get
            {
                return _HAVIBER;
            }
            set
            {
                OnHAVIBERChanging(value);
                ReportPropertyChanging("HAVIBER");
                _HAVIBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAVIBER");
                OnHAVIBERChanged();
            }
        }
        private Nullable<global::System.Decimal> _HAVIBER;
        partial void OnHAVIBERChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHAVIBERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ORABER
        {
            get
            {
                return _ORABER;
            }
            set
            {
                OnORABERChanging(value);
                ReportPropertyChanging("ORABER");
                _ORABER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORABER");
                OnORABERChanged();
            }
        }
        private Nullable<global::System.Decimal> _ORABER;
        partial void OnORABERChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnORABERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGELSZ
        {
            get
            {
                return _KTGELSZ;
            }
            set
            {
                OnKTGELSZChanging(value);
                ReportPropertyChanging("KTGELSZ");
                _KTGELSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGELSZ");
                OnKTGELSZChanged();
            }
        }
        private global::System.String _KTGELSZ;
        partial void OnKTGELSZChanging(global::System.String value);
        partial void OnKTGELSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLEVONMOD
        {
            get
            {
                return _ELLEVONMOD;
            }
            set
            {
                OnELLEVONMODChanging(value);
                ReportPropertyChanging("ELLEVONMOD");
                _ELLEVONMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLEVONMOD");
                OnELLEVONMODChanged();
            }
        }
        private global::System.String _ELLEVONMOD;
        partial void OnELLEVONMODChanging(global::System.String value);
        partial void OnELLEVONMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MASHOLTAG
        {
            get
            {
                return _MASHOLTAG;
            }
            set
            {
                OnMASHOLTAGChanging(value);
                ReportPropertyChanging("MASHOLTAG");
                _MASHOLTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOLTAG");
                OnMASHOLTAGChanged();
            }
        }
        private Nullable<global::System.Boolean> _MASHOLTAG;
        partial void OnMASHOLTAGChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMASHOLTAGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLASZ
        {
            get
            {
                return _MASHOLASZ;
            }
            set
            {
                OnMASHOLASZChanging(value);
                ReportPropertyChanging("MASHOLASZ");
                _MASHOLASZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLASZ");
                OnMASHOLASZChanged();
            }
        }
        private global::System.String _MASHOLASZ;
        partial void OnMASHOLASZChanging(global::System.String value);
        partial void OnMASHOLASZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLNEV
        {
            get
            {
                return _MASHOLNEV;
            }
            set
            {
                OnMASHOLNEVChanging(value);
                ReportPropertyChanging("MASHOLNEV");
                _MASHOLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLNEV");
                OnMASHOLNEVChanged();
            }
        }
        private global::System.String _MASHOLNEV;
        partial void OnMASHOLNEVChanging(global::System.String value);
        partial void OnMASHOLNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MASHOL36
        {
            get
            {
                return _MASHOL36;
            }
            set
            {
                OnMASHOL36Changing(value);
                ReportPropertyChanging("MASHOL36");
                _MASHOL36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOL36");
                OnMASHOL36Changed();
            }
        }
        private Nullable<global::System.Boolean> _MASHOL36;
        partial void OnMASHOL36Changing(global::System.Nullable<global::System.Boolean> value);
        partial void OnMASHOL36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ONALLSZAZ
        {
            get
            {
                return _ONALLSZAZ;
            }
            set
            {
                OnONALLSZAZChanging(value);
                ReportPropertyChanging("ONALLSZAZ");
                _ONALLSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONALLSZAZ");
                OnONALLSZAZChanged();
            }
        }
        private Nullable<global::System.Decimal> _ONALLSZAZ;
        partial void OnONALLSZAZChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnONALLSZAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVSZJAMOD
        {
            get
            {
                return _EVSZJAMOD;
            }
            set
            {
                OnEVSZJAMODChanging(value);
                ReportPropertyChanging("EVSZJAMOD");
                _EVSZJAMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVSZJAMOD");
                OnEVSZJAMODChanged();
            }
        }
        private global::System.String _EVSZJAMOD;
        partial void OnEVSZJAMODChanging(global::System.String value);
        partial void OnEVSZJAMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSTNEMH
        {
            get
            {
                return _OSTNEMH;
            }
            set
            {
                OnOSTNEMHChanging(value);
                ReportPropertyChanging("OSTNEMH");
                _OSTNEMH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTNEMH");
                OnOSTNEMHChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSTNEMH;
        partial void OnOSTNEMHChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnOSTNEMHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSTMAGAS
        {
            get
            {
                return _OSTMAGAS;
            }
            set
            {
                OnOSTMAGASChanging(value);
                ReportPropertyChanging("OSTMAGAS");
                _OSTMAGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTMAGAS");
                OnOSTMAGASChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSTMAGAS;
        partial void OnOSTMAGASChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnOSTMAGASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OSTHAVI
        {
            get
            {
                return _OSTHAVI;
            }
            set
            {
                OnOSTHAVIChanging(value);
                ReportPropertyChanging("OSTHAVI");
                _OSTHAVI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTHAVI");
                OnOSTHAVIChanged();
            }
        }
        private Nullable<global::System.Decimal> _OSTHAVI;
        partial void OnOSTHAVIChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnOSTHAVIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                OnTavolletiDijSzamitasiModChanging(value);
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
                OnTavolletiDijSzamitasiModChanged();
            }
        }
        private global::System.String _TavolletiDijSzamitasiMod;
        partial void OnTavolletiDijSzamitasiModChanging(global::System.String value);
        partial void OnTavolletiDijSzamitasiModChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KOZCELUFOGL
        {
            get
            {
                return _KOZCELUFOGL;
            }
            set
            {
                OnKOZCELUFOGLChanging(value);
                ReportPropertyChanging("KOZCELUFOGL");
                _KOZCELUFOGL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KOZCELUFOGL");
                OnKOZCELUFOGLChanged();
            }
        }
        private Nullable<global::System.Boolean> _KOZCELUFOGL;
        partial void OnKOZCELUFOGLChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKOZCELUFOGLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KULFDOLG
        {
            get
            {
                return _KULFDOLG;
            }
            set
            {
                OnKULFDOLGChanging(value);
                ReportPropertyChanging("KULFDOLG");
                _KULFDOLG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLG");
                OnKULFDOLGChanged();
            }
        }
        private Nullable<global::System.Boolean> _KULFDOLG;
        partial void OnKULFDOLGChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKULFDOLGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KULFDOLGTOL
        {
            get
            {
                return _KULFDOLGTOL;
            }
            set
            {
                OnKULFDOLGTOLChanging(value);
                ReportPropertyChanging("KULFDOLGTOL");
                _KULFDOLGTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGTOL");
                OnKULFDOLGTOLChanged();
            }
        }
        private Nullable<global::System.DateTime> _KULFDOLGTOL;
        partial void OnKULFDOLGTOLChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnKULFDOLGTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KULFDOLGIG
        {
            get
            {
                return _KULFDOLGIG;
            }
            set
            {
                OnKULFDOLGIGChanging(value);
                ReportPropertyChanging("KULFDOLGIG");
                _KULFDOLGIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGIG");
                OnKULFDOLGIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _KULFDOLGIG;
        partial void OnKULFDOLGIGChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnKULFDOLGIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ISKSZOVTAG
        {
            get
            {
                return _ISKSZOVTAG;
            }
            set
            {
                OnISKSZOVTAGChanging(value);
                ReportPropertyChanging("ISKSZOVTAG");
                _ISKSZOVTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISKSZOVTAG");
                OnISKSZOVTAGChanged();
            }
        }
        private Nullable<global::System.Boolean> _ISKSZOVTAG;
        partial void OnISKSZOVTAGChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnISKSZOVTAGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OSZTONDIJAS
        {
            get
            {
                return _OSZTONDIJAS;
            }
            set
            {
                OnOSZTONDIJASChanging(value);
                ReportPropertyChanging("OSZTONDIJAS");
                _OSZTONDIJAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSZTONDIJAS");
                OnOSZTONDIJASChanged();
            }
        }
        private Nullable<global::System.Boolean> _OSZTONDIJAS;
        partial void OnOSZTONDIJASChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnOSZTONDIJASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EGYHAZISZEM
        {
            get
            {
                return _EGYHAZISZEM;
            }
            set
            {
                OnEGYHAZISZEMChanging(value);
                ReportPropertyChanging("EGYHAZISZEM");
                _EGYHAZISZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYHAZISZEM");
                OnEGYHAZISZEMChanged();
            }
        }
        private Nullable<global::System.Boolean> _EGYHAZISZEM;
        partial void OnEGYHAZISZEMChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnEGYHAZISZEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TAVDIJNAP
        {
            get
            {
                return _TAVDIJNAP;
            }
            set
            {
                OnTAVDIJNAPChanging(value);
                ReportPropertyChanging("TAVDIJNAP");
                _TAVDIJNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJNAP");
                OnTAVDIJNAPChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAVDIJNAP;
        partial void OnTAVDIJNAPChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTAVDIJNAPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TAVDIJORA
        {
            get
            {
                return _TAVDIJORA;
            }
            set
            {
                OnTAVDIJORAChanging(value);
                ReportPropertyChanging("TAVDIJORA");
                _TAVDIJORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJORA");
                OnTAVDIJORAChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAVDIJORA;
        partial void OnTAVDIJORAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTAVDIJORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IALAPSZAB
        {
            get
            {
                return _IALAPSZAB;
            }
            set
            {
                OnIALAPSZABChanging(value);
                ReportPropertyChanging("IALAPSZAB");
                _IALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IALAPSZAB");
                OnIALAPSZABChanged();
            }
        }
        private Nullable<global::System.Boolean> _IALAPSZAB;
        partial void OnIALAPSZABChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIALAPSZABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ALAPSZAB
        {
            get
            {
                return _ALAPSZAB;
            }
            set
            {
                OnALAPSZABChanging(value);
                ReportPropertyChanging("ALAPSZAB");
                _ALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAPSZAB");
                OnALAPSZABChanged();
            }
        }
        private Nullable<global::System.Int16> _ALAPSZAB;
        partial void OnALAPSZABChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnALAPSZABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SZABELEV
        {
            get
            {
                return _SZABELEV;
            }
            set
            {
                OnSZABELEVChanging(value);
                ReportPropertyChanging("SZABELEV");
                _SZABELEV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABELEV");
                OnSZABELEVChanged();
            }
        }
        private Nullable<global::System.Decimal> _SZABELEV;
        partial void OnSZABELEVChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSZABELEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABGYER
        {
            get
            {
                return _SZABGYER;
            }
            set
            {
                OnSZABGYERChanging(value);
                ReportPropertyChanging("SZABGYER");
                _SZABGYER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABGYER");
                OnSZABGYERChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABGYER;
        partial void OnSZABGYERChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSZABGYERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SZABEGY
        {
            get
            {
                return _SZABEGY;
            }
            set
            {
                OnSZABEGYChanging(value);
                ReportPropertyChanging("SZABEGY");
                _SZABEGY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABEGY");
                OnSZABEGYChanged();
            }
        }
        private Nullable<global::System.Int16> _SZABEGY;
        partial void OnSZABEGYChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSZABEGYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SZABTENYL
        {
            get
            {
                return _SZABTENYL;
            }
            set
            {
                OnSZABTENYLChanging(value);
                ReportPropertyChanging("SZABTENYL");
                _SZABTENYL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABTENYL");
                OnSZABTENYLChanged();
            }
        }
        private Nullable<global::System.Decimal> _SZABTENYL;
        partial void OnSZABTENYLChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSZABTENYLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMAZON
        {
            get
            {
                return _JOGCIMAZON;
            }
            set
            {
                OnJOGCIMAZONChanging(value);
                ReportPropertyChanging("JOGCIMAZON");
                _JOGCIMAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGCIMAZON");
                OnJOGCIMAZONChanged();
            }
        }
        private global::System.String _JOGCIMAZON;
        partial void OnJOGCIMAZONChanging(global::System.String value);
        partial void OnJOGCIMAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JOGCIMDAT
        {
            get
            {
                return _JOGCIMDAT;
            }
            set
            {
                OnJOGCIMDATChanging(value);
                ReportPropertyChanging("JOGCIMDAT");
                _JOGCIMDAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGCIMDAT");
                OnJOGCIMDATChanged();
            }
        }
        private Nullable<global::System.DateTime> _JOGCIMDAT;
        partial void OnJOGCIMDATChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnJOGCIMDATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALKMINAZON
        {
            get
            {
                return _ALKMINAZON;
            }
            set
            {
                OnALKMINAZONChanging(value);
                ReportPropertyChanging("ALKMINAZON");
                _ALKMINAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALKMINAZON");
                OnALKMINAZONChanged();
            }
        }
        private global::System.String _ALKMINAZON;
        partial void OnALKMINAZONChanging(global::System.String value);
        partial void OnALKMINAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSALGAZD
        {
            get
            {
                return _CSALGAZD;
            }
            set
            {
                OnCSALGAZDChanging(value);
                ReportPropertyChanging("CSALGAZD");
                _CSALGAZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSALGAZD");
                OnCSALGAZDChanged();
            }
        }
        private global::System.String _CSALGAZD;
        partial void OnCSALGAZDChanging(global::System.String value);
        partial void OnCSALGAZDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MGADOSZ
        {
            get
            {
                return _MGADOSZ;
            }
            set
            {
                OnMGADOSZChanging(value);
                ReportPropertyChanging("MGADOSZ");
                _MGADOSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MGADOSZ");
                OnMGADOSZChanged();
            }
        }
        private global::System.String _MGADOSZ;
        partial void OnMGADOSZChanging(global::System.String value);
        partial void OnMGADOSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MEGJ
        {
            get
            {
                return _MEGJ;
            }
            set
            {
                OnMEGJChanging(value);
                ReportPropertyChanging("MEGJ");
                _MEGJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEGJ");
                OnMEGJChanged();
            }
        }
        private global::System.String _MEGJ;
        partial void OnMEGJChanging(global::System.String value);
        partial void OnMEGJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            set
            {
                OnBERFIZMODChanging(value);
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
                OnBERFIZMODChanged();
            }
        }
        private global::System.String _BERFIZMOD;
        partial void OnBERFIZMODChanging(global::System.String value);
        partial void OnBERFIZMODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZAKMTEBE
        {
            get
            {
                return _SZAKMTEBE;
            }
            set
            {
                OnSZAKMTEBEChanging(value);
                ReportPropertyChanging("SZAKMTEBE");
                _SZAKMTEBE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAKMTEBE");
                OnSZAKMTEBEChanged();
            }
        }
        private global::System.String _SZAKMTEBE;
        partial void OnSZAKMTEBEChanging(global::System.String value);
        partial void OnSZAKMTEBEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            set
            {
                OnMunkKeretKezdeteChanging(value);
                ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
                OnMunkKeretKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkKeretKezdete;
        partial void OnMunkKeretKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkKeretKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                OnJarSzemelyiKedvChanging(value);
                ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarSzemelyiKedv");
                OnJarSzemelyiKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _JarSzemelyiKedv;
        partial void OnJarSzemelyiKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnJarSzemelyiKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                OnSzemelyiKedvKezdeteChanging(value);
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvKezdete");
                OnSzemelyiKedvKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        partial void OnSzemelyiKedvKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                OnSzemelyiKedvVegeChanging(value);
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvVege");
                OnSzemelyiKedvVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzemelyiKedvVege;
        partial void OnSzemelyiKedvVegeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                OnSzakkepzettsegetNemIgenyloMunkakorChanging(value);
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
                OnSzakkepzettsegetNemIgenyloMunkakorChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzettsegetNemIgenyloMunkakor;
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                OnKutatokUtaniKedvChanging(value);
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedv");
                OnKutatokUtaniKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _KutatokUtaniKedv;
        partial void OnKutatokUtaniKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKutatokUtaniKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                OnKutatokUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
                OnKutatokUtaniKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        partial void OnKutatokUtaniKedvDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnKutatokUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                OnNemEKHOSzerintAdozoOsszegChanging(value);
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
                OnNemEKHOSzerintAdozoOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _NemEKHOSzerintAdozoOsszeg;
        partial void OnNemEKHOSzerintAdozoOsszegChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnNemEKHOSzerintAdozoOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlap
        {
            get
            {
                return _MinimumJarulekAlap;
            }
            set
            {
                OnMinimumJarulekAlapChanging(value);
                ReportPropertyChanging("MinimumJarulekAlap");
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
                OnMinimumJarulekAlapChanged();
            }
        }
        private global::System.String _MinimumJarulekAlap;
        partial void OnMinimumJarulekAlapChanging(global::System.String value);
        partial void OnMinimumJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MegvaltozottMunkakepesseg
        {
            get
            {
                return _MegvaltozottMunkakepesseg;
            }
            set
            {
                OnMegvaltozottMunkakepessegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
                OnMegvaltozottMunkakepessegChanged();
            }
        }
        private Nullable<global::System.Boolean> _MegvaltozottMunkakepesseg;
        partial void OnMegvaltozottMunkakepessegChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMegvaltozottMunkakepessegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumtolChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
                OnMegvaltozottMunkakepessegDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        partial void OnMegvaltozottMunkakepessegDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumig;
            }
            set
            {
                OnMegvaltozottMunkakepessegDatumigChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
                OnMegvaltozottMunkakepessegDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        partial void OnMegvaltozottMunkakepessegDatumigChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MunkakepessegCsokkenesSzazalek
        {
            get
            {
                return _MunkakepessegCsokkenesSzazalek;
            }
            set
            {
                OnMunkakepessegCsokkenesSzazalekChanging(value);
                ReportPropertyChanging("MunkakepessegCsokkenesSzazalek");
                _MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkakepessegCsokkenesSzazalek");
                OnMunkakepessegCsokkenesSzazalekChanged();
            }
        }
        private Nullable<global::System.Decimal> _MunkakepessegCsokkenesSzazalek;
        partial void OnMunkakepessegCsokkenesSzazalekChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMunkakepessegCsokkenesSzazalekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EKHOValasztasa
        {
            get
            {
                return _EKHOValasztasa;
            }
            set
            {
                OnEKHOValasztasaChanging(value);
                ReportPropertyChanging("EKHOValasztasa");
                _EKHOValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOValasztasa");
                OnEKHOValasztasaChanged();
            }
        }
        private Nullable<global::System.Boolean> _EKHOValasztasa;
        partial void OnEKHOValasztasaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnEKHOValasztasaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                OnSzakmunkasTanuloKepzseiIdejeChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
                OnSzakmunkasTanuloKepzseiIdejeChanged();
            }
        }
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        partial void OnSzakmunkasTanuloKepzseiIdejeChanging(global::System.String value);
        partial void OnSzakmunkasTanuloKepzseiIdejeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                OnMasikTagallambanBiztositottChanging(value);
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasikTagallambanBiztositott");
                OnMasikTagallambanBiztositottChanged();
            }
        }
        private Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        partial void OnMasikTagallambanBiztositottChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMasikTagallambanBiztositottChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HozottElozolegKivettBetegszabadsagNapok
        {
            get
            {
                return _HozottElozolegKivettBetegszabadsagNapok;
            }
            set
            {
                OnHozottElozolegKivettBetegszabadsagNapokChanging(value);
                ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok");
                _HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok");
                OnHozottElozolegKivettBetegszabadsagNapokChanged();
            }
        }
        private Nullable<global::System.Int32> _HozottElozolegKivettBetegszabadsagNapok;
        partial void OnHozottElozolegKivettBetegszabadsagNapokChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnHozottElozolegKivettBetegszabadsagNapokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HozottEddigiEgyszFoglNapok
        {
            get
            {
                return _HozottEddigiEgyszFoglNapok;
            }
            set
            {
                OnHozottEddigiEgyszFoglNapokChanging(value);
                ReportPropertyChanging("HozottEddigiEgyszFoglNapok");
                _HozottEddigiEgyszFoglNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEddigiEgyszFoglNapok");
                OnHozottEddigiEgyszFoglNapokChanged();
            }
        }
        private Nullable<global::System.Int32> _HozottEddigiEgyszFoglNapok;
        partial void OnHozottEddigiEgyszFoglNapokChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnHozottEddigiEgyszFoglNapokChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UtolsoBiztBejelentesDatum
        {
            get
            {
                return _UtolsoBiztBejelentesDatum;
            }
            set
            {
                OnUtolsoBiztBejelentesDatumChanging(value);
                ReportPropertyChanging("UtolsoBiztBejelentesDatum");
                _UtolsoBiztBejelentesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoBiztBejelentesDatum");
                OnUtolsoBiztBejelentesDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _UtolsoBiztBejelentesDatum;
        partial void OnUtolsoBiztBejelentesDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnUtolsoBiztBejelentesDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                OnHallgatoiMunkaszerzodesChanging(value);
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
                OnHallgatoiMunkaszerzodesChanged();
            }
        }
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        partial void OnHallgatoiMunkaszerzodesChanging(global::System.Boolean value);
        partial void OnHallgatoiMunkaszerzodesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                OnSzocSzovetkezetTagjaChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
                OnSzocSzovetkezetTagjaChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzocSzovetkezetTagja;
        partial void OnSzocSzovetkezetTagjaChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzocSzovetkezetTagjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                OnSzocSzovetkezetTagjaDatumtolChanging(value);
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
                OnSzocSzovetkezetTagjaDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        partial void OnSzocSzovetkezetTagjaDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSzocSzovetkezetTagjaDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SzabadsagEgyebAranyositando
        {
            get
            {
                return _SzabadsagEgyebAranyositando;
            }
            set
            {
                OnSzabadsagEgyebAranyositandoChanging(value);
                ReportPropertyChanging("SzabadsagEgyebAranyositando");
                _SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagEgyebAranyositando");
                OnSzabadsagEgyebAranyositandoChanged();
            }
        }
        private Nullable<global::System.Int32> _SzabadsagEgyebAranyositando;
        partial void OnSzabadsagEgyebAranyositandoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSzabadsagEgyebAranyositandoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                OnBeosztasNelkOrakKezeleseChanging(value);
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
                OnBeosztasNelkOrakKezeleseChanged();
            }
        }
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        partial void OnBeosztasNelkOrakKezeleseChanging(global::System.Boolean value);
        partial void OnBeosztasNelkOrakKezeleseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                OnDoktorjeloltUtaniKedvChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
                OnDoktorjeloltUtaniKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _DoktorjeloltUtaniKedv;
        partial void OnDoktorjeloltUtaniKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnDoktorjeloltUtaniKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                OnDoktorjeloltUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
                OnDoktorjeloltUtaniKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        partial void OnDoktorjeloltUtaniKedvDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDoktorjeloltUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                OnEKHOsKozteherTeljesitesChanging(value);
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
                OnEKHOsKozteherTeljesitesChanged();
            }
        }
        private global::System.Boolean _EKHOsKozteherTeljesites;
        partial void OnEKHOsKozteherTeljesitesChanging(global::System.Boolean value);
        partial void OnEKHOsKozteherTeljesitesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYEDMelletiMunkavegzes
        {
            get
            {
                return _GYEDMelletiMunkavegzes;
            }
            set
            {
                OnGYEDMelletiMunkavegzesChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzes");
                _GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzes");
                OnGYEDMelletiMunkavegzesChanged();
            }
        }
        private global::System.Boolean _GYEDMelletiMunkavegzes;
        partial void OnGYEDMelletiMunkavegzesChanging(global::System.Boolean value);
        partial void OnGYEDMelletiMunkavegzesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LemasoltJOGAZON
        {
            get
            {
                return _LemasoltJOGAZON;
            }
            set
            {
                OnLemasoltJOGAZONChanging(value);
                ReportPropertyChanging("LemasoltJOGAZON");
                _LemasoltJOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LemasoltJOGAZON");
                OnLemasoltJOGAZONChanged();
            }
        }
        private Nullable<global::System.Int32> _LemasoltJOGAZON;
        partial void OnLemasoltJOGAZONChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLemasoltJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumTol;
            }
            set
            {
                OnGYEDMelletiMunkavegzesDatumTolChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol");
                _GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol");
                OnGYEDMelletiMunkavegzesDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumTol;
        partial void OnGYEDMelletiMunkavegzesDatumTolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnGYEDMelletiMunkavegzesDatumTolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumIg;
            }
            set
            {
                OnGYEDMelletiMunkavegzesDatumIgChanging(value);
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg");
                _GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg");
                OnGYEDMelletiMunkavegzesDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumIg;
        partial void OnGYEDMelletiMunkavegzesDatumIgChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnGYEDMelletiMunkavegzesDatumIgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYESMelletiMunkavegzes
        {
            get
            {
                return _GYESMelletiMunkavegzes;
            }
            set
            {
                OnGYESMelletiMunkavegzesChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzes");
                _GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzes");
                OnGYESMelletiMunkavegzesChanged();
            }
        }
        private global::System.Boolean _GYESMelletiMunkavegzes;
        partial void OnGYESMelletiMunkavegzesChanging(global::System.Boolean value);
        partial void OnGYESMelletiMunkavegzesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumTol;
            }
            set
            {
                OnGYESMelletiMunkavegzesDatumTolChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol");
                _GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol");
                OnGYESMelletiMunkavegzesDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumTol;
        partial void OnGYESMelletiMunkavegzesDatumTolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnGYESMelletiMunkavegzesDatumTolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumIg;
            }
            set
            {
                OnGYESMelletiMunkavegzesDatumIgChanging(value);
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg");
                _GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg");
                OnGYESMelletiMunkavegzesDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumIg;
        partial void OnGYESMelletiMunkavegzesDatumIgChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnGYESMelletiMunkavegzesDatumIgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RendszeresJovedelem
        {
            get
            {
                return _RendszeresJovedelem;
            }
            set
            {
                OnRendszeresJovedelemChanging(value);
                ReportPropertyChanging("RendszeresJovedelem");
                _RendszeresJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelem");
                OnRendszeresJovedelemChanged();
            }
        }
        private Nullable<global::System.Boolean> _RendszeresJovedelem;
        partial void OnRendszeresJovedelemChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnRendszeresJovedelemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottElozoNyugdijJarulekAlap
        {
            get
            {
                return _HozottElozoNyugdijJarulekAlap;
            }
            set
            {
                OnHozottElozoNyugdijJarulekAlapChanging(value);
                ReportPropertyChanging("HozottElozoNyugdijJarulekAlap");
                _HozottElozoNyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoNyugdijJarulekAlap");
                OnHozottElozoNyugdijJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottElozoNyugdijJarulekAlap;
        partial void OnHozottElozoNyugdijJarulekAlapChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottElozoNyugdijJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottElozoEgbiztJarulekAlap
        {
            get
            {
                return _HozottElozoEgbiztJarulekAlap;
            }
            set
            {
                OnHozottElozoEgbiztJarulekAlapChanging(value);
                ReportPropertyChanging("HozottElozoEgbiztJarulekAlap");
                _HozottElozoEgbiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoEgbiztJarulekAlap");
                OnHozottElozoEgbiztJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottElozoEgbiztJarulekAlap;
        partial void OnHozottElozoEgbiztJarulekAlapChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottElozoEgbiztJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottNyugdijJarulekKedv
        {
            get
            {
                return _HozottNyugdijJarulekKedv;
            }
            set
            {
                OnHozottNyugdijJarulekKedvChanging(value);
                ReportPropertyChanging("HozottNyugdijJarulekKedv");
                _HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekKedv");
                OnHozottNyugdijJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekKedv;
        partial void OnHozottNyugdijJarulekKedvChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottNyugdijJarulekKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottNyugdijJarulekLevont
        {
            get
            {
                return _HozottNyugdijJarulekLevont;
            }
            set
            {
                OnHozottNyugdijJarulekLevontChanging(value);
                ReportPropertyChanging("HozottNyugdijJarulekLevont");
                _HozottNyugdijJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekLevont");
                OnHozottNyugdijJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekLevont;
        partial void OnHozottNyugdijJarulekLevontChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottNyugdijJarulekLevontChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTermEgbiztJarulekKedv
        {
            get
            {
                return _HozottTermEgbiztJarulekKedv;
            }
            set
            {
                OnHozottTermEgbiztJarulekKedvChanging(value);
                ReportPropertyChanging("HozottTermEgbiztJarulekKedv");
                _HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekKedv");
                OnHozottTermEgbiztJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekKedv;
        partial void OnHozottTermEgbiztJarulekKedvChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottTermEgbiztJarulekKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTermEgbiztJarulekLevont
        {
            get
            {
                return _HozottTermEgbiztJarulekLevont;
            }
            set
            {
                OnHozottTermEgbiztJarulekLevontChanging(value);
                ReportPropertyChanging("HozottTermEgbiztJarulekLevont");
                _HozottTermEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekLevont");
                OnHozottTermEgbiztJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekLevont;
        partial void OnHozottTermEgbiztJarulekLevontChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottTermEgbiztJarulekLevontChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekKedv
        {
            get
            {
                return _HozottPenzbEgbiztJarulekKedv;
            }
            set
            {
                OnHozottPenzbEgbiztJarulekKedvChanging(value);
                ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv");
                _HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv");
                OnHozottPenzbEgbiztJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekKedv;
        partial void OnHozottPenzbEgbiztJarulekKedvChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottPenzbEgbiztJarulekKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekLevont
        {
            get
            {
                return _HozottPenzbEgbiztJarulekLevont;
            }
            set
            {
                OnHozottPenzbEgbiztJarulekLevontChanging(value);
                ReportPropertyChanging("HozottPenzbEgbiztJarulekLevont");
                _HozottPenzbEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekLevont");
                OnHozottPenzbEgbiztJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekLevont;
        partial void OnHozottPenzbEgbiztJarulekLevontChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottPenzbEgbiztJarulekLevontChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottMunkaPiaciJarLevont
        {
            get
            {
                return _HozottMunkaPiaciJarLevont;
            }
            set
            {
                OnHozottMunkaPiaciJarLevontChanging(value);
                ReportPropertyChanging("HozottMunkaPiaciJarLevont");
                _HozottMunkaPiaciJarLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottMunkaPiaciJarLevont");
                OnHozottMunkaPiaciJarLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottMunkaPiaciJarLevont;
        partial void OnHozottMunkaPiaciJarLevontChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottMunkaPiaciJarLevontChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HozottJarulekAdatokIgazolasra
        {
            get
            {
                return _HozottJarulekAdatokIgazolasra;
            }
            set
            {
                OnHozottJarulekAdatokIgazolasraChanging(value);
                ReportPropertyChanging("HozottJarulekAdatokIgazolasra");
                _HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottJarulekAdatokIgazolasra");
                OnHozottJarulekAdatokIgazolasraChanged();
            }
        }
        private global::System.Boolean _HozottJarulekAdatokIgazolasra;
        partial void OnHozottJarulekAdatokIgazolasraChanging(global::System.Boolean value);
        partial void OnHozottJarulekAdatokIgazolasraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                OnJarHazasKedvezmenyChanging(value);
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
                OnJarHazasKedvezmenyChanged();
            }
        }
        private global::System.Boolean _JarHazasKedvezmeny;
        partial void OnJarHazasKedvezmenyChanging(global::System.Boolean value);
        partial void OnJarHazasKedvezmenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                OnHazasKedvKezdeteChanging(value);
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
                OnHazasKedvKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasKedvKezdete;
        partial void OnHazasKedvKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnHazasKedvKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                OnHazasKedvVegeChanging(value);
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
                OnHazasKedvVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasKedvVege;
        partial void OnHazasKedvVegeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnHazasKedvVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                OnHazasKedvMaxOsszegChanging(value);
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
                OnHazasKedvMaxOsszegChanged();
            }
        }
        private global::System.Decimal _HazasKedvMaxOsszeg;
        partial void OnHazasKedvMaxOsszegChanging(global::System.Decimal value);
        partial void OnHazasKedvMaxOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                OnFEOR9VEletkoerAlapjanTiltasChanging(value);
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
                OnFEOR9VEletkoerAlapjanTiltasChanged();
            }
        }
        private Nullable<global::System.Boolean> _FEOR9VEletkoerAlapjanTiltas;
        partial void OnFEOR9VEletkoerAlapjanTiltasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnFEOR9VEletkoerAlapjanTiltasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyszKotelezoenFizBer
        {
            get
            {
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                OnEgyszKotelezoenFizBerChanging(value);
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszKotelezoenFizBer");
                OnEgyszKotelezoenFizBerChanged();
            }
        }
        private global::System.String _EgyszKotelezoenFizBer;
        partial void OnEgyszKotelezoenFizBerChanging(global::System.String value);
        partial void OnEgyszKotelezoenFizBerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NincsSzochoEsEgyeniJarulek
        {
            get
            {
                return _NincsSzochoEsEgyeniJarulek;
            }
            set
            {
                OnNincsSzochoEsEgyeniJarulekChanging(value);
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
                OnNincsSzochoEsEgyeniJarulekChanged();
            }
        }
        private Nullable<global::System.Boolean> _NincsSzochoEsEgyeniJarulek;
        partial void OnNincsSzochoEsEgyeniJarulekChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnNincsSzochoEsEgyeniJarulekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlapTagSzocho
        {
            get
            {
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                OnMinimumJarulekAlapTagSzochoChanging(value);
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
                OnMinimumJarulekAlapTagSzochoChanged();
            }
        }
        private global::System.String _MinimumJarulekAlapTagSzocho;
        partial void OnMinimumJarulekAlapTagSzochoChanging(global::System.String value);
        partial void OnMinimumJarulekAlapTagSzochoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtalasKozlemeny
        {
            get
            {
                return _UtalasKozlemeny;
            }
            set
            {
                OnUtalasKozlemenyChanging(value);
                ReportPropertyChanging("UtalasKozlemeny");
                _UtalasKozlemeny = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtalasKozlemeny");
                OnUtalasKozlemenyChanged();
            }
        }
        private global::System.String _UtalasKozlemeny;
        partial void OnUtalasKozlemenyChanging(global::System.String value);
        partial void OnUtalasKozlemenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Magzat1Szam
        {
            get
            {
                return _Magzat1Szam;
            }
            set
            {
                OnMagzat1SzamChanging(value);
                ReportPropertyChanging("Magzat1Szam");
                _Magzat1Szam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Szam");
                OnMagzat1SzamChanged();
            }
        }
        private Nullable<global::System.Int32> _Magzat1Szam;
        partial void OnMagzat1SzamChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMagzat1SzamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Magzat1Kezdet
        {
            get
            {
                return _Magzat1Kezdet;
            }
            set
            {
                OnMagzat1KezdetChanging(value);
                ReportPropertyChanging("Magzat1Kezdet");
                _Magzat1Kezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Kezdet");
                OnMagzat1KezdetChanged();
            }
        }
        private Nullable<global::System.DateTime> _Magzat1Kezdet;
        partial void OnMagzat1KezdetChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMagzat1KezdetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Magzat1Veg
        {
            get
            {
                return _Magzat1Veg;
            }
            set
            {
                OnMagzat1VegChanging(value);
                ReportPropertyChanging("Magzat1Veg");
                _Magzat1Veg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Veg");
                OnMagzat1VegChanged();
            }
        }
        private Nullable<global::System.DateTime> _Magzat1Veg;
        partial void OnMagzat1VegChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMagzat1VegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Magzat2Szam
        {
            get
            {
                return _Magzat2Szam;
            }
            set
            {
                OnMagzat2SzamChanging(value);
                ReportPropertyChanging("Magzat2Szam");
                _Magzat2Szam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Szam");
                OnMagzat2SzamChanged();
            }
        }
        private Nullable<global::System.Int32> _Magzat2Szam;
        partial void OnMagzat2SzamChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMagzat2SzamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Magzat2Kezdet
        {
            get
            {
                return _Magzat2Kezdet;
            }
            set
            {
                OnMagzat2KezdetChanging(value);
                ReportPropertyChanging("Magzat2Kezdet");
                _Magzat2Kezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Kezdet");
                OnMagzat2KezdetChanged();
            }
        }
        private Nullable<global::System.DateTime> _Magzat2Kezdet;
        partial void OnMagzat2KezdetChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMagzat2KezdetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Magzat2Veg
        {
            get
            {
                return _Magzat2Veg;
            }
            set
            {
                OnMagzat2VegChanging(value);
                ReportPropertyChanging("Magzat2Veg");
                _Magzat2Veg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Veg");
                OnMagzat2VegChanged();
            }
        }
        private Nullable<global::System.DateTime> _Magzat2Veg;
        partial void OnMagzat2VegChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMagzat2VegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EltartottKedvNyilatDatum
        {
            get
            {
                return _EltartottKedvNyilatDatum;
            }
            set
            {
                OnEltartottKedvNyilatDatumChanging(value);
                ReportPropertyChanging("EltartottKedvNyilatDatum");
                _EltartottKedvNyilatDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvNyilatDatum");
                OnEltartottKedvNyilatDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _EltartottKedvNyilatDatum;
        partial void OnEltartottKedvNyilatDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEltartottKedvNyilatDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EltartottKedvNyilatBekovDatum
        {
            get
            {
                return _EltartottKedvNyilatBekovDatum;
            }
            set
            {
                OnEltartottKedvNyilatBekovDatumChanging(value);
                ReportPropertyChanging("EltartottKedvNyilatBekovDatum");
                _EltartottKedvNyilatBekovDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvNyilatBekovDatum");
                OnEltartottKedvNyilatBekovDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _EltartottKedvNyilatBekovDatum;
        partial void OnEltartottKedvNyilatBekovDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEltartottKedvNyilatBekovDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KozfoglMunkszunDijazas
        {
            get
            {
                return _KozfoglMunkszunDijazas;
            }
            set
            {
                OnKozfoglMunkszunDijazasChanging(value);
                ReportPropertyChanging("KozfoglMunkszunDijazas");
                _KozfoglMunkszunDijazas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KozfoglMunkszunDijazas");
                OnKozfoglMunkszunDijazasChanged();
            }
        }
        private Nullable<global::System.Boolean> _KozfoglMunkszunDijazas;
        partial void OnKozfoglMunkszunDijazasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKozfoglMunkszunDijazasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> OstermeloMagasJarNegyedev
        {
            get
            {
                return _OstermeloMagasJarNegyedev;
            }
            set
            {
                OnOstermeloMagasJarNegyedevChanging(value);
                ReportPropertyChanging("OstermeloMagasJarNegyedev");
                _OstermeloMagasJarNegyedev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloMagasJarNegyedev");
                OnOstermeloMagasJarNegyedevChanged();
            }
        }
        private Nullable<global::System.Int32> _OstermeloMagasJarNegyedev;
        partial void OnOstermeloMagasJarNegyedevChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnOstermeloMagasJarNegyedevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KIVAMagasabbAlap
        {
            get
            {
                return _KIVAMagasabbAlap;
            }
            set
            {
                OnKIVAMagasabbAlapChanging(value);
                ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMagasabbAlap");
                OnKIVAMagasabbAlapChanged();
            }
        }
        private Nullable<global::System.Boolean> _KIVAMagasabbAlap;
        partial void OnKIVAMagasabbAlapChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKIVAMagasabbAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> FejlesztoFoglalkoztatas
        {
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                OnFejlesztoFoglalkoztatasChanging(value);
                ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FejlesztoFoglalkoztatas");
                OnFejlesztoFoglalkoztatasChanged();
            }
        }
        private Nullable<global::System.Boolean> _FejlesztoFoglalkoztatas;
        partial void OnFejlesztoFoglalkoztatasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnFejlesztoFoglalkoztatasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NyugdijasSzovetkezetTag
        {
            get
            {
                return _NyugdijasSzovetkezetTag;
            }
            set
            {
                OnNyugdijasSzovetkezetTagChanging(value);
                ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasSzovetkezetTag");
                OnNyugdijasSzovetkezetTagChanged();
            }
        }
        private Nullable<global::System.Boolean> _NyugdijasSzovetkezetTag;
        partial void OnNyugdijasSzovetkezetTagChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnNyugdijasSzovetkezetTagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EKHO36Oras
        {
            get
            {
                return _EKHO36Oras;
            }
            set
            {
                OnEKHO36OrasChanging(value);
                ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHO36Oras");
                OnEKHO36OrasChanged();
            }
        }
        private Nullable<global::System.Boolean> _EKHO36Oras;
        partial void OnEKHO36OrasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnEKHO36OrasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VedettKoruKedv
        {
            get
            {
                return _VedettKoruKedv;
            }
            set
            {
                OnVedettKoruKedvChanging(value);
                ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedv");
                OnVedettKoruKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _VedettKoruKedv;
        partial void OnVedettKoruKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnVedettKoruKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VedettKoruKedvDatumtol
        {
            get
            {
                return _VedettKoruKedvDatumtol;
            }
            set
            {
                OnVedettKoruKedvDatumtolChanging(value);
                ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedvDatumtol");
                OnVedettKoruKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _VedettKoruKedvDatumtol;
        partial void OnVedettKoruKedvDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVedettKoruKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MunkaeroPiacraKedv
        {
            get
            {
                return _MunkaeroPiacraKedv;
            }
            set
            {
                OnMunkaeroPiacraKedvChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedv");
                OnMunkaeroPiacraKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _MunkaeroPiacraKedv;
        partial void OnMunkaeroPiacraKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMunkaeroPiacraKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacraKedvDatumtol;
            }
            set
            {
                OnMunkaeroPiacraKedvDatumtolChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
                OnMunkaeroPiacraKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumtol;
        partial void OnMunkaeroPiacraKedvDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumig
        {
            get
            {
                return _MunkaeroPiacraKedvDatumig;
            }
            set
            {
                OnMunkaeroPiacraKedvDatumigChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
                OnMunkaeroPiacraKedvDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumig;
        partial void OnMunkaeroPiacraKedvDatumigChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraKedvDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MunkaeroPiacra3GyerKedv
        {
            get
            {
                return _MunkaeroPiacra3GyerKedv;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
                OnMunkaeroPiacra3GyerKedvChanged();
            }
        }
        private Nullable<global::System.Boolean> _MunkaeroPiacra3GyerKedv;
        partial void OnMunkaeroPiacra3GyerKedvChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMunkaeroPiacra3GyerKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumtol;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvDatumtolChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
                OnMunkaeroPiacra3GyerKedvDatumtolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumtol;
        partial void OnMunkaeroPiacra3GyerKedvDatumtolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacra3GyerKedvDatumtolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumig
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumig;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvDatumigChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
                OnMunkaeroPiacra3GyerKedvDatumigChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumig;
        partial void OnMunkaeroPiacra3GyerKedvDatumigChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacra3GyerKedvDatumigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MaximalisEvesTulorakSzama
        {
            get
            {
                return _MaximalisEvesTulorakSzama;
            }
            set
            {
                OnMaximalisEvesTulorakSzamaChanging(value);
                ReportPropertyChanging("MaximalisEvesTulorakSzama");
                _MaximalisEvesTulorakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaximalisEvesTulorakSzama");
                OnMaximalisEvesTulorakSzamaChanged();
            }
        }
        private Nullable<global::System.Decimal> _MaximalisEvesTulorakSzama;
        partial void OnMaximalisEvesTulorakSzamaChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnMaximalisEvesTulorakSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MgOstJarulekfizNemKotelezett
        {
            get
            {
                return _MgOstJarulekfizNemKotelezett;
            }
            set
            {
                OnMgOstJarulekfizNemKotelezettChanging(value);
                ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
                OnMgOstJarulekfizNemKotelezettChanged();
            }
        }
        private Nullable<global::System.Boolean> _MgOstJarulekfizNemKotelezett;
        partial void OnMgOstJarulekfizNemKotelezettChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMgOstJarulekfizNemKotelezettChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MunkaeroPiacraAdokedvKerelem
        {
            get
            {
                return _MunkaeroPiacraAdokedvKerelem;
            }
            set
            {
                OnMunkaeroPiacraAdokedvKerelemChanging(value);
                ReportPropertyChanging("MunkaeroPiacraAdokedvKerelem");
                _MunkaeroPiacraAdokedvKerelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraAdokedvKerelem");
                OnMunkaeroPiacraAdokedvKerelemChanged();
            }
        }
        private Nullable<global::System.Boolean> _MunkaeroPiacraAdokedvKerelem;
        partial void OnMunkaeroPiacraAdokedvKerelemChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnMunkaeroPiacraAdokedvKerelemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> TbjszerintNemBiztositott
        {
            get
            {
                return _TbjszerintNemBiztositott;
            }
            set
            {
                OnTbjszerintNemBiztositottChanging(value);
                ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbjszerintNemBiztositott");
                OnTbjszerintNemBiztositottChanged();
            }
        }
        private Nullable<global::System.Boolean> _TbjszerintNemBiztositott;
        partial void OnTbjszerintNemBiztositottChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnTbjszerintNemBiztositottChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EgyszJovIgEmailbanElkuldveDatum
        {
            get
            {
                return _EgyszJovIgEmailbanElkuldveDatum;
            }
            set
            {
                OnEgyszJovIgEmailbanElkuldveDatumChanging(value);
                ReportPropertyChanging("EgyszJovIgEmailbanElkuldveDatum");
                _EgyszJovIgEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyszJovIgEmailbanElkuldveDatum");
                OnEgyszJovIgEmailbanElkuldveDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _EgyszJovIgEmailbanElkuldveDatum;
        partial void OnEgyszJovIgEmailbanElkuldveDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEgyszJovIgEmailbanElkuldveDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> HatarozottIdejuSzerzodes
        {
            get
            {
                return _HatarozottIdejuSzerzodes;
            }
            set
            {
                OnHatarozottIdejuSzerzodesChanging(value);
                ReportPropertyChanging("HatarozottIdejuSzerzodes");
                _HatarozottIdejuSzerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HatarozottIdejuSzerzodes");
                OnHatarozottIdejuSzerzodesChanged();
            }
        }
        private Nullable<global::System.Boolean> _HatarozottIdejuSzerzodes;
        partial void OnHatarozottIdejuSzerzodesChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnHatarozottIdejuSzerzodesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> JarAnya4GyermekKedvezmeny
        {
            get
            {
                return _JarAnya4GyermekKedvezmeny;
            }
            set
            {
                OnJarAnya4GyermekKedvezmenyChanging(value);
                ReportPropertyChanging("JarAnya4GyermekKedvezmeny");
                _JarAnya4GyermekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarAnya4GyermekKedvezmeny");
                OnJarAnya4GyermekKedvezmenyChanged();
            }
        }
        private Nullable<global::System.Boolean> _JarAnya4GyermekKedvezmeny;
        partial void OnJarAnya4GyermekKedvezmenyChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnJarAnya4GyermekKedvezmenyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Anya4GyermekKedvKezdete
        {
            get
            {
                return _Anya4GyermekKedvKezdete;
            }
            set
            {
                OnAnya4GyermekKedvKezdeteChanging(value);
                ReportPropertyChanging("Anya4GyermekKedvKezdete");
                _Anya4GyermekKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvKezdete");
                OnAnya4GyermekKedvKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya4GyermekKedvKezdete;
        partial void OnAnya4GyermekKedvKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAnya4GyermekKedvKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Anya4GyermekKedvVege
        {
            get
            {
                return _Anya4GyermekKedvVege;
            }
            set
            {
                OnAnya4GyermekKedvVegeChanging(value);
                ReportPropertyChanging("Anya4GyermekKedvVege");
                _Anya4GyermekKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvVege");
                OnAnya4GyermekKedvVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya4GyermekKedvVege;
        partial void OnAnya4GyermekKedvVegeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAnya4GyermekKedvVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Torzsszam
        {
            get
            {
                return _Torzsszam;
            }
            set
            {
                OnTorzsszamChanging(value);
                ReportPropertyChanging("Torzsszam");
                _Torzsszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Torzsszam");
                OnTorzsszamChanged();
            }
        }
        private global::System.String _Torzsszam;
        partial void OnTorzsszamChanging(global::System.String value);
        partial void OnTorzsszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> OrokdijMelletiMunkavegzes
        {
            get
            {
                return _OrokdijMelletiMunkavegzes;
            }
            set
            {
                OnOrokdijMelletiMunkavegzesChanging(value);
                ReportPropertyChanging("OrokdijMelletiMunkavegzes");
                _OrokdijMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzes");
                OnOrokdijMelletiMunkavegzesChanged();
            }
        }
        private Nullable<global::System.Boolean> _OrokdijMelletiMunkavegzes;
        partial void OnOrokdijMelletiMunkavegzesChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnOrokdijMelletiMunkavegzesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OrokdijMelletiMunkavegzesDatumTol
        {
            get
            {
                return _OrokdijMelletiMunkavegzesDatumTol;
            }
            set
            {
                OnOrokdijMelletiMunkavegzesDatumTolChanging(value);
                ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumTol");
                _OrokdijMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumTol");
                OnOrokdijMelletiMunkavegzesDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _OrokdijMelletiMunkavegzesDatumTol;
        partial void OnOrokdijMelletiMunkavegzesDatumTolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOrokdijMelletiMunkavegzesDatumTolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OrokdijMelletiMunkavegzesDatumIg
        {
            get
            {
                return _OrokdijMelletiMunkavegzesDatumIg;
            }
            set
            {
                OnOrokdijMelletiMunkavegzesDatumIgChanging(value);
                ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumIg");
                _OrokdijMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumIg");
                OnOrokdijMelletiMunkavegzesDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _OrokdijMelletiMunkavegzesDatumIg;
        partial void OnOrokdijMelletiMunkavegzesDatumIgChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOrokdijMelletiMunkavegzesDatumIgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzesiSzerzodes
        {
            get
            {
                return _SzakkepzesiSzerzodes;
            }
            set
            {
                OnSzakkepzesiSzerzodesChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodes");
                _SzakkepzesiSzerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodes");
                OnSzakkepzesiSzerzodesChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodes;
        partial void OnSzakkepzesiSzerzodesChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTbJarulekAlap
        {
            get
            {
                return _HozottTbJarulekAlap;
            }
            set
            {
                OnHozottTbJarulekAlapChanging(value);
                ReportPropertyChanging("HozottTbJarulekAlap");
                _HozottTbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekAlap");
                OnHozottTbJarulekAlapChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTbJarulekAlap;
        partial void OnHozottTbJarulekAlapChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottTbJarulekAlapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTbJarulekKedv
        {
            get
            {
                return _HozottTbJarulekKedv;
            }
            set
            {
                OnHozottTbJarulekKedvChanging(value);
                ReportPropertyChanging("HozottTbJarulekKedv");
                _HozottTbJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekKedv");
                OnHozottTbJarulekKedvChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTbJarulekKedv;
        partial void OnHozottTbJarulekKedvChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottTbJarulekKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> HozottTbJarulekLevont
        {
            get
            {
                return _HozottTbJarulekLevont;
            }
            set
            {
                OnHozottTbJarulekLevontChanging(value);
                ReportPropertyChanging("HozottTbJarulekLevont");
                _HozottTbJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekLevont");
                OnHozottTbJarulekLevontChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottTbJarulekLevont;
        partial void OnHozottTbJarulekLevontChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnHozottTbJarulekLevontChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JarulekFizAlsoHatarNemAlkalmazottDatumTol
        {
            get
            {
                return _JarulekFizAlsoHatarNemAlkalmazottDatumTol;
            }
            set
            {
                OnJarulekFizAlsoHatarNemAlkalmazottDatumTolChanging(value);
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumTol");
                _JarulekFizAlsoHatarNemAlkalmazottDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumTol");
                OnJarulekFizAlsoHatarNemAlkalmazottDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _JarulekFizAlsoHatarNemAlkalmazottDatumTol;
        partial void OnJarulekFizAlsoHatarNemAlkalmazottDatumTolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnJarulekFizAlsoHatarNemAlkalmazottDatumTolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JarulekFizAlsoHatarNemAlkalmazottDatumIg
        {
            get
            {
                return _JarulekFizAlsoHatarNemAlkalmazottDatumIg;
            }
            set
            {
                OnJarulekFizAlsoHatarNemAlkalmazottDatumIgChanging(value);
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumIg");
                _JarulekFizAlsoHatarNemAlkalmazottDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumIg");
                OnJarulekFizAlsoHatarNemAlkalmazottDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _JarulekFizAlsoHatarNemAlkalmazottDatumIg;
        partial void OnJarulekFizAlsoHatarNemAlkalmazottDatumIgChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnJarulekFizAlsoHatarNemAlkalmazottDatumIgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JarulekFizAlsoHatarNemAlkalmazottOk
        {
            get
            {
                return _JarulekFizAlsoHatarNemAlkalmazottOk;
            }
            set
            {
                OnJarulekFizAlsoHatarNemAlkalmazottOkChanging(value);
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottOk");
                _JarulekFizAlsoHatarNemAlkalmazottOk = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottOk");
                OnJarulekFizAlsoHatarNemAlkalmazottOkChanged();
            }
        }
        private global::System.String _JarulekFizAlsoHatarNemAlkalmazottOk;
        partial void OnJarulekFizAlsoHatarNemAlkalmazottOkChanging(global::System.String value);
        partial void OnJarulekFizAlsoHatarNemAlkalmazottOkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsaladiKedvErvenyesitesModja
        {
            get
            {
                return _CsaladiKedvErvenyesitesModja;
            }
            set
            {
                OnCsaladiKedvErvenyesitesModjaChanging(value);
                ReportPropertyChanging("CsaladiKedvErvenyesitesModja");
                _CsaladiKedvErvenyesitesModja = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsaladiKedvErvenyesitesModja");
                OnCsaladiKedvErvenyesitesModjaChanged();
            }
        }
        private global::System.String _CsaladiKedvErvenyesitesModja;
        partial void OnCsaladiKedvErvenyesitesModjaChanging(global::System.String value);
        partial void OnCsaladiKedvErvenyesitesModjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MunkaeroPiacraGyerKedvKerelemDatum
        {
            get
            {
                return _MunkaeroPiacraGyerKedvKerelemDatum;
            }
            set
            {
                OnMunkaeroPiacraGyerKedvKerelemDatumChanging(value);
                ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum");
                _MunkaeroPiacraGyerKedvKerelemDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum");
                OnMunkaeroPiacraGyerKedvKerelemDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraGyerKedvKerelemDatum;
        partial void OnMunkaeroPiacraGyerKedvKerelemDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraGyerKedvKerelemDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FELIRszam
        {
            get
            {
                return _FELIRszam;
            }
            set
            {
                OnFELIRszamChanging(value);
                ReportPropertyChanging("FELIRszam");
                _FELIRszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FELIRszam");
                OnFELIRszamChanged();
            }
        }
        private global::System.String _FELIRszam;
        partial void OnFELIRszamChanging(global::System.String value);
        partial void OnFELIRszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MegvaltozottMunkakepessegTipus
        {
            get
            {
                return _MegvaltozottMunkakepessegTipus;
            }
            set
            {
                OnMegvaltozottMunkakepessegTipusChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegTipus");
                _MegvaltozottMunkakepessegTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipus");
                OnMegvaltozottMunkakepessegTipusChanged();
            }
        }
        private global::System.String _MegvaltozottMunkakepessegTipus;
        partial void OnMegvaltozottMunkakepessegTipusChanging(global::System.String value);
        partial void OnMegvaltozottMunkakepessegTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegTipusDatumTol
        {
            get
            {
                return _MegvaltozottMunkakepessegTipusDatumTol;
            }
            set
            {
                OnMegvaltozottMunkakepessegTipusDatumTolChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumTol");
                _MegvaltozottMunkakepessegTipusDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumTol");
                OnMegvaltozottMunkakepessegTipusDatumTolChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegTipusDatumTol;
        partial void OnMegvaltozottMunkakepessegTipusDatumTolChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegTipusDatumTolChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegTipusDatumIg
        {
            get
            {
                return _MegvaltozottMunkakepessegTipusDatumIg;
            }
            set
            {
                OnMegvaltozottMunkakepessegTipusDatumIgChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumIg");
                _MegvaltozottMunkakepessegTipusDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumIg");
                OnMegvaltozottMunkakepessegTipusDatumIgChanged();
            }
        }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegTipusDatumIg;
        partial void OnMegvaltozottMunkakepessegTipusDatumIgChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegTipusDatumIgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> FiatalKedvezmenyEnged
        {
            get
            {
                return _FiatalKedvezmenyEnged;
            }
            set
            {
                OnFiatalKedvezmenyEngedChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyEnged");
                _FiatalKedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyEnged");
                OnFiatalKedvezmenyEngedChanged();
            }
        }
        private Nullable<global::System.Boolean> _FiatalKedvezmenyEnged;
        partial void OnFiatalKedvezmenyEngedChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnFiatalKedvezmenyEngedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FiatalKedvezmenyKezdete
        {
            get
            {
                return _FiatalKedvezmenyKezdete;
            }
            set
            {
                OnFiatalKedvezmenyKezdeteChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyKezdete");
                _FiatalKedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyKezdete");
                OnFiatalKedvezmenyKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiatalKedvezmenyKezdete;
        partial void OnFiatalKedvezmenyKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFiatalKedvezmenyKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FiatalKedvezmenyVege
        {
            get
            {
                return _FiatalKedvezmenyVege;
            }
            set
            {
                OnFiatalKedvezmenyVegeChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyVege");
                _FiatalKedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyVege");
                OnFiatalKedvezmenyVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _FiatalKedvezmenyVege;
        partial void OnFiatalKedvezmenyVegeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFiatalKedvezmenyVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FiatalKedvezmenyMaxOsszeg
        {
            get
            {
                return _FiatalKedvezmenyMaxOsszeg;
            }
            set
            {
                OnFiatalKedvezmenyMaxOsszegChanging(value);
                ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg");
                _FiatalKedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg");
                OnFiatalKedvezmenyMaxOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _FiatalKedvezmenyMaxOsszeg;
        partial void OnFiatalKedvezmenyMaxOsszegChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFiatalKedvezmenyMaxOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEBIHTevekenysegAzon
        {
            get
            {
                return _NEBIHTevekenysegAzon;
            }
            set
            {
                OnNEBIHTevekenysegAzonChanging(value);
                ReportPropertyChanging("NEBIHTevekenysegAzon");
                _NEBIHTevekenysegAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEBIHTevekenysegAzon");
                OnNEBIHTevekenysegAzonChanged();
            }
        }
        private global::System.String _NEBIHTevekenysegAzon;
        partial void OnNEBIHTevekenysegAzonChanging(global::System.String value);
        partial void OnNEBIHTevekenysegAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzochoTvCsokkKedv
        {
            get
            {
                return _SzochoTvCsokkKedv;
            }
            set
            {
                OnSzochoTvCsokkKedvChanging(value);
                ReportPropertyChanging("SzochoTvCsokkKedv");
                _SzochoTvCsokkKedv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzochoTvCsokkKedv");
                OnSzochoTvCsokkKedvChanged();
            }
        }
        private global::System.String _SzochoTvCsokkKedv;
        partial void OnSzochoTvCsokkKedvChanging(global::System.String value);
        partial void OnSzochoTvCsokkKedvChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerint
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerint;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint");
                _SzakkepzesiSzerzodesMtSzerint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint");
                OnSzakkepzesiSzerzodesMtSzerintChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerint;
        partial void OnSzakkepzesiSzerzodesMtSzerintChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzakkepzesiSzerzodesMtSzerintBere
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintBere;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintBereChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere");
                _SzakkepzesiSzerzodesMtSzerintBere = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere");
                OnSzakkepzesiSzerzodesMtSzerintBereChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzakkepzesiSzerzodesMtSzerintBere;
        partial void OnSzakkepzesiSzerzodesMtSzerintBereChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintBereChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> RendszeresJovedelemArt1
        {
            get
            {
                return _RendszeresJovedelemArt1;
            }
            set
            {
                OnRendszeresJovedelemArt1Changing(value);
                ReportPropertyChanging("RendszeresJovedelemArt1");
                _RendszeresJovedelemArt1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelemArt1");
                OnRendszeresJovedelemArt1Changed();
            }
        }
        private Nullable<global::System.Boolean> _RendszeresJovedelemArt1;
        partial void OnRendszeresJovedelemArt1Changing(global::System.Nullable<global::System.Boolean> value);
        partial void OnRendszeresJovedelemArt1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzesiSzerzodesNemDualis
        {
            get
            {
                return _SzakkepzesiSzerzodesNemDualis;
            }
            set
            {
                OnSzakkepzesiSzerzodesNemDualisChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis");
                _SzakkepzesiSzerzodesNemDualis = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis");
                OnSzakkepzesiSzerzodesNemDualisChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesNemDualis;
        partial void OnSzakkepzesiSzerzodesNemDualisChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesNemDualisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzabadsagApasagi
        {
            get
            {
                return _SzabadsagApasagi;
            }
            set
            {
                OnSzabadsagApasagiChanging(value);
                ReportPropertyChanging("SzabadsagApasagi");
                _SzabadsagApasagi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagApasagi");
                OnSzabadsagApasagiChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzabadsagApasagi;
        partial void OnSzabadsagApasagiChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzabadsagApasagiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzabadsagSzuloi
        {
            get
            {
                return _SzabadsagSzuloi;
            }
            set
            {
                OnSzabadsagSzuloiChanging(value);
                ReportPropertyChanging("SzabadsagSzuloi");
                _SzabadsagSzuloi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagSzuloi");
                OnSzabadsagSzuloiChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzabadsagSzuloi;
        partial void OnSzabadsagSzuloiChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzabadsagSzuloiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Anya30KedvezmenyEnged
        {
            get
            {
                return _Anya30KedvezmenyEnged;
            }
            set
            {
                OnAnya30KedvezmenyEngedChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyEnged");
                _Anya30KedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyEnged");
                OnAnya30KedvezmenyEngedChanged();
            }
        }
        private Nullable<global::System.Boolean> _Anya30KedvezmenyEnged;
        partial void OnAnya30KedvezmenyEngedChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnAnya30KedvezmenyEngedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Anya30KedvezmenyKezdete
        {
            get
            {
                return _Anya30KedvezmenyKezdete;
            }
            set
            {
                OnAnya30KedvezmenyKezdeteChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyKezdete");
                _Anya30KedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyKezdete");
                OnAnya30KedvezmenyKezdeteChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya30KedvezmenyKezdete;
        partial void OnAnya30KedvezmenyKezdeteChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAnya30KedvezmenyKezdeteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Anya30KedvezmenyVege
        {
            get
            {
                return _Anya30KedvezmenyVege;
            }
            set
            {
                OnAnya30KedvezmenyVegeChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyVege");
                _Anya30KedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyVege");
                OnAnya30KedvezmenyVegeChanged();
            }
        }
        private Nullable<global::System.DateTime> _Anya30KedvezmenyVege;
        partial void OnAnya30KedvezmenyVegeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAnya30KedvezmenyVegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Anya30KedvezmenyMaxOsszeg
        {
            get
            {
                return _Anya30KedvezmenyMaxOsszeg;
            }
            set
            {
                OnAnya30KedvezmenyMaxOsszegChanging(value);
                ReportPropertyChanging("Anya30KedvezmenyMaxOsszeg");
                _Anya30KedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyMaxOsszeg");
                OnAnya30KedvezmenyMaxOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _Anya30KedvezmenyMaxOsszeg;
        partial void OnAnya30KedvezmenyMaxOsszegChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnAnya30KedvezmenyMaxOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzesiSzerzodesMtSzerintSzochomentes
        {
            get
            {
                return _SzakkepzesiSzerzodesMtSzerintSzochomentes;
            }
            set
            {
                OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                _SzakkepzesiSzerzodesMtSzerintSzochomentes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesMtSzerintSzochomentes;
        partial void OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesMtSzerintSzochomentesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JarulekIgEmailbanElkuldveDatum
        {
            get
            {
                return _JarulekIgEmailbanElkuldveDatum;
            }
            set
            {
                OnJarulekIgEmailbanElkuldveDatumChanging(value);
                ReportPropertyChanging("JarulekIgEmailbanElkuldveDatum");
                _JarulekIgEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekIgEmailbanElkuldveDatum");
                OnJarulekIgEmailbanElkuldveDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _JarulekIgEmailbanElkuldveDatum;
        partial void OnJarulekIgEmailbanElkuldveDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnJarulekIgEmailbanElkuldveDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> SzakkepzesiSzerzodesTipus
        {
            get
            {
                return _SzakkepzesiSzerzodesTipus;
            }
            set
            {
                OnSzakkepzesiSzerzodesTipusChanging(value);
                ReportPropertyChanging("SzakkepzesiSzerzodesTipus");
                _SzakkepzesiSzerzodesTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesTipus");
                OnSzakkepzesiSzerzodesTipusChanged();
            }
        }
        private Nullable<global::System.Boolean> _SzakkepzesiSzerzodesTipus;
        partial void OnSzakkepzesiSzerzodesTipusChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSzakkepzesiSzerzodesTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Pedagogus
        {
            get
            {
                return _Pedagogus;
            }
            set
            {
                OnPedagogusChanging(value);
                ReportPropertyChanging("Pedagogus");
                _Pedagogus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pedagogus");
                OnPedagogusChanged();
            }
        }
        private Nullable<global::System.Boolean> _Pedagogus;
        partial void OnPedagogusChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPedagogusChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("PellaLorBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EHAVIBER>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("PellaLorBerElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend")]
        public EntityCollection<ElozoEvNemRend> ElozoEvNemRend
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoEvNemRend>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoEvNemRend>("PellaLorBerElozoEvModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("PellaLorBerElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet")]
        public EntityCollection<HuzamosTavollet> HuzamosTavollet
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HuzamosTavollet>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HuzamosTavollet>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("PellaLorBerElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__JOGEltartott__0000000000001598", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartott>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGEltartott");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("PellaLorBerElozoEvModel.FK__JOGEltartott__0000000000001598", "JOGEltartott", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny")]
        public EntityCollection<JOGEltartottKedvezmeny> JOGEltartottKedvezmeny
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartottKedvezmeny>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartottKedvezmeny>("PellaLorBerElozoEvModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBELLATAS_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok")]
        public EntityCollection<TavolletAdatok> TavolletAdatok
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TavolletAdatok>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TavolletAdatok>("PellaLorBerElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok", value);
                }
            }
        }

        #endregion

    }
}
