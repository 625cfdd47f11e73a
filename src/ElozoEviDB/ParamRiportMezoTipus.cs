namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// There are no comments for PellaLorBerElozoEvModel.ParamRiportMezoTipus in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Azonosito
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ParamRiportMezoTipus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ParamRiportMezoTipus : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ParamRiportMezoTipus object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="oszlopSQL">Initial value of the OszlopSQL property.</param>
        /// <param name="listabanLatszik">Initial value of the ListabanLatszik property.</param>
        /// <param name="megjelenitettNev">Initial value of the MegjelenitettNev property.</param>
        /// <param name="tipus">Initial value of the Tipus property.</param>
        /// <param name="aSNev">Initial value of the ASNev property.</param>
        public static ParamRiportMezoTipus CreateParamRiportMezoTipus(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String oszlopSQL, global::System.Boolean listabanLatszik, global::System.String megjelenitettNev, global::System.String tipus, global::System.String aSNev)
        {
            // The factory fills every non-nullable column, so an entity built by it passes the
            // null checks in the string setters; it is not added to any context.
            ParamRiportMezoTipus paramRiportMezoTipus = new ParamRiportMezoTipus();
            paramRiportMezoTipus.Azonosito = azonosito;
            paramRiportMezoTipus.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiportMezoTipus.OszlopSQL = oszlopSQL;
            paramRiportMezoTipus.ListabanLatszik = listabanLatszik;
            paramRiportMezoTipus.MegjelenitettNev = megjelenitettNev;
            paramRiportMezoTipus.Tipus = tipus;
            paramRiportMezoTipus.ASNev = aSNev;
            return paramRiportMezoTipus;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Azonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                // The key is compared before reporting, so re-assigning the same Azonosito is
                // silent, while a different value on an attached entity throws from the state
                // manager.
                if (_Azonosito != value)
                {
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                }
            }
        }
        private Int32 _Azonosito;
    
        /// <summary>
        /// There are no comments for Property LekerdzesAzonosito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String LekerdzesAzonosito
        {
            get
            {
                return _LekerdzesAzonosito;
            }
            set
            {
                // The changing report must precede the assignment so the original value is
                // captured for the update statement.
                ReportPropertyChanging("LekerdzesAzonosito");
                // Passing false makes SetValidValue throw on null, since this column is declared
                // non-nullable.
                _LekerdzesAzonosito = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LekerdzesAzonosito");
            }
        }
        private String _LekerdzesAzonosito;
    
        /// <summary>
        /// There are no comments for Property OszlopSQL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String OszlopSQL
        {
            get
            {
                return _OszlopSQL;
            }
            set
            {
                ReportPropertyChanging("OszlopSQL");
                // The string is stored as given; this class does not check it as SQL text, only
                // that it is not null.
                _OszlopSQL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OszlopSQL");
            }
        }
        private String _OszlopSQL;
    
        /// <summary>
        /// There are no comments for Property ListabanLatszik in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ListabanLatszik
        {
            get
            {
                return _ListabanLatszik;
            }
            set
            {
                // Even an unchanged value is reported, so this column is always marked modified
                // after any assignment.
                ReportPropertyChanging("ListabanLatszik");
                _ListabanLatszik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ListabanLatszik");
            }
        }
        private Boolean _ListabanLatszik;
    
        /// <summary>
        /// There are no comments for Property MegjelenitettNev in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String MegjelenitettNev
        {
            get
            {
                return _MegjelenitettNev;
            }
            set
            {
                ReportPropertyChanging("MegjelenitettNev");
                _MegjelenitettNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MegjelenitettNev");
            }
        }
        private String _MegjelenitettNev;
    
        /// <summary>
        /// There are no comments for Property Tipus in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                ReportPropertyChanging("Tipus");
                _Tipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipus");
            }
        }
        private String _Tipus;
    
        /// <summary>
        /// There are no comments for Property ASNev in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String ASNev
        {
            get
            {
                return _ASNev;
            }
            set
            {
                ReportPropertyChanging("ASNev");
                _ASNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ASNev");
            }
        }
        private String _ASNev;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization to keep the bidirectional link with
        /// ParamRiportMezo from looping; data contract serialization keeps it because of
        /// IsReference=true.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo")]
        public EntityCollection<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                // The returned collection is empty, not null, when related fields have not been
                // loaded; call Load on it to fill it from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo");
            }
            set
            {
                // A null assignment leaves the existing collection in place;
                // InitializeRelatedCollection only works while this entity is detached and the
                // collection is not yet tied to another owner.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORTMEZO_PARAMRIPORTMEZOTIPUS", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }
}
