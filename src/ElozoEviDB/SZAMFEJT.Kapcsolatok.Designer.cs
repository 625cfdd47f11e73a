using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for Levonas in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for LevonasReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for NORA in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for NORAReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NORA> NORAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZTAVOL in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__SZTAVOL__000000000000538C", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZTAVOL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK__SZTAVOL__000000000000538C", "SZTAVOL", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZBERPOT in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZEJUT in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SzamfejtFelosztas in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SzamfejtModositottAdat in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZLEVON in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZNEMREND in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for SZTBEL in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for TeljBerFelosztas in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion
    }
}
