using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Reflection;

namespace Ber
{
    using ClassExtensions;

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZLEVON : EntityObject
    {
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
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                this.ReportPropertyChanging("SZAMFAZON");
                this._SZAMFAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZAMFAZON");
            }
        }
        private global::System.Int32 _LEVAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON
        {
            get
            {
                return _LEVAZON;
            }
            set
            {
                this.ReportPropertyChanging("LEVAZON");
                this._LEVAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEVAZON");
            }
        }
        private Nullable<global::System.Decimal> _LEVFT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVFT
        {
            get
            {
                return _LEVFT;
            }
            set
            {
                this.ReportPropertyChanging("LEVFT");
                this._LEVFT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEVFT");
            }
        }
        private Nullable<global::System.Decimal> _LEVSZAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVSZAZ
        {
            get
            {
                return _LEVSZAZ;
            }
            set
            {
                this.ReportPropertyChanging("LEVSZAZ");
                this._LEVSZAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LEVSZAZ");
            }
        }
        private Nullable<global::System.Decimal> _MinLevonando;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MinLevonando
        {
            get
            {
                return _MinLevonando;
            }
            set
            {
                this.ReportPropertyChanging("MinLevonando");
                this._MinLevonando = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MinLevonando");
            }
        }
        private Nullable<global::System.Decimal> _OsszesenLevonando;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OsszesenLevonando
        {
            get
            {
                return _OsszesenLevonando;
            }
            set
            {
                this.ReportPropertyChanging("OsszesenLevonando");
                this._OsszesenLevonando = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesenLevonando");
            }
        }
        private Nullable<global::System.Decimal> _HaviOsszesLevonhatoNettoSzaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HaviOsszesLevonhatoNettoSzaz
        {
            get
            {
                return _HaviOsszesLevonhatoNettoSzaz;
            }
            set
            {
                this.ReportPropertyChanging("HaviOsszesLevonhatoNettoSzaz");
                this._HaviOsszesLevonhatoNettoSzaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviOsszesLevonhatoNettoSzaz");
            }
        }
        private Nullable<global::System.Decimal> _MaxLevonhato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MaxLevonhato
        {
            get
            {
                return _MaxLevonhato;
            }
            set
            {
                this.ReportPropertyChanging("MaxLevonhato");
                this._MaxLevonhato = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxLevonhato");
            }
        }
        private Nullable<global::System.Decimal> _TENYLEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TENYLEV
        {
            get
            {
                return _TENYLEV;
            }
            set
            {
                this.ReportPropertyChanging("TENYLEV");
                this._TENYLEV = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TENYLEV");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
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
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.String _MODNEV;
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
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.Int32 _Sorrend;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorrend
        {
            get
            {
                return _Sorrend;
            }
            set
            {
                this.ReportPropertyChanging("Sorrend");
                this._Sorrend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sorrend");
            }
        }
        private global::System.Boolean _AdoalapotCsokkenti;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AdoalapotCsokkenti
        {
            get
            {
                return _AdoalapotCsokkenti;
            }
            set
            {
                this.ReportPropertyChanging("AdoalapotCsokkenti");
                this._AdoalapotCsokkenti = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AdoalapotCsokkenti");
            }
        }
        private global::System.Boolean _NemKevesebbOregNyugdij;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NemKevesebbOregNyugdij
        {
            get
            {
                return _NemKevesebbOregNyugdij;
            }
            set
            {
                this.ReportPropertyChanging("NemKevesebbOregNyugdij");
                this._NemKevesebbOregNyugdij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemKevesebbOregNyugdij");
            }
        }
        private global::System.String _BruttoNettoKifiz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BruttoNettoKifiz
        {
            get
            {
                return _BruttoNettoKifiz;
            }
            set
            {
                this.ReportPropertyChanging("BruttoNettoKifiz");
                this._BruttoNettoKifiz = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BruttoNettoKifiz");
            }
        }
        private global::System.String _AdatlapSor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                this.ReportPropertyChanging("AdatlapSor");
                this._AdatlapSor = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdatlapSor");
            }
        }
        private Nullable<global::System.Boolean> _BerelolegLevonasa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BerelolegLevonasa
        {
            get
            {
                return _BerelolegLevonasa;
            }
            set
            {
                this.ReportPropertyChanging("BerelolegLevonasa");
                this._BerelolegLevonasa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerelolegLevonasa");
            }
        }
        private Nullable<global::System.Int32> _JOGLEVAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                this.ReportPropertyChanging("JOGLEVAZ");
                this._JOGLEVAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGLEVAZ");
            }
        }
        private Nullable<global::System.Decimal> _OsszesKamatOsszege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OsszesKamatOsszege
        {
            get
            {
                return _OsszesKamatOsszege;
            }
            set
            {
                this.ReportPropertyChanging("OsszesKamatOsszege");
                this._OsszesKamatOsszege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesKamatOsszege");
            }
        }
        private Nullable<global::System.Boolean> _Vht63szerint;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Vht63szerint
        {
            get
            {
                return _Vht63szerint;
            }
            set
            {
                this.ReportPropertyChanging("Vht63szerint");
                this._Vht63szerint = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Vht63szerint");
            }
        }

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON")]
        public JOGLEVON JOGLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGLEVON> JOGLEVONReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGLEVON>("PellaLorBerModel.FK_SZLEVON_JOGLEVON", "JOGLEVON", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONAS_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "Levonas").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerModel.FK_SZLEVONAS_LEVONAS", "Levonas", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes")]
        public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVONReszletFizetes", value);
                }
            }
        }

        #endregion

        public void SzetosztasSzamitas()
        {
            if (this.JOGLEVON == null) return;
            foreach (SZLEVONReszletFizetes lz in this.SZLEVONReszletFizetes.ToList())
                Adatbazis.DB.PellaLorBer.DeleteObject(lz);

            decimal szetosztandoOsszeg = this.TENYLEV.GetValueOrDefault();
            foreach (JOGLevonasReszlet sor in this.JOGLEVON.JOGLevonasReszlet.OrderBy(l=>l.Sorszam))
            {
                szetosztandoOsszeg = szetosztandoOsszeg - SorSzamitas(sor, szetosztandoOsszeg);
                if (szetosztandoOsszeg == 0)
                    return;
            }

        }

        private decimal SzamitottJutalek(decimal szetosztandoOsszeg,decimal jutalekSzazalek)
        {
            return (szetosztandoOsszeg / (1 + jutalekSzazalek) * jutalekSzazalek).Kerekit();

        }


        private decimal SorSzamitas(JOGLevonasReszlet sor, decimal szetosztandoOsszeg)
        {
            decimal kifizetettOsszeg=0, jutalekOsszeg = 0;

            if (JOGLEVON!=null)
            {
                decimal jutalekSzazalek = JOGLEVON.JutalekSzazalek.GetValueOrDefault() / 100;

                decimal hatralek = sor.Hatralek(this.SZAMFEJT.IDOSZAK);
                decimal maradekJutalek = sor.MaradekJutalek(this.SZAMFEJT.IDOSZAK).HaNegativLegyenNulla();

                if (sor.BehajtasiJutalekAlapja)
                {
                    //Ha a a bejövő pénzből akarak levonni akkor két eset áll fenn
                    bool bejovoPenzEkkoraKiJutGaAFelesegnek = szetosztandoOsszeg < (hatralek + maradekJutalek);
                    if (bejovoPenzEkkoraKiJutGaAFelesegnek)
                    {
                        //Ha kevesebb jött, mintszeretetnénk ,akkor belőle leveszem a jutalékot, amit behajtinak ítéltek meg.
                        jutalekOsszeg = this.SzamitottJutalek(szetosztandoOsszeg, jutalekSzazalek);
                        kifizetettOsszeg =szetosztandoOsszeg-jutalekOsszeg;
                    }
                    else
                    {
                        jutalekOsszeg = maradekJutalek;
                        kifizetettOsszeg = hatralek;
                    }
                }
                else
                {
                    //Ha nem a bejövő pénzből akarak levonni akkor egyszerűen felosztom aminek menni kell.
                    kifizetettOsszeg = Math.Min(szetosztandoOsszeg, hatralek);
                }

                if (kifizetettOsszeg != 0 || jutalekOsszeg != 0)
                {
                    SZLEVONReszletFizetes res = new SZLEVONReszletFizetes();
                    res.SZLEVON = this;
                    res.KifizetettOsszeg = kifizetettOsszeg;
                    res.JutalekOsszeg = jutalekOsszeg;
                    sor.SZLEVONReszletFizetes.Add(res);
                }
            }
            return kifizetettOsszeg + jutalekOsszeg;
        }



        public decimal OsszesFizetnedoKamat {
            get
            {
                if (this.JOGLEVON != null)
                    return this.JOGLEVON.OsszesFizetnedoKamat;
                return 0;
            }
        }
        public decimal OsszesFizetnedoJutalek {
            get {
                if (this.JOGLEVON != null)
                    return this.JOGLEVON.OsszesFizetnedoJutalek;
                return 0;
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


    }
}
