/*
 * Represents one OnellenorzesAdatlapAdat row as an Entity Framework EntityObject keyed by the
 * integer ID. It holds Cimke, two optional value columns (text in StringErtek, decimal in
 * SzamErtek), the required VAzon, Idoszak and Nyomtatvany, and a link to a single VALLAL entity.
 * Scalar setters notify the change tracker around every write and validate through
 * StructuralObject.SetValidValue. The VALLAL property and VALLALReference share one reference end,
 * named FK_ONELLENORZESADAT_VALLAL. CreateOnellenorzesAdatlapAdat fills only the required scalars.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="OnellenorzesAdatlapAdat")]
    public class OnellenorzesAdatlapAdat : EntityObject
    {

        /// <summary>
        /// Leaves StringErtek, SzamErtek and the VALLAL link unset, so a new row carries no value
        /// until one is assigned. idoszak is a 16-bit short, so an int argument must be cast, and
        /// values above 32767 cannot be represented.
        /// </summary>
        public static OnellenorzesAdatlapAdat CreateOnellenorzesAdatlapAdat(global::System.Int32 id, global::System.String cimke, global::System.String vAzon, global::System.Int16 idoszak, global::System.String nyomtatvany)
        {
            OnellenorzesAdatlapAdat onellenorzesAdatlapAdat = new OnellenorzesAdatlapAdat();
            onellenorzesAdatlapAdat.ID = id;
            onellenorzesAdatlapAdat.Cimke = cimke;
            onellenorzesAdatlapAdat.VAzon = vAzon;
            onellenorzesAdatlapAdat.Idoszak = idoszak;
            onellenorzesAdatlapAdat.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlapAdat;
        }

        private int _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Key guard: re-assigning the current ID raises no notifications, and only a
                // different ID is reported.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Required label; the setter throws on null.
        /// </summary>
        private string _Cimke;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Cimke
        {
            get
            {
                return this._Cimke;
            }
            set
            {
                this.ReportPropertyChanging("Cimke");
                this._Cimke = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Cimke");
            }
        }

        private string _StringErtek;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StringErtek
        {
            get
            {
                return this._StringErtek;
            }
            set
            {
                this.ReportPropertyChanging("StringErtek");
                // Passing true allows null, and nothing in this class requires StringErtek or
                // SzamErtek to be filled, or forbids both being filled.
                this._StringErtek = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StringErtek");
            }
        }

        private Nullable<decimal> _SzamErtek;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzamErtek
        {
            get
            {
                return this._SzamErtek;
            }
            set
            {
                this.ReportPropertyChanging("SzamErtek");
                // The Nullable<decimal> overload passes null through, and a non-null decimal is
                // stored unchanged.
                this._SzamErtek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamErtek");
            }
        }

        private string _VAzon;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VAzon
        {
            get
            {
                return this._VAzon;
            }
            set
            {
                this.ReportPropertyChanging("VAzon");
                this._VAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VAzon");
            }
        }

        private short _Idoszak;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short Idoszak
        {
            get
            {
                return this._Idoszak;
            }
            set
            {
                this.ReportPropertyChanging("Idoszak");
                // No range check beyond what the short type itself imposes.
                this._Idoszak = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Idoszak");
            }
        }

        private string _Nyomtatvany;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nyomtatvany
        {
            get
            {
                return this._Nyomtatvany;
            }
            set
            {
                this.ReportPropertyChanging("Nyomtatvany");
                // A plain required string column. This class has no relationship to the
                // Nyomtatvany entity, so matching rows must be looked up separately.
                this._Nyomtatvany = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nyomtatvany");
            }
        }

        /// <summary>
        /// Excluded from XML and SOAP serialization but included in data contract serialization
        /// through DataMember.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns null when the reference currently holds no VALLAL.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value;
            }
            // Assigning null clears the link. The relationship and role strings must match those
            // used by VALLALReference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Gives direct access to the EntityReference, for example to call Load or read EntityKey.
        /// It is hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL");
            }
            set
            {
                // A null value leaves the existing reference untouched. A non-null value is
                // adopted through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }
    }
}
