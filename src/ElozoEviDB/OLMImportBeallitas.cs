/*
 * Stores one OLMImportBeallitas row as an Entity Framework EntityObject keyed by the integer ID,
 * with scalar columns plus a link to a single VALLAL entity. Scalar setters report each write to
 * the change tracker and validate through StructuralObject.SetValidValue. VALLAL and
 * VALLALReference both resolve through the RelationshipManager with the same relationship and role
 * strings, so they read and write one shared reference end. CreateOLMImportBeallitas fills the
 * five required scalars, while Sorszam, Azonosito and the VALLAL link must be set separately.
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
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="OLMImportBeallitas")]
    public class OLMImportBeallitas : EntityObject
    {

        /// <summary>
        /// Assigns through the setters, so a null nev, vAzon or mODNEV throws before ID is reached.
        /// mODDATE is a non-nullable DateTime, so default(DateTime) is accepted without complaint.
        /// </summary>
        public static OLMImportBeallitas CreateOLMImportBeallitas(global::System.String nev, global::System.String vAzon, global::System.DateTime mODDATE, global::System.String mODNEV, global::System.Int32 id)
        {
            OLMImportBeallitas oLMImportBeallitas = new OLMImportBeallitas();
            oLMImportBeallitas.Nev = nev;
            oLMImportBeallitas.VAzon = vAzon;
            oLMImportBeallitas.MODDATE = mODDATE;
            oLMImportBeallitas.MODNEV = mODNEV;
            oLMImportBeallitas.ID = id;
            return oLMImportBeallitas;
        }

        /// <summary>
        /// The Nullable&lt;int&gt; overload of SetValidValue passes null through, and the factory
        /// leaves this property null.
        /// </summary>
        private Nullable<global::System.Int32> _Sorszam;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Sorszam
        {
            get
            {
                return this._Sorszam;
            }
            set
            {
                this.ReportPropertyChanging("Sorszam");
                this._Sorszam = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sorszam");
            }
        }

        /// <summary>
        /// Required string: a null assignment throws, because the setter passes false to
        /// SetValidValue.
        /// </summary>
        private string _Nev;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nev
        {
            get
            {
                return this._Nev;
            }
            set
            {
                this.ReportPropertyChanging("Nev");
                this._Nev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nev");
            }
        }

        private Nullable<global::System.Int32> _Azonosito;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Azonosito
        {
            get
            {
                return this._Azonosito;
            }
            set
            {
                this.ReportPropertyChanging("Azonosito");
                this._Azonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Azonosito");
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

        /// <summary>
        /// Non-nullable here, so every instance carries a date, and the factory requires one.
        /// </summary>
        private global::System.DateTime _MODDATE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return this._MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        /// <summary>
        /// Sole key property of this entity.
        /// </summary>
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
                // Assigning the ID already held is a no-op, and only a real change reaches the
                // change tracker.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP output. DataMember
        /// keeps it in data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__OLMImportBeallitas__0000000000001F0E", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the Value of the shared EntityReference. This is null when the reference
                // holds no VALLAL, so callers must check before dereferencing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL").Value;
            }
            // Setting Value changes the related end directly: null clears the link, and another
            // instance replaces it. The strings must stay identical to those in the getter and in
            // VALLALReference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself for members such as Load, IsLoaded and EntityKey.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept. A non-null
                // reference is given to InitializeRelatedReference, which adopts a reference
                // created outside the relationship manager, such as one set by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__OLMImportBeallitas__0000000000001F0E", "VALLAL", value);
                }
            }
        }
    }
}
