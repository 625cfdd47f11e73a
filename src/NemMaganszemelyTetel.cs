/*
 * Maps one NemMaganszemelyTetel entity of the PellaLorBerModel model onto an EntityObject that an
 * ObjectContext tracks and WCF serializes. Every scalar except MODDATE and MODNEV is required, and
 * the factory supplies all of them. Setters report each change to the tracker around a
 * StructuralObject.SetValidValue call. The NemMaganszemely navigation property and its Reference
 * companion share one EntityReference, which is the single end of the association whose collection
 * end is NemMaganszemely.NemMaganszemelyTetel.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Ber
{
    [Serializable()]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "NemMaganszemelyTetel")]
    [DataContract(IsReference = true)]
    public class NemMaganszemelyTetel : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Fills all five required members, including the decimal amounts. MODDATE and MODNEV stay
        /// null, and the NemMaganszemely navigation stays unset, whatever nemMaganszemelyID holds.
        /// </summary>
        public static NemMaganszemelyTetel CreateNemMaganszemelyTetel(int id, int nemMaganszemelyID, int honap, decimal alap, decimal osszeg)
        {
            NemMaganszemelyTetel tetel = new NemMaganszemelyTetel();
            tetel.ID = id;
            tetel.NemMaganszemelyID = nemMaganszemelyID;
            tetel.Honap = honap;
            tetel.Alap = alap;
            tetel.Osszeg = osszeg;
            return tetel;
        }

        #endregion

        #region Primitive Properties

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
                // Equal keys skip the notifications. For example, with _ID at 3, assigning 3
                // raises no events, so re-assigning the key on a tracked item does not count as a
                // key change.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private int _NemMaganszemelyID;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int NemMaganszemelyID
        {
            get
            {
                return _NemMaganszemelyID;
            }
            // Stores the scalar column only. This setter never touches the NemMaganszemely
            // navigation property, and the navigation setter never writes this field.
            set
            {
                ReportPropertyChanging("NemMaganszemelyID");
                _NemMaganszemelyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemMaganszemelyID");
            }
        }

        /// <summary>
        /// The setter applies no range check, so any int, including 0 or negative values, is stored
        /// as given.
        /// </summary>
        private int _Honap;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                ReportPropertyChanging("Honap");
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
            }
        }

        /// <summary>
        /// Alap and Osszeg are decimals stored unchanged. No rounding or relation between the two
        /// is enforced in this class.
        /// </summary>
        private decimal _Alap;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal Alap
        {
            get
            {
                return _Alap;
            }
            set
            {
                ReportPropertyChanging("Alap");
                _Alap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alap");
            }
        }

        private decimal _Osszeg;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }

        private Nullable<DateTime> _MODDATE;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            // Like the other setters apart from ID, this one reports a change even when the same
            // value is assigned.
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

        #endregion

        #region Relationship Properties

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely")]
        public NemMaganszemely NemMaganszemely
        {
            get
            {
                // Returns the parent held by the shared EntityReference, or null when none is
                // assigned, attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely").Value;
            }
            // Setting Value changes the relationship for this item, which the RelationshipManager
            // also exposes through the parent's NemMaganszemelyTetel collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely").Value = value;
            }
        }

        /// <summary>
        /// Hidden from designers by Browsable(false) but still serialized through DataMember, so a
        /// client can receive the parent reference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<NemMaganszemely> NemMaganszemelyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, such as one rebuilt during
                // deserialization, is bound under the same relationship name and role as the
                // navigation property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.NemMaganszemely>("PellaLorBerModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely", value);
                }
            }
        }

        #endregion
    }
}
