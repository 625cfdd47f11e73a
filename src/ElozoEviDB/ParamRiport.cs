/*
 * Represents one ParamRiport row as an Entity Framework EntityObject keyed by the integer
 * Azonosito. Its columns are LekerdzesAzonosito, Nev, an optional SQL text, an optional MODDATE
 * and MODNEV pair, and the Szerkesztheto flag. ParamRiportMezo returns an EntityCollection of
 * related entities through the RelationshipManager, a collection-valued link where the other
 * entities here hold single references. Scalar setters report each write to the change tracker and
 * validate through StructuralObject.SetValidValue. CreateParamRiport sets only the four required
 * values.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ParamRiport")]
    public class ParamRiport : EntityObject
    {

        /// <summary>
        /// SQL, MODDATE and MODNEV stay null on a new instance. Unlike OLMImportBeallitas, MODDATE
        /// and MODNEV are optional here, so the factory does not ask for them.
        /// </summary>
        public static ParamRiport CreateParamRiport(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String nev, global::System.Boolean szerkesztheto)
        {
            ParamRiport paramRiport = new ParamRiport();
            paramRiport.Azonosito = azonosito;
            paramRiport.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiport.Nev = nev;
            paramRiport.Szerkesztheto = szerkesztheto;
            return paramRiport;
        }

        private int _Azonosito;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Azonosito
        {
            get
            {
                return this._Azonosito;
            }
            set
            {
                // Assigning the key value already held is skipped, and only a changed Azonosito
                // reaches ReportPropertyChanging.
                if (this._Azonosito != value)
                {
                    this.ReportPropertyChanging("Azonosito");
                    this._Azonosito = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Azonosito");
                }
            }
        }

        private string _LekerdzesAzonosito;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LekerdzesAzonosito
        {
            get
            {
                return this._LekerdzesAzonosito;
            }
            set
            {
                // Required: a null value throws, because false is passed to SetValidValue.
                this.ReportPropertyChanging("LekerdzesAzonosito");
                this._LekerdzesAzonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LekerdzesAzonosito");
            }
        }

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

        private string _SQL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SQL
        {
            get
            {
                return this._SQL;
            }
            set
            {
                this.ReportPropertyChanging("SQL");
                // Stored exactly as given, null included; nothing in this class parses or executes
                // the text.
                this._SQL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SQL");
            }
        }

        private Nullable<global::System.DateTime> _MODDATE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return this._MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                // The nullable DateTime overload lets null through, so an instance may have no
                // MODDATE.
                this._MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }

        private string _MODNEV;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                this._MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }

        private bool _Szerkesztheto;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Szerkesztheto
        {
            get
            {
                return this._Szerkesztheto;
            }
            set
            {
                this.ReportPropertyChanging("Szerkesztheto");
                this._Szerkesztheto = StructuralObject.SetValidValue(value);
                // The bool value is stored unchanged, and the notifications fire even when the
                // value is the same.
                this.ReportPropertyChanged("Szerkesztheto");
            }
        }

        /// <summary>
        /// Collection navigation, excluded from XML and SOAP output but kept for data contract
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")]
        public EntityCollection<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                // GetRelatedCollection creates the collection on first use, so the getter returns
                // an EntityCollection rather than null, though it may be empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo");
            }
            set
            {
                // Null is ignored and the existing collection is kept. A non-null collection is
                // passed to InitializeRelatedCollection for the relationship manager to adopt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo", value);
                }
            }
        }
    }
}
