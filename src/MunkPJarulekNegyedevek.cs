/*
 * Maps one row of the PellaLorBerModel entity MunkPJarulekNegyedevek onto an Entity Framework
 * EntityObject with six scalar columns and one reference to a JOGVISZONY entity. Each scalar
 * setter surrounds the field write with ReportPropertyChanging and ReportPropertyChanged. Those
 * calls are how the object context's change tracker and any property-changed listeners learn of an
 * edit, so writes have to go through the properties and not the backing fields. The two
 * relationship properties keep no state of their own. Both read and write the one EntityReference
 * that the entity's RelationshipManager holds under FK_MunkPJarulekNegyedevek_JOGVISZONY.
 */
namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write object references instead of
    /// repeated copies, so a graph in which this entity and its JOGVISZONY point at each other
    /// serializes without looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PellaLorBerModel", Name="MunkPJarulekNegyedevek")]
    public class MunkPJarulekNegyedevek : EntityObject
    {
        /// <summary>
        /// Assigns every non-nullable scalar through its property setter, so each assignment raises
        /// the change notifications even though the new object is not attached to any context yet;
        /// the JOGVISZONY reference is left empty. No value is range-checked, so negyed = 7 or a
        /// negative jarulekAlap is stored as given.
        /// </summary>
        public static MunkPJarulekNegyedevek CreateMunkPJarulekNegyedevek(int id, int jOGAZON, int ev, int negyed, decimal jarulekAlap, decimal honapokSzama)
        {
            return new MunkPJarulekNegyedevek {ID = id, JOGAZON = jOGAZON, Ev = ev, Negyed = negyed, JarulekAlap = jarulekAlap, HonapokSzama = honapokSzama};
        }


        private int _ID;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the entity key, and reporting a change to a key property of an attached
                // entity can make Entity Framework throw, so assigning the same key again must
                // stay a no-op that raises no notification.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }


        private int _JOGAZON;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // Unlike ID there is no equality check, so assigning the value the property
                // already holds still raises both notifications.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }


        private int _Ev;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public int Ev
        {
            get
            {
                return _Ev;
            }
            set
            {
                ReportPropertyChanging("Ev");
                _Ev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ev");
            }
        }


        private int _Negyed;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public int Negyed
        {
            get
            {
                return _Negyed;
            }
            set
            {
                ReportPropertyChanging("Negyed");
                _Negyed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Negyed");
            }
        }


        private decimal _JarulekAlap;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public decimal JarulekAlap
        {
            get
            {
                return _JarulekAlap;
            }
            set
            {
                // SetValidValue returns a decimal unchanged; no precision or scale check is made
                // here.
                ReportPropertyChanging("JarulekAlap");
                _JarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekAlap");
            }
        }


        private decimal _HonapokSzama;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public decimal HonapokSzama
        {
            get
            {
                return _HonapokSzama;
            }
            set
            {
                ReportPropertyChanging("HonapokSzama");
                _HonapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HonapokSzama");
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                // Reading Value returns the JOGVISZONY held in the reference, or null if it holds
                // none; assigning replaces the relationship, and assigning null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can use Load or EntityKey without
                // going through Value. The setter lets the data contract serializer restore a
                // deserialized reference through InitializeRelatedReference, and a null value is
                // ignored instead of clearing the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
}
