/*
 * Defines four Entity Framework entity classes of the "PellaLorBerModel" conceptual model:
 * JOGTBELL, KilepoAdatlapAdat, KontirElemAdat and KontirElemAdatErtek. Each scalar column is a
 * property whose setter reports the change before and after the write, so the object context that
 * tracks the entity can record original and current values. Navigation properties hold no field of
 * their own: every get and set goes through the entity's RelationshipManager, looked up by
 * relationship name and target role string. KontirElemAdat and KontirElemAdatErtek are the two
 * ends of one relationship, a collection on the first and a single reference on the second. Each
 * class has a static Create method that fills in only the non-nullable scalars.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber {
    #region Entiták
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGTBELL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGTBELL : EntityObject {
        /// <summary>
        /// Entity key of JOGTBELL. Unlike the non-key properties, the setter first compares with
        /// the current value, so assigning the key it already holds raises no change notifications
        /// at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGTBELLAZ {
            get {
                return _JOGTBELLAZ;
            }
            set {
                // Equality guard: a new instance starts at 0, so setting the key to 0 on it is a
                // no-op, while any other value goes through the full notify-and-write sequence
                // below.
                if ((_JOGTBELLAZ != value)) {
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker can see the old value, and ReportPropertyChanged after it so it
                    // records the new one; swapping or dropping either call leaves tracking out of
                    // step with the field.
                    this.ReportPropertyChanging("JOGTBELLAZ");
                    this._JOGTBELLAZ = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("JOGTBELLAZ");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until a setter or CreateJOGTBELL assigns it.
        /// </summary>
        private int _JOGTBELLAZ;

        /// <summary>
        /// Required integer column. There is no equality check here, so every assignment, even of
        /// the same value, raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                // SetValidValue for an int returns the value unchanged; the call is kept so every
                // scalar setter follows the same pattern.
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private int _JOGAZON;

        /// <summary>
        /// Required integer column, handled the same way as JOGAZON: always notified, never null,
        /// default 0 until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON {
            get {
                return _ELLAZON;
            }
            set {
                this.ReportPropertyChanging("ELLAZON");
                this._ELLAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELLAZON");
            }
        }
        private int _ELLAZON;

        /// <summary>
        /// Optional decimal column; null is a valid value and is stored as given, because the
        /// nullable SetValidValue overload passes null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ELLATAS {
            get {
                return _ELLATAS;
            }
            set {
                this.ReportPropertyChanging("ELLATAS");
                this._ELLATAS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELLATAS");
            }
        }
        private Nullable<decimal> _ELLATAS;

        /// <summary>
        /// Optional integer column; null and any int value are accepted without range checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ELTARTAZ {
            get {
                return _ELTARTAZ;
            }
            set {
                this.ReportPropertyChanging("ELTARTAZ");
                this._ELTARTAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELTARTAZ");
            }
        }
        private Nullable<int> _ELTARTAZ;

        /// <summary>
        /// Optional date-time column; the value is stored exactly as passed, with no conversion of
        /// its Kind or time zone in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;

        /// <summary>
        /// Optional text column of JOGTBELL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODNEV {
            get {
                return _MODNEV;
            }
            set {
                this.ReportPropertyChanging("MODNEV");
                // The second argument true marks the string as nullable, so null is accepted; the
                // required string properties later in this file pass false instead.
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;

        /// <summary>
        /// Navigation to the related TBELLATAS entity. The getter asks the RelationshipManager for
        /// the reference on every call and returns its Value, which is null when no related entity
        /// is attached to that reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS {
            get {
                // The relationship name "PellaLorBerModel.FK_JOGTBELL_TBELLATAS" and role
                // "TBELLATAS" must match the model exactly, and must be the same strings as in the
                // setter and in TBELLATASReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            // Assigning Value changes the relationship itself; assigning null removes the current
            // related TBELLATAS from this reference.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the underlying EntityReference, for example to call Load or read its EntityKey;
        /// BrowsableAttribute(false) hides it from property grids and designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS");
            }
            set {
                // A null assignment is ignored and the existing reference stays in place; only a
                // non-null reference is handed to InitializeRelatedReference, which wires it into
                // this entity's relationship manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        /// <summary>
        /// Navigation to JOGVISZONY through the relationship named "FK_TBELLATAS_JOGVISZONY". The
        /// getter, setter and JOGVISZONYReference must all use this same name and role, or they
        /// would address different relationships.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        
        /// <summary>
        /// Raw EntityReference for the JOGVISZONY navigation, with the same null-ignoring setter as
        /// TBELLATASReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        #region Factory Method
            /// <summary>
            /// Builds a detached JOGTBELL with the three non-nullable integers set. ELLATAS,
            /// ELTARTAZ, MODDATE and MODNEV stay null and no navigation is set; for example
            /// CreateJOGTBELL(5, 10, 20) gives key 5 with JOGAZON 10 and ELLAZON 20. It goes
            /// through the setters, so for a key of 0 the guard skips notifications.
            /// </summary>
            public static JOGTBELL CreateJOGTBELL(int jOGTBELLAZ, int jOGAZON, int eLLAZON) {
                JOGTBELL jOGTBELL = new JOGTBELL();
                jOGTBELL.JOGTBELLAZ = jOGTBELLAZ;
                jOGTBELL.JOGAZON = jOGAZON;
                jOGTBELL.ELLAZON = eLLAZON;
                return jOGTBELL;
            }
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : EntityObject {
    
        /// <summary>
        /// Entity key of KilepoAdatlapAdat, guarded the same way as JOGTBELLAZ so re-assigning the
        /// current key raises no notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// Required integer column. Its setter writes only this field and does not touch the
        /// JOGVISZONY navigation, so the two are not kept in step by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                this.ReportPropertyChanging("JOGAZON");
                this._JOGAZON = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOGAZON");
            }
        }
        private int _JOGAZON;
    
        /// <summary>
        /// Required string column of KilepoAdatlapAdat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Cimke {
            get {
                return _Cimke;
            }
            set {
                this.ReportPropertyChanging("Cimke");
                // With the second argument false, SetValidValue throws a ConstraintException for
                // null, so null is rejected before the field changes; only null is checked, not
                // length or content.
                this._Cimke = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }
        private string _Cimke;
    
        /// <summary>
        /// Optional string value; null is allowed because of the true flag below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek {
            get {
                return _StringErtek;
            }
            set {
                this.ReportPropertyChanging("StringErtek");
                this._StringErtek = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StringErtek");
            }
        }
        private string _StringErtek;
    
        /// <summary>
        /// Optional decimal value. Both this and StringErtek may be null at the same time; nothing
        /// in this class requires either one to be set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek {
            get {
                return _SzamErtek;
            }
            set {
                this.ReportPropertyChanging("SzamErtek");
                this._SzamErtek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }
        private Nullable<decimal> _SzamErtek;
    
        /// <summary>
        /// Navigation to JOGVISZONY through the relationship "FK_KILEPOADATLAPADAT_JOGVISZONY";
        /// returns null when no related entity is attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            // Null is ignored; a non-null reference is passed to InitializeRelatedReference under
            // the same relationship and role names as the navigation above.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        #region Factory Method
            /// <summary>
            /// Creates a detached KilepoAdatlapAdat with the key, JOGAZON and Cimke set. A null
            /// cimke makes the Cimke setter throw, so no instance is returned in that case;
            /// StringErtek and SzamErtek stay null.
            /// </summary>
            public static KilepoAdatlapAdat CreateKilepoAdatlapAdat(int id, int jOGAZON, string cimke) {
                KilepoAdatlapAdat kilepoAdatlapAdat = new KilepoAdatlapAdat();
                kilepoAdatlapAdat.ID = id;
                kilepoAdatlapAdat.JOGAZON = jOGAZON;
                kilepoAdatlapAdat.Cimke = cimke;
                return kilepoAdatlapAdat;
            }
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName = "PellaLorBerModel", Name = "KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class KontirElemAdat : EntityObject {

        /// <summary>
        /// Entity key of KontirElemAdat; the equality guard means re-assigning the same ID raises
        /// no notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        /// <summary>
        /// Required string column; its setter passes false, so null throws a ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Vazon {
            get {
                return _Vazon;
            }
            set {
                this.ReportPropertyChanging("Vazon");
                this._Vazon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Vazon");
            }
        }
        private string _Vazon;

        /// <summary>
        /// Required string column with the same null rule as Vazon.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string KontirAzon {
            get {
                return _KontirAzon;
            }
            set {
                this.ReportPropertyChanging("KontirAzon");
                this._KontirAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KontirAzon");
            }
        }
        private string _KontirAzon;

        /// <summary>
        /// Required string column with the same null rule; the name is used as it stands in the
        /// model and in the notification strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string DinamukisAzon {
            get {
                return _DinamukisAzon;
            }
            set {
                this.ReportPropertyChanging("DinamukisAzon");
                this._DinamukisAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DinamukisAzon");
            }
        }
        private string _DinamukisAzon;

        /// <summary>
        /// Optional string column; null accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string KonyvNaplo {
            get {
                return _KonyvNaplo;
            }
            set {
                this.ReportPropertyChanging("KonyvNaplo");
                this._KonyvNaplo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KonyvNaplo");
            }
        }
        private string _KonyvNaplo;

        /// <summary>
        /// Optional string column; null accepted, like KovetelSzamla below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TartozikSzamla {
            get {
                return _TartozikSzamla;
            }
            set {
                this.ReportPropertyChanging("TartozikSzamla");
                this._TartozikSzamla = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TartozikSzamla");
            }
        }
        private string _TartozikSzamla;

        /// <summary>
        /// Optional string column; null accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string KovetelSzamla {
            get {
                return _KovetelSzamla;
            }
            set {
                this.ReportPropertyChanging("KovetelSzamla");
                this._KovetelSzamla = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KovetelSzamla");
            }
        }
        private string _KovetelSzamla;

        /// <summary>
        /// Optional free text column; null accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Szoveg {
            get {
                return _Szoveg;
            }
            set {
                this.ReportPropertyChanging("Szoveg");
                this._Szoveg = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Szoveg");
            }
        }
        private string _Szoveg;

        /// <summary>
        /// Optional flag with three states: null, true and false. Code that reads it must handle
        /// null separately from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> TartozikKoltseghelyBontva {
            get {
                return _TartozikKoltseghelyBontva;
            }
            set {
                this.ReportPropertyChanging("TartozikKoltseghelyBontva");
                this._TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartozikKoltseghelyBontva");
            }
        }
        private Nullable<bool> _TartozikKoltseghelyBontva;

        /// <summary>
        /// Optional three-state flag, handled like TartozikKoltseghelyBontva.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> KovetelKoltseghelyBontva {
            get {
                return _KovetelKoltseghelyBontva;
            }
            set {
                this.ReportPropertyChanging("KovetelKoltseghelyBontva");
                this._KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KovetelKoltseghelyBontva");
            }
        }
        private Nullable<bool> _KovetelKoltseghelyBontva;

        /// <summary>
        /// Navigation to the related KontirElem through "FK_KontirElemAdat_KontirElem"; null when
        /// none is attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value;
            }
        }

        /// <summary>
        /// Raw EntityReference for KontirElem; null assignments are ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElem> KontirElemReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElem>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }

        /// <summary>
        /// Navigation to VALLAL. The relationship name ends in "VALLALAT" while the role is
        /// "VALLAL"; both strings must be kept exactly as the model defines them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Raw EntityReference for VALLAL, with the same null-ignoring setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// One-to-many end of the relationship "FK_KontirElemAdatErtek": the getter returns the
        /// collection of KontirElemAdatErtek rows, and KontirElemAdatErtek.KontirElemAdat1 is the
        /// single-valued other end of the same relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek");
            }
            set {
                // A null collection is ignored; a non-null one is handed to
                // InitializeRelatedCollection under the same relationship and role names.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek", value);
                }
            }
        }

        #region Factory Method
        /// <summary>
        /// Creates a detached KontirElemAdat with the key and the three required strings. Any null
        /// string argument makes its setter throw; the optional strings and flags stay null, and
        /// the collection starts with no items.
        /// </summary>
        public static KontirElemAdat CreateKontirElemAdat(int id, string vazon, string kontirAzon, string dinamukisAzon) {
            KontirElemAdat kontirElemAdat = new KontirElemAdat();
            kontirElemAdat.ID = id;
            kontirElemAdat.Vazon = vazon;
            kontirElemAdat.KontirAzon = kontirAzon;
            kontirElemAdat.DinamukisAzon = dinamukisAzon;
            return kontirElemAdat;
        }
        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KontirElemAdatErtek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdatErtek : EntityObject {
    
        /// <summary>
        /// Entity key of KontirElemAdatErtek, guarded so re-assigning the current ID raises no
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// Required integer column. Because this property already takes the name KontirElemAdat,
        /// which is also the type name, the navigation to that entity is exposed as
        /// KontirElemAdat1. The setter does not update that navigation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int KontirElemAdat {
            get {
                return _KontirElemAdat;
            }
            set {
                this.ReportPropertyChanging("KontirElemAdat");
                this._KontirElemAdat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KontirElemAdat");
            }
        }
        private int _KontirElemAdat;
    
        /// <summary>
        /// Required decimal column; defaults to 0 until set, and negative values are not rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Ertek {
            get {
                return _Ertek;
            }
            set {
                this.ReportPropertyChanging("Ertek");
                this._Ertek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ertek");
            }
        }
        private decimal _Ertek;
    
        /// <summary>
        /// Required integer column; any int value is accepted, as there is no range check in the
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Honap {
            get {
                return _Honap;
            }
            set {
                this.ReportPropertyChanging("Honap");
                this._Honap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Honap");
            }
        }
        private int _Honap;
    
        /// <summary>
        /// Optional integer column, kept separately from the KTGHELY navigation below; the setter
        /// does not link them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Koltseghely {
            get {
                return _Koltseghely;
            }
            set {
                this.ReportPropertyChanging("Koltseghely");
                this._Koltseghely = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Koltseghely");
            }
        }
        private Nullable<int> _Koltseghely;
    
        /// <summary>
        /// Single-valued end of "FK_KontirElemAdatErtek", with role "KontirElemAdat"; the
        /// relationship manager treats it and KontirElemAdat.KontirElemAdatErtek as the two ends of
        /// one relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdatErtek", "KontirElemAdat")]
        public KontirElemAdat KontirElemAdat1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdat").Value = value;
            }
        }
        
        /// <summary>
        /// Raw EntityReference for KontirElemAdat1; null assignments are ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElemAdat> KontirElemAdat1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdatErtek", "KontirElemAdat", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to KTGHELY through "FK_KontirElemAdatErtek_Koltseghely"; null when no related
        /// entity is attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdatErtek_Koltseghely", "KTGHELY")]
        public KTGHELY KTGHELY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY").Value = value;
            }
        }
        
        /// <summary>
        /// Raw EntityReference for KTGHELY, with the same null-ignoring setter as the other
        /// reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_KontirElemAdatErtek_Koltseghely", "KTGHELY", value);
                }
            }
        }
    
        #region Factory Method
            /// <summary>
            /// Creates a detached KontirElemAdatErtek with the key, KontirElemAdat, Ertek and Honap
            /// set. For example (1, 7, 250.5m, 3) gives ID 1, KontirElemAdat 7, Ertek 250.5 and
            /// Honap 3; Koltseghely stays null and no navigation is attached.
            /// </summary>
            public static KontirElemAdatErtek CreateKontirElemAdatErtek(int id, int kontirElemAdat, decimal ertek, int honap) {
                KontirElemAdatErtek kontirElemAdatErtek = new KontirElemAdatErtek();
                kontirElemAdatErtek.ID = id;
                kontirElemAdatErtek.KontirElemAdat = kontirElemAdat;
                kontirElemAdatErtek.Ertek = ertek;
                kontirElemAdatErtek.Honap = honap;
                return kontirElemAdatErtek;
            }
        #endregion
    }
    #endregion
}
