/*
 * Holds one record of an Entity Framework entity that links a SZLEVON row to a JOGLevonasReszlet
 * row and carries two decimal amounts, KifizetettOsszeg and JutalekOsszeg. A static factory fills
 * every non-nullable scalar through the public setters. Each setter runs the same sequence: a
 * Changing hook, a change report to the tracker, the store, a Changed report, then a Changed hook.
 * The two navigation properties and their EntityReference companions read and write the related
 * rows through the RelationshipManager. They find those rows by relationship and role name strings
 * that must match the conceptual model exactly.
 */
namespace Ber
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZLEVONReszletFizetes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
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
        public static SZLEVONReszletFizetes CreateSZLEVONReszletFizetes(int id, int sZLEVONID, int jOGLevonasReszletID, decimal kifizetettOsszeg, decimal jutalekOsszeg)
        {
            // Builds the object with the parameterless constructor and then assigns through the
            // setters rather than the backing fields, so every partial Changing and Changed hook
            // still runs; the new object is not attached to any context yet, so no tracker records
            // these first values.
            SZLEVONReszletFizetes sZLEVONReszletFizetes = new SZLEVONReszletFizetes();
            // ID is the entity key; passing 0 leaves _ID at its default 0, so the setter's
            // equality guard skips every hook and report for it.
            sZLEVONReszletFizetes.ID = id;
            sZLEVONReszletFizetes.SZLEVONID = sZLEVONID;
            sZLEVONReszletFizetes.JOGLevonasReszletID = jOGLevonasReszletID;
            // The amounts are stored exactly as passed: there is no sign or range check, so a
            // negative KifizetettOsszeg or JutalekOsszeg is accepted.
            sZLEVONReszletFizetes.KifizetettOsszeg = kifizetettOsszeg;
            sZLEVONReszletFizetes.JutalekOsszeg = jutalekOsszeg;
            // The returned entity is detached; it only reaches the database once it is added to an
            // ObjectContext and that context saves its changes.
            return sZLEVONReszletFizetes;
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
                // Only the key setter compares first: setting ID from 7 to 7 does nothing, while 7
                // to 8 runs the full sequence. Entity Framework refuses key changes on an entity
                // it tracks in any state other than Added, so change ID before attaching or while
                // the entity is Added.
                if (_ID != value)
                {
                    // The Changing hook sees the new value before the tracker is told, and the
                    // Changed hook runs last, after the field holds the value and the change has
                    // been reported.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value unchanged; the call keeps the
                    // store step uniform with the string overloads that can reject null.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until a setter or the factory assigns it.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Under C# partial method rules, a hook that no other part of this partial class
        /// implements is dropped together with its call, including evaluation of its argument.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZLEVONID
        {
            get
            {
                return _SZLEVONID;
            }
            set
            {
                // Unlike ID, this setter has no equality guard: assigning 3 when _SZLEVONID is
                // already 3 still runs both hooks and both change reports.
                OnSZLEVONIDChanging(value);
                ReportPropertyChanging("SZLEVONID");
                // The foreign-key value is stored as a plain int; this setter does not itself read
                // or touch the SZLEVON navigation property.
                _SZLEVONID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZLEVONID");
                OnSZLEVONIDChanged();
            }
        }
        private int _SZLEVONID;
        partial void OnSZLEVONIDChanging(int value);
        partial void OnSZLEVONIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JOGLevonasReszletID
        {
            get
            {
                return _JOGLevonasReszletID;
            }
            set
            {
                // Same unguarded sequence as SZLEVONID; the stored value and the JOGLevonasReszlet
                // navigation property are separate members, and nothing in this setter updates the
                // related entity.
                OnJOGLevonasReszletIDChanging(value);
                ReportPropertyChanging("JOGLevonasReszletID");
                _JOGLevonasReszletID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGLevonasReszletID");
                OnJOGLevonasReszletIDChanged();
            }
        }
        private int _JOGLevonasReszletID;
        partial void OnJOGLevonasReszletIDChanging(int value);
        partial void OnJOGLevonasReszletIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KifizetettOsszeg
        {
            get
            {
                return _KifizetettOsszeg;
            }
            set
            {
                // Every assignment reports a change, even one that repeats the current amount, so
                // code that reassigns KifizetettOsszeg on each pass fires these notifications each
                // time.
                OnKifizetettOsszegChanging(value);
                ReportPropertyChanging("KifizetettOsszeg");
                _KifizetettOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetettOsszeg");
                OnKifizetettOsszegChanged();
            }
        }
        private decimal _KifizetettOsszeg;
        partial void OnKifizetettOsszegChanging(decimal value);
        partial void OnKifizetettOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal JutalekOsszeg
        {
            get
            {
                return _JutalekOsszeg;
            }
            set
            {
                // JutalekOsszeg is not derived from KifizetettOsszeg anywhere in this class;
                // keeping the two amounts consistent is left to the caller.
                OnJutalekOsszegChanging(value);
                ReportPropertyChanging("JutalekOsszeg");
                _JutalekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JutalekOsszeg");
                OnJutalekOsszegChanged();
            }
        }
        private decimal _JutalekOsszeg;
        partial void OnJutalekOsszegChanging(decimal value);
        partial void OnJutalekOsszegChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JOGLevonasReszlet JOGLevonasReszlet
        {
            get
            {
                // Resolves the related JOGLevonasReszlet through the RelationshipManager by
                // relationship name and target role; Value is null when no related entity is
                // loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value;
            }
            // Assigning Value re-points this row to another JOGLevonasReszlet, and assigning null
            // removes the link; this setter does not write JOGLevonasReszletID.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet").Value = value;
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
                // Returns the same EntityReference that the JOGLevonasReszlet property wraps,
                // which offers Load and IsLoaded for explicit loading.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGLevonasReszlet>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; a
                // non-null one goes to InitializeRelatedReference, so DataContract
                // deserialization, which sets this DataMember, can restore the reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGLevonasReszlet>("PellaLorBerModel.FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SZLEVON SZLEVON
        {
            get
            {
                // Same lookup as JOGLevonasReszlet but on the SZLEVON relationship; the strings
                // here and in SZLEVONReference must stay identical so both members share one
                // EntityReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON").Value = value;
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
                // Exposes the EntityReference for SZLEVON so callers can check IsLoaded or call
                // Load before reading SZLEVON.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZLEVON>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON");
            }
            set
            {
                // Null is skipped here too, so the link cannot be cleared through
                // SZLEVONReference; setting SZLEVON to null clears it instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZLEVON>("PellaLorBerModel.FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
