namespace Ber
{
    using System;
    using System.Linq;
    using ClassExtensions;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGLEVON")]
    public class JOGLEVON : global::System.Data.Objects.DataClasses.EntityObject
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(global::System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Boolean LehetSzetbontani { get { return LEVMAX != null; } }

        #region Factory Method
    
        public const global::System.Int32 KAMAT_SORSZAM = 999;
        
        /// <summary>
        /// Create a new JOGLEVON object.
        /// </summary>
        /// <param name="jOGLEVAZ">Initial value of the JOGLEVAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        /// <param name="sorrend">Initial value of the Sorrend property.</param>
        public static JOGLEVON CreateJOGLEVON(global::System.Int32 jOGLEVAZ, global::System.Int32 jOGAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend)
        {
            JOGLEVON jOGLEVON = new JOGLEVON();
            jOGLEVON.JOGLEVAZ = jOGLEVAZ;
            jOGLEVON.JOGAZON = jOGAZON;
            jOGLEVON.LEVAZON = lEVAZON;
            jOGLEVON.Sorrend = sorrend;
            return jOGLEVON;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false, EntityKeyProperty=true)]
        public global::System.Int32 JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                if (_JOGLEVAZ != value)
                {
                    ReportPropertyChanging("JOGLEVAZ");
                    _JOGLEVAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGLEVAZ");
                }
            }
        }
        private global::System.Int32 _JOGLEVAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private global::System.Int32 _JOGAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
            }
        }
        private global::System.Int32 _LEVAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVFT
        {
            get
            {
                return _LEVFT;
            }
            set
            {
                ReportPropertyChanging("LEVFT");
                _LEVFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
            }
        }
        private Nullable<global::System.Decimal> _LEVFT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVSZAZ
        {
            get
            {
                return _LEVSZAZ;
            }
            set
            {
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
            }
        }
        private Nullable<global::System.Decimal> _LEVSZAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVSZMIN
        {
            get
            {
                return _LEVSZMIN;
            }
            set
            {
                ReportPropertyChanging("LEVSZMIN");
                _LEVSZMIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZMIN");
            }
        }
        private Nullable<global::System.Decimal> _LEVSZMIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVMAX
        {
            get
            {
                return _LEVMAX;
            }
            set
            {
                ReportPropertyChanging("LEVMAX");
                _LEVMAX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAX");
            }
        }
        private Nullable<global::System.Decimal> _LEVMAX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVMAXFT
        {
            get
            {
                return _LEVMAXFT;
            }
            set
            {
                ReportPropertyChanging("LEVMAXFT");
                _LEVMAXFT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAXFT");
            }
        }
        private Nullable<global::System.Decimal> _LEVMAXFT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVKOZL
        {
            get
            {
                return _LEVKOZL;
            }
            set
            {
                ReportPropertyChanging("LEVKOZL");
                _LEVKOZL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVKOZL");
            }
        }
        private global::System.String _LEVKOZL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEVHAT
        {
            get
            {
                return _LEVHAT;
            }
            set
            {
                ReportPropertyChanging("LEVHAT");
                _LEVHAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVHAT");
            }
        }
        private global::System.String _LEVHAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LEVTILTMER
        {
            get
            {
                return _LEVTILTMER;
            }
            set
            {
                ReportPropertyChanging("LEVTILTMER");
                _LEVTILTMER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVTILTMER");
            }
        }
        private Nullable<global::System.Decimal> _LEVTILTMER;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> SZAZMAX
        {
            get
            {
                return _SZAZMAX;
            }
            set
            {
                ReportPropertyChanging("SZAZMAX");
                _SZAZMAX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAZMAX");
            }
        }
        private Nullable<global::System.Decimal> _SZAZMAX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Sorrend
        {
            get
            {
                return _Sorrend;
            }
            set
            {
                ReportPropertyChanging("Sorrend");
                _Sorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
            }
        }
        private global::System.Int32 _Sorrend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String JutalekJogosult
        {
            get
            {
                return _JutalekJogosult;
            }
            set
            {
                ReportPropertyChanging("JutalekJogosult");
                _JutalekJogosult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosult");
            }
        }
        private global::System.String _JutalekJogosult;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String JutalekJogosultCim
        {
            get
            {
                return _JutalekJogosultCim;
            }
            set
            {
                ReportPropertyChanging("JutalekJogosultCim");
                _JutalekJogosultCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosultCim");
            }
        }
        private global::System.String _JutalekJogosultCim;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String JutalekJogosultBankszamlaszam
        {
            get
            {
                return _JutalekJogosultBankszamlaszam;
            }
            set
            {
                ReportPropertyChanging("JutalekJogosultBankszamlaszam");
                _JutalekJogosultBankszamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosultBankszamlaszam");
            }
        }
        private global::System.String _JutalekJogosultBankszamlaszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> JutalekSzazalek
        {
            get
            {
                return _JutalekSzazalek;
            }
            set
            {
                ReportPropertyChanging("JutalekSzazalek");
                _JutalekSzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JutalekSzazalek");
            }
        }
        private global::System.Nullable<global::System.Decimal> _JutalekSzazalek;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Megjegyzes
        {
            get
            {
                return _Megjegyzes;
            }
            set
            {
                ReportPropertyChanging("Megjegyzes");
                _Megjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megjegyzes");
            }
        }
        private global::System.String _Megjegyzes;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY")]
        public global::Ber.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.JOGVISZONY>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLEVON_LEVONAS", "Levonas")]
        public global::Ber.Levonas Levonas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.Levonas>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.Levonas>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Ber.Levonas> LevonasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Ber.Levonas>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Ber.Levonas>("PellaLorBerModel.FK_JOGLEVON_LEVONAS", "Levonas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.JOGLevonasReszlet> JOGLevonasReszlet
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.JOGLevonasReszlet>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.JOGLevonasReszlet>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVON_JOGLEVON", "SZLEVON")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Ber.SZLEVON> SZLEVON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Ber.SZLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Ber.SZLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "SZLEVON", value);
                }
            }
        }

        #endregion
        #region HelperProperties

        public decimal OsszesFizetnedoKamat
        {
            get
            {
                decimal result = 0;
                var jogLevonasReszlet = JOGLevonasReszlet.FirstOrDefault(r => r.Sorszam == KAMAT_SORSZAM);
                if (jogLevonasReszlet != null)
                    result = jogLevonasReszlet.OsszesLevonandoOsszeg;
                return result;
            }
        }
        public decimal OsszesFizetnedoJutalek
        {
            get
            {
                decimal result = 0;
                decimal percent = (JutalekSzazalek ?? 0) / 100;
                foreach (var jogLevonasReszlet in JOGLevonasReszlet.Where(r => r.BehajtasiJutalekAlapja))
                    result += (jogLevonasReszlet.OsszesLevonandoOsszeg * percent).Kerekit();
                return result;
            }
        }

        public decimal OsszesKifizetettOsszeg
        {
            get
            {
                return SZLEVON.SelectMany(r => r.SZLEVONReszletFizetes).Where(r => r.JOGLevonasReszlet.Sorszam != KAMAT_SORSZAM).Sum(r => (decimal?)r.KifizetettOsszeg) ?? 0;
            }
        }

        public decimal OsszesKifizetettKamat
        {
            get
            {
                return SZLEVON.SelectMany(r => r.SZLEVONReszletFizetes).Where(r => r.JOGLevonasReszlet.Sorszam == KAMAT_SORSZAM).Sum(f => (decimal?)f.KifizetettOsszeg) ?? 0;
            }
        }

        /// <summary>
        /// LEVONASRESZLET megfelelő mezőinek összesítése
        /// </summary>
        public decimal OsszesFizetendoOsszeg
        {
            get
            {
                return JOGLevonasReszlet.Where(r => r.Sorszam != KAMAT_SORSZAM).Sum(r => (decimal?)r.OsszesLevonandoOsszeg) ?? 0;
            }
        }
        public decimal Hatralek
        {
            get
            {
                return (LEVMAX ?? 0) - OsszesKifizetettOsszeg;
            }
        }
        #endregion
    }

    #endregion
}
