/*
 * Entity Framework entity for one Vegzettseg row, keyed by ID, with a required SZEMELYAZ integer,
 * optional text fields and a navigation link to one SZEMELY entity. Scalar setters wrap each field
 * write in change notifications for the object context. SZEMELY and SZEMELYReference both resolve
 * the same relationship end through the RelationshipManager: one gives the related object, the
 * other the reference wrapper.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    [Serializable]
    [EdmEntityType(NamespaceName = "PellaLorBerElozoEvModel", Name = "Vegzettseg")]
    [DataContract(IsReference = true)]
    public class Vegzettseg : EntityObject
    {
        /// <summary>
        /// Relationship name shared by both navigation properties; it must match the
        /// EdmRelationshipNavigationProperty attribute, or the lookups resolve a different
        /// relationship.
        /// </summary>
        private const string SzemelyRelationship = "PellaLorBerElozoEvModel.FK__Vegzettseg__0000000000001045";

        private int _ID;
        private int _SZEMELYAZ;
        private string _Megnevezes;
        private string _IntezmenyNev;
        private string _OkiratSzam;
        private DateTime? _MODDATE;
        private string _MODNEV;

        /// <summary>
        /// Sets only the two non-nullable properties; the string and date properties keep null
        /// until assigned.
        /// </summary>
        public static Vegzettseg CreateVegzettseg(int id, int sZEMELYAZ)
        {
            Vegzettseg vegzettseg = new Vegzettseg();
            vegzettseg.ID = id;
            vegzettseg.SZEMELYAZ = sZEMELYAZ;
            return vegzettseg;
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                // The key setter skips equal values; the other setters report a change even when
                // the value is unchanged.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int SZEMELYAZ
        {
            get { return _SZEMELYAZ; }
            set
            {
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Megnevezes
        {
            get { return _Megnevezes; }
            set
            {
                ReportPropertyChanging("Megnevezes");
                // The true argument allows null, so clearing the field to null passes validation
                // instead of throwing.
                _Megnevezes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megnevezes");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IntezmenyNev
        {
            get { return _IntezmenyNev; }
            set
            {
                ReportPropertyChanging("IntezmenyNev");
                _IntezmenyNev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IntezmenyNev");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OkiratSzam
        {
            get { return _OkiratSzam; }
            set
            {
                ReportPropertyChanging("OkiratSzam");
                _OkiratSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OkiratSzam");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? MODDATE
        {
            get { return _MODDATE; }
            set
            {
                ReportPropertyChanging("MODDATE");
                // For a nullable DateTime, SetValidValue accepts null and returns the value as
                // given.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MODNEV
        {
            get { return _MODNEV; }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Hidden from XML and SOAP serialization, but included in data contract serialization
        /// through DataMember.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK__Vegzettseg__0000000000001045", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            get
            {
                // Reads the related entity through its EntityReference; the result is null when no
                // SZEMELY is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>(SzemelyRelationship, "SZEMELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>(SzemelyRelationship, "SZEMELY").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                // Returns the reference object itself, which exposes loading and the entity key as
                // well as the value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>(SzemelyRelationship, "SZEMELY");
            }
            set
            {
                // A null assignment is ignored, so the current reference stays in place; a
                // non-null one is attached with InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>(SzemelyRelationship, "SZEMELY", value);
                }
            }
        }
    }
}
