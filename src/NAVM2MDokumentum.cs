/*
 * Maps one NAVM2MDokumentum entity of the PellaLorBerModel conceptual model onto an Entity
 * Framework EntityObject, which an ObjectContext can track and WCF can serialize. The static
 * factory fills the seven non-nullable columns and leaves the rest null. Each scalar setter wraps
 * its field write in ReportPropertyChanging and ReportPropertyChanged, so the change tracker and
 * PropertyChanged listeners see every update. The VALLAL navigation property and VALLALReference
 * pass the same relationship name and role to the RelationshipManager, so they share one
 * EntityReference.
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
    /// IsReference = true makes the DataContractSerializer keep object identity, so a related
    /// entity reached twice in one graph is written once and referenced afterwards.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "PellaLorBerModel", Name = "NAVM2MDokumentum")]
    [DataContract(IsReference = true)]
    public class NAVM2MDokumentum : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Assigns through the public setters, so the same validation applies: a null vAzon, nev,
        /// fileNev or fileID throws in its setter. LejaratiIdo, VirusStatusz, DokumentumStatusz,
        /// ErkeztetesiSzam, MODDATE and MODNEV stay null, and VALLAL stays unset. The returned
        /// object is detached until it is added to a context.
        /// </summary>
        public static NAVM2MDokumentum CreateNAVM2MDokumentum(int id, string vAzon, string nev, string fileNev, string fileID, DateTime feltoltesiIdo, DateTime utolsoStatuszLekerdezesiIdo)
        {
            NAVM2MDokumentum dokumentum = new NAVM2MDokumentum();
            dokumentum.ID = id;
            dokumentum.VAzon = vAzon;
            dokumentum.Nev = nev;
            dokumentum.FileNev = fileNev;
            dokumentum.FileID = fileID;
            dokumentum.FeltoltesiIdo = feltoltesiIdo;
            dokumentum.UtolsoStatuszLekerdezesiIdo = utolsoStatuszLekerdezesiIdo;
            return dokumentum;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field of the entity key. The EdmScalarProperty attribute below marks it as the
        /// only key member of this type.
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
                // When the value is unchanged, no change events fire. For example, with _ID at 5,
                // assigning 5 does nothing, while assigning 6 reports Changing("ID"), stores 6 and
                // reports Changed("ID"). This matters because the change tracker treats a key
                // change on an attached entity as an error, so re-assigning the current key stays
                // harmless.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _VAzon;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string VAzon
        {
            get
            {
                return _VAzon;
            }
            // Unlike ID, this setter always reports a change, even when the same string is
            // assigned again.
            set
            {
                ReportPropertyChanging("VAzon");
                // The false argument makes SetValidValue reject null with a ConstraintException.
                // The exception comes after ReportPropertyChanging has run, so the field keeps its
                // old value and no Changed event follows.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
            }
        }

        private string _Nev;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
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
                _Nev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
            }
        }

        private string _FileNev;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string FileNev
        {
            get
            {
                return _FileNev;
            }
            set
            {
                ReportPropertyChanging("FileNev");
                _FileNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileNev");
            }
        }

        private string _FileID;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string FileID
        {
            get
            {
                return _FileID;
            }
            set
            {
                ReportPropertyChanging("FileID");
                _FileID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileID");
            }
        }

        /// <summary>
        /// DateTime is a value type, so SetValidValue performs no null check here.
        /// default(DateTime) is accepted like any other value.
        /// </summary>
        private DateTime _FeltoltesiIdo;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime FeltoltesiIdo
        {
            get
            {
                return _FeltoltesiIdo;
            }
            set
            {
                ReportPropertyChanging("FeltoltesiIdo");
                _FeltoltesiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FeltoltesiIdo");
            }
        }

        /// <summary>
        /// Non-nullable like FeltoltesiIdo, so the factory must supply it even before any status
        /// has been read.
        /// </summary>
        private DateTime _UtolsoStatuszLekerdezesiIdo;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime UtolsoStatuszLekerdezesiIdo
        {
            get
            {
                return _UtolsoStatuszLekerdezesiIdo;
            }
            set
            {
                ReportPropertyChanging("UtolsoStatuszLekerdezesiIdo");
                _UtolsoStatuszLekerdezesiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoStatuszLekerdezesiIdo");
            }
        }

        /// <summary>
        /// The nullable DateTime lets the column stay empty. The factory never sets it, so a new
        /// instance holds null.
        /// </summary>
        private Nullable<DateTime> _LejaratiIdo;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> LejaratiIdo
        {
            get
            {
                return _LejaratiIdo;
            }
            set
            {
                ReportPropertyChanging("LejaratiIdo");
                _LejaratiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LejaratiIdo");
            }
        }

        /// <summary>
        /// Nullable int with no range check in the setter. The meaning of its values is not defined
        /// in this class.
        /// </summary>
        private Nullable<int> _VirusStatusz;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> VirusStatusz
        {
            get
            {
                return _VirusStatusz;
            }
            set
            {
                ReportPropertyChanging("VirusStatusz");
                _VirusStatusz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirusStatusz");
            }
        }

        private Nullable<int> _DokumentumStatusz;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> DokumentumStatusz
        {
            get
            {
                return _DokumentumStatusz;
            }
            set
            {
                ReportPropertyChanging("DokumentumStatusz");
                _DokumentumStatusz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DokumentumStatusz");
            }
        }

        private string _ErkeztetesiSzam;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ErkeztetesiSzam
        {
            get
            {
                return _ErkeztetesiSzam;
            }
            set
            {
                ReportPropertyChanging("ErkeztetesiSzam");
                // The true argument lets SetValidValue accept null, which matches IsNullable =
                // true on the attribute.
                _ErkeztetesiSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErkeztetesiSzam");
            }
        }

        /// <summary>
        /// Nothing in this class fills MODDATE or MODNEV. They are plain nullable columns that
        /// callers set themselves.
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

        #endregion

        #region Relationship Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers away from the navigation
        /// property, while DataMember still includes it in DataContract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__NAVM2MDokumentum__000000000000140B", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Returns the Value of the shared EntityReference, which is null until a related
                // VALLAL is assigned, attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value;
            }
            // Writes the same EntityReference that VALLALReference exposes, so setting either one
            // changes the relationship seen through both.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value = value;
            }
        }

        /// <summary>
        /// Hidden from property grids and designers by Browsable(false), but still serialized
        /// through DataMember.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is kept. A non-null
                // reference, such as one produced by deserialization, is wired into this entity's
                // RelationshipManager under the same relationship name and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL", value);
                }
            }
        }

        #endregion
    }
}
