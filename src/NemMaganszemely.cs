/*
 * Maps one NemMaganszemely entity of the PellaLorBerModel model onto an EntityObject that the
 * ObjectContext tracks and WCF serializes. The factory requires ID, Kod and VAzon. All other
 * scalar columns are nullable strings, apart from the nullable MODDATE, and start as null. Each
 * setter calls ReportPropertyChanging, validates and stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged. The relationship region links
 * this entity to one VALLAL and to a collection of NemMaganszemelyTetel items. That collection is
 * the other end of the association used by NemMaganszemelyTetel.NemMaganszemely.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// IsReference = true keeps object identity during DataContract serialization, so the cycle
    /// between this entity and its NemMaganszemelyTetel items is written as references rather than
    /// recursing.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "NemMaganszemely")]
    [DataContract(IsReference = true)]
    public class NemMaganszemely : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Sets only the three required members through their setters, so a null vAzon throws a
        /// ConstraintException there. Tipus, Nev, the address fields, MODDATE and MODNEV stay null.
        /// The new object is detached, and its related collection starts empty.
        /// </summary>
        public static NemMaganszemely CreateNemMaganszemely(int id, int kod, string vAzon)
        {
            NemMaganszemely nemMaganszemely = new NemMaganszemely();
            nemMaganszemely.ID = id;
            nemMaganszemely.Kod = kod;
            nemMaganszemely.VAzon = vAzon;
            return nemMaganszemely;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field of the sole entity key of this type.
        /// </summary>
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skips both change notifications when the same key is assigned again. A key
                // change on an attached entity is rejected by the change tracker, so this guard
                // lets callers re-assign the current key without error.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Nullable string. The true flag passed to SetValidValue lets null through.
        /// </summary>
        private string _Tipus;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                ReportPropertyChanging("Tipus");
                _Tipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tipus");
            }
        }

        /// <summary>
        /// A required int column. Being a value type, it needs no null check, and the setter
        /// reports a change even when the value is unchanged.
        /// </summary>
        private int _Kod;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                // Kod has no equality guard like ID, so every assignment marks the property as
                // modified for the change tracker.
                ReportPropertyChanging("Kod");
                _Kod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kod");
            }
        }

        /// <summary>
        /// Nullable here, unlike the Nev property of NAVM2MDokumentum, which rejects null.
        /// </summary>
        private string _Nev;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                ReportPropertyChanging("Nev");
                _Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
            }
        }

        /// <summary>
        /// Stored as a nullable string with no format check in the setter.
        /// </summary>
        private string _Adoszam;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Adoszam
        {
            get
            {
                return _Adoszam;
            }
            set
            {
                ReportPropertyChanging("Adoszam");
                _Adoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Adoszam");
            }
        }

        /// <summary>
        /// This setter and the address setters that follow use the same pattern: each accepts null
        /// and any string content unchanged.
        /// </summary>
        private string _Iranyitoszam;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Iranyitoszam
        {
            get
            {
                return _Iranyitoszam;
            }
            set
            {
                ReportPropertyChanging("Iranyitoszam");
                _Iranyitoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Iranyitoszam");
            }
        }

        private string _Helyseg;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Helyseg
        {
            get
            {
                return _Helyseg;
            }
            set
            {
                ReportPropertyChanging("Helyseg");
                _Helyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Helyseg");
            }
        }

        private string _KozteruletNeve;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string KozteruletNeve
        {
            get
            {
                return _KozteruletNeve;
            }
            set
            {
                ReportPropertyChanging("KozteruletNeve");
                _KozteruletNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KozteruletNeve");
            }
        }

        private string _KozteruletJellege;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string KozteruletJellege
        {
            get
            {
                return _KozteruletJellege;
            }
            set
            {
                ReportPropertyChanging("KozteruletJellege");
                _KozteruletJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KozteruletJellege");
            }
        }

        private string _Hazszam;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Hazszam
        {
            get
            {
                return _Hazszam;
            }
            set
            {
                ReportPropertyChanging("Hazszam");
                _Hazszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hazszam");
            }
        }

        private string _Epulet;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Epulet
        {
            get
            {
                return _Epulet;
            }
            set
            {
                ReportPropertyChanging("Epulet");
                _Epulet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Epulet");
            }
        }

        private string _Lepcsohaz;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Lepcsohaz
        {
            get
            {
                return _Lepcsohaz;
            }
            set
            {
                ReportPropertyChanging("Lepcsohaz");
                _Lepcsohaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lepcsohaz");
            }
        }

        /// <summary>
        /// Stored as text rather than a number, so any string is accepted.
        /// </summary>
        private string _Emelet;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Emelet
        {
            get
            {
                return _Emelet;
            }
            set
            {
                ReportPropertyChanging("Emelet");
                _Emelet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Emelet");
            }
        }

        private string _Ajto;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Ajto
        {
            get
            {
                return _Ajto;
            }
            set
            {
                ReportPropertyChanging("Ajto");
                _Ajto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ajto");
            }
        }

        /// <summary>
        /// MODDATE and MODNEV are never set inside this class. Callers fill them in.
        /// </summary>
        private Nullable<DateTime> _MODDATE;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MODNEV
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

        /// <summary>
        /// VAzon is the only required string column of this type, although it is declared last. Its
        /// setter is the one string setter here that passes false.
        /// </summary>
        private string _VAzon;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                ReportPropertyChanging("VAzon");
                // A null value throws a ConstraintException after ReportPropertyChanging has
                // already run, so the stored value stays as it was.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }

        #endregion

        #region Relationship Properties

        /// <summary>
        /// The XML and SOAP serializers skip this navigation property, while DataContract
        /// serialization still carries it through DataMember.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__NemMaganszemely__0000000000007F51", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the related VALLAL held by the RelationshipManager, or null when none is
                // assigned, attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value;
            }
            // Assigning through Value changes the same EntityReference that VALLALReference
            // returns.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the raw reference from designers, while DataMember keeps it in
        /// serialized output.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL");
            }
            set
            {
                // A null value is ignored, so assigning null leaves the current reference in
                // place. Otherwise the given reference is bound to this entity under the named
                // relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK__NemMaganszemely__0000000000007F51", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// The one-to-many end of the association whose single end is
        /// NemMaganszemelyTetel.NemMaganszemely. Both properties use the same relationship name
        /// string, which must match on both sides.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel")]
        public System.Data.Objects.DataClasses.EntityCollection<NemMaganszemelyTetel> NemMaganszemelyTetel
        {
            get
            {
                // Always returns the collection object owned by the RelationshipManager. It is
                // empty until items are added, attached or loaded, and is not null for a new
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemMaganszemelyTetel>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel");
            }
            set
            {
                // A null value is ignored. A non-null collection, such as one from
                // deserialization, is bound as this entity's collection for the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemMaganszemelyTetel>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel", value);
                }
            }
        }

        #endregion
    }
}
