/*
 * Adds nine navigation collections to SZAMFEJT, each reaching a different set of related entities
 * through a named association in the PellaLorBerModel model. Every property follows one pattern:
 * the getter asks the entity's RelationshipManager for the collection by association name and
 * target role, and the setter hands a non-null collection to InitializeRelatedCollection under the
 * same two strings. The attributes leave these collections out of XML and SOAP serialization while
 * keeping them as data contract members. The association name in code is the model namespace, a
 * dot, and the attribute's second argument, so both places must be edited together.
 */
using System.Xml.Serialization;

namespace Ber
{
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
    
            /// <summary>
            /// XmlIgnore and SoapIgnore exclude this collection from XmlSerializer and SOAP output,
            /// while DataMember keeps it for DataContractSerializer. The same three attributes
            /// appear on every property here.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SZTAVOL__000000000000538C", "SZTAVOL")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZTAVOL> SZTAVOL
            {
                get
                {
                    // The relationship name must match the model's association
                    // "PellaLorBerModel.FK__SZTAVOL__000000000000538C" exactly, including the
                    // namespace prefix, or the lookup fails at run time.
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZTAVOL");
                }
                set
                {
                    // A null assignment is ignored and the current collection stays; the same
                    // guard appears in each setter below.
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerModel.FK__SZTAVOL__000000000000538C", "SZTAVOL", value);
                    }
                }
            }
    
            /// <summary>
            /// The association string is built from the attribute: "PellaLorBerModel" plus "." plus
            /// "FK_BERPOTLEK_SZAMFEJTES" gives the name used in both accessors below. The role
            /// "SZBERPOT" is the attribute's third argument.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZBERPOT> SZBERPOT
            {
                get
                {
                    // Each read goes back to the RelationshipManager, so no collection reference
                    // is kept in this class.
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                    }
                }
            }
    
            /// <summary>
            /// The role name given as the third argument, here "SZEJUT", must be the same string
            /// used in the getter and the setter.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
                }
                set
                {
                    // InitializeRelatedCollection receives the same association and role strings
                    // as the getter, so both accessors address one collection.
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                    }
                }
            }
    
            /// <summary>
            /// Association FK_SzamfejtFelosztas_SZAMFEJT with target role SzamfejtFelosztas. Both
            /// strings must be kept exactly as written to match the model.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                    }
                }
            }
    
            /// <summary>
            /// The collection of SzamfejtModositottAdat entities is reached through
            /// FK_SzamfejtModositottAdat_SZAMFEJT, in the same getter and setter pattern.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                    }
                }
            }
    
            /// <summary>
            /// The association name FK_SZLEVONAS_SZAMFEJTES and the role SZLEVON are spelled
            /// differently. Each must be copied as it stands rather than derived from the other.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZLEVON> SZLEVON
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                    }
                }
            }
    
            /// <summary>
            /// The association string FK_SZNEMRENDSZERESJUT_SZAMFEJETES is used as it stands and
            /// must be repeated character for character in the getter and the setter.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZNEMREND> SZNEMREND
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                    }
                }
            }
    
            /// <summary>
            /// Association FK_SZTBELLATAS_SZAMFEJTES with role SZTBEL; as with the others, renaming
            /// either in code alone breaks the lookup at run time.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
            public global::System.Data.Objects.DataClasses.EntityCollection<SZTBEL> SZTBEL
            {
                get
                {
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                    }
                }
            }
    
            /// <summary>
            /// Association FK_TeljBerFelosztas_SZAMFEJT with target role TeljBerFelosztas,
            /// following the same pattern as the other collections.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
            public global::System.Data.Objects.DataClasses.EntityCollection<TeljBerFelosztas> TeljBerFelosztas
            {
                get
                {
                    // On an entity with no related rows, GetRelatedCollection still returns an
                    // EntityCollection object, so callers receive an empty collection rather than
                    // null.
                    return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
                }
                set
                {
                    if ((value != null))
                    {
                        ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                    }
                }
            }
    }
}
