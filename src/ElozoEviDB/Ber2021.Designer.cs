using System;
namespace Ber.ElozoEviDB
{
    #region Entities
    
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZJAAdatlapAdat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SZJAAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SZJAAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static SZJAAdatlapAdat CreateSZJAAdatlapAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String cimke)
        {
            SZJAAdatlapAdat sZJAAdatlapAdat = new SZJAAdatlapAdat();
            sZJAAdatlapAdat.ID = id;
            sZJAAdatlapAdat.SZEMELYAZ = sZEMELYAZ;
            sZJAAdatlapAdat.Cimke = cimke;
            return sZJAAdatlapAdat;
        }

        #endregion

        #region Primitive Properties
        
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                _Cimke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StringErtek
        {
            get
            {
                return _StringErtek;
            }
            set
            {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                _StringErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
        partial void OnSzamErtekChanging(Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerElozoEvModel.FK__SZJAAdatlapAdat__00000000000010B2", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
    
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZLEVON")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SZLEVON : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SZLEVON object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        /// <param name="sorrend">Initial value of the Sorrend property.</param>
        /// <param name="adoalapotCsokkenti">Initial value of the AdoalapotCsokkenti property.</param>
        /// <param name="nemKevesebbOregNyugdij">Initial value of the NemKevesebbOregNyugdij property.</param>
        /// <param name="bruttoNettoKifiz">Initial value of the BruttoNettoKifiz property.</param>
        public static SZLEVON CreateSZLEVON(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend, global::System.Boolean adoalapotCsokkenti, global::System.Boolean nemKevesebbOregNyugdij, global::System.String bruttoNettoKifiz)
        {
            SZLEVON sZLEVON = new SZLEVON();
            sZLEVON.ID = id;
            sZLEVON.SZAMFAZON = sZAMFAZON;
            sZLEVON.LEVAZON = lEVAZON;
            sZLEVON.Sorrend = sorrend;
            sZLEVON.AdoalapotCsokkenti = adoalapotCsokkenti;
            sZLEVON.NemKevesebbOregNyugdij = nemKevesebbOregNyugdij;
            sZLEVON.BruttoNettoKifiz = bruttoNettoKifiz;
            return sZLEVON;
        }

        #endregion

        #region Primitive Properties
        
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                OnLEVAZONChanging(value);
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
                OnLEVAZONChanged();
            }
        }
        private global::System.Int32 _LEVAZON;
        partial void OnLEVAZONChanging(global::System.Int32 value);
        partial void OnLEVAZONChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVFT
        {
            get
            {
                return _LEVFT;
            }
            set
            {
                OnLEVFTChanging(value);
                ReportPropertyChanging("LEVFT");
                _LEVFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
                OnLEVFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVFT;
        partial void OnLEVFTChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVFTChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVSZAZ
        {
            get
            {
                return _LEVSZAZ;
            }
            set
            {
                OnLEVSZAZChanging(value);
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
                OnLEVSZAZChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVSZAZ;
        partial void OnLEVSZAZChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVSZAZChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MinLevonando
        {
            get
            {
                return _MinLevonando;
            }
            set
            {
                OnMinLevonandoChanging(value);
                ReportPropertyChanging("MinLevonando");
                _MinLevonando = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinLevonando");
                OnMinLevonandoChanged();
            }
        }
        private Nullable<global::System.Decimal> _MinLevonando;
        partial void OnMinLevonandoChanging(Nullable<global::System.Decimal> value);
        partial void OnMinLevonandoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> OsszesenLevonando
        {
            get
            {
                return _OsszesenLevonando;
            }
            set
            {
                OnOsszesenLevonandoChanging(value);
                ReportPropertyChanging("OsszesenLevonando");
                _OsszesenLevonando = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesenLevonando");
                OnOsszesenLevonandoChanged();
            }
        }
        private Nullable<global::System.Decimal> _OsszesenLevonando;
        partial void OnOsszesenLevonandoChanging(Nullable<global::System.Decimal> value);
        partial void OnOsszesenLevonandoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> HaviOsszesLevonhatoNettoSzaz
        {
            get
            {
                return _HaviOsszesLevonhatoNettoSzaz;
            }
            set
            {
                OnHaviOsszesLevonhatoNettoSzazChanging(value);
                ReportPropertyChanging("HaviOsszesLevonhatoNettoSzaz");
                _HaviOsszesLevonhatoNettoSzaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviOsszesLevonhatoNettoSzaz");
                OnHaviOsszesLevonhatoNettoSzazChanged();
            }
        }
        private Nullable<global::System.Decimal> _HaviOsszesLevonhatoNettoSzaz;
        partial void OnHaviOsszesLevonhatoNettoSzazChanging(Nullable<global::System.Decimal> value);
        partial void OnHaviOsszesLevonhatoNettoSzazChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MaxLevonhato
        {
            get
            {
                return _MaxLevonhato;
            }
            set
            {
                OnMaxLevonhatoChanging(value);
                ReportPropertyChanging("MaxLevonhato");
                _MaxLevonhato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxLevonhato");
                OnMaxLevonhatoChanged();
            }
        }
        private Nullable<global::System.Decimal> _MaxLevonhato;
        partial void OnMaxLevonhatoChanging(Nullable<global::System.Decimal> value);
        partial void OnMaxLevonhatoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TENYLEV
        {
            get
            {
                return _TENYLEV;
            }
            set
            {
                OnTENYLEVChanging(value);
                ReportPropertyChanging("TENYLEV");
                _TENYLEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TENYLEV");
                OnTENYLEVChanged();
            }
        }
        private Nullable<global::System.Decimal> _TENYLEV;
        partial void OnTENYLEVChanging(Nullable<global::System.Decimal> value);
        partial void OnTENYLEVChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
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
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Sorrend
        {
            get
            {
                return _Sorrend;
            }
            set
            {
                OnSorrendChanging(value);
                ReportPropertyChanging("Sorrend");
                _Sorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
                OnSorrendChanged();
            }
        }
        private global::System.Int32 _Sorrend;
        partial void OnSorrendChanging(global::System.Int32 value);
        partial void OnSorrendChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AdoalapotCsokkenti
        {
            get
            {
                return _AdoalapotCsokkenti;
            }
            set
            {
                OnAdoalapotCsokkentiChanging(value);
                ReportPropertyChanging("AdoalapotCsokkenti");
                _AdoalapotCsokkenti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdoalapotCsokkenti");
                OnAdoalapotCsokkentiChanged();
            }
        }
        private global::System.Boolean _AdoalapotCsokkenti;
        partial void OnAdoalapotCsokkentiChanging(global::System.Boolean value);
        partial void OnAdoalapotCsokkentiChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NemKevesebbOregNyugdij
        {
            get
            {
                return _NemKevesebbOregNyugdij;
            }
            set
            {
                OnNemKevesebbOregNyugdijChanging(value);
                ReportPropertyChanging("NemKevesebbOregNyugdij");
                _NemKevesebbOregNyugdij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemKevesebbOregNyugdij");
                OnNemKevesebbOregNyugdijChanged();
            }
        }
        private global::System.Boolean _NemKevesebbOregNyugdij;
        partial void OnNemKevesebbOregNyugdijChanging(global::System.Boolean value);
        partial void OnNemKevesebbOregNyugdijChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BruttoNettoKifiz
        {
            get
            {
                return _BruttoNettoKifiz;
            }
            set
            {
                OnBruttoNettoKifizChanging(value);
                ReportPropertyChanging("BruttoNettoKifiz");
                _BruttoNettoKifiz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BruttoNettoKifiz");
                OnBruttoNettoKifizChanged();
            }
        }
        private global::System.String _BruttoNettoKifiz;
        partial void OnBruttoNettoKifizChanging(global::System.String value);
        partial void OnBruttoNettoKifizChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private global::System.String _AdatlapSor;
        partial void OnAdatlapSorChanging(global::System.String value);
        partial void OnAdatlapSorChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> BerelolegLevonasa
        {
            get
            {
                return _BerelolegLevonasa;
            }
            set
            {
                OnBerelolegLevonasaChanging(value);
                ReportPropertyChanging("BerelolegLevonasa");
                _BerelolegLevonasa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasa");
                OnBerelolegLevonasaChanged();
            }
        }
        private Nullable<global::System.Boolean> _BerelolegLevonasa;
        partial void OnBerelolegLevonasaChanging(Nullable<global::System.Boolean> value);
        partial void OnBerelolegLevonasaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> JOGLEVAZ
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
        private Nullable<global::System.Int32> _JOGLEVAZ;
        partial void OnJOGLEVAZChanging(Nullable<global::System.Int32> value);
        partial void OnJOGLEVAZChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> OsszesKamatOsszege
        {
            get
            {
                return _OsszesKamatOsszege;
            }
            set
            {
                OnOsszesKamatOsszegeChanging(value);
                ReportPropertyChanging("OsszesKamatOsszege");
                _OsszesKamatOsszege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesKamatOsszege");
                OnOsszesKamatOsszegeChanged();
            }
        }
        private Nullable<global::System.Decimal> _OsszesKamatOsszege;
        partial void OnOsszesKamatOsszegeChanging(Nullable<global::System.Decimal> value);
        partial void OnOsszesKamatOsszegeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Vht63szerint
        {
            get
            {
                return _Vht63szerint;
            }
            set
            {
                OnVht63szerintChanging(value);
                ReportPropertyChanging("Vht63szerint");
                _Vht63szerint = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vht63szerint");
                OnVht63szerintChanged();
            }
        }
        private Nullable<global::System.Boolean> _Vht63szerint;
        partial void OnVht63szerintChanging(Nullable<global::System.Boolean> value);
        partial void OnVht63szerintChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON")]
        public JOGLEVON JOGLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGLEVON> JOGLEVONReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "JOGLEVON", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONAS_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZLEVONAS_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes", value);
                }
            }
        }

        #endregion
    }
    
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZLEVONReszletFizetes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SZLEVONReszletFizetes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SZLEVONReszletFizetes object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZLEVONID">Initial value of the SZLEVONID property.</param>
        /// <param name="jOGLevonasReszletID">Initial value of the JOGLevonasReszletID property.</param>
        /// <param name="kifizetettOsszeg">Initial value of the KifizetettOsszeg property.</param>
        /// <param name="jutalekOsszeg">Initial value of the JutalekOsszeg property.</param>
        public static SZLEVONReszletFizetes CreateSZLEVONReszletFizetes(global::System.Int32 id, global::System.Int32 sZLEVONID, global::System.Int32 jOGLevonasReszletID, global::System.Decimal kifizetettOsszeg, global::System.Decimal jutalekOsszeg)
        {
            SZLEVONReszletFizetes sZLEVONReszletFizetes = new SZLEVONReszletFizetes();
            sZLEVONReszletFizetes.ID = id;
            sZLEVONReszletFizetes.SZLEVONID = sZLEVONID;
            sZLEVONReszletFizetes.JOGLevonasReszletID = jOGLevonasReszletID;
            sZLEVONReszletFizetes.KifizetettOsszeg = kifizetettOsszeg;
            sZLEVONReszletFizetes.JutalekOsszeg = jutalekOsszeg;
            return sZLEVONReszletFizetes;
        }

        #endregion

        #region Primitive Properties
        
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZLEVONID
        {
            get
            {
                return _SZLEVONID;
            }
            set
            {
                OnSZLEVONIDChanging(value);
                ReportPropertyChanging("SZLEVONID");
                _SZLEVONID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZLEVONID");
                OnSZLEVONIDChanged();
            }
        }
        private global::System.Int32 _SZLEVONID;
        partial void OnSZLEVONIDChanging(global::System.Int32 value);
        partial void OnSZLEVONIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 JOGLevonasReszletID
        {
            get
            {
                return _JOGLevonasReszletID;
            }
            set
            {
                OnJOGLevonasReszletIDChanging(value);
                ReportPropertyChanging("JOGLevonasReszletID");
                _JOGLevonasReszletID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGLevonasReszletID");
                OnJOGLevonasReszletIDChanged();
            }
        }
        private global::System.Int32 _JOGLevonasReszletID;
        partial void OnJOGLevonasReszletIDChanging(global::System.Int32 value);
        partial void OnJOGLevonasReszletIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KifizetettOsszeg
        {
            get
            {
                return _KifizetettOsszeg;
            }
            set
            {
                OnKifizetettOsszegChanging(value);
                ReportPropertyChanging("KifizetettOsszeg");
                _KifizetettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetettOsszeg");
                OnKifizetettOsszegChanged();
            }
        }
        private global::System.Decimal _KifizetettOsszeg;
        partial void OnKifizetettOsszegChanging(global::System.Decimal value);
        partial void OnKifizetettOsszegChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal JutalekOsszeg
        {
            get
            {
                return _JutalekOsszeg;
            }
            set
            {
                OnJutalekOsszegChanging(value);
                ReportPropertyChanging("JutalekOsszeg");
                _JutalekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JutalekOsszeg");
                OnJutalekOsszegChanged();
            }
        }
        private global::System.Decimal _JutalekOsszeg;
        partial void OnJutalekOsszegChanging(global::System.Decimal value);
        partial void OnJutalekOsszegChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet")]
        public JOGLevonasReszlet JOGLevonasReszlet
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGLevonasReszlet> JOGLevonasReszletReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>
        /// Returns null if the value isn't loaded.  If you still cannot obtain the value, it means that the entity has a null reference.
        /// </returns>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON")]
        public SZLEVON SZLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZLEVON> SZLEVONReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
