/*
 * Entity Framework entity with key ID that links one JOGLEVON to a collection of
 * SZLEVONReszletFizetes rows, and holds a total OsszesLevonandoOsszeg, a BehajtasiJutalekAlapja
 * flag and several text and nullable fields. Each scalar setter runs the same sequence: the
 * partial Changing hook, a change report to the EntityObject tracker, a store through
 * StructuralObject.SetValidValue, a second change report, and then the Changed hook. The methods
 * at the end work in memory over the SZLEVONReszletFizetes collection. They keep rows whose
 * SZLEVON.SZAMFEJT is AKTUALIS, filter them by IDOSZAK against a period number, and sum
 * KifizetettOsszeg or JutalekOsszeg. Those sums are subtracted from OsszesLevonandoOsszeg or from
 * a percentage of it taken from JOGLEVON.JutalekSzazalek. The collection and each row's SZLEVON
 * and SZAMFEJT must therefore be loaded, or loadable, before any of those methods is called.
 */
namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using ClassExtensions;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGLevonasReszlet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGLevonasReszlet : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGLevonasReszlet object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGLEVAZ">Initial value of the JOGLEVAZ property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="behajtasiJutalekAlapja">Initial value of the BehajtasiJutalekAlapja property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="jogosult">Initial value of the Jogosult property.</param>
        /// <param name="bankszamlaszam">Initial value of the Bankszamlaszam property.</param>
        /// <param name="osszesLevonandoOsszeg">Initial value of the OsszesLevonandoOsszeg property.</param>
        public static JOGLevonasReszlet CreateJOGLevonasReszlet(global::System.Int32 id, global::System.Int32 jOGLEVAZ, global::System.Int32 sorszam, global::System.Boolean behajtasiJutalekAlapja, global::System.String megnevezes, global::System.String jogosult, global::System.String bankszamlaszam, global::System.Decimal osszesLevonandoOsszeg)
        {
            // The factory sets only the eight non-nullable properties, each through its public
            // setter, so change notifications fire. JogosultCim, MODDATE, MODNEV,
            // ElozoEvekKifizetettOsszeg, ElozoEvekJutalekOsszeg and CsakOlvashato stay null until
            // assigned.
            JOGLevonasReszlet jOGLevonasReszlet = new JOGLevonasReszlet();
            // A nonzero id passes the inequality check in the ID setter. An id of 0 equals the
            // field's default, so the setter does nothing and raises no notification.
            jOGLevonasReszlet.ID = id;
            jOGLevonasReszlet.JOGLEVAZ = jOGLEVAZ;
            jOGLevonasReszlet.Sorszam = sorszam;
            jOGLevonasReszlet.BehajtasiJutalekAlapja = behajtasiJutalekAlapja;
            // Megnevezes, Jogosult and Bankszamlaszam go through the non-nullable string
            // SetValidValue, so a null for any of them throws here and no entity is returned.
            jOGLevonasReszlet.Megnevezes = megnevezes;
            jOGLevonasReszlet.Jogosult = jogosult;
            jOGLevonasReszlet.Bankszamlaszam = bankszamlaszam;
            jOGLevonasReszlet.OsszesLevonandoOsszeg = osszesLevonandoOsszeg;
            return jOGLevonasReszlet;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The key is written only when the value really differs, so an equal assignment
                // skips both hooks and both reports. The other setters report even when the value
                // is unchanged.
                if (_ID != value)
                {
                    // The order matters. The Changing hook sees the new value while the field
                    // still holds the old one, ReportPropertyChanging lets the tracker capture the
                    // original before the write, and the Changed hook runs only after
                    // ReportPropertyChanged.
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue hands the value back as given. The call keeps
                    // every setter on the same path.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is 0 until assigned.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// Optional hooks for other parts of this partial class. When no part supplies a body,
        /// calling them has no effect.
        /// </summary>
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                // There is no equality check here, so assigning the current JOGLEVAZ still raises
                // both hooks and both change reports.
                JOGLEVAZChanging(value);
                ReportPropertyChanging("JOGLEVAZ");
                _JOGLEVAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGLEVAZ");
                JOGLEVAZChanged();
            }
        }
        private global::System.Int32 _JOGLEVAZ;
        partial void JOGLEVAZChanging(global::System.Int32 value);
        partial void JOGLEVAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                SorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                SorszamChanged();
            }
        }
        private global::System.Int32 _Sorszam;
        partial void SorszamChanging(global::System.Int32 value);
        partial void SorszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BehajtasiJutalekAlapja
        {
            get
            {
                return _BehajtasiJutalekAlapja;
            }
            set
            {
                BehajtasiJutalekAlapjaChanging(value);
                ReportPropertyChanging("BehajtasiJutalekAlapja");
                _BehajtasiJutalekAlapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BehajtasiJutalekAlapja");
                BehajtasiJutalekAlapjaChanged();
            }
        }
        private global::System.Boolean _BehajtasiJutalekAlapja;
        partial void BehajtasiJutalekAlapjaChanging(global::System.Boolean value);
        partial void BehajtasiJutalekAlapjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                MegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                // Passing false marks the value non-nullable, so a null Megnevezes throws after
                // ReportPropertyChanging but before the field changes or ReportPropertyChanged
                // runs. An empty string is accepted.
                _Megnevezes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                MegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void MegnevezesChanging(global::System.String value);
        partial void MegnevezesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Jogosult
        {
            get
            {
                return _Jogosult;
            }
            set
            {
                JogosultChanging(value);
                ReportPropertyChanging("Jogosult");
                // The same non-nullable rule as Megnevezes applies, so a null Jogosult throws with
                // the field left unchanged.
                _Jogosult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jogosult");
                JogosultChanged();
            }
        }
        private global::System.String _Jogosult;
        partial void JogosultChanging(global::System.String value);
        partial void JogosultChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JogosultCim
        {
            get
            {
                return _JogosultCim;
            }
            set
            {
                JogosultCimChanging(value);
                ReportPropertyChanging("JogosultCim");
                // Passing true permits null, matching IsNullable=true on this property's
                // attribute.
                _JogosultCim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JogosultCim");
                JogosultCimChanged();
            }
        }
        private global::System.String _JogosultCim;
        partial void JogosultCimChanging(global::System.String value);
        partial void JogosultCimChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Bankszamlaszam
        {
            get
            {
                return _Bankszamlaszam;
            }
            set
            {
                BankszamlaszamChanging(value);
                ReportPropertyChanging("Bankszamlaszam");
                // This store is non-nullable, so a null Bankszamlaszam is rejected the same way as
                // Megnevezes.
                _Bankszamlaszam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Bankszamlaszam");
                BankszamlaszamChanged();
            }
        }
        private global::System.String _Bankszamlaszam;
        partial void BankszamlaszamChanging(global::System.String value);
        partial void BankszamlaszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszesLevonandoOsszeg
        {
            get
            {
                return _OsszesLevonandoOsszeg;
            }
            set
            {
                OsszesLevonandoOsszegChanging(value);
                ReportPropertyChanging("OsszesLevonandoOsszeg");
                // OsszesLevonandoOsszeg is the base that Hatralek, OsszesHatralek and
                // MaradekJutalek subtract from.
                _OsszesLevonandoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesLevonandoOsszeg");
                OsszesLevonandoOsszegChanged();
            }
        }
        private global::System.Decimal _OsszesLevonandoOsszeg;
        partial void OsszesLevonandoOsszegChanging(global::System.Decimal value);
        partial void OsszesLevonandoOsszegChanged();
    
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
            set
            {
                MODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                MODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void MODDATEChanging(Nullable<global::System.DateTime> value);
        partial void MODDATEChanged();
    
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
                MODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Passing true lets MODNEV be cleared to null.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                MODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void MODNEVChanging(global::System.String value);
        partial void MODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvekKifizetettOsszeg
        {
            get
            {
                return _ElozoEvekKifizetettOsszeg;
            }
            set
            {
                ElozoEvekKifizetettOsszegChanging(value);
                ReportPropertyChanging("ElozoEvekKifizetettOsszeg");
                _ElozoEvekKifizetettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvekKifizetettOsszeg");
                ElozoEvekKifizetettOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvekKifizetettOsszeg;
        partial void ElozoEvekKifizetettOsszegChanging(Nullable<global::System.Decimal> value);
        partial void ElozoEvekKifizetettOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvekJutalekOsszeg
        {
            get
            {
                return _ElozoEvekJutalekOsszeg;
            }
            set
            {
                ElozoEvekJutalekOsszegChanging(value);
                ReportPropertyChanging("ElozoEvekJutalekOsszeg");
                _ElozoEvekJutalekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvekJutalekOsszeg");
                ElozoEvekJutalekOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvekJutalekOsszeg;
        partial void ElozoEvekJutalekOsszegChanging(Nullable<global::System.Decimal> value);
        partial void ElozoEvekJutalekOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsakOlvashato
        {
            get
            {
                return _CsakOlvashato;
            }
            set
            {
                CsakOlvashatoChanging(value);
                ReportPropertyChanging("CsakOlvashato");
                _CsakOlvashato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsakOlvashato");
                CsakOlvashatoChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsakOlvashato;
        partial void CsakOlvashatoChanging(Nullable<global::System.Boolean> value);
        partial void CsakOlvashatoChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON")]
        public JOGLEVON JOGLEVON
        {
            get
            {
                // Reads the related JOGLEVON from the relationship manager. The result is null
                // when no relationship is set or it is not loaded, and MaradekJutalek then throws
                // when it reads JutalekSzazalek.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGLEVON> JOGLEVONReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLEVON>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot detach the reference. The
                // JOGLEVON property's setter writes Value directly, including null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGLEVON>("PellaLorBerModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes")]
        public EntityCollection<SZLEVONReszletFizetes> SZLEVONReszletFizetes
        {
            get
            {
                // Returns the live EntityCollection. The calculation methods below enumerate it
                // with LINQ to Objects, so only rows already present in it are counted.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes");
            }
            set
            {
                // A null collection is ignored, and the existing collection stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVONReszletFizetes>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "SZLEVONReszletFizetes", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// Returns OsszesLevonandoOsszeg minus what AKTUALIS settlements paid in periods strictly
        /// before honap. Period honap itself and all later periods are left out.
        /// </summary>
        public decimal Hatralek(int honap)
        {
            decimal levonando = OsszesLevonandoOsszeg;
            // Each row's SZLEVON and SZAMFEJT are dereferenced, so a null one throws
            // NullReferenceException. Enumerable.Sum yields 0 for no matches, so with no earlier
            // rows the full total is returned. Example: with a total of 100000, an AKTUALIS row of
            // 30000 in IDOSZAK 3, another of 20000 in IDOSZAK 5 and honap 5, only the 30000
            // counts, giving 70000.
            decimal? levonott = this.SZLEVONReszletFizetes.Where(r => r.SZLEVON.SZAMFEJT.AKTUALIS && r.SZLEVON.SZAMFEJT.IDOSZAK < honap).Sum(f => f.KifizetettOsszeg);
            // The difference is not limited at zero, so payments above the total give a negative
            // result.
            return (levonando - levonott) ?? 0.00M;
        }


        public decimal MaradekJutalek(int honap)
        {
            // A row without BehajtasiJutalekAlapja always yields zero here, whatever its payment
            // rows contain.
            if (!BehajtasiJutalekAlapja) return decimal.Zero;
            // ?? binds more loosely than /, so a null JutalekSzazalek stays null through the
            // division and falls back to a rate of 0. A value of 5 becomes 0.05.
            decimal szazalek = JOGLEVON.JutalekSzazalek/100.00M ?? 0.00M;
            // The full amount times the rate is passed to Kerekit from ClassExtensions. Example:
            // 50000 × 0.05 = 2500 before Kerekit is applied.
            decimal jutalek = (OsszesLevonandoOsszeg * szazalek).Kerekit();
            // This uses the same AKTUALIS filter and the same strict IDOSZAK < honap cut as
            // Hatralek, but sums JutalekOsszeg instead of KifizetettOsszeg.
            decimal? levonott = this.SZLEVONReszletFizetes.Where(r => r.SZLEVON.SZAMFEJT.AKTUALIS && r.SZLEVON.SZAMFEJT.IDOSZAK<honap).Sum(f => f.JutalekOsszeg);
            // Continuing the example, earlier JutalekOsszeg rows totalling 1000 leave 2500 − 1000
            // = 1500. The result is not limited at zero.
            return (jutalek - levonott) ?? 0.00M;
            
        }

        public decimal OsszesHatralek
        {
            get
            {
                decimal levonando = OsszesLevonandoOsszeg;
                // There is no period filter: every AKTUALIS row counts, so this equals Hatralek
                // with a honap greater than every IDOSZAK present.
                decimal? levonott = this.SZLEVONReszletFizetes.Where(r=>r.SZLEVON.SZAMFEJT.AKTUALIS).Sum(f => f.KifizetettOsszeg);
                return (levonando - levonott) ?? 0.00M;

            }
        }

        public decimal Jutalek(int honap)
        {
            // Only rows in exactly period honap are summed. The cast selects the nullable Sum, and
            // ?? turns its result into a plain decimal, giving 0 when nothing matches.
            return this.SZLEVONReszletFizetes.Where(r=>r.SZLEVON.SZAMFEJT.AKTUALIS && r.SZLEVON.SZAMFEJT.IDOSZAK==honap).Sum(f => (decimal?)f.JutalekOsszeg) ?? 0.00M;
        }
        public decimal KifizetettOsszeg(int honap)
        {
            // This is the per-period counterpart of Hatralek. When IDOSZAK values are whole
            // numbers, Hatralek(h) − KifizetettOsszeg(h) equals Hatralek(h + 1).
            return this.SZLEVONReszletFizetes.Where(r => r.SZLEVON.SZAMFEJT.AKTUALIS && r.SZLEVON.SZAMFEJT.IDOSZAK == honap).Sum(f => (decimal?)f.KifizetettOsszeg) ?? 0.00M;
        }
        /// <summary>
        /// Class-wide log4net logger, keyed to the type that
        /// MethodBase.GetCurrentMethod().DeclaringType returns, which is this class.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
