/*
 * Maps one row of the JOGLEVON entity type in the PellaLorBerElozoEvModel model onto an Entity
 * Framework EntityObject, so that an ObjectContext can track, load and save it. Each scalar
 * property keeps its value in a private field. Its setter runs the same sequence: a partial
 * Changing hook, ReportPropertyChanging, a store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Navigation properties hold no fields of
 * their own; they ask the RelationshipManager for the reference or collection under a named
 * relationship. The hand-written section at the end totals amounts from the related SZLEVON
 * payments and JOGLevonasReszlet lines, splitting them on a Sorszam of 999.
 */
using System;

namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JOGLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGLEVON : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGLEVON object.
        /// </summary>
        /// <param name="jOGLEVAZ">Initial value of the JOGLEVAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="lEVAZON">Initial value of the LEVAZON property.</param>
        /// <param name="sorrend">Initial value of the Sorrend property.</param>
        public static JOGLEVON CreateJOGLEVON(global::System.Int32 jOGLEVAZ, global::System.Int32 jOGAZON, global::System.Int32 lEVAZON, global::System.Int32 sorrend)
        {
            // Builds a detached entity with only the four non-nullable scalars filled in; every
            // nullable property starts as null and every navigation property starts empty. The
            // values go through the property setters rather than the fields, so the partial
            // Changing/Changed hooks run here as well.
            JOGLEVON jOGLEVON = new JOGLEVON();
            // The key is assigned first, but nothing in this method depends on that order, because
            // no context tracks the new object yet.
            jOGLEVON.JOGLEVAZ = jOGLEVAZ;
            jOGLEVON.JOGAZON = jOGAZON;
            jOGLEVON.LEVAZON = lEVAZON;
            jOGLEVON.Sorrend = sorrend;
            return jOGLEVON;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// JOGLEVAZ is the only property marked EntityKeyProperty=true, so it is the identity the
        /// context uses for this entity. On an entity already attached to a context, Entity
        /// Framework refuses a change to a key property when ReportPropertyChanging is called.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGLEVAZ
        {
            get
            {
                return _JOGLEVAZ;
            }
            set
            {
                // Only the key setter skips equal values: assigning the current key produces no
                // hook calls and no change notification. Every other setter in this class reports
                // a change even when the new value equals the old one, which can mark that
                // property as modified.
                if (_JOGLEVAZ != value)
                {
                    OnJOGLEVAZChanging(value);
                    // ReportPropertyChanging has to come before the field is written, so the
                    // change tracker can record the original value. ReportPropertyChanged after
                    // the write then marks the property as modified. If the two calls are swapped
                    // or dropped, the saved update can be missing or can contain the wrong values.
                    ReportPropertyChanging("JOGLEVAZ");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps the
                    // same pattern as the nullable and string setters.
                    _JOGLEVAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGLEVAZ");
                    OnJOGLEVAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGLEVAZ;
        /// <summary>
        /// These partial methods let another part of this partial class react before and after a
        /// change. If no part implements them, the compiler removes the calls, so they cost
        /// nothing.
        /// </summary>
        partial void OnJOGLEVAZChanging(global::System.Int32 value);
        partial void OnJOGLEVAZChanged();
    
        /// <summary>
        /// JOGAZON and LEVAZON are required integers, mapped with IsNullable=false, and the factory
        /// method always sets them. This class never links them to the JOGVISZONY or Levonas
        /// navigation properties below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // This setter has no equality check, so the Changing hook and the change report
                // run on every assignment, including during the factory method.
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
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
                OnLEVAZONChanging(value);
                ReportPropertyChanging("LEVAZON");
                _LEVAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVAZON");
                OnLEVAZONChanged();
            }
        }
        private global::System.Int32 _LEVAZON;
        partial void OnLEVAZONChanging(global::System.Int32 value);
        partial void OnLEVAZONChanged();
    
        /// <summary>
        /// The decimal columns from here on are nullable: null means the column holds no value,
        /// which is different from 0. Code that does arithmetic on them has to handle the null
        /// case.
        /// </summary>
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
                // The Changing hook gets the proposed value before the field changes. An
                // implementation could therefore look at both the old value (the field) and the
                // new one (the argument).
                OnLEVFTChanging(value);
                ReportPropertyChanging("LEVFT");
                _LEVFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVFT");
                OnLEVFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVFT;
        partial void OnLEVFTChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVFTChanged();
    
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
                OnLEVSZAZChanging(value);
                ReportPropertyChanging("LEVSZAZ");
                _LEVSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZAZ");
                OnLEVSZAZChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVSZAZ;
        partial void OnLEVSZAZChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVSZAZChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVSZMIN
        {
            get
            {
                return _LEVSZMIN;
            }
            set
            {
                OnLEVSZMINChanging(value);
                ReportPropertyChanging("LEVSZMIN");
                _LEVSZMIN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVSZMIN");
                OnLEVSZMINChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVSZMIN;
        partial void OnLEVSZMINChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVSZMINChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVMAX
        {
            get
            {
                return _LEVMAX;
            }
            set
            {
                OnLEVMAXChanging(value);
                ReportPropertyChanging("LEVMAX");
                _LEVMAX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAX");
                OnLEVMAXChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVMAX;
        partial void OnLEVMAXChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVMAXChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVMAXFT
        {
            get
            {
                return _LEVMAXFT;
            }
            set
            {
                OnLEVMAXFTChanging(value);
                ReportPropertyChanging("LEVMAXFT");
                _LEVMAXFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVMAXFT");
                OnLEVMAXFTChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVMAXFT;
        partial void OnLEVMAXFTChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVMAXFTChanged();
    
        /// <summary>
        /// String columns are all mapped with IsNullable=true, so null is a valid value for each of
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEVKOZL
        {
            get
            {
                return _LEVKOZL;
            }
            set
            {
                OnLEVKOZLChanging(value);
                ReportPropertyChanging("LEVKOZL");
                // The second argument to SetValidValue is true, so a null string is accepted and
                // stored. If it were false, SetValidValue would throw on null instead.
                _LEVKOZL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVKOZL");
                OnLEVKOZLChanged();
            }
        }
        private global::System.String _LEVKOZL;
        partial void OnLEVKOZLChanging(global::System.String value);
        partial void OnLEVKOZLChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEVHAT
        {
            get
            {
                return _LEVHAT;
            }
            set
            {
                OnLEVHATChanging(value);
                ReportPropertyChanging("LEVHAT");
                _LEVHAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEVHAT");
                OnLEVHATChanged();
            }
        }
        private global::System.String _LEVHAT;
        partial void OnLEVHATChanging(global::System.String value);
        partial void OnLEVHATChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LEVTILTMER
        {
            get
            {
                return _LEVTILTMER;
            }
            set
            {
                OnLEVTILTMERChanging(value);
                ReportPropertyChanging("LEVTILTMER");
                _LEVTILTMER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVTILTMER");
                OnLEVTILTMERChanged();
            }
        }
        private Nullable<global::System.Decimal> _LEVTILTMER;
        partial void OnLEVTILTMERChanging(Nullable<global::System.Decimal> value);
        partial void OnLEVTILTMERChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZAZMAX
        {
            get
            {
                return _SZAZMAX;
            }
            set
            {
                OnSZAZMAXChanging(value);
                ReportPropertyChanging("SZAZMAX");
                _SZAZMAX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAZMAX");
                OnSZAZMAXChanged();
            }
        }
        private Nullable<global::System.Decimal> _SZAZMAX;
        partial void OnSZAZMAXChanging(Nullable<global::System.Decimal> value);
        partial void OnSZAZMAXChanged();
    
        /// <summary>
        /// MODDATE and MODNEV are plain nullable columns. Nothing in this class fills them in
        /// automatically when other properties change.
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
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
        /// Sorrend is the fourth required value set by the factory method. Unlike the other
        /// non-nullable columns, it is the last scalar of its kind in the mapping.
        /// </summary>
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
                OnSorrendChanging(value);
                ReportPropertyChanging("Sorrend");
                _Sorrend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorrend");
                OnSorrendChanged();
            }
        }
        private global::System.Int32 _Sorrend;
        partial void OnSorrendChanging(global::System.Int32 value);
        partial void OnSorrendChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JutalekJogosult
        {
            get
            {
                return _JutalekJogosult;
            }
            set
            {
                OnJutalekJogosultChanging(value);
                ReportPropertyChanging("JutalekJogosult");
                _JutalekJogosult = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosult");
                OnJutalekJogosultChanged();
            }
        }
        private global::System.String _JutalekJogosult;
        partial void OnJutalekJogosultChanging(global::System.String value);
        partial void OnJutalekJogosultChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JutalekJogosultCim
        {
            get
            {
                return _JutalekJogosultCim;
            }
            set
            {
                OnJutalekJogosultCimChanging(value);
                ReportPropertyChanging("JutalekJogosultCim");
                _JutalekJogosultCim = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosultCim");
                OnJutalekJogosultCimChanged();
            }
        }
        private global::System.String _JutalekJogosultCim;
        partial void OnJutalekJogosultCimChanging(global::System.String value);
        partial void OnJutalekJogosultCimChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JutalekJogosultBankszamlaszam
        {
            get
            {
                return _JutalekJogosultBankszamlaszam;
            }
            set
            {
                OnJutalekJogosultBankszamlaszamChanging(value);
                ReportPropertyChanging("JutalekJogosultBankszamlaszam");
                _JutalekJogosultBankszamlaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JutalekJogosultBankszamlaszam");
                OnJutalekJogosultBankszamlaszamChanged();
            }
        }
        private global::System.String _JutalekJogosultBankszamlaszam;
        partial void OnJutalekJogosultBankszamlaszamChanging(global::System.String value);
        partial void OnJutalekJogosultBankszamlaszamChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> JutalekSzazalek
        {
            get
            {
                return _JutalekSzazalek;
            }
            set
            {
                OnJutalekSzazalekChanging(value);
                ReportPropertyChanging("JutalekSzazalek");
                _JutalekSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JutalekSzazalek");
                OnJutalekSzazalekChanged();
            }
        }
        private Nullable<global::System.Decimal> _JutalekSzazalek;
        partial void OnJutalekSzazalekChanging(Nullable<global::System.Decimal> value);
        partial void OnJutalekSzazalekChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megjegyzes
        {
            get
            {
                return _Megjegyzes;
            }
            set
            {
                OnMegjegyzesChanging(value);
                ReportPropertyChanging("Megjegyzes");
                _Megjegyzes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megjegyzes");
                OnMegjegyzesChanged();
            }
        }
        private global::System.String _Megjegyzes;
        partial void OnMegjegyzesChanging(global::System.String value);
        partial void OnMegjegyzesChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this
        /// relationship. DataMember still includes it in DataContract serialization, and
        /// IsReference=true on the class keeps shared references and cycles from being written out
        /// twice.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Returns the Value of the EntityReference for FK_JOGLEVON_JOGVISZONY. This is
                // null when no related JOGVISZONY is loaded or attached. Assigning through the
                // setter changes the relationship itself, not only this object's view of it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, which is needed for calls such as Load or for
        /// reading the related key. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is attached through
                // InitializeRelatedReference, which is how a deserialized reference is connected
                // back to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as JOGVISZONY, under the FK_JOGLEVON_LEVONAS relationship. The Value is
        /// null when no Levonas is related or loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLEVON_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_JOGLEVON_LEVONAS", "Levonas", value);
                }
            }
        }
    
        /// <summary>
        /// The one-to-many side: this entity is the parent of its JOGLevonasReszlet lines.
        /// OsszesFizetnedoKamat below reads from this collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet")]
        public EntityCollection<JOGLevonasReszlet> JOGLevonasReszlet
        {
            get
            {
                // The getter returns the relationship manager's collection for this relationship,
                // not a new list on each call. Adding to it or removing from it changes the
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLevonasReszlet>("PellaLorBerElozoEvModel.FK_JOGLevonasReszlet_JOGLEVON", "JOGLevonasReszlet", value);
                }
            }
        }
    
        /// <summary>
        /// The SZLEVON children. The two payment totals below flatten their SZLEVONReszletFizetes
        /// collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVON_JOGLEVON", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVON_JOGLEVON", "SZLEVON", value);
                }
            }
        }

        #endregion

        #region Extended fields
        /// <summary>
        /// The Sorszam value that separates one kind of JOGLevonasReszlet line from all the others
        /// in the three totals below. Any line or payment with a different Sorszam counts on the
        /// non-999 side.
        /// </summary>
        public const Int32 KAMAT_SORSZAM = 999;

        /// <summary>
        /// Computed on every read and never stored or mapped. The result depends on what the
        /// SZLEVON collections and their nested payment collections hold at the moment they are
        /// enumerated.
        /// </summary>
        public decimal OsszesKifizetettOsszeg
        {
            // Flattens every payment of every SZLEVON, drops the payments whose JOGLevonasReszlet
            // has Sorszam 999, and sums KifizetettOsszeg. An empty set gives 0. Every payment must
            // have its JOGLevonasReszlet available, because the filter reads its Sorszam. Example:
            // payments of 100 (Sorszam 1), 50 (Sorszam 999) and 30 (Sorszam 2) give 130.
            get { return SZLEVON.SelectMany(r => r.SZLEVONReszletFizetes).Where(r => r.JOGLevonasReszlet.Sorszam != KAMAT_SORSZAM).Sum(r => r.KifizetettOsszeg); }
        }

        /// <summary>
        /// The complement of OsszesKifizetettOsszeg: the two filters split the same flattened
        /// payments on Sorszam, so their two totals add up to the sum of all payments.
        /// </summary>
        public decimal OsszesKifizetettKamat
        {
            // Keeps only the payments whose JOGLevonasReszlet has Sorszam 999. With the example
            // above, this gives 50. If there are no such payments, it returns 0.
            get { return SZLEVON.SelectMany(r => r.SZLEVONReszletFizetes).Where(r => r.JOGLevonasReszlet.Sorszam == KAMAT_SORSZAM).Sum(f => f.KifizetettOsszeg); }
        }

        /// <summary>
        /// Reads the amount due from the line in this entity's own JOGLevonasReszlet collection,
        /// not from the SZLEVON payments, so it can be compared with OsszesKifizetettKamat.
        /// </summary>
        public decimal OsszesFizetnedoKamat
        {
            get
            {
                // Starts at 0, so the result is 0 when there is no matching line.
                decimal result = 0;
                // FirstOrDefault takes only the first line with Sorszam 999. If more than one line
                // has that Sorszam, the later ones are ignored. If none does, the result is null
                // and the 0 set above is kept.
                var reszlet = JOGLevonasReszlet.FirstOrDefault(r => r.Sorszam == KAMAT_SORSZAM);
                if (reszlet != null)
                {
                    // Uses that line's OsszesLevonandoOsszeg as it is. For example, a single 999
                    // line with 40 due makes this property 40, whatever has already been paid
                    // against it.
                    result = reszlet.OsszesLevonandoOsszeg;
                }
                return result;
            }
        }
        #endregion
    }
}
