/*
 * Holds one ELTARTOTT row as an Entity Framework EntityObject, with change-tracked scalar
 * properties and navigation properties backed by the relationship manager, plus two computed
 * members. Each scalar setter reports the change, stores the value through
 * StructuralObject.SetValidValue and reports it again, so the ObjectContext sees every edit. Each
 * navigation property asks the RelationshipManager for a related end by relationship name and role
 * name. ELTKODHonap reads the JOGEltartott collection for a code matching a month and a JOGAZON,
 * falling back to Allando constants when none matches. GyermekUtaniElviPotszabadsag derives its
 * value from SZULIDO and the shared Globalis.SzamfejtesiEvInt. Both results therefore depend on
 * which related entities are present and on the global year when they are called.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Ber
{
    /// <summary>
    /// This is the Entity Framework entity for a dependant. The EDM attributes tie it to the
    /// ELTARTOTT type in PellaLorBerModel, and IsReference keeps object references intact when it is
    /// serialized with data contracts.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="ELTARTOTT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [DebuggerDisplay("AZON = {ELTARTAZ} NEV = {VNEV + ' ' + KNEV}  Szuletesi_ido = {SZULIDO} Eltarott_kod = {ELTKOD} SZEMELYAZ = {SZEMELYAZ} ")]
    public class ELTARTOTT : EntityObject
    {
        /// <summary>
        /// One logger is shared by every instance. It is named after the declaring type, found
        /// through reflection on the static initializer, and is used only by ELTKODHonap to report
        /// a missing JOGEltartott row.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Honapi eltartott Kod. JOGEltartott-ban tarolodik
        /// </summary>
        /// <param name="honap">0-szamfejtesiHonap. Idoszakosnal 1-12</param>
        public string ELTKODHonap(int honap, int jogAzon)
        {
            // Searches the in-memory JOGEltartott navigation collection with LINQ to Objects. Both
            // Honap and JOGAZON must match. If several rows match, the first one in enumeration
            // order wins. Only rows already in the collection can be found.
            var joge = JOGEltartott.FirstOrDefault(e => e.Honap == honap && e.JOGAZON == jogAzon);

            // No matching row was found. The result then depends on JogosultsagJogcim and on
            // whether a SZEMELY is attached.
            if (joge == null)
            {
                // SZEMELY is the Value of the FK_ELTARTOTT_SZEMELY reference, so it is null when
                // that reference holds no entity. Both conditions must hold. With MagzatB and an
                // attached SZEMELY, the code falls through to the logged branch.
                if (JogosultsagJogcim == Allando.EltartottJogJogcim.MagzatB && SZEMELY == null)
                {
                    // This case returns Kedvezmenyezett1 without logging, even though no
                    // JOGEltartott row exists.
                    return Allando.EltartottTipus.Kedvezmenyezett1;
                }
                else
                {
                    // Every other missing-row case is logged at error level with the ELTARTAZ key,
                    // and NemSzamit0 is returned instead of throwing. Callers get a value in every
                    // case.
                    log.ErrorFormat("Eltartott JOGELTART nélkül! ({0})", ELTARTAZ);
                    return Allando.EltartottTipus.NemSzamit0;
                }
            }
            else
            {
                // When a row matches, its Tipus is returned as stored. JogosultsagJogcim and
                // SZEMELY are not consulted in this case.
                return joge.Tipus;
            }
        }

        /// <summary>
        /// Returns 2 or 0 depending only on the year part of SZULIDO. ELTKOD, the JOGEltartott rows
        /// and the month and day of SZULIDO play no part.
        /// </summary>
        public decimal GyermekUtaniElviPotszabadsag
        {
            get
            {
                decimal result = 0;

                // A null SZULIDO leaves result at 0.
                if (SZULIDO.HasValue)
                {
                    // Only whole years are compared. If Globalis.SzamfejtesiEvInt holds Y, SZULIDO
                    // years Y-16, Y-15 and later give 2, and year Y-17 gives 0, whatever the day
                    // within the year. The value is read on every get, so changing the global
                    // changes the result.
                    if (SZULIDO.Value.Year >= Globalis.SzamfejtesiEvInt - 16)
                    {
                        result = 2;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Sets only the two non-nullable scalars. The object initializer runs their setters, so
        /// the change-reporting calls fire on the new, still untracked object. Every other scalar
        /// keeps its default, and every relationship starts empty.
        /// </summary>
        public static ELTARTOTT CreateELTARTOTT(int eLTARTAZ, int sZEMELYAZ)
        {
            return new ELTARTOTT
            {
                ELTARTAZ = eLTARTAZ,
                SZEMELYAZ = sZEMELYAZ,
            };
        }

        /// <summary>
        /// ELTARTAZ is the entity key, mapped as non-nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]

        public int ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                // Assigning the value the key already holds raises no change notifications and
                // leaves the field untouched. A different value goes through the full Changing,
                // store, Changed sequence.
                if (_ELTARTAZ != value)
                {
                    ReportPropertyChanging("ELTARTAZ");
                    _ELTARTAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ELTARTAZ");
                }
            }
        }
        private int _ELTARTAZ;
    
        /// <summary>
        /// The setters of this and the following scalar properties have no equality check.
        /// Assigning the same value still reports a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]

        public int SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // ReportPropertyChanging must run before the field is overwritten and
                // ReportPropertyChanged after it. The context's change tracking depends on this
                // order. The same order is kept in every scalar setter below.
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private int _SZEMELYAZ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                ReportPropertyChanging("TAJ");
                // For strings, the second argument of SetValidValue states that null is allowed,
                // matching IsNullable=true in the mapping. A null TAJ is therefore stored as null.
                // The same holds for every string property declared with true below.
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
            }
        }
        private string _TAJ;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string VNEV
        {
            get
            {
                return _VNEV;
            }
            set
            {
                ReportPropertyChanging("VNEV");
                _VNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VNEV");
            }
        }
        private string _VNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string KNEV
        {
            get
            {
                return _KNEV;
            }
            set
            {
                ReportPropertyChanging("KNEV");
                _KNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KNEV");
            }
        }
        private string _KNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                ReportPropertyChanging("ADOAZON");
                _ADOAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADOAZON");
            }
        }
        private string _ADOAZON;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
            }
        }
        private string _SZULHELY;
    
        /// <summary>
        /// SZULIDO is the only input GyermekUtaniElviPotszabadsag reads. The debugger display
        /// string shows it beside the name built from VNEV and KNEV.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public Nullable<global::System.DateTime> SZULIDO
        {
            get
            {
                return _SZULIDO;
            }
            set
            {
                ReportPropertyChanging("SZULIDO");
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
            }
        }
        private Nullable<global::System.DateTime> _SZULIDO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string ACSNEV
        {
            get
            {
                return _ACSNEV;
            }
            set
            {
                ReportPropertyChanging("ACSNEV");
                _ACSNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACSNEV");
            }
        }
        private string _ACSNEV;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string AUTONEV1
        {
            get
            {
                return _AUTONEV1;
            }
            set
            {
                ReportPropertyChanging("AUTONEV1");
                _AUTONEV1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV1");
            }
        }
        private string _AUTONEV1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string AUTONEV2
        {
            get
            {
                return _AUTONEV2;
            }
            set
            {
                ReportPropertyChanging("AUTONEV2");
                _AUTONEV2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV2");
            }
        }
        private string _AUTONEV2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
            }
        }
        private string _IRSZAM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
            }
        }
        private string _HELYSEG;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
            }
        }
        private string _KOZTER;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string KOZTJEL
        {
            get
            {
                return _KOZTJEL;
            }
            set
            {
                ReportPropertyChanging("KOZTJEL");
                _KOZTJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTJEL");
            }
        }
        private string _KOZTJEL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
            }
        }
        private string _HAZSZAM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
            }
        }
        private string _EPULET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
            }
        }
        private string _LEPCSO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
            }
        }
        private string _EMELET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
            }
        }
        private string _AJTO;
    
        /// <summary>
        /// ELTKOD is a single stored code on the entity. ELTKODHonap does not read it; it takes the
        /// per-month Tipus from JOGEltartott instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string ELTKOD
        {
            get
            {
                return _ELTKOD;
            }
            set
            {
                ReportPropertyChanging("ELTKOD");
                _ELTKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELTKOD");
            }
        }
        private string _ELTKOD;
    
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
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;
    
        /// <summary>
        /// ELTKODHonap compares this value with Allando.EltartottJogJogcim.MagzatB when choosing
        /// its fallback for a missing JOGEltartott row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public string JogosultsagJogcim
        {
            get
            {
                return _JogosultsagJogcim;
            }
            set
            {
                ReportPropertyChanging("JogosultsagJogcim");
                _JogosultsagJogcim = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JogosultsagJogcim");
            }
        }
        private string _JogosultsagJogcim;
    
        /// <summary>
        /// The three flags below are nullable booleans. Null is a third state, separate from false,
        /// and is kept as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public Nullable<global::System.Boolean> Anyak4Kedvezmenybe
        {
            get
            {
                return _Anyak4Kedvezmenybe;
            }
            set
            {
                ReportPropertyChanging("Anyak4Kedvezmenybe");
                _Anyak4Kedvezmenybe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4Kedvezmenybe");
            }
        }
        private Nullable<global::System.Boolean> _Anyak4Kedvezmenybe;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public Nullable<global::System.Boolean> FogyatekkalElo
        {
            get
            {
                return _FogyatekkalElo;
            }
            set
            {
                ReportPropertyChanging("FogyatekkalElo");
                _FogyatekkalElo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FogyatekkalElo");
            }
        }
        private Nullable<global::System.Boolean> _FogyatekkalElo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]

        public Nullable<global::System.Boolean> Orokbefogadott
        {
            get
            {
                return _Orokbefogadott;
            }
            set
            {
                ReportPropertyChanging("Orokbefogadott");
                _Orokbefogadott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Orokbefogadott");
            }
        }
        private Nullable<global::System.Boolean> _Orokbefogadott;

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation property out of XML and SOAP
        /// serialization. DataMember still includes it in data contract serialization. The same
        /// attributes appear on the other navigation collections.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat
        {
            get
            {
                // Each get asks the RelationshipManager for the collection by the full
                // relationship name and the target role. The name string must match the model
                // exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. Only a
                // non-null collection is handed to InitializeRelatedCollection. The other
                // collection setters follow the same rule.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001204", "TBKifhelyReszletAdat", value);
                }
            }
        }

        /// <summary>
        /// This is the navigation side of FK_ELTARTOTT_SZEMELY. ELTKODHonap tests it for null in
        /// its fallback branch.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value;
            }
            // Unlike the collection setters, this setter forwards null as well. It assigns
            // straight to the reference's Value, so setting null clears the related entity on that
            // reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value;
            }
        }

        /// <summary>
        /// Exposes the underlying EntityReference itself, for example to load or inspect the
        /// reference. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY");
            }
            set
            {
                // As with the collections, a null EntityReference is ignored. Only a non-null one
                // is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY", value);
                }
            }
        }

        /// <summary>
        /// This collection is the only source ELTKODHonap searches for month-specific rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGEltartott_ELTARTOTT", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartott>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("PellaLorBerModel.FK_JOGEltartott_ELTARTOTT", "JOGEltartott", value);
                }
            }
        }

        /// <summary>
        /// The relationship name FK_SZTBELLATAS_ELTARTOTT differs from the property and role name
        /// SZTBEL. Only the string passed to the RelationshipManager selects the association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_ELTARTOTT", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "SZTBEL", value);
                }
            }
        }

        /// <summary>
        /// TBKifhelyReszletAdat, TBKifhelyReszletAdat1 and TBKifhelyReszletAdat2 all hold the same
        /// entity type, but each uses its own relationship name. A row appears only in the
        /// collection whose relationship it belongs to, so the right property has to be picked by
        /// relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT2", "TBKifhelyReszletAdat", value);
                }
            }
        }

        /// <summary>
        /// This is the third TBKifhelyReszletAdat collection, bound to
        /// FK_TBKifhelyReszletAdat_ELTARTOTT3. It is independent of the other two.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat");
            }
            set
            {
                // Follows the same null-ignoring rule as the other collection setters: only a
                // non-null value replaces the initialized collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK_TBKifhelyReszletAdat_ELTARTOTT3", "TBKifhelyReszletAdat", value);
                }
            }
        }
    }
}
