/*
 * Maps one row of the CegAutoAdo entity set of the PellaLorBerModel model onto a change-tracked
 * Entity Framework object, linked to one VALLAL entity. Each scalar setter runs the same sequence:
 * a partial OnXChanging hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then OnXChanged. That sequence lets the
 * ObjectContext change tracker and PropertyChanged listeners see the assignment. CreateCegAutoAdo
 * fills only the non-nullable properties, so Rendszam, MODDATE and MODNEV start null. The VALLAL
 * link is held by the RelationshipManager under the FK_CEGAUTOADO_VALLALAT association rather than
 * in a field, and both navigation properties read that one EntityReference.
 */
#pragma warning disable 1591

namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="CegAutoAdo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CegAutoAdo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CegAutoAdo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tol">Initial value of the Tol property.</param>
        /// <param name="ig">Initial value of the Ig property.</param>
        /// <param name="kW">Initial value of the KW property.</param>
        /// <param name="kornyVedelmiOsztaly">Initial value of the KornyVedelmiOsztaly property.</param>
        /// <param name="tulajdoniHanyad">Initial value of the TulajdoniHanyad property.</param>
        /// <param name="nyilvNemSzerepel">Initial value of the NyilvNemSzerepel property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static CegAutoAdo CreateCegAutoAdo(global::System.Int32 id, global::System.DateTime tol, global::System.DateTime ig, global::System.Int32 kW, global::System.Int32 kornyVedelmiOsztaly, global::System.Decimal tulajdoniHanyad, global::System.Boolean nyilvNemSzerepel, global::System.String vAzon)
        {
            // Builds the entity through the public setters, so creation goes through the same
            // validation and change reporting as later edits. Only the non-nullable properties are
            // parameters, and the nullable ones stay null until set.
            CegAutoAdo cegAutoAdo = new CegAutoAdo();
            // With id 0 the key setter's equality check finds the default 0 already in _ID and
            // skips its whole block, so nothing is reported. Any other id goes through the full
            // notification sequence.
            cegAutoAdo.ID = id;
            cegAutoAdo.Tol = tol;
            cegAutoAdo.Ig = ig;
            cegAutoAdo.KW = kW;
            cegAutoAdo.KornyVedelmiOsztaly = kornyVedelmiOsztaly;
            cegAutoAdo.TulajdoniHanyad = tulajdoniHanyad;
            cegAutoAdo.NyilvNemSzerepel = nyilvNemSzerepel;
            // VAzon is declared non-nullable, so a null vAzon makes its setter throw a
            // ConstraintException from SetValidValue, and the factory returns nothing.
            cegAutoAdo.VAzon = vAzon;
            return cegAutoAdo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks ID as the entity key, which the ObjectContext uses to
        /// identify attached instances.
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
                // Assigning the value ID already has is a no-op, so only a real change reaches the
                // tracker. The tracker rejects key changes on attached, persisted entities with an
                // InvalidOperationException, and this check keeps reassigning the current key
                // allowed.
                if (_ID != value)
                {
                    // The hooks are partial methods: if no other part of this partial class
                    // implements them, the calls are removed at compile time. OnIDChanging sees
                    // the new value while _ID still holds the old one.
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue performs no check and returns the value
                    // unchanged.
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// IsNullable=true lets Rendszam hold null, and the factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Rendszam
        {
            get
            {
                return _Rendszam;
            }
            // Unlike ID, this setter has no equality check, so assigning the same string still
            // raises the changing and changed notifications.
            set
            {
                this.OnRendszamChanging(value);
                this.ReportPropertyChanging("Rendszam");
                // The second argument true allows null, so SetValidValue stores a null reference
                // without a constraint error.
                _Rendszam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Rendszam");
                this.OnRendszamChanged();
            }
        }
        private global::System.String _Rendszam;
        partial void OnRendszamChanging(global::System.String value);
        partial void OnRendszamChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Tol
        {
            get
            {
                return _Tol;
            }
            set
            {
                this.OnTolChanging(value);
                this.ReportPropertyChanging("Tol");
                _Tol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tol");
                this.OnTolChanged();
            }
        }
        private global::System.DateTime _Tol;
        partial void OnTolChanging(global::System.DateTime value);
        partial void OnTolChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Ig
        {
            get
            {
                return _Ig;
            }
            set
            {
                this.OnIgChanging(value);
                this.ReportPropertyChanging("Ig");
                _Ig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ig");
                this.OnIgChanged();
            }
        }
        private global::System.DateTime _Ig;
        partial void OnIgChanging(global::System.DateTime value);
        partial void OnIgChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KW
        {
            get
            {
                return _KW;
            }
            set
            {
                this.OnKWChanging(value);
                this.ReportPropertyChanging("KW");
                _KW = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KW");
                this.OnKWChanged();
            }
        }
        private global::System.Int32 _KW;
        partial void OnKWChanging(global::System.Int32 value);
        partial void OnKWChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KornyVedelmiOsztaly
        {
            get
            {
                return _KornyVedelmiOsztaly;
            }
            set
            {
                this.OnKornyVedelmiOsztalyChanging(value);
                this.ReportPropertyChanging("KornyVedelmiOsztaly");
                _KornyVedelmiOsztaly = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KornyVedelmiOsztaly");
                this.OnKornyVedelmiOsztalyChanged();
            }
        }
        private global::System.Int32 _KornyVedelmiOsztaly;
        partial void OnKornyVedelmiOsztalyChanging(global::System.Int32 value);
        partial void OnKornyVedelmiOsztalyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TulajdoniHanyad
        {
            get
            {
                return _TulajdoniHanyad;
            }
            set
            {
                this.OnTulajdoniHanyadChanging(value);
                this.ReportPropertyChanging("TulajdoniHanyad");
                // The Decimal passes through SetValidValue unchanged and no range is enforced
                // here, so a zero or negative TulajdoniHanyad is stored as given.
                _TulajdoniHanyad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TulajdoniHanyad");
                this.OnTulajdoniHanyadChanged();
            }
        }
        private global::System.Decimal _TulajdoniHanyad;
        partial void OnTulajdoniHanyadChanging(global::System.Decimal value);
        partial void OnTulajdoniHanyadChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyilvNemSzerepel
        {
            get
            {
                return _NyilvNemSzerepel;
            }
            set
            {
                this.OnNyilvNemSzerepelChanging(value);
                this.ReportPropertyChanging("NyilvNemSzerepel");
                _NyilvNemSzerepel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyilvNemSzerepel");
                this.OnNyilvNemSzerepelChanged();
            }
        }
        private global::System.Boolean _NyilvNemSzerepel;
        partial void OnNyilvNemSzerepelChanging(global::System.Boolean value);
        partial void OnNyilvNemSzerepelChanged();
    
        /// <summary>
        /// MODDATE and MODNEV are nullable and absent from the factory, so a new instance starts
        /// with both null.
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
                this.OnMODDATEChanging(value);
                this.ReportPropertyChanging("MODDATE");
                // The Nullable<DateTime> overload of SetValidValue accepts null and returns the
                // value unchanged.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                this.OnVAzonChanging(value);
                this.ReportPropertyChanging("VAzon");
                // Passing false forbids null: assigning null throws a ConstraintException here.
                // ReportPropertyChanging has already run by then, ReportPropertyChanged and
                // OnVAzonChanged are skipped, and _VAzon keeps its old value.
                _VAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
                this.OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related VALLAL out of XML and SOAP serialization.
        /// DataMember includes it in DataContract serialization, where IsReference=true on the
        /// class writes shared or cyclic references once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Reads the related entity through the EntityReference of the
                // FK_CEGAUTOADO_VALLALAT association, and Value is null when no VALLAL is attached
                // or loaded. The setter changes the relationship in the RelationshipManager
                // instead of a field of this class, and assigning null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load for the related VALLAL
        /// explicitly or check IsLoaded. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL");
            }
            set
            {
                // A null reference is ignored and the existing one kept. A non-null one is bound
                // through InitializeRelatedReference, which is how a DataContract deserializer
                // restores the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion
    }
}
