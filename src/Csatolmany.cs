/*
 * Maps one row of the Csatolmany entity set of PellaLorBerModel onto a change-tracked Entity
 * Framework object linked to one SZEMELY entity. Each scalar setter runs the OnXChanging hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and OnXChanged in
 * that order, so the ObjectContext and PropertyChanged listeners learn of the assignment.
 * CreateCsatolmany fills only ID and SZEMELYAZ, while TeljesElereiUt, Megjegyzes, MODDATE and
 * MODNEV start null. The SZEMELY link lives in the RelationshipManager under
 * FK_CSATOLMANY_SZEMELY, and both navigation properties read the same EntityReference.
 */
#pragma warning disable 1591

namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="Csatolmany")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Csatolmany : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Csatolmany object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        public static Csatolmany CreateCsatolmany(global::System.Int32 id, global::System.Int32 sZEMELYAZ)
        {
            // Goes through the public setters, so creation uses the same validation as later
            // edits. With id 0 the key setter's equality check finds the default 0 and reports
            // nothing.
            Csatolmany csatolmany = new Csatolmany();
            csatolmany.ID = id;
            csatolmany.SZEMELYAZ = sZEMELYAZ;
            return csatolmany;
        }

        #endregion
        #region Primitive Properties
    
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
                // Only a differing key goes through notification, since the tracker does not allow
                // the key of an attached, persisted entity to change.
                if (_ID != value)
                {
                    // OnIDChanging runs before ReportPropertyChanging and sees the new value while
                    // _ID still holds the old one. Unimplemented partial hooks compile to nothing.
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                // No equality check here: reassigning the current value still raises both
                // notifications.
                this.OnSZEMELYAZChanging(value);
                this.ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
                this.OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TeljesElereiUt
        {
            get
            {
                return _TeljesElereiUt;
            }
            set
            {
                this.OnTeljesElereiUtChanging(value);
                this.ReportPropertyChanging("TeljesElereiUt");
                // Passing true permits null, so clearing TeljesElereiUt stores null without an
                // exception.
                _TeljesElereiUt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TeljesElereiUt");
                this.OnTeljesElereiUtChanged();
            }
        }
        private global::System.String _TeljesElereiUt;
        partial void OnTeljesElereiUtChanging(global::System.String value);
        partial void OnTeljesElereiUtChanged();
    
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
                this.OnMegjegyzesChanging(value);
                this.ReportPropertyChanging("Megjegyzes");
                // Megjegyzes takes the same nullable string path: any string, null included, is
                // stored as given.
                _Megjegyzes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Megjegyzes");
                this.OnMegjegyzesChanged();
            }
        }
        private global::System.String _Megjegyzes;
        partial void OnMegjegyzesChanging(global::System.String value);
        partial void OnMegjegyzesChanged();
    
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
                this.OnMODDATEChanging(value);
                this.ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> overload returns the value unchanged, null included.
                _MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
                this.OnMODDATEChanged();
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
                this.OnMODNEVChanging(value);
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
                this.OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Kept out of XML and SOAP output but included in DataContract serialization.
        /// IsReference=true on the class writes each object once even when the graph has cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_CSATOLMANY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // Value is the SZEMELY held by the FK_CSATOLMANY_SZEMELY reference, or null when
                // none is attached or loaded. The setter replaces it through the same reference,
                // and assigning null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference for explicit Load calls or IsLoaded checks.
        /// Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "SZEMELY");
            }
            set
            {
                // Null is ignored. A non-null reference is bound with InitializeRelatedReference,
                // the path a DataContract deserializer uses to restore it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK_CSATOLMANY_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion
    }
}
