/*
 * Defines seven entity classes for an Entity Framework object model, each deriving from
 * EntityObject so that an ObjectContext can track, query and save its instances. Each class has a
 * static Create method that fills the non-nullable columns through the public setters, so the same
 * null checks and change notifications apply as for any later assignment. Every scalar setter runs
 * one fixed sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Navigation
 * properties reach related objects only through the RelationshipManager, keyed by association and
 * role name strings that must match the model. Three classes point to JOGVISZONY, and Felhasznalo
 * and FelhasznaloCege form the two ends of one association.
 */
using System;

namespace Ber.ElozoEviDB
{
    #region Entitások
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EMUNKAIDO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class EMUNKAIDO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMUNKAIDO object.
        /// </summary>
        /// <param name="eMIDOAZ">Initial value of the EMIDOAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKATR">Initial value of the MUNKATR property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAIDO CreateEMUNKAIDO(global::System.Int32 eMIDOAZ, global::System.Int32 jOGAZON, global::System.String mUNKATR, global::System.Decimal hETIMIDO, global::System.DateTime mEDDIG)
        {
            // The object is filled through its public setters rather than its backing fields, so
            // the constructor-time rules match later edits. For example, CreateEMUNKAIDO(1, 7,
            // null, 40m, d) gets past EMIDOAZ and JOGAZON and then throws at the MUNKATR
            // assignment, because that setter rejects null. The half-built object is only held in
            // a local variable, so nothing partial escapes.
            EMUNKAIDO emunkaido = new EMUNKAIDO();
            // On a fresh object that no context tracks yet, the key can be assigned freely. The
            // guard inside the EMIDOAZ setter only matters once the entity is attached.
            emunkaido.EMIDOAZ = eMIDOAZ;
            emunkaido.JOGAZON = jOGAZON;
            emunkaido.MUNKATR = mUNKATR;
            emunkaido.HETIMIDO = hETIMIDO;
            // MODDATE and MODNEV are not parameters. Both are nullable, so they stay null here
            // until a caller assigns them.
            emunkaido.MEDDIG = mEDDIG;
            // The returned object belongs to no ObjectContext. It takes part in change tracking
            // and saving only after it has been added to or attached to one.
            return emunkaido;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMIDOAZ
        {
            get
            {
                return _EMIDOAZ;
            }
            set
            {
                // The key setter is the only kind of setter here with an equality guard. Assigning
                // the current value, for example 5 over 5, skips the hooks and the notifications
                // entirely. A real change, for example 5 to 6, goes through
                // ReportPropertyChanging, which refuses a key change while the entity is tracked.
                if (_EMIDOAZ != value)
                {
                    // The partial hook sees the new value before any state changes. An
                    // implementation that throws here leaves _EMIDOAZ and the tracker untouched.
                    OnEMIDOAZChanging(value);
                    // The change is announced before the field is overwritten, so the change
                    // tracker can still read the old value as the original.
                    ReportPropertyChanging("EMIDOAZ");
                    _EMIDOAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // The property is announced only after the field holds the new value.
                    // EntityObject then raises PropertyChanged, and a tracking context records the
                    // property as modified.
                    ReportPropertyChanged("EMIDOAZ");
                    // The second hook runs last, after the tracker and the PropertyChanged
                    // listeners have been told. It therefore observes the final stored value.
                    OnEMIDOAZChanged();
                }
            }
        }
        /// <summary>
        /// The backing field must only be written through the property. A direct write bypasses
        /// ReportPropertyChanging and ReportPropertyChanged, so a context would never see or save
        /// the change.
        /// </summary>
        private global::System.Int32 _EMIDOAZ;
        /// <summary>
        /// A partial method that no other part of the class implements is removed by C#, call sites
        /// and argument evaluation included. The hooks therefore cost nothing unless they are
        /// implemented.
        /// </summary>
        partial void OnEMIDOAZChanging(global::System.Int32 value);
        partial void OnEMIDOAZChanged();
    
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
                // There is no equality check, unlike the key setter. Assigning the value it
                // already holds still runs both hooks and both notifications.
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
        public global::System.String MUNKATR
        {
            get
            {
                return _MUNKATR;
            }
            set
            {
                OnMUNKATRChanging(value);
                ReportPropertyChanging("MUNKATR");
                // The false argument makes SetValidValue throw a ConstraintException for null. By
                // that point OnMUNKATRChanging and ReportPropertyChanging have already run, but
                // _MUNKATR keeps its previous value.
                _MUNKATR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MUNKATR");
                OnMUNKATRChanged();
            }
        }
        private global::System.String _MUNKATR;
        partial void OnMUNKATRChanging(global::System.String value);
        partial void OnMUNKATRChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                // As with the other non-key setters, even an identical decimal value passes
                // through the full notify sequence. Listeners therefore see an assignment event,
                // not only a real change.
                _HETIMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        private global::System.Decimal _HETIMIDO;
        partial void OnHETIMIDOChanging(global::System.Decimal value);
        partial void OnHETIMIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG
        {
            get
            {
                return _MEDDIG;
            }
            set
            {
                OnMEDDIGChanging(value);
                ReportPropertyChanging("MEDDIG");
                // MEDDIG is a non-nullable DateTime. An instance built with new, without
                // CreateEMUNKAIDO, holds DateTime.MinValue here until something assigns it.
                _MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDDIG");
                OnMEDDIGChanged();
            }
        }
        private global::System.DateTime _MEDDIG;
        partial void OnMEDDIGChanging(global::System.DateTime value);
        partial void OnMEDDIGChanged();
    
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Nullable<DateTime> goes through the value-type overload of SetValidValue, so
                // null is stored as is. Readers need HasValue before reading Value.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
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
                // The true argument accepts null, in contrast to MUNKATR's false. So MODNEV = null
                // is stored quietly, while MUNKATR = null throws.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            // XmlIgnore and SoapIgnore keep the XML and SOAP serializers away from the related
            // object, while DataMember lets a data contract serializer include it. Because the
            // class uses IsReference=true, shared or cyclic references are written once and
            // referred to afterwards.
            get
            {
                // Reads the Value of the EntityReference registered under association
                // FK_EMUNKAIDO_JOGVISZONY with target role JOGVISZONY. The result is null until
                // the related object has been loaded or attached, for example by calling
                // JOGVISZONYReference.Load() or by including it in the query.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Assigning sets the Value of that same reference, so the relationship changes inside
            // the RelationshipManager rather than through a scalar column. Assigning null clears
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference object itself instead of its Value. This exposes
                // Load, IsLoaded and EntityKey for code that must fetch or inspect the
                // relationship explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // Null is ignored, so assigning null keeps the existing reference. A non-null
                // reference, such as one that a data contract deserializer produces for this
                // DataMember, is installed into the RelationshipManager under the same association
                // and role names.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EMUNKAKOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class EMUNKAKOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMUNKAKOR object.
        /// </summary>
        /// <param name="eMKORAZ">Initial value of the EMKORAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="mUNKAKOR">Initial value of the MUNKAKOR property.</param>
        /// <param name="fEORSZAM">Initial value of the FEORSZAM property.</param>
        /// <param name="mEDDIG">Initial value of the MEDDIG property.</param>
        public static EMUNKAKOR CreateEMUNKAKOR(global::System.Int32 eMKORAZ, global::System.Int32 jOGAZON, global::System.String mUNKAKOR, global::System.String fEORSZAM, global::System.DateTime mEDDIG)
        {
            // Both MUNKAKOR and FEORSZAM are non-nullable strings. A null in either argument
            // throws during the corresponding assignment below, after the earlier properties have
            // already been set on the local object.
            EMUNKAKOR emunkakor = new EMUNKAKOR();
            emunkakor.EMKORAZ = eMKORAZ;
            emunkakor.JOGAZON = jOGAZON;
            emunkakor.MUNKAKOR = mUNKAKOR;
            emunkakor.FEORSZAM = fEORSZAM;
            emunkakor.MEDDIG = mEDDIG;
            return emunkakor;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMKORAZ
        {
            get
            {
                return _EMKORAZ;
            }
            set
            {
                // EMKORAZ is the key. The guard lets a caller reassign an unchanged key
                // harmlessly, while an actual change on a tracked entity is refused during
                // ReportPropertyChanging.
                if (_EMKORAZ != value)
                {
                    // The hook runs before the tracker is told, so a rejection thrown here leaves
                    // no trace in the field or in the context.
                    OnEMKORAZChanging(value);
                    ReportPropertyChanging("EMKORAZ");
                    _EMKORAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMKORAZ");
                    OnEMKORAZChanged();
                }
            }
        }
        /// <summary>
        /// Only the EMKORAZ property may write this field, so that the change tracker always sees
        /// key edits.
        /// </summary>
        private global::System.Int32 _EMKORAZ;
        partial void OnEMKORAZChanging(global::System.Int32 value);
        partial void OnEMKORAZChanged();
    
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
                // The setter is unguarded, so assigning an equal integer still notifies listeners
                // and the tracker.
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
        public global::System.String MUNKAKOR
        {
            get
            {
                return _MUNKAKOR;
            }
            set
            {
                OnMUNKAKORChanging(value);
                ReportPropertyChanging("MUNKAKOR");
                // Because of the false argument, null is refused with an exception. The Changing
                // hook and ReportPropertyChanging have already run, but the field is not
                // overwritten.
                _MUNKAKOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MUNKAKOR");
                OnMUNKAKORChanged();
            }
        }
        private global::System.String _MUNKAKOR;
        partial void OnMUNKAKORChanging(global::System.String value);
        partial void OnMUNKAKORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FEORSZAM
        {
            get
            {
                return _FEORSZAM;
            }
            set
            {
                OnFEORSZAMChanging(value);
                ReportPropertyChanging("FEORSZAM");
                // FEORSZAM is held to the same non-null rule as MUNKAKOR. Both are required by the
                // factory and both are checked again here on every assignment.
                _FEORSZAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FEORSZAM");
                OnFEORSZAMChanged();
            }
        }
        private global::System.String _FEORSZAM;
        partial void OnFEORSZAMChanging(global::System.String value);
        partial void OnFEORSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MEDDIG
        {
            get
            {
                return _MEDDIG;
            }
            set
            {
                OnMEDDIGChanging(value);
                ReportPropertyChanging("MEDDIG");
                // A non-nullable DateTime has no null case. Built with new alone, it holds
                // DateTime.MinValue until assigned.
                _MEDDIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDDIG");
                OnMEDDIGChanged();
            }
        }
        private global::System.DateTime _MEDDIG;
        partial void OnMEDDIGChanging(global::System.DateTime value);
        partial void OnMEDDIGChanged();
    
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Null is a permitted value here, matching IsNullable=true on the scalar
                // attribute.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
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
                // The true argument allows null, unlike the MUNKAKOR and FEORSZAM setters in this
                // class.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Uses association FK_EMUNKAKOR_JOGVISZONY, a different association name from
                // EMUNKAIDO's, although both reach JOGVISZONY. The string must match the model
                // exactly, or the RelationshipManager cannot resolve it. The result is null until
                // the related object is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Sets the reference's Value. Null removes the relationship, and a new object replaces
            // the previous one on this single-valued end.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Gives access to the reference wrapper for explicit loading and key inspection
                // without touching Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // A null assignment does nothing. Only a real EntityReference is installed into
                // the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="EUROArfolyam")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class EUROArfolyam : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EUROArfolyam object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="arfolyam">Initial value of the Arfolyam property.</param>
        /// <param name="datumig">Initial value of the Datumig property.</param>
        public static EUROArfolyam CreateEUROArfolyam(global::System.Int32 id, global::System.Decimal arfolyam, global::System.DateTime datumig)
        {
            // Takes the three non-nullable columns. The class has no navigation properties, so the
            // object is complete once these are set.
            EUROArfolyam eUROArfolyam = new EUROArfolyam();
            eUROArfolyam.ID = id;
            eUROArfolyam.Arfolyam = arfolyam;
            eUROArfolyam.Datumig = datumig;
            return eUROArfolyam;
        }
        #endregion
        #region Primitive Properties
    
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
                // ID is the key. Reassigning the same number is a no-op, while a different number
                // on a tracked instance is rejected when ReportPropertyChanging runs.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // An Int32 can never be null, so this call has nothing to reject.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Arfolyam
        {
            get
            {
                return _Arfolyam;
            }
            set
            {
                OnArfolyamChanging(value);
                ReportPropertyChanging("Arfolyam");
                // Arfolyam is non-nullable and unguarded. Every assignment, even of the same
                // decimal, raises the full change sequence.
                _Arfolyam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arfolyam");
                OnArfolyamChanged();
            }
        }
        private global::System.Decimal _Arfolyam;
        partial void OnArfolyamChanging(global::System.Decimal value);
        partial void OnArfolyamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig
        {
            get
            {
                return _Datumig;
            }
            set
            {
                OnDatumigChanging(value);
                ReportPropertyChanging("Datumig");
                // Datumig defaults to DateTime.MinValue on an instance created with new without
                // the factory.
                _Datumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datumig");
                OnDatumigChanged();
            }
        }
        private global::System.DateTime _Datumig;
        partial void OnDatumigChanging(global::System.DateTime value);
        partial void OnDatumigChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="Felhasznalo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Felhasznalo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Felhasznalo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznaloNev">Initial value of the FelhasznaloNev property.</param>
        /// <param name="jelszo">Initial value of the Jelszo property.</param>
        /// <param name="jogosultsagCsoport">Initial value of the JogosultsagCsoport property.</param>
        public static Felhasznalo CreateFelhasznalo(global::System.Int32 id, global::System.String felhasznaloNev, global::System.Byte[] jelszo, global::System.String jogosultsagCsoport)
        {
            // FelhasznaloNev, Jelszo and JogosultsagCsoport are all checked against null in their
            // setters, so a null for any of them throws during the assignments below. SzemelyNev
            // and email are nullable and are left unset.
            Felhasznalo felhasznalo = new Felhasznalo();
            felhasznalo.ID = id;
            felhasznalo.FelhasznaloNev = felhasznaloNev;
            felhasznalo.Jelszo = jelszo;
            felhasznalo.JogosultsagCsoport = jogosultsagCsoport;
            return felhasznalo;
        }
        #endregion
        #region Primitive Properties
    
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
                // The key guard skips the hooks and the notifications when the same ID is assigned
                // again. A different ID on a tracked instance is refused by
                // ReportPropertyChanging.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FelhasznaloNev
        {
            get
            {
                return _FelhasznaloNev;
            }
            set
            {
                OnFelhasznaloNevChanging(value);
                ReportPropertyChanging("FelhasznaloNev");
                // The false argument makes a null name throw a ConstraintException before the
                // field is overwritten.
                _FelhasznaloNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FelhasznaloNev");
                OnFelhasznaloNevChanged();
            }
        }
        private global::System.String _FelhasznaloNev;
        partial void OnFelhasznaloNevChanging(global::System.String value);
        partial void OnFelhasznaloNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SzemelyNev
        {
            get
            {
                return _SzemelyNev;
            }
            set
            {
                OnSzemelyNevChanging(value);
                ReportPropertyChanging("SzemelyNev");
                // The true argument lets SzemelyNev be cleared to null without error.
                _SzemelyNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzemelyNev");
                OnSzemelyNevChanged();
            }
        }
        private global::System.String _SzemelyNev;
        partial void OnSzemelyNevChanging(global::System.String value);
        partial void OnSzemelyNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                // The lower-case property name is used as is in the hook names and in the
                // ReportPropertyChanging and ReportPropertyChanged strings, which must match the
                // property name.
                _email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Jelszo
        {
            get
            {
                // Jelszo is the only getter in this file that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly. Code that reads
                // it should not assume it gets the same array instance that is stored in _Jelszo.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Jelszo);
            }
            set
            {
                OnJelszoChanging(value);
                ReportPropertyChanging("Jelszo");
                // The byte array overload with false throws for a null array. Because of this,
                // Jelszo can only be cleared by assigning some non-null array.
                _Jelszo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelszo");
                OnJelszoChanged();
            }
        }
        /// <summary>
        /// Only the Jelszo property may write this field, so that a context sees changes to it.
        /// </summary>
        private global::System.Byte[] _Jelszo;
        partial void OnJelszoChanging(global::System.Byte[] value);
        partial void OnJelszoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String JogosultsagCsoport
        {
            get
            {
                return _JogosultsagCsoport;
            }
            set
            {
                OnJogosultsagCsoportChanging(value);
                ReportPropertyChanging("JogosultsagCsoport");
                // JogosultsagCsoport is required. Null is refused here, just as in the factory.
                _JogosultsagCsoport = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JogosultsagCsoport");
                OnJogosultsagCsoportChanged();
            }
        }
        private global::System.String _JogosultsagCsoport;
        partial void OnJogosultsagCsoportChanging(global::System.String value);
        partial void OnJogosultsagCsoportChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FelhasznaloCege> FelhasznaloCege
        {
            get
            {
                // Returns the EntityCollection for association FK_FelhasznaloCege_Felhasznalo with
                // target role FelhasznaloCege. It holds only the items that have been loaded or
                // added, so calling Load() on it or including it in the query is needed to see all
                // related rows.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege");
            }
            set
            {
                // A null assignment is ignored, so the collection can never be swapped out for
                // null. A non-null EntityCollection, such as one from a data contract
                // deserializer, is installed in the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="FelhasznaloCege")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FelhasznaloCege : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FelhasznaloCege object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="felhasznalo">Initial value of the Felhasznalo property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static FelhasznaloCege CreateFelhasznaloCege(global::System.Int32 id, global::System.Int32 felhasznalo, global::System.String vAzon)
        {
            // The felhasznalo argument sets only the Int32 property Felhasznalo. The navigation
            // property Felhasznalo1 is not touched, so the returned object has no related
            // Felhasznalo object attached.
            FelhasznaloCege felhasznaloCege = new FelhasznaloCege();
            felhasznaloCege.ID = id;
            felhasznaloCege.Felhasznalo = felhasznalo;
            felhasznaloCege.VAzon = vAzon;
            return felhasznaloCege;
        }
        #endregion
        #region Primitive Properties
    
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
                // ID is the key. Equal values skip everything, and a different value on a tracked
                // instance is rejected during ReportPropertyChanging.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Felhasznalo
        {
            get
            {
                return _Felhasznalo;
            }
            set
            {
                OnFelhasznaloChanging(value);
                ReportPropertyChanging("Felhasznalo");
                // The setter is unguarded, so any assignment, even of the current number, marks
                // the property as changed for listeners.
                _Felhasznalo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Felhasznalo");
                OnFelhasznaloChanged();
            }
        }
        private global::System.Int32 _Felhasznalo;
        partial void OnFelhasznaloChanging(global::System.Int32 value);
        partial void OnFelhasznaloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // VAzon is non-nullable. Null throws here after the Changing hook and
                // ReportPropertyChanging have run, and the field keeps its old value.
                _VAzon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo")]
        public Felhasznalo Felhasznalo1
        {
            get
            {
                // The navigation property is named Felhasznalo1 because the class already has an
                // Int32 member named Felhasznalo, and C# does not allow two members with one name.
                // The role string is still Felhasznalo. This is the opposite end of the
                // association that Felhasznalo.FelhasznaloCege uses, so both ends work through the
                // same association name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value;
            }
            // Assigning a Felhasznalo object sets the single-valued end of
            // FK_FelhasznaloCege_Felhasznalo. Null removes the link. The Int32 Felhasznalo
            // property is not assigned by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Felhasznalo> Felhasznalo1Reference
        {
            get
            {
                // Exposes the reference wrapper, so that callers can check IsLoaded or call Load
                // before reading Felhasznalo1.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Felhasznalo>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo");
            }
            set
            {
                // Null is ignored, so the existing reference stays. Only a non-null
                // EntityReference replaces it in the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Felhasznalo>("PellaLorBerElozoEvModel.FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="HuzamosTavollet")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class HuzamosTavollet : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HuzamosTavollet object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="dATUMTOL">Initial value of the DATUMTOL property.</param>
        public static HuzamosTavollet CreateHuzamosTavollet(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 tAVOKAZ, global::System.DateTime dATUMTOL)
        {
            // All four parameters are value types, so this factory cannot fail on null. DATUMIG,
            // MODDATE and MODNEV stay null until assigned.
            HuzamosTavollet huzamosTavollet = new HuzamosTavollet();
            huzamosTavollet.ID = id;
            huzamosTavollet.JOGAZON = jOGAZON;
            huzamosTavollet.TAVOKAZ = tAVOKAZ;
            huzamosTavollet.DATUMTOL = dATUMTOL;
            return huzamosTavollet;
        }
        #endregion
        #region Primitive Properties
    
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
                // The key guard lets an identical ID pass silently. A different value on a tracked
                // entity is rejected when ReportPropertyChanging runs.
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
                // The setter is unguarded, so an equal value still runs the hooks and
                // notifications.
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
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                OnTAVOKAZChanging(value);
                ReportPropertyChanging("TAVOKAZ");
                // TAVOKAZ is a plain non-nullable Int32. An instance made with new alone holds 0
                // here until it is set.
                _TAVOKAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
                OnTAVOKAZChanged();
            }
        }
        private global::System.Int32 _TAVOKAZ;
        partial void OnTAVOKAZChanging(global::System.Int32 value);
        partial void OnTAVOKAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATUMTOL
        {
            get
            {
                return _DATUMTOL;
            }
            set
            {
                OnDATUMTOLChanging(value);
                ReportPropertyChanging("DATUMTOL");
                // DATUMTOL is non-nullable, while DATUMIG below is nullable. Only DATUMTOL is
                // required by CreateHuzamosTavollet.
                _DATUMTOL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMTOL");
                OnDATUMTOLChanged();
            }
        }
        private global::System.DateTime _DATUMTOL;
        partial void OnDATUMTOLChanging(global::System.DateTime value);
        partial void OnDATUMTOLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATUMIG
        {
            get
            {
                return _DATUMIG;
            }
            set
            {
                OnDATUMIGChanging(value);
                ReportPropertyChanging("DATUMIG");
                // A null DATUMIG is accepted and stored. Code comparing it with DATUMTOL must
                // handle the missing value first.
                _DATUMIG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATUMIG");
                OnDATUMIGChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATUMIG;
        partial void OnDATUMIGChanging(Nullable<global::System.DateTime> value);
        partial void OnDATUMIGChanged();
    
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // MODDATE accepts null, as it does in EMUNKAIDO and EMUNKAKOR.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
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
                // The true argument allows null, so MODNEV can be cleared without an exception.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Uses association FK_HuzamosTavollet_JOGVISZONY, its own association name toward
                // JOGVISZONY. It returns null until that object has been loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value;
            }
            // Setting the Value links this object to a JOGVISZONY inside the RelationshipManager.
            // Null unlinks it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the reference wrapper for Load, IsLoaded and EntityKey access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                // Null assignments leave the current reference in place. Only a non-null
                // EntityReference is installed.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="JegybankiAlapKamat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class JegybankiAlapKamat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JegybankiAlapKamat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kamat">Initial value of the Kamat property.</param>
        /// <param name="datumig">Initial value of the Datumig property.</param>
        public static JegybankiAlapKamat CreateJegybankiAlapKamat(global::System.Int32 id, global::System.Decimal kamat, global::System.DateTime datumig)
        {
            // Sets the three non-nullable columns. Like EUROArfolyam, this class has no navigation
            // properties.
            JegybankiAlapKamat jegybankiAlapKamat = new JegybankiAlapKamat();
            jegybankiAlapKamat.ID = id;
            jegybankiAlapKamat.Kamat = kamat;
            jegybankiAlapKamat.Datumig = datumig;
            return jegybankiAlapKamat;
        }
        #endregion
        #region Primitive Properties
    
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
                // ID is the key. Only a different value reaches the hooks and
                // ReportPropertyChanging, which rejects it while the entity is tracked.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Kamat
        {
            get
            {
                return _Kamat;
            }
            set
            {
                OnKamatChanging(value);
                ReportPropertyChanging("Kamat");
                // Kamat is unguarded, so assigning the same decimal still raises the change
                // notifications.
                _Kamat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kamat");
                OnKamatChanged();
            }
        }
        private global::System.Decimal _Kamat;
        partial void OnKamatChanging(global::System.Decimal value);
        partial void OnKamatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Datumig
        {
            get
            {
                return _Datumig;
            }
            set
            {
                OnDatumigChanging(value);
                ReportPropertyChanging("Datumig");
                // Datumig cannot be null. An instance created with new alone holds
                // DateTime.MinValue until this setter runs.
                _Datumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datumig");
                OnDatumigChanged();
            }
        }
        private global::System.DateTime _Datumig;
        partial void OnDatumigChanging(global::System.DateTime value);
        /// <summary>
        /// Like every hook in this file, this Changed hook runs only if some other part of the
        /// partial class implements it. Otherwise C# drops the call.
        /// </summary>
        partial void OnDatumigChanged();

        #endregion

    }

    #endregion

    
}
