using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    /// <summary>
    /// Vállalkozás
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VALLAL : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VALLAL object.
        /// </summary>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="vNEV">Initial value of the VNEV property.</param>
        /// <param name="vTIPUS">Initial value of the VTIPUS property.</param>
        /// <param name="mEP">Initial value of the MEP property.</param>
        /// <param name="adofizetesModja">Initial value of the AdofizetesModja property.</param>
        /// <param name="vanBevEllenjegyz">Initial value of the VanBevEllenjegyz property.</param>
        /// <param name="bevEllenjegyzNev">Initial value of the BevEllenjegyzNev property.</param>
        /// <param name="bevEllenjegyzAdoszm">Initial value of the BevEllenjegyzAdoszm property.</param>
        /// <param name="bevEllenjegyzIgszam">Initial value of the BevEllenjegyzIgszam property.</param>
        /// <param name="utolsoLekezeltUzenetSzama">Initial value of the UtolsoLekezeltUzenetSzama property.</param>
        public static VALLAL CreateVALLAL(global::System.String vAzon, global::System.String vNEV, global::System.String vTIPUS, global::System.String mEP, global::System.Int32 adofizetesModja, global::System.Boolean vanBevEllenjegyz, global::System.String bevEllenjegyzNev, global::System.String bevEllenjegyzAdoszm, global::System.String bevEllenjegyzIgszam, global::System.Int32 utolsoLekezeltUzenetSzama)
        {
            VALLAL vALLAL = new VALLAL();
            vALLAL.VAzon = vAzon;
            vALLAL.VNEV = vNEV;
            vALLAL.VTIPUS = vTIPUS;
            vALLAL.MEP = mEP;
            vALLAL.AdofizetesModja = adofizetesModja;
            vALLAL.VanBevEllenjegyz = vanBevEllenjegyz;
            vALLAL.BevEllenjegyzNev = bevEllenjegyzNev;
            vALLAL.BevEllenjegyzAdoszm = bevEllenjegyzAdoszm;
            vALLAL.BevEllenjegyzIgszam = bevEllenjegyzIgszam;
            vALLAL.UtolsoLekezeltUzenetSzama = utolsoLekezeltUzenetSzama;
            return vALLAL;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Vállalkozás azonosítója
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                if (_VAzon != value)
                {
                    OnVAzonChanging(value);
                    ReportPropertyChanging("VAzon");
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VAzon");
                    OnVAzonChanged();
                }
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        
        /// <summary>
        /// Vállalkozás neve
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                OnVNEVChanging(value);
                ReportPropertyChanging("VNEV");
                _VNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VNEV");
                OnVNEVChanged();
            }
        }
        private global::System.String _VNEV;
        partial void OnVNEVChanging(global::System.String value);
        partial void OnVNEVChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VTIPUS
        {
            get
            {
                return _VTIPUS;
            }
            set
            {
                OnVTIPUSChanging(value);
                ReportPropertyChanging("VTIPUS");
                _VTIPUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VTIPUS");
                OnVTIPUSChanged();
            }
        }
        private global::System.String _VTIPUS;
        partial void OnVTIPUSChanging(global::System.String value);
        partial void OnVTIPUSChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VKEPV
        {
            get
            {
                return _VKEPV;
            }
            set
            {
                OnVKEPVChanging(value);
                ReportPropertyChanging("VKEPV");
                _VKEPV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VKEPV");
                OnVKEPVChanged();
            }
        }
        private global::System.String _VKEPV;
        partial void OnVKEPVChanging(global::System.String value);
        partial void OnVKEPVChanged();

        /// <summary>
        /// Irányítószám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();

        /// <summary>
        /// Település
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();

        /// <summary>
        /// Közterület neve
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                OnUTCAChanging(value);
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
                OnUTCAChanged();
            }
        }
        private global::System.String _UTCA;
        partial void OnUTCAChanging(global::System.String value);
        partial void OnUTCAChanged();

        /// <summary>
        /// Közterület jellege
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();

        /// <summary>
        /// Házszám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();

        /// <summary>
        /// Épület
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();

        /// <summary>
        /// Lépcsőház
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();
        
        /// <summary>
        /// Emelet
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();

        /// <summary>
        /// Ajtó
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();

        /// <summary>
        /// A székhely és a levelezési cím eltér-e egymástól?
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VANLEVCIM
        {
            get
            {
                return _VANLEVCIM;
            }
            set
            {
                OnVANLEVCIMChanging(value);
                ReportPropertyChanging("VANLEVCIM");
                _VANLEVCIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VANLEVCIM");
                OnVANLEVCIMChanged();
            }
        }
        private Nullable<global::System.Boolean> _VANLEVCIM;
        partial void OnVANLEVCIMChanging(Nullable<global::System.Boolean> value);
        partial void OnVANLEVCIMChanged();

        /// <summary>
        /// Levelezési cím: Irányítószám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                OnLIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
                OnLIRSZAMChanged();
            }
        }
        private global::System.String _LIRSZAM;
        partial void OnLIRSZAMChanging(global::System.String value);
        partial void OnLIRSZAMChanged();

        /// <summary>
        /// Levelezési cím: Település
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHELYSEG
        {
            get
            {
                return _LHELYSEG;
            }
            set
            {
                OnLHELYSEGChanging(value);
                ReportPropertyChanging("LHELYSEG");
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
                OnLHELYSEGChanged();
            }
        }
        private global::System.String _LHELYSEG;
        partial void OnLHELYSEGChanging(global::System.String value);
        partial void OnLHELYSEGChanged();

        /// <summary>
        /// Levelezési cím: Közterület neve
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTCA
        {
            get
            {
                return _LUTCA;
            }
            set
            {
                OnLUTCAChanging(value);
                ReportPropertyChanging("LUTCA");
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
                OnLUTCAChanged();
            }
        }
        private global::System.String _LUTCA;
        partial void OnLUTCAChanging(global::System.String value);
        partial void OnLUTCAChanged();

        /// <summary>
        /// Levelezési cím: Közterület típusa
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTER
        {
            get
            {
                return _LKOZTER;
            }
            set
            {
                OnLKOZTERChanging(value);
                ReportPropertyChanging("LKOZTER");
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
                OnLKOZTERChanged();
            }
        }
        private global::System.String _LKOZTER;
        partial void OnLKOZTERChanging(global::System.String value);
        partial void OnLKOZTERChanged();
       
        /// <summary>
        /// Levelezési cím: Házszám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHAZSZAM
        {
            get
            {
                return _LHAZSZAM;
            }
            set
            {
                OnLHAZSZAMChanging(value);
                ReportPropertyChanging("LHAZSZAM");
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
                OnLHAZSZAMChanged();
            }
        }
        private global::System.String _LHAZSZAM;
        partial void OnLHAZSZAMChanging(global::System.String value);
        partial void OnLHAZSZAMChanged();

        /// <summary>
        /// Levelezési cím: Épület
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPULET
        {
            get
            {
                return _LEPULET;
            }
            set
            {
                OnLEPULETChanging(value);
                ReportPropertyChanging("LEPULET");
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
                OnLEPULETChanged();
            }
        }
        private global::System.String _LEPULET;
        partial void OnLEPULETChanging(global::System.String value);
        partial void OnLEPULETChanged();

        /// <summary>
        /// Levelezési cím: Lépcsőház
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLEPCSO
        {
            get
            {
                return _LLEPCSO;
            }
            set
            {
                OnLLEPCSOChanging(value);
                ReportPropertyChanging("LLEPCSO");
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
                OnLLEPCSOChanged();
            }
        }
        private global::System.String _LLEPCSO;
        partial void OnLLEPCSOChanging(global::System.String value);
        partial void OnLLEPCSOChanged();
        
        /// <summary>
        /// Levelezési cím: Emelet
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMELET
        {
            get
            {
                return _LEMELET;
            }
            set
            {
                OnLEMELETChanging(value);
                ReportPropertyChanging("LEMELET");
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
                OnLEMELETChanged();
            }
        }
        private global::System.String _LEMELET;
        partial void OnLEMELETChanging(global::System.String value);
        partial void OnLEMELETChanged();

        /// <summary>
        /// Levelezési cím: Ajtó
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAJTO
        {
            get
            {
                return _LAJTO;
            }
            set
            {
                OnLAJTOChanging(value);
                ReportPropertyChanging("LAJTO");
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
                OnLAJTOChanged();
            }
        }
        private global::System.String _LAJTO;
        partial void OnLAJTOChanging(global::System.String value);
        partial void OnLAJTOChanged();
        
        /// <summary>
        /// Adószám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOSZAM
        {
            get
            {
                return _ADOSZAM;
            }
            set
            {
                OnADOSZAMChanging(value);
                ReportPropertyChanging("ADOSZAM");
                _ADOSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOSZAM");
                OnADOSZAMChanged();
            }
        }
        private global::System.String _ADOSZAM;
        partial void OnADOSZAMChanging(global::System.String value);
        partial void OnADOSZAMChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBTORZSSZ
        {
            get
            {
                return _TBTORZSSZ;
            }
            set
            {
                OnTBTORZSSZChanging(value);
                ReportPropertyChanging("TBTORZSSZ");
                _TBTORZSSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBTORZSSZ");
                OnTBTORZSSZChanged();
            }
        }
        private global::System.String _TBTORZSSZ;
        partial void OnTBTORZSSZChanging(global::System.String value);
        partial void OnTBTORZSSZChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MEP
        {
            get
            {
                return _MEP;
            }
            set
            {
                OnMEPChanging(value);
                ReportPropertyChanging("MEP");
                _MEP = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MEP");
                OnMEPChanged();
            }
        }
        private global::System.String _MEP;
        partial void OnMEPChanging(global::System.String value);
        partial void OnMEPChanged();
        
        /// <summary>
        /// Központi Statisztikai Hivatal számjele
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KSHSZAM
        {
            get
            {
                return _KSHSZAM;
            }
            set
            {
                OnKSHSZAMChanging(value);
                ReportPropertyChanging("KSHSZAM");
                _KSHSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KSHSZAM");
                OnKSHSZAMChanged();
            }
        }
        private global::System.String _KSHSZAM;
        partial void OnKSHSZAMChanging(global::System.String value);
        partial void OnKSHSZAMChanged();
        
        /// <summary>
        /// Telefonszám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFON
        {
            get
            {
                return _TELEFON;
            }
            set
            {
                OnTELEFONChanging(value);
                ReportPropertyChanging("TELEFON");
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
                OnTELEFONChanged();
            }
        }
        private global::System.String _TELEFON;
        partial void OnTELEFONChanging(global::System.String value);
        partial void OnTELEFONChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UGYINT
        {
            get
            {
                return _UGYINT;
            }
            set
            {
                OnUGYINTChanging(value);
                ReportPropertyChanging("UGYINT");
                _UGYINT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UGYINT");
                OnUGYINTChanged();
            }
        }
        private global::System.String _UGYINT;
        partial void OnUGYINTChanging(global::System.String value);
        partial void OnUGYINTChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBKIFHELY
        {
            get
            {
                return _TBKIFHELY;
            }
            set
            {
                OnTBKIFHELYChanging(value);
                ReportPropertyChanging("TBKIFHELY");
                _TBKIFHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBKIFHELY");
                OnTBKIFHELYChanged();
            }
        }
        private global::System.String _TBKIFHELY;
        partial void OnTBKIFHELYChanging(global::System.String value);
        partial void OnTBKIFHELYChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KELLKTG
        {
            get
            {
                return _KELLKTG;
            }
            set
            {
                OnKELLKTGChanging(value);
                ReportPropertyChanging("KELLKTG");
                _KELLKTG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KELLKTG");
                OnKELLKTGChanged();
            }
        }
        private global::System.String _KELLKTG;
        partial void OnKELLKTGChanging(global::System.String value);
        partial void OnKELLKTGChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBFOLYO
        {
            get
            {
                return _TBFOLYO;
            }
            set
            {
                OnTBFOLYOChanging(value);
                ReportPropertyChanging("TBFOLYO");
                _TBFOLYO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBFOLYO");
                OnTBFOLYOChanged();
            }
        }
        private global::System.String _TBFOLYO;
        partial void OnTBFOLYOChanging(global::System.String value);
        partial void OnTBFOLYOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BETSZABSZ
        {
            get
            {
                return _BETSZABSZ;
            }
            set
            {
                OnBETSZABSZChanging(value);
                ReportPropertyChanging("BETSZABSZ");
                _BETSZABSZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BETSZABSZ");
                OnBETSZABSZChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BETSZABSZ;
        partial void OnBETSZABSZChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBETSZABSZChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ALAKUL
        {
            get
            {
                return _ALAKUL;
            }
            set
            {
                OnALAKULChanging(value);
                ReportPropertyChanging("ALAKUL");
                _ALAKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAKUL");
                OnALAKULChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ALAKUL;
        partial void OnALAKULChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnALAKULChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> NAPTARKUL
        {
            get
            {
                return _NAPTARKUL;
            }
            set
            {
                OnNAPTARKULChanging(value);
                ReportPropertyChanging("NAPTARKUL");
                _NAPTARKUL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPTARKUL");
                OnNAPTARKULChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _NAPTARKUL;
        partial void OnNAPTARKULChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnNAPTARKULChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MAXTORA
        {
            get
            {
                return _MAXTORA;
            }
            set
            {
                OnMAXTORAChanging(value);
                ReportPropertyChanging("MAXTORA");
                _MAXTORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAXTORA");
                OnMAXTORAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _MAXTORA;
        partial void OnMAXTORAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMAXTORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EBNYILV
        {
            get
            {
                return _EBNYILV;
            }
            set
            {
                OnEBNYILVChanging(value);
                ReportPropertyChanging("EBNYILV");
                _EBNYILV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBNYILV");
                OnEBNYILVChanged();
            }
        }
        private global::System.String _EBNYILV;
        partial void OnEBNYILVChanging(global::System.String value);
        partial void OnEBNYILVChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FELVEG
        {
            get
            {
                return _FELVEG;
            }
            set
            {
                OnFELVEGChanging(value);
                ReportPropertyChanging("FELVEG");
                _FELVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FELVEG");
                OnFELVEGChanged();
            }
        }
        private global::System.String _FELVEG;
        partial void OnFELVEGChanging(global::System.String value);
        partial void OnFELVEGChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> FELSZKOD
        {
            get
            {
                return _FELSZKOD;
            }
            set
            {
                OnFELSZKODChanging(value);
                ReportPropertyChanging("FELSZKOD");
                _FELSZKOD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FELSZKOD");
                OnFELSZKODChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _FELSZKOD;
        partial void OnFELSZKODChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnFELSZKODChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CEGVEGE
        {
            get
            {
                return _CEGVEGE;
            }
            set
            {
                OnCEGVEGEChanging(value);
                ReportPropertyChanging("CEGVEGE");
                _CEGVEGE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CEGVEGE");
                OnCEGVEGEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CEGVEGE;
        partial void OnCEGVEGEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCEGVEGEChanged();
        
        /// <summary>
        /// E-mail cím
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MJNEV
        {
            get
            {
                return _MJNEV;
            }
            set
            {
                OnMJNEVChanging(value);
                ReportPropertyChanging("MJNEV");
                _MJNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJNEV");
                OnMJNEVChanged();
            }
        }
        private global::System.String _MJNEV;
        partial void OnMJNEVChanging(global::System.String value);
        partial void OnMJNEVChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MJBEOSZT
        {
            get
            {
                return _MJBEOSZT;
            }
            set
            {
                OnMJBEOSZTChanging(value);
                ReportPropertyChanging("MJBEOSZT");
                _MJBEOSZT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MJBEOSZT");
                OnMJBEOSZTChanged();
            }
        }
        private global::System.String _MJBEOSZT;
        partial void OnMJBEOSZTChanging(global::System.String value);
        partial void OnMJBEOSZTChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> LEZARTHO
        {
            get
            {
                return _LEZARTHO;
            }
            set
            {
                OnLEZARTHOChanging(value);
                ReportPropertyChanging("LEZARTHO");
                _LEZARTHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEZARTHO");
                OnLEZARTHOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _LEZARTHO;
        partial void OnLEZARTHOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLEZARTHOChanged();
        
        /// <summary>
        /// A rekord utolsó módosításának idejét tartalmazza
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
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
        
        /// <summary>
        /// A rekord utolsó módosítójának nevét tartalmazza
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
        /// Adófizetés módja
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AdofizetesModja
        {
            get
            {
                return _AdofizetesModja;
            }
            set
            {
                OnAdofizetesModjaChanging(value);
                ReportPropertyChanging("AdofizetesModja");
                _AdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdofizetesModja");
                OnAdofizetesModjaChanged();
            }
        }
        private global::System.Int32 _AdofizetesModja;
        partial void OnAdofizetesModjaChanging(global::System.Int32 value);
        partial void OnAdofizetesModjaChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56ATipus
        {
            get
            {
                return _TBj56ATipus;
            }
            set
            {
                OnTBj56ATipusChanging(value);
                ReportPropertyChanging("TBj56ATipus");
                _TBj56ATipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56ATipus");
                OnTBj56ATipusChanged();
            }
        }
        private global::System.String _TBj56ATipus;
        partial void OnTBj56ATipusChanging(global::System.String value);
        partial void OnTBj56ATipusChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56AAzonosito
        {
            get
            {
                return _TBj56AAzonosito;
            }
            set
            {
                OnTBj56AAzonositoChanging(value);
                ReportPropertyChanging("TBj56AAzonosito");
                _TBj56AAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAzonosito");
                OnTBj56AAzonositoChanged();
            }
        }
        private global::System.String _TBj56AAzonosito;
        partial void OnTBj56AAzonositoChanging(global::System.String value);
        partial void OnTBj56AAzonositoChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBj56AAllam
        {
            get
            {
                return _TBj56AAllam;
            }
            set
            {
                OnTBj56AAllamChanging(value);
                ReportPropertyChanging("TBj56AAllam");
                _TBj56AAllam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TBj56AAllam");
                OnTBj56AAllamChanged();
            }
        }
        private global::System.String _TBj56AAllam;
        partial void OnTBj56AAllamChanging(global::System.String value);
        partial void OnTBj56AAllamChanged();
        
        /// <summary>
        /// Van-e bevételt ellenjegyző?
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanBevEllenjegyz
        {
            get
            {
                return _VanBevEllenjegyz;
            }
            set
            {
                OnVanBevEllenjegyzChanging(value);
                ReportPropertyChanging("VanBevEllenjegyz");
                _VanBevEllenjegyz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanBevEllenjegyz");
                OnVanBevEllenjegyzChanged();
            }
        }
        private global::System.Boolean _VanBevEllenjegyz;
        partial void OnVanBevEllenjegyzChanging(global::System.Boolean value);
        partial void OnVanBevEllenjegyzChanged();
        
        /// <summary>
        /// Bevételt ellenjegyző neve
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzNev
        {
            get
            {
                return _BevEllenjegyzNev;
            }
            set
            {
                OnBevEllenjegyzNevChanging(value);
                ReportPropertyChanging("BevEllenjegyzNev");
                _BevEllenjegyzNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzNev");
                OnBevEllenjegyzNevChanged();
            }
        }
        private global::System.String _BevEllenjegyzNev;
        partial void OnBevEllenjegyzNevChanging(global::System.String value);
        partial void OnBevEllenjegyzNevChanged();
        
        /// <summary>
        /// Bevételt ellenjegyző adószáma
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzAdoszm
        {
            get
            {
                return _BevEllenjegyzAdoszm;
            }
            set
            {
                OnBevEllenjegyzAdoszmChanging(value);
                ReportPropertyChanging("BevEllenjegyzAdoszm");
                _BevEllenjegyzAdoszm = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzAdoszm");
                OnBevEllenjegyzAdoszmChanged();
            }
        }
        private global::System.String _BevEllenjegyzAdoszm;
        partial void OnBevEllenjegyzAdoszmChanging(global::System.String value);
        partial void OnBevEllenjegyzAdoszmChanged();
        
        /// <summary>
        /// Bevételt ellenjegyző igazolvány száma
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzIgszam
        {
            get
            {
                return _BevEllenjegyzIgszam;
            }
            set
            {
                OnBevEllenjegyzIgszamChanging(value);
                ReportPropertyChanging("BevEllenjegyzIgszam");
                _BevEllenjegyzIgszam = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BevEllenjegyzIgszam");
                OnBevEllenjegyzIgszamChanged();
            }
        }
        private global::System.String _BevEllenjegyzIgszam;
        partial void OnBevEllenjegyzIgszamChanging(global::System.String value);
        partial void OnBevEllenjegyzIgszamChanged();
        
        /// <summary>
        /// Az utolsó lekezelt üzenet száma
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UtolsoLekezeltUzenetSzama
        {
            get
            {
                return _UtolsoLekezeltUzenetSzama;
            }
            set
            {
                OnUtolsoLekezeltUzenetSzamaChanging(value);
                ReportPropertyChanging("UtolsoLekezeltUzenetSzama");
                _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoLekezeltUzenetSzama");
                OnUtolsoLekezeltUzenetSzamaChanged();
            }
        }
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;
        partial void OnUtolsoLekezeltUzenetSzamaChanging(global::System.Int32 value);
        partial void OnUtolsoLekezeltUzenetSzamaChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyszAlapertFoglMod
        {
            get
            {
                return _EgyszAlapertFoglMod;
            }
            set
            {
                OnEgyszAlapertFoglModChanging(value);
                ReportPropertyChanging("EgyszAlapertFoglMod");
                _EgyszAlapertFoglMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszAlapertFoglMod");
                OnEgyszAlapertFoglModChanged();
            }
        }
        private global::System.String _EgyszAlapertFoglMod;
        partial void OnEgyszAlapertFoglModChanging(global::System.String value);
        partial void OnEgyszAlapertFoglModChanged();
        
        /// <summary>
        /// Cégjegyzékszám
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cegjegyzekszam
        {
            get
            {
                return _Cegjegyzekszam;
            }
            set
            {
                OnCegjegyzekszamChanging(value);
                ReportPropertyChanging("Cegjegyzekszam");
                _Cegjegyzekszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cegjegyzekszam");
                OnCegjegyzekszamChanged();
            }
        }
        private global::System.String _Cegjegyzekszam;
        partial void OnCegjegyzekszamChanging(global::System.String value);
        partial void OnCegjegyzekszamChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CsoportosBeremelesDatum
        {
            get
            {
                return _CsoportosBeremelesDatum;
            }
            set
            {
                OnCsoportosBeremelesDatumChanging(value);
                ReportPropertyChanging("CsoportosBeremelesDatum");
                _CsoportosBeremelesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsoportosBeremelesDatum");
                OnCsoportosBeremelesDatumChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CsoportosBeremelesDatum;
        partial void OnCsoportosBeremelesDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCsoportosBeremelesDatumChanged();
        
        /// <summary>
        /// A munkaltatói jogköri aláíró telefonszáma
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MunkaltatoiJogkTelefon
        {
            get
            {
                return _MunkaltatoiJogkTelefon;
            }
            set
            {
                OnMunkaltatoiJogkTelefonChanging(value);
                ReportPropertyChanging("MunkaltatoiJogkTelefon");
                _MunkaltatoiJogkTelefon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MunkaltatoiJogkTelefon");
                OnMunkaltatoiJogkTelefonChanged();
            }
        }
        private global::System.String _MunkaltatoiJogkTelefon;
        partial void OnMunkaltatoiJogkTelefonChanging(global::System.String value);
        partial void OnMunkaltatoiJogkTelefonChanged();
        
        /// <summary>
        /// A munkaltatói jogköri aláíró e-mail címe
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MunkaltatoiJogkEMail
        {
            get
            {
                return _MunkaltatoiJogkEMail;
            }
            set
            {
                OnMunkaltatoiJogkEMailChanging(value);
                ReportPropertyChanging("MunkaltatoiJogkEMail");
                _MunkaltatoiJogkEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MunkaltatoiJogkEMail");
                OnMunkaltatoiJogkEMailChanged();
            }
        }
        private global::System.String _MunkaltatoiJogkEMail;
        partial void OnMunkaltatoiJogkEMailChanging(global::System.String value);
        partial void OnMunkaltatoiJogkEMailChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> KtghelyFelosztasMasolas
        {
            get
            {
                return _KtghelyFelosztasMasolas;
            }
            set
            {
                OnKtghelyFelosztasMasolasChanging(value);
                ReportPropertyChanging("KtghelyFelosztasMasolas");
                _KtghelyFelosztasMasolas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtghelyFelosztasMasolas");
                OnKtghelyFelosztasMasolasChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _KtghelyFelosztasMasolas;
        partial void OnKtghelyFelosztasMasolasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnKtghelyFelosztasMasolasChanged();
        
        /// <summary>
        /// Az ügyintéző e-mail címe
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UgyintezoEmail
        {
            get
            {
                return _UgyintezoEmail;
            }
            set
            {
                OnUgyintezoEmailChanging(value);
                ReportPropertyChanging("UgyintezoEmail");
                _UgyintezoEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UgyintezoEmail");
                OnUgyintezoEmailChanged();
            }
        }
        private global::System.String _UgyintezoEmail;
        partial void OnUgyintezoEmailChanging(global::System.String value);
        partial void OnUgyintezoEmailChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> UtalasGyakorisagRakerdez
        {
            get
            {
                return _UtalasGyakorisagRakerdez;
            }
            set
            {
                OnUtalasGyakorisagRakerdezChanging(value);
                ReportPropertyChanging("UtalasGyakorisagRakerdez");
                _UtalasGyakorisagRakerdez = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtalasGyakorisagRakerdez");
                OnUtalasGyakorisagRakerdezChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _UtalasGyakorisagRakerdez;
        partial void OnUtalasGyakorisagRakerdezChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnUtalasGyakorisagRakerdezChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RNY
        {
            get
            {
                return _RNY;
            }
            set
            {
                OnRNYChanging(value);
                ReportPropertyChanging("RNY");
                _RNY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RNY");
                OnRNYChanged();
            }
        }
        private global::System.String _RNY;
        partial void OnRNYChanging(global::System.String value);
        partial void OnRNYChanged();
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Kapcsolat a BANKSZAM nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_VALLAL_BAKNSZAM", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BANKSZAM>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "BANKSZAM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("PellaLorBerElozoEvModel.FK_VALLAL_BAKNSZAM", "BANKSZAM", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a BerstatisztikaBellaitas nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("PellaLorBerElozoEvModel.FK_BerstatisztikaBeallitas_VALLAL", "BerstatisztikaBellaitas", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a CegAutoAdo nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CegAutoAdo>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("PellaLorBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a EGYEBJUT nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EGYEBAZ_VALLAL", "EGYEBJUT")]
        public EntityCollection<EGYEBJUT> EGYEBJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGYEBJUT>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGYEBJUT>("PellaLorBerElozoEvModel.FK_EGYEBAZ_VALLAL", "EGYEBJUT", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a KontirElemAdat nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_VALLALAT", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "KontirElemAdat", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a KTGHELY nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KOLTSEGHELY_VALLALAT", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KTGHELY>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KTGHELY>("PellaLorBerElozoEvModel.FK_KOLTSEGHELY_VALLALAT", "KTGHELY", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a Levonas nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_Levonas_VALLAL", "Levonas")]
        public EntityCollection<Levonas> Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Levonas>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Levonas>("PellaLorBerElozoEvModel.FK_Levonas_VALLAL", "Levonas", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a NAPTAR nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NAPTAT_VALLALAT", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAPTAR>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "NAPTAR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAPTAR>("PellaLorBerElozoEvModel.FK_NAPTAT_VALLALAT", "NAPTAR", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a NAVM2MDokumentum nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum")]
        public EntityCollection<NAVM2MDokumentum> NAVM2MDokumentum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAVM2MDokumentum>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAVM2MDokumentum>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "NAVM2MDokumentum", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a NemMaganszemely nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NemMaganszemely__0000000000007F51", "NemMaganszemely")]
        public EntityCollection<NemMaganszemely> NemMaganszemely
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "NemMaganszemely", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a NemRend nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NemRend_VALLAL", "NemRend")]
        public EntityCollection<NemRend> NemRend
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemRend>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "NemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemRend>("PellaLorBerElozoEvModel.FK_NemRend_VALLAL", "NemRend", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a OLMImportBeallitas nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "OLMImportBeallitas", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a OnellenorzesAdatlapAdat nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "OnellenorzesAdatlapAdat", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a POTLEK nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_POTLEK_VALLAL", "POTLEK")]
        public EntityCollection<POTLEK> POTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<POTLEK>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<POTLEK>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "POTLEK", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a SZEMELY nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZEMELY_VALLALAT", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEMELY>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEMELY>("PellaLorBerElozoEvModel.FK_SZEMELY_VALLALAT", "SZEMELY", value);
                }
            }
        }
        
        /// <summary>
        /// Kapcsolat a TBKifhelyCegAdat nevű táblával
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat")]
        public EntityCollection<TBKifhelyCegAdat> TBKifhelyCegAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyCegAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyCegAdat>("PellaLorBerElozoEvModel.FK__TBKifhelyCegAdat__00000000000010D2", "TBKifhelyCegAdat", value);
                }
            }
        }
        #endregion
    }
}
