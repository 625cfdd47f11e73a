using System;
using System.Linq;

namespace Ber.ElozoEviDB
{
    #region Biztonságos entitás
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGLevonasReszlet")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGLevonasReszlet : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Elsődleges tulajdonság
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        #endregion
    
    
        #region Nem elsődleges tulajdonságok
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                OnJOGLEVAZChanging(value);
                ReportPropertyChanging("JOGLEVAZ");
                _JOGLEVAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGLEVAZ");
                OnJOGLEVAZChanged();
            }
        }
        private global::System.Int32 _JOGLEVAZ;
        partial void OnJOGLEVAZChanging(global::System.Int32 value);
        partial void OnJOGLEVAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.Int32 _Sorszam;
        partial void OnSorszamChanging(global::System.Int32 value);
        partial void OnSorszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean BehajtasiJutalekAlapja
        {
            get
            {
                return _BehajtasiJutalekAlapja;
            }
            set
            {
                OnBehajtasiJutalekAlapjaChanging(value);
                ReportPropertyChanging("BehajtasiJutalekAlapja");
                _BehajtasiJutalekAlapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BehajtasiJutalekAlapja");
                OnBehajtasiJutalekAlapjaChanged();
            }
        }
        private global::System.Boolean _BehajtasiJutalekAlapja;
        partial void OnBehajtasiJutalekAlapjaChanging(global::System.Boolean value);
        partial void OnBehajtasiJutalekAlapjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Jogosult
        {
            get
            {
                return _Jogosult;
            }
            set
            {
                OnJogosultChanging(value);
                ReportPropertyChanging("Jogosult");
                _Jogosult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jogosult");
                OnJogosultChanged();
            }
        }
        private global::System.String _Jogosult;
        partial void OnJogosultChanging(global::System.String value);
        partial void OnJogosultChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JogosultCim
        {
            get
            {
                return _JogosultCim;
            }
            set
            {
                OnJogosultCimChanging(value);
                ReportPropertyChanging("JogosultCim");
                _JogosultCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JogosultCim");
                OnJogosultCimChanged();
            }
        }
        private global::System.String _JogosultCim;
        partial void OnJogosultCimChanging(global::System.String value);
        partial void OnJogosultCimChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Bankszamlaszam
        {
            get
            {
                return _Bankszamlaszam;
            }
            set
            {
                OnBankszamlaszamChanging(value);
                ReportPropertyChanging("Bankszamlaszam");
                _Bankszamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Bankszamlaszam");
                OnBankszamlaszamChanged();
            }
        }
        private global::System.String _Bankszamlaszam;
        partial void OnBankszamlaszamChanging(global::System.String value);
        partial void OnBankszamlaszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal OsszesLevonandoOsszeg
        {
            get
            {
                return _OsszesLevonandoOsszeg;
            }
            set
            {
                OnOsszesLevonandoOsszegChanging(value);
                ReportPropertyChanging("OsszesLevonandoOsszeg");
                _OsszesLevonandoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesLevonandoOsszeg");
                OnOsszesLevonandoOsszegChanged();
            }
        }
        private global::System.Decimal _OsszesLevonandoOsszeg;
        partial void OnOsszesLevonandoOsszegChanging(global::System.Decimal value);
        partial void OnOsszesLevonandoOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvekKifizetettOsszeg
        {
            get
            {
                return _ElozoEvekKifizetettOsszeg;
            }
            set
            {
                OnElozoEvekKifizetettOsszegChanging(value);
                ReportPropertyChanging("ElozoEvekKifizetettOsszeg");
                _ElozoEvekKifizetettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvekKifizetettOsszeg");
                OnElozoEvekKifizetettOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvekKifizetettOsszeg;
        partial void OnElozoEvekKifizetettOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvekKifizetettOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvekJutalekOsszeg
        {
            get
            {
                return _ElozoEvekJutalekOsszeg;
            }
            set
            {
                OnElozoEvekJutalekOsszegChanging(value);
                ReportPropertyChanging("ElozoEvekJutalekOsszeg");
                _ElozoEvekJutalekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvekJutalekOsszeg");
                OnElozoEvekJutalekOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvekJutalekOsszeg;
        partial void OnElozoEvekJutalekOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvekJutalekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsakOlvashato
        {
            get
            {
                return _CsakOlvashato;
            }
            set
            {
                OnCsakOlvashatoChanging(value);
                ReportPropertyChanging("CsakOlvashato");
                _CsakOlvashato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsakOlvashato");
                OnCsakOlvashatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsakOlvashato;
        partial void OnCsakOlvashatoChanging(Nullable<global::System.Boolean> value);
        partial void OnCsakOlvashatoChanged();

        #endregion

        #region Navigációs tulajdonságok
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON")]
        public Ber.ElozoEviDB.JOGLEVON JOGLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value = value;
            }
        }

	    /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.JOGLEVON> JOGLEVONReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
    			    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.JOGLEVON>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Ber.ElozoEviDB.SZLEVONReszletFizetes> SZLEVONReszletFizetes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.ElozoEviDB.SZLEVONReszletFizetes>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.ElozoEviDB.SZLEVONReszletFizetes>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes", value);
                }
            }
        }

        #endregion
        #region Factory metódus
    
        /// <summary>
        /// Létrehoz egy új JOGLevonasReszlet objektumot a megadott paraméterekkel beállítva.
        /// </summary>
        /// <param name="id">ID tulajdonság kezdeti értéke</param>
        /// <param name="jOGLEVAZ">JOGLEVAZ tulajdonság kezdeti értéke</param>
        /// <param name="sorszam">Sorszam tulajdonság kezdeti értéke</param>
        /// <param name="behajtasiJutalekAlapja">BehajtasiJutalekAlapja tulajdonság kezdeti értéke</param>
        /// <param name="megnevezes">Megnevezes tulajdonság kezdeti értéke</param>
        /// <param name="jogosult">Jogosult tulajdonság kezdeti értéke</param>
        /// <param name="bankszamlaszam">Bankszamlaszam tulajdonság kezdeti értéke</param>
        /// <param name="osszesLevonandoOsszeg">OsszesLevonandoOsszeg tulajdonság kezdeti értéke</param>
        public static JOGLevonasReszlet CreateJOGLevonasReszlet(global::System.Int32 id, global::System.Int32 jOGLEVAZ, global::System.Int32 sorszam, global::System.Boolean behajtasiJutalekAlapja, global::System.String megnevezes, global::System.String jogosult, global::System.String bankszamlaszam, global::System.Decimal osszesLevonandoOsszeg)
        {
            JOGLevonasReszlet jOGLevonasReszlet = new JOGLevonasReszlet();
            jOGLevonasReszlet.ID = id;
            jOGLevonasReszlet.JOGLEVAZ = jOGLEVAZ;
            jOGLevonasReszlet.Sorszam = sorszam;
            jOGLevonasReszlet.BehajtasiJutalekAlapja = behajtasiJutalekAlapja;
            jOGLevonasReszlet.Megnevezes = megnevezes;
            jOGLevonasReszlet.Jogosult = jogosult;
            jOGLevonasReszlet.Bankszamlaszam = bankszamlaszam;
            jOGLevonasReszlet.OsszesLevonandoOsszeg = osszesLevonandoOsszeg;
            return jOGLevonasReszlet;
        }

        #endregion

        public const int KAMAT_SORSZAM = 999;
        public decimal OsszesKifizetettOsszeg => SZLEVONReszletFizetes.Where(r => r.SZLEVON.SZAMFEJT.AKTUALIS).Sum(f => f.KifizetettOsszeg);
        public decimal OsszesKifizetettJutalek => SZLEVONReszletFizetes.Where(r => r.SZLEVON.SZAMFEJT.AKTUALIS).Sum(f => f.JutalekOsszeg);
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGPOTLEK")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGPOTLEK : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Elsődleges tulajdonság
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGPOTAZ
        {
            get
            {
                return _JOGPOTAZ;
            }
            set
            {
                if (_JOGPOTAZ != value)
                {
                    OnJOGPOTAZChanging(value);
                    ReportPropertyChanging("JOGPOTAZ");
                    _JOGPOTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGPOTAZ");
                    OnJOGPOTAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGPOTAZ;
        partial void OnJOGPOTAZChanging(global::System.Int32 value);
        partial void OnJOGPOTAZChanged();
        #endregion
    
        #region Nem elsődleges tulajdonságok
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private global::System.Int32 _POTAZON;
        partial void OnPOTAZONChanging(global::System.Int32 value);
        partial void OnPOTAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> POTMERT
        {
            get
            {
                return _POTMERT;
            }
            set
            {
                OnPOTMERTChanging(value);
                ReportPropertyChanging("POTMERT");
                _POTMERT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTMERT");
                OnPOTMERTChanged();
            }
        }
        private Nullable<global::System.Decimal> _POTMERT;
        partial void OnPOTMERTChanging(Nullable<global::System.Decimal> value);
        partial void OnPOTMERTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        #endregion

        #region Navigációs tulajdonságok
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY")]
        public Ber.ElozoEviDB.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

	    /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
    			    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")]
        public Ber.ElozoEviDB.POTLEK POTLEK
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }

	    /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.POTLEK> POTLEKReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
    			    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.POTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }

        #endregion
        #region Factory metódus
    
        /// <summary>
        /// Létrehoz egy új JOGPOTLEK objektumot a megadott paraméterekkel beállítva.
        /// </summary>
        /// <param name="jOGPOTAZ">JOGPOTAZ tulajdonság kezdeti értéke</param>
        /// <param name="jOGAZON">JOGAZON tulajdonság kezdeti értéke</param>
        /// <param name="pOTAZON">POTAZON tulajdonság kezdeti értéke</param>
        public static JOGPOTLEK CreateJOGPOTLEK(global::System.Int32 jOGPOTAZ, global::System.Int32 jOGAZON, global::System.Int32 pOTAZON)
        {
            JOGPOTLEK jOGPOTLEK = new JOGPOTLEK();
            jOGPOTLEK.JOGPOTAZ = jOGPOTAZ;
            jOGPOTLEK.JOGAZON = jOGAZON;
            jOGPOTLEK.POTAZON = pOTAZON;
            return jOGPOTLEK;
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGTBELL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JOGTBELL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Elsődleges tulajdonság
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGTBELLAZ
        {
            get
            {
                return _JOGTBELLAZ;
            }
            set
            {
                if (_JOGTBELLAZ != value)
                {
                    OnJOGTBELLAZChanging(value);
                    ReportPropertyChanging("JOGTBELLAZ");
                    _JOGTBELLAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGTBELLAZ");
                    OnJOGTBELLAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGTBELLAZ;
        partial void OnJOGTBELLAZChanging(global::System.Int32 value);
        partial void OnJOGTBELLAZChanged();
        #endregion
    
        #region Nem elsődleges tulajdonságok
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                OnELLAZONChanging(value);
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
                OnELLAZONChanged();
            }
        }
        private global::System.Int32 _ELLAZON;
        partial void OnELLAZONChanging(global::System.Int32 value);
        partial void OnELLAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                OnELLATASChanging(value);
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
                OnELLATASChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ELLATAS;
        partial void OnELLATASChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnELLATASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                OnELTARTAZChanging(value);
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
                OnELTARTAZChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ELTARTAZ;
        partial void OnELTARTAZChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnELTARTAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        #endregion

        #region Navigációs tulajdonságok
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public Ber.ElozoEviDB.TBELLATAS TBELLATAS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TBELLATAS>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TBELLATAS>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }

	    /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TBELLATAS>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                if ((value != null))
                {
    			    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.TBELLATAS>("PellaLorBerElozoEvModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY")]
        public Ber.ElozoEviDB.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

	    /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
    			    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.JOGVISZONY>("PellaLorBerElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
        #region Factory metódus
    
        /// <summary>
        /// Létrehoz egy új JOGTBELL objektumot a megadott paraméterekkel beállítva.
        /// </summary>
        /// <param name="jOGTBELLAZ">JOGTBELLAZ tulajdonság kezdeti értéke</param>
        /// <param name="jOGAZON">JOGAZON tulajdonság kezdeti értéke</param>
        /// <param name="eLLAZON">ELLAZON tulajdonság kezdeti értéke</param>
        public static JOGTBELL CreateJOGTBELL(global::System.Int32 jOGTBELLAZ, global::System.Int32 jOGAZON, global::System.Int32 eLLAZON)
        {
            JOGTBELL jOGTBELL = new JOGTBELL();
            jOGTBELL.JOGTBELLAZ = jOGTBELLAZ;
            jOGTBELL.JOGAZON = jOGAZON;
            jOGTBELL.ELLAZON = eLLAZON;
            return jOGTBELL;
        }
        #endregion

    }
    #endregion
    
}
