using System;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZNEMREND")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SZNEMREND : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SZNEMREND object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        /// <param name="nEMRJELL">Initial value of the NEMRJELL property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="nyugdijJarulekKoteles">Initial value of the NyugdijJarulekKoteles property.</param>
        /// <param name="szocHoKoteles">Initial value of the SzocHoKoteles property.</param>
        /// <param name="anyak4GyermekNEMErvenyesitheto">Initial value of the Anyak4GyermekNEMErvenyesitheto property.</param>
        /// <param name="tbJarulekKoteles">Initial value of the TbJarulekKoteles property.</param>
        public static SZNEMREND CreateSZNEMREND(int id, int sZAMFAZON, int nEMRAZ, string nEMRJELL, decimal oSSZEG, bool nyugdijJarulekKoteles, bool szocHoKoteles, bool anyak4GyermekNEMErvenyesitheto, bool tbJarulekKoteles)
        {
            SZNEMREND sZNEMREND = new SZNEMREND();
            sZNEMREND.ID = id;
            sZNEMREND.SZAMFAZON = sZAMFAZON;
            sZNEMREND.NEMRAZ = nEMRAZ;
            sZNEMREND.NEMRJELL = nEMRJELL;
            sZNEMREND.OSSZEG = oSSZEG;
            sZNEMREND.NyugdijJarulekKoteles = nyugdijJarulekKoteles;
            sZNEMREND.SzocHoKoteles = szocHoKoteles;
            sZNEMREND.Anyak4GyermekNEMErvenyesitheto = anyak4GyermekNEMErvenyesitheto;
            sZNEMREND.TbJarulekKoteles = tbJarulekKoteles;
            return sZNEMREND;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                this.ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        private int _SZAMFAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                this.ReportPropertyChanging("NEMRAZ");
                _NEMRAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NEMRAZ");
            }
        }
        private int _NEMRAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                this.ReportPropertyChanging("NEMRJELL");
                _NEMRJELL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NEMRJELL");
            }
        }
        private string _NEMRJELL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NAPOK
        {
            get
            {
                return _NAPOK;
            }
            set
            {
                this.ReportPropertyChanging("NAPOK");
                _NAPOK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAPOK");
            }
        }
        private Nullable<decimal> _NAPOK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                this.ReportPropertyChanging("OSSZEG");
                _OSSZEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OSSZEG");
            }
        }
        private decimal _OSSZEG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<decimal> _KeziOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NyugdijJarulekKoteles
        {
            get
            {
                return _NyugdijJarulekKoteles;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijJarulekKoteles");
                _NyugdijJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarulekKoteles");
            }
        }
        private bool _NyugdijJarulekKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                this.ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdatlapSor");
            }
        }
        private string _AdatlapSor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SzocHoKoteles
        {
            get
            {
                return _SzocHoKoteles;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoKoteles");
                _SzocHoKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoKoteles");
            }
        }
        private bool _SzocHoKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                this.ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<int> _KtgHely;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set
            {
                this.ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
            }
        }
        private bool _Anyak4GyermekNEMErvenyesitheto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TbJarulekKoteles
        {
            get
            {
                return _TbJarulekKoteles;
            }
            set
            {
                this.ReportPropertyChanging("TbJarulekKoteles");
                _TbJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbJarulekKoteles");
            }
        }
        private bool _TbJarulekKoteles;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMREND_KTGHELY", "KTGHELY")]
        public Ber.ElozoEviDB.KTGHELY KTGHELY1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend")]
        public Ber.ElozoEviDB.NemRend NemRend
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.NemRend> NemRendReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")]
        public Ber.ElozoEviDB.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZTAVOL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SZTAVOL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SZTAVOL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="napokSzama">Initial value of the NapokSzama property.</param>
        public static SZTAVOL CreateSZTAVOL(int id, int sZAMFAZON, int tAVOKAZ, decimal napokSzama)
        {
            SZTAVOL sZTAVOL = new SZTAVOL();
            sZTAVOL.ID = id;
            sZTAVOL.SZAMFAZON = sZAMFAZON;
            sZTAVOL.TAVOKAZ = tAVOKAZ;
            sZTAVOL.NapokSzama = napokSzama;
            return sZTAVOL;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                this.ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        private int _SZAMFAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                this.ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAVOKAZ");
            }
        }
        private int _TAVOKAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> TOL
        {
            get
            {
                return _TOL;
            }
            set
            {
                this.ReportPropertyChanging("TOL");
                _TOL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOL");
            }
        }
        private Nullable<short> _TOL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> IG
        {
            get
            {
                return _IG;
            }
            set
            {
                this.ReportPropertyChanging("IG");
                _IG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IG");
            }
        }
        private Nullable<short> _IG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("Osszeg");
                _Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Osszeg");
            }
        }
        private Nullable<decimal> _Osszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> FIZETETT
        {
            get
            {
                return _FIZETETT;
            }
            set
            {
                this.ReportPropertyChanging("FIZETETT");
                _FIZETETT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIZETETT");
            }
        }
        private Nullable<bool> _FIZETETT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NapokSzama
        {
            get
            {
                return _NapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("NapokSzama");
                _NapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NapokSzama");
            }
        }
        private decimal _NapokSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> OrakSzama
        {
            get
            {
                return _OrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("OrakSzama");
                _OrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrakSzama");
            }
        }
        private Nullable<decimal> _OrakSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                this.ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<int> _KtgHely;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<decimal> _KeziOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KeziNapokSzama
        {
            get
            {
                return _KeziNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziNapokSzama");
                _KeziNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziNapokSzama");
            }
        }
        private Nullable<decimal> _KeziNapokSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KeziOrakSzama
        {
            get
            {
                return _KeziOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziOrakSzama");
                _KeziOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziOrakSzama");
            }
        }
        private Nullable<decimal> _KeziOrakSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KerekitesNelkuliOsszeg
        {
            get
            {
                return _KerekitesNelkuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KerekitesNelkuliOsszeg");
                _KerekitesNelkuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KerekitesNelkuliOsszeg");
            }
        }
        private Nullable<decimal> _KerekitesNelkuliOsszeg;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__0000000000005390", "KTGHELY")]
        public Ber.ElozoEviDB.KTGHELY KTGHELY1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.KTGHELY>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005390", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__000000000000538C", "SZAMFEJT")]
        public Ber.ElozoEviDB.SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.SZAMFEJT>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__0000000000005394", "TAVOK")]
        public Ber.ElozoEviDB.TAVOK TAVOK
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TAVOK>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "TAVOK").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TAVOK>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "TAVOK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Ber.ElozoEviDB.TAVOK> TAVOKReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.ElozoEviDB.TAVOK>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "TAVOK");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.ElozoEviDB.TAVOK>("PellaLorBerElozoEvModel.FK__SZTAVOL__0000000000005394", "TAVOK", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
