/*
 * Holds one Nyomtatvany record of the PellaLorBerElozoEvModel as an Entity Framework EntityObject,
 * identified by the composite key Nyomtatvany1, Kod and Adoazon. Every setter brackets its field
 * write with ReportPropertyChanging and ReportPropertyChanged so the object context's change
 * tracker records the edit. Every setter also passes the value through
 * StructuralObject.SetValidValue, which throws when a non-nullable string receives null.
 * CreateNyomtatvany builds a new instance with all required members filled, while AkcioAzon and
 * Hibauzenet stay null until assigned directly. The class has no navigation properties.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable and DataContract with IsReference=true let the entity go through binary and
    /// data contract serialization, the latter preserving object identity. EdmEntityType binds the
    /// class to the model type by namespace and name, so both strings must match the conceptual
    /// model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="Nyomtatvany")]
    public class Nyomtatvany : EntityObject
    {

        /// <summary>
        /// Assigns the eleven required values through the public setters, so each goes through the
        /// same null check and change notifications as a later edit. A null for any of the seven
        /// string arguments throws inside SetValidValue before an instance is returned.
        /// </summary>
        public static Nyomtatvany CreateNyomtatvany(global::System.String nyomtatvany1, global::System.String kod, global::System.String adoazon, global::System.String adattipus, global::System.Int32 maxHossz, global::System.String lap, global::System.Int32 sor, global::System.Int32 oszlop, global::System.String dinamikus, global::System.String eAzon, global::System.Boolean kotelezo)
        {
            Nyomtatvany nyomtatvany = new Nyomtatvany();
            nyomtatvany.Nyomtatvany1 = nyomtatvany1;
            nyomtatvany.Kod = kod;
            nyomtatvany.Adoazon = adoazon;
            nyomtatvany.Adattipus = adattipus;
            nyomtatvany.MaxHossz = maxHossz;
            nyomtatvany.Lap = lap;
            nyomtatvany.Sor = sor;
            nyomtatvany.Oszlop = oszlop;
            nyomtatvany.Dinamikus = dinamikus;
            nyomtatvany.EAzon = eAzon;
            nyomtatvany.Kotelezo = kotelezo;
            return nyomtatvany;
        }

        /// <summary>
        /// First part of the three-part key; being private, it is written only through the
        /// Nyomtatvany1 setter, which keeps change notifications in step with the stored value.
        /// </summary>
        private string _Nyomtatvany1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Nyomtatvany1
        {
            get
            {
                return this._Nyomtatvany1;
            }
            set
            {
                // Only the key setters have this guard: assigning the value already held does
                // nothing, using ordinal string equality, so re-assigning an unchanged key reports
                // no key change.
                if (this._Nyomtatvany1 != value)
                {
                    this.ReportPropertyChanging("Nyomtatvany1");
                    // Passing false makes SetValidValue throw on null, so no key part can end up
                    // null.
                    this._Nyomtatvany1 = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Nyomtatvany1");
                }
            }
        }

        private string _Kod;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Kod
        {
            get
            {
                return this._Kod;
            }
            set
            {
                if (this._Kod != value)
                {
                    this.ReportPropertyChanging("Kod");
                    this._Kod = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Kod");
                }
            }
        }

        /// <summary>
        /// Third key part; the entity is identified only by Nyomtatvany1, Kod and Adoazon taken
        /// together.
        /// </summary>
        private string _Adoazon;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Adoazon
        {
            get
            {
                return this._Adoazon;
            }
            set
            {
                if (this._Adoazon != value)
                {
                    this.ReportPropertyChanging("Adoazon");
                    this._Adoazon = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Adoazon");
                }
            }
        }

        private string _Adattipus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Adattipus
        {
            get
            {
                return this._Adattipus;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the current value still
                // raises both notifications, and on an attached entity the property is marked as
                // modified.
                this.ReportPropertyChanging("Adattipus");
                this._Adattipus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adattipus");
            }
        }

        private int _MaxHossz;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MaxHossz
        {
            get
            {
                return this._MaxHossz;
            }
            set
            {
                this.ReportPropertyChanging("MaxHossz");
                // The int overload of SetValidValue has no null case to reject, so any int,
                // including zero or a negative number, is stored unchanged.
                this._MaxHossz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxHossz");
            }
        }

        private string _Lap;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Lap
        {
            get
            {
                return this._Lap;
            }
            set
            {
                this.ReportPropertyChanging("Lap");
                this._Lap = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Lap");
            }
        }

        private int _Sor;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Sor
        {
            get
            {
                return this._Sor;
            }
            set
            {
                this.ReportPropertyChanging("Sor");
                this._Sor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sor");
            }
        }

        private int _Oszlop;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Oszlop
        {
            get
            {
                return this._Oszlop;
            }
            set
            {
                this.ReportPropertyChanging("Oszlop");
                this._Oszlop = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Oszlop");
            }
        }

        private string _Dinamikus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Dinamikus
        {
            get
            {
                return this._Dinamikus;
            }
            set
            {
                this.ReportPropertyChanging("Dinamikus");
                this._Dinamikus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Dinamikus");
            }
        }

        private string _EAzon;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string EAzon
        {
            get
            {
                return this._EAzon;
            }
            set
            {
                this.ReportPropertyChanging("EAzon");
                this._EAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EAzon");
            }
        }

        /// <summary>
        /// Nullable column: passing true to SetValidValue lets null through, and the factory never
        /// assigns it, so a new instance starts with null here.
        /// </summary>
        private string _AkcioAzon;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AkcioAzon
        {
            get
            {
                return this._AkcioAzon;
            }
            set
            {
                this.ReportPropertyChanging("AkcioAzon");
                this._AkcioAzon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AkcioAzon");
            }
        }

        /// <summary>
        /// The bool value is stored as given, since SetValidValue has nothing to validate for a
        /// value type.
        /// </summary>
        private bool _Kotelezo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Kotelezo
        {
            get
            {
                return this._Kotelezo;
            }
            set
            {
                this.ReportPropertyChanging("Kotelezo");
                this._Kotelezo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kotelezo");
            }
        }

        private string _Hibauzenet;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Hibauzenet
        {
            get
            {
                return this._Hibauzenet;
            }
            set
            {
                this.ReportPropertyChanging("Hibauzenet");
                // Like AkcioAzon, this property accepts null and is left null by
                // CreateNyomtatvany.
                this._Hibauzenet = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Hibauzenet");
            }
        }
    }
}
