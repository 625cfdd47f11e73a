namespace Ber.ElozoEviDB
{
    #region Metódusok

    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="MunkPJarulekNegyedevek")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MunkPJarulekNegyedevek : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory metódusok
    
        /// <summary>
        /// Na új MunkPJarulekNegyedevek objektumot létrehozni
        /// </summary>
        /// <param name="id">Beállítási tulajdonság az ID tulajdonság számára</param>
        /// <param name="jOGAZON">Beállítási tulajdonság a JOGAZON tulajdonság számára</param>
        /// <param name="ev">Beállítási tulajdonság az Ev tulajdonság számára</param>
        /// <param name="negyed">Beállítási tulajdonság a Negyed tulajdonság számára</param>
        /// <param name="jarulekAlap">Beállítási tulajdonság a JarulekAlap tulajdonság számára</param>
        /// <param name="honapokSzama">Beállítási tulajdonság a HonapokSzama tulajdonság számára</param>
        public static MunkPJarulekNegyedevek CreateMunkPJarulekNegyedevek(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 ev, global::System.Int32 negyed, global::System.Decimal jarulekAlap, global::System.Decimal honapokSzama)
        {
            MunkPJarulekNegyedevek munkPJarulekNegyedevek = new MunkPJarulekNegyedevek();
            munkPJarulekNegyedevek.ID = id;
            munkPJarulekNegyedevek.JOGAZON = jOGAZON;
            munkPJarulekNegyedevek.Ev = ev;
            munkPJarulekNegyedevek.Negyed = negyed;
            munkPJarulekNegyedevek.JarulekAlap = jarulekAlap;
            munkPJarulekNegyedevek.HonapokSzama = honapokSzama;
            return munkPJarulekNegyedevek;
        }
        #endregion
        #region Primitíven kezelt tulajdonságok
    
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                OnEvChanging(value);
                ReportPropertyChanging("Ev");
                _Ev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
                OnEvChanged();
            }
        }
        private global::System.Int32 _Ev;
        partial void OnEvChanging(global::System.Int32 value);
        partial void OnEvChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Negyed
        {
            get
            {
                return _Negyed;
            }
            set
            {
                OnNegyedChanging(value);
                ReportPropertyChanging("Negyed");
                _Negyed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Negyed");
                OnNegyedChanged();
            }
        }
        private global::System.Int32 _Negyed;
        partial void OnNegyedChanging(global::System.Int32 value);
        partial void OnNegyedChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal JarulekAlap
        {
            get
            {
                return _JarulekAlap;
            }
            set
            {
                OnJarulekAlapChanging(value);
                ReportPropertyChanging("JarulekAlap");
                _JarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekAlap");
                OnJarulekAlapChanged();
            }
        }
        private global::System.Decimal _JarulekAlap;
        partial void OnJarulekAlapChanging(global::System.Decimal value);
        partial void OnJarulekAlapChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HonapokSzama
        {
            get
            {
                return _HonapokSzama;
            }
            set
            {
                OnHonapokSzamaChanging(value);
                ReportPropertyChanging("HonapokSzama");
                _HonapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HonapokSzama");
                OnHonapokSzamaChanged();
            }
        }
        private global::System.Decimal _HonapokSzama;
        partial void OnHonapokSzamaChanging(global::System.Decimal value);
        partial void OnHonapokSzamaChanged();

        #endregion
        #region Navigációs tulajdonságok
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
