/*
 * Maps one row of the POTLEK entity set in the PellaLorBerElozoEvModel Entity Framework model onto
 * an EntityObject, with POTAZON as its only key. Each scalar setter wraps its write between
 * ReportPropertyChanging and ReportPropertyChanged so the object context's change tracker sees the
 * edit. Each setter also passes the value through StructuralObject.SetValidValue, which rejects
 * null for the strings marked non-nullable. Navigation properties keep no fields of their own;
 * they read and write through the RelationshipManager, using association and role names that must
 * match the model. CreatePOTLEK fills only the four non-nullable members and leaves the rest at
 * their defaults.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// There are no comments for PellaLorBerElozoEvModel.POTLEK in the schema.
    /// </summary>
    /// <KeyProperties>
    /// POTAZON
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="POTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class POTLEK : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new POTLEK object.
        /// </summary>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        /// <param name="tULORABA">Initial value of the TULORABA property.</param>
        /// <param name="pOTMOD">Initial value of the POTMOD property.</param>
        /// <param name="tulora100AlattAltMunkarend">Initial value of the Tulora100AlattAltMunkarend property.</param>
        public static POTLEK CreatePOTLEK(global::System.Int32 pOTAZON, global::System.Boolean tULORABA, global::System.String pOTMOD, global::System.Boolean tulora100AlattAltMunkarend)
        {
            // Only the non-nullable members are set here. For example, CreatePOTLEK(5, true, "A",
            // false) returns an object whose POTNEV, TAVDIJBA, MODDATE and other nullable members
            // are still null.
            POTLEK pOTLEK = new POTLEK();
            pOTLEK.POTAZON = pOTAZON;
            pOTLEK.TULORABA = tULORABA;
            // The value goes through the POTMOD setter, so a null pOTMOD makes SetValidValue throw
            // here and no object is returned.
            pOTLEK.POTMOD = pOTMOD;
            pOTLEK.Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend;
            return pOTLEK;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property POTAZON in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                // Re-assigning the current key value passes silently because of this equality
                // check. Without it, the change notifications would fire for a key member, and the
                // context refuses that for a tracked entity whose key is already fixed.
                if (_POTAZON != value)
                {
                    // Changing is reported before the field is written so the tracker can capture
                    // the original value. Changed is reported after the write so it records the
                    // new one; swapping the order would lose the original.
                    ReportPropertyChanging("POTAZON");
                    _POTAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("POTAZON");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly instead of through the setter would
        /// bypass change tracking, and the context would not learn of the new value.
        /// </summary>
        private Int32 _POTAZON;
    
        /// <summary>
        /// There are no comments for Property POTNEV in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String POTNEV
        {
            get
            {
                return _POTNEV;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, so every assignment
                // raises both notifications, even an assignment of the current value.
                ReportPropertyChanging("POTNEV");
                // The true argument lets null through, matching IsNullable=true on the attribute
                // above.
                _POTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTNEV");
            }
        }
        private String _POTNEV;
    
        /// <summary>
        /// There are no comments for Property POTLJELL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String POTLJELL
        {
            get
            {
                return _POTLJELL;
            }
            set
            {
                ReportPropertyChanging("POTLJELL");
                _POTLJELL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTLJELL");
            }
        }
        private String _POTLJELL;
    
        /// <summary>
        /// There are no comments for Property TAVDIJBA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TAVDIJBA
        {
            get
            {
                return _TAVDIJBA;
            }
            set
            {
                ReportPropertyChanging("TAVDIJBA");
                // For a nullable value type, SetValidValue has no null rule to enforce, so null
                // and any Int32 are stored unchanged.
                _TAVDIJBA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJBA");
            }
        }
        private Nullable<Int32> _TAVDIJBA;
    
        /// <summary>
        /// There are no comments for Property TULORABA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean TULORABA
        {
            get
            {
                return _TULORABA;
            }
            set
            {
                ReportPropertyChanging("TULORABA");
                // Being a plain Boolean, an instance created with new rather than CreatePOTLEK
                // starts with false here, not with an unset value.
                _TULORABA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TULORABA");
            }
        }
        private Boolean _TULORABA;
    
        /// <summary>
        /// There are no comments for Property EUTUL48 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Boolean> EUTUL48
        {
            get
            {
                return _EUTUL48;
            }
            set
            {
                ReportPropertyChanging("EUTUL48");
                _EUTUL48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUTUL48");
            }
        }
        private Nullable<Boolean> _EUTUL48;
    
        /// <summary>
        /// There are no comments for Property POTMOD in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String POTMOD
        {
            get
            {
                return _POTMOD;
            }
            set
            {
                ReportPropertyChanging("POTMOD");
                // The false argument makes POTMOD required. A null assignment throws
                // ConstraintException before the field changes, but ReportPropertyChanging has
                // already fired by then.
                _POTMOD = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("POTMOD");
            }
        }
        private String _POTMOD;
    
        /// <summary>
        /// There are no comments for Property POTSZORZO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> POTSZORZO
        {
            get
            {
                return _POTSZORZO;
            }
            set
            {
                ReportPropertyChanging("POTSZORZO");
                // The value is held as Int16?, so only values from -32768 to 32767 fit. A wider
                // integer must be cast by the caller before assignment.
                _POTSZORZO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTSZORZO");
            }
        }
        private Nullable<Int16> _POTSZORZO;
    
        /// <summary>
        /// There are no comments for Property MODDATE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                // The DateTime is stored exactly as passed, including its Kind. No conversion to
                // or from local time happens here.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<DateTime> _MODDATE;
    
        /// <summary>
        /// There are no comments for Property MODNEV in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MODNEV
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
        private String _MODNEV;
    
        /// <summary>
        /// There are no comments for Property Tulora100AlattAltMunkarend in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean Tulora100AlattAltMunkarend
        {
            get
            {
                return _Tulora100AlattAltMunkarend;
            }
            set
            {
                // Like TULORABA, this is non-nullable, so a row always carries true or false for
                // it.
                ReportPropertyChanging("Tulora100AlattAltMunkarend");
                _Tulora100AlattAltMunkarend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tulora100AlattAltMunkarend");
            }
        }
        private Boolean _Tulora100AlattAltMunkarend;
    
        /// <summary>
        /// There are no comments for Property VAzon in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VAzon");
            }
        }
        private String _VAzon;
    
        /// <summary>
        /// There are no comments for Property NevAngol in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NevAngol
        {
            get
            {
                return _NevAngol;
            }
            set
            {
                ReportPropertyChanging("NevAngol");
                // This follows the same nullable-string pattern as POTNEV. NevAngol, NevNemet and
                // NevXNyelv each accept null independently of one another.
                _NevAngol = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevAngol");
            }
        }
        private String _NevAngol;
    
        /// <summary>
        /// There are no comments for Property NevNemet in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NevNemet
        {
            get
            {
                return _NevNemet;
            }
            set
            {
                ReportPropertyChanging("NevNemet");
                _NevNemet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevNemet");
            }
        }
        private String _NevNemet;
    
        /// <summary>
        /// There are no comments for Property NevXNyelv in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NevXNyelv
        {
            get
            {
                return _NevXNyelv;
            }
            set
            {
                ReportPropertyChanging("NevXNyelv");
                _NevXNyelv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevXNyelv");
            }
        }
        private String _NevXNyelv;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore drop this collection from XML and SOAP serialization.
        /// DataMember keeps it for the data contract serializer, where IsReference=true on the
        /// class lets references back to this object serialize without looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                // The first string is the association's full name and the second is the target
                // role. Both must match the model, so renaming one of them here alone breaks the
                // lookup at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot remove related JOGPOTLEK
                // rows; remove them through the collection itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("PellaLorBerElozoEvModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BERPOTLEK_POTLEK", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                // The association name FK_BERPOTLEK_POTLEK differs from the property name, so
                // trace this relation in the model by the association string, not by SZBERPOT.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "SZBERPOT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_POTLEK", "SZBERPOT", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_POTLEK_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the single related VALLAL through its EntityReference. Value is null
                // when no VALLAL is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "VALLAL").Value;
            }
            // Unlike the collection setters, setting null here removes the current VALLAL from
            // this POTLEK.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for callers that need Load, IsLoaded or EntityKey
        /// rather than the VALLAL object. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "VALLAL");
            }
            set
            {
                // As with the collections, a null assignment is ignored, so the existing reference
                // object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_POTLEK_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion
    }
}
