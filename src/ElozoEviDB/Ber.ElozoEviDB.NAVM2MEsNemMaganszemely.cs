/*
 * Maps three kinds of database rows onto change-tracked Entity Framework objects:
 * NAVM2MDokumentum, NemMaganszemely and NemMaganszemelyTetel. Each type offers a static factory
 * that fills in only its required columns and then hands back a detached object. Every scalar
 * setter follows the same order: a partial "changing" hook, ReportPropertyChanging, the validated
 * write, ReportPropertyChanged, and then a partial "changed" hook. Through those Report calls the
 * object context learns which columns to write on SaveChanges. Navigation properties use the
 * RelationshipManager to reach related rows. NemMaganszemely and NemMaganszemelyTetel are the two
 * ends of one association, and NAVM2MDokumentum and NemMaganszemely each point to a VALLAL.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="NAVM2MDokumentum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NAVM2MDokumentum : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new NAVM2MDokumentum object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="fileNev">Initial value of the FileNev property.</param>
        /// <param name="fileID">Initial value of the FileID property.</param>
        /// <param name="feltoltesiIdo">Initial value of the FeltoltesiIdo property.</param>
        /// <param name="utolsoStatuszLekerdezesiIdo">Initial value of the UtolsoStatuszLekerdezesiIdo property.</param>
        public static NAVM2MDokumentum CreateNAVM2MDokumentum(global::System.Int32 id, global::System.String vAzon, global::System.String nev, global::System.String fileNev, global::System.String fileID, global::System.DateTime feltoltesiIdo, global::System.DateTime utolsoStatuszLekerdezesiIdo)
        {
            // The factory assigns through the public setters rather than the backing fields, so
            // every value gets the same null check and change notification as a later assignment
            // would.
            NAVM2MDokumentum nAVM2MDokumentum = new NAVM2MDokumentum();
            // A fresh object's _ID is already 0, so for id = 0 the ID setter's equality guard
            // skips everything; for id = 5 the hooks and notifications run once.
            nAVM2MDokumentum.ID = id;
            // If vAzon is null, SetValidValue throws ConstraintException here, the remaining
            // properties stay unassigned and the half-built object is never returned.
            nAVM2MDokumentum.VAzon = vAzon;
            nAVM2MDokumentum.Nev = nev;
            nAVM2MDokumentum.FileNev = fileNev;
            nAVM2MDokumentum.FileID = fileID;
            // The two DateTime arguments are required columns; the nullable properties
            // (LejaratiIdo, the two status values, ErkeztetesiSzam, MODDATE, MODNEV) stay null
            // until a caller sets them.
            nAVM2MDokumentum.FeltoltesiIdo = feltoltesiIdo;
            nAVM2MDokumentum.UtolsoStatuszLekerdezesiIdo = utolsoStatuszLekerdezesiIdo;
            // The returned object belongs to no context yet; it must be added to one before
            // SaveChanges can insert it.
            return nAVM2MDokumentum;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only ID compares the old and new value first, so assigning the value the key
                // already holds raises no notifications and leaves change tracking untouched.
                if (_ID != value)
                {
                    // ReportPropertyChanging runs before the field changes so the context can
                    // still see the old value; on an entity the context already tracks, it rejects
                    // a key change with an InvalidOperationException.
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue has nothing to reject and returns the value as
                    // given.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0, which is why the factory's ID assignment is a no-op when it is passed 0.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// Partial hooks: if no other part of this partial class implements them, the calls and
        /// their argument evaluation are dropped entirely.
        /// </summary>
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                // Unlike ID there is no equality check, so assigning the same string again still
                // runs both hooks and both notifications.
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // The false argument marks the column as non-nullable: null throws
                // ConstraintException, the field keeps its old value and OnVAzonChanged is not
                // reached.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        /// <summary>
        /// Stays null on an object made with new instead of the factory, until the setter is
        /// called.
        /// </summary>
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                // Here Nev is required; NemMaganszemely.Nev below accepts null, so the two
                // same-named properties follow different rules.
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                // Empty strings pass; only null is rejected, so "" is a valid value for this
                // required column.
                _Nev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileNev
        {
            get
            {
                return _FileNev;
            }
            set
            {
                OnFileNevChanging(value);
                ReportPropertyChanging("FileNev");
                // Required like Nev; null throws, and the file name text is stored without any
                // check of its form.
                _FileNev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileNev");
                OnFileNevChanged();
            }
        }
        private global::System.String _FileNev;
        partial void OnFileNevChanging(global::System.String value);
        partial void OnFileNevChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileID
        {
            get
            {
                return _FileID;
            }
            set
            {
                OnFileIDChanging(value);
                ReportPropertyChanging("FileID");
                // Despite the name, this key is a string, not a number, and is required; it is not
                // the entity key, which is ID.
                _FileID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileID");
                OnFileIDChanged();
            }
        }
        private global::System.String _FileID;
        partial void OnFileIDChanging(global::System.String value);
        partial void OnFileIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FeltoltesiIdo
        {
            get
            {
                return _FeltoltesiIdo;
            }
            set
            {
                OnFeltoltesiIdoChanging(value);
                ReportPropertyChanging("FeltoltesiIdo");
                // DateTime is a value type, so there is no null to reject; an object made with new
                // and never given this value holds DateTime.MinValue.
                _FeltoltesiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FeltoltesiIdo");
                OnFeltoltesiIdoChanged();
            }
        }
        private global::System.DateTime _FeltoltesiIdo;
        partial void OnFeltoltesiIdoChanging(global::System.DateTime value);
        partial void OnFeltoltesiIdoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UtolsoStatuszLekerdezesiIdo
        {
            get
            {
                return _UtolsoStatuszLekerdezesiIdo;
            }
            set
            {
                OnUtolsoStatuszLekerdezesiIdoChanging(value);
                ReportPropertyChanging("UtolsoStatuszLekerdezesiIdo");
                // Also required and never nullable; nothing here keeps it later or earlier than
                // FeltoltesiIdo, since each is set on its own.
                _UtolsoStatuszLekerdezesiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoStatuszLekerdezesiIdo");
                OnUtolsoStatuszLekerdezesiIdoChanged();
            }
        }
        private global::System.DateTime _UtolsoStatuszLekerdezesiIdo;
        partial void OnUtolsoStatuszLekerdezesiIdoChanging(global::System.DateTime value);
        partial void OnUtolsoStatuszLekerdezesiIdoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LejaratiIdo
        {
            get
            {
                return _LejaratiIdo;
            }
            set
            {
                OnLejaratiIdoChanging(value);
                ReportPropertyChanging("LejaratiIdo");
                // Nullable, so null is stored as a missing value; the factory has no parameter for
                // it, so a new document starts with none.
                _LejaratiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LejaratiIdo");
                OnLejaratiIdoChanged();
            }
        }
        private Nullable<global::System.DateTime> _LejaratiIdo;
        partial void OnLejaratiIdoChanging(Nullable<global::System.DateTime> value);
        partial void OnLejaratiIdoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VirusStatusz
        {
            get
            {
                return _VirusStatusz;
            }
            set
            {
                OnVirusStatuszChanging(value);
                ReportPropertyChanging("VirusStatusz");
                // Stored as a raw nullable int; nothing in this class limits its range or maps it
                // to a meaning.
                _VirusStatusz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VirusStatusz");
                OnVirusStatuszChanged();
            }
        }
        private Nullable<global::System.Int32> _VirusStatusz;
        partial void OnVirusStatuszChanging(Nullable<global::System.Int32> value);
        partial void OnVirusStatuszChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DokumentumStatusz
        {
            get
            {
                return _DokumentumStatusz;
            }
            set
            {
                OnDokumentumStatuszChanging(value);
                ReportPropertyChanging("DokumentumStatusz");
                // Kept independently of VirusStatusz; setting one never changes the other.
                _DokumentumStatusz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DokumentumStatusz");
                OnDokumentumStatuszChanged();
            }
        }
        private Nullable<global::System.Int32> _DokumentumStatusz;
        partial void OnDokumentumStatuszChanging(Nullable<global::System.Int32> value);
        partial void OnDokumentumStatuszChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ErkeztetesiSzam
        {
            get
            {
                return _ErkeztetesiSzam;
            }
            set
            {
                OnErkeztetesiSzamChanging(value);
                ReportPropertyChanging("ErkeztetesiSzam");
                // The true argument lets null through, so clearing this value is allowed, unlike
                // VAzon or FileID.
                _ErkeztetesiSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErkeztetesiSzam");
                OnErkeztetesiSzamChanged();
            }
        }
        private global::System.String _ErkeztetesiSzam;
        partial void OnErkeztetesiSzamChanging(global::System.String value);
        partial void OnErkeztetesiSzamChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Nothing in this class fills in MODDATE or MODNEV automatically; they hold only
                // what callers assign.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Nullable string; null and "" are both accepted and stored as given.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NAVM2MDokumentum__000000000000140B", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Value is null when no related VALLAL is attached or loaded, so callers may need
                // VALLALReference.Load() before reading through this getter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value;
            }
            // Writing through Value links this document to the given VALLAL in the context;
            // assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                // Returns the reference object itself, which exposes Load, IsLoaded and EntityKey
                // for the related row without fetching it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL");
            }
            set
            {
                // A null value is ignored, so the existing reference stays; a non-null one is
                // installed via InitializeRelatedReference, which is how a deserialized reference
                // is hooked back in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NAVM2MDokumentum__000000000000140B", "VALLAL", value);
                }
            }
        }

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="NemMaganszemely")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemMaganszemely : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new NemMaganszemely object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="kod">Initial value of the Kod property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static NemMaganszemely CreateNemMaganszemely(global::System.Int32 id, global::System.Int32 kod, global::System.String vAzon)
        {
            // Only ID, Kod and VAzon are required here; every address and name property starts as
            // null.
            NemMaganszemely nemMaganszemely = new NemMaganszemely();
            nemMaganszemely.ID = id;
            // Kod is a plain int; 0 is accepted like any other value.
            nemMaganszemely.Kod = kod;
            // A null vAzon throws ConstraintException in the setter before the object is returned.
            nemMaganszemely.VAzon = vAzon;
            return nemMaganszemely;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as the other ID setters: an unchanged key raises no notifications, so
                // it never trips the context's rule against changing a tracked key.
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        /// <summary>
        /// Default 0, matching what a new object holds before the factory runs.
        /// </summary>
        private global::System.Int32 _ID;
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tipus
        {
            get
            {
                return _Tipus;
            }
            set
            {
                OnTipusChanging(value);
                ReportPropertyChanging("Tipus");
                // Nullable string; null clears it without error.
                _Tipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tipus");
                OnTipusChanged();
            }
        }
        private global::System.String _Tipus;
        partial void OnTipusChanging(global::System.String value);
        partial void OnTipusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Kod
        {
            get
            {
                return _Kod;
            }
            set
            {
                OnKodChanging(value);
                ReportPropertyChanging("Kod");
                // Required int without an equality guard, so assigning the current value still
                // raises change notifications.
                _Kod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kod");
                OnKodChanged();
            }
        }
        private global::System.Int32 _Kod;
        partial void OnKodChanging(global::System.Int32 value);
        partial void OnKodChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                // Passes true, so unlike NAVM2MDokumentum.Nev this name may be null.
                _Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Adoszam
        {
            get
            {
                return _Adoszam;
            }
            set
            {
                OnAdoszamChanging(value);
                ReportPropertyChanging("Adoszam");
                // Stored as free text; nothing in the setter checks its length or characters.
                _Adoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Adoszam");
                OnAdoszamChanged();
            }
        }
        private global::System.String _Adoszam;
        partial void OnAdoszamChanging(global::System.String value);
        partial void OnAdoszamChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Iranyitoszam
        {
            get
            {
                return _Iranyitoszam;
            }
            set
            {
                OnIranyitoszamChanging(value);
                ReportPropertyChanging("Iranyitoszam");
                // This and the address-like properties after it are all nullable strings with no
                // format or length check in this class.
                _Iranyitoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Iranyitoszam");
                OnIranyitoszamChanged();
            }
        }
        private global::System.String _Iranyitoszam;
        partial void OnIranyitoszamChanging(global::System.String value);
        partial void OnIranyitoszamChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Helyseg
        {
            get
            {
                return _Helyseg;
            }
            set
            {
                OnHelysegChanging(value);
                ReportPropertyChanging("Helyseg");
                // No rule ties these properties together; each can be set or cleared on its own
                // without touching the others.
                _Helyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Helyseg");
                OnHelysegChanged();
            }
        }
        private global::System.String _Helyseg;
        partial void OnHelysegChanging(global::System.String value);
        partial void OnHelysegChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KozteruletNeve
        {
            get
            {
                return _KozteruletNeve;
            }
            set
            {
                OnKozteruletNeveChanging(value);
                ReportPropertyChanging("KozteruletNeve");
                _KozteruletNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KozteruletNeve");
                OnKozteruletNeveChanged();
            }
        }
        private global::System.String _KozteruletNeve;
        partial void OnKozteruletNeveChanging(global::System.String value);
        partial void OnKozteruletNeveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KozteruletJellege
        {
            get
            {
                return _KozteruletJellege;
            }
            set
            {
                OnKozteruletJellegeChanging(value);
                ReportPropertyChanging("KozteruletJellege");
                _KozteruletJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KozteruletJellege");
                OnKozteruletJellegeChanged();
            }
        }
        private global::System.String _KozteruletJellege;
        partial void OnKozteruletJellegeChanging(global::System.String value);
        partial void OnKozteruletJellegeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hazszam
        {
            get
            {
                return _Hazszam;
            }
            set
            {
                OnHazszamChanging(value);
                ReportPropertyChanging("Hazszam");
                // Kept as a string, so values that mix digits and letters are stored unchanged.
                _Hazszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hazszam");
                OnHazszamChanged();
            }
        }
        private global::System.String _Hazszam;
        partial void OnHazszamChanging(global::System.String value);
        partial void OnHazszamChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Epulet
        {
            get
            {
                return _Epulet;
            }
            set
            {
                OnEpuletChanging(value);
                ReportPropertyChanging("Epulet");
                _Epulet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Epulet");
                OnEpuletChanged();
            }
        }
        private global::System.String _Epulet;
        partial void OnEpuletChanging(global::System.String value);
        partial void OnEpuletChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Lepcsohaz
        {
            get
            {
                return _Lepcsohaz;
            }
            set
            {
                OnLepcsohazChanging(value);
                ReportPropertyChanging("Lepcsohaz");
                _Lepcsohaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lepcsohaz");
                OnLepcsohazChanged();
            }
        }
        private global::System.String _Lepcsohaz;
        partial void OnLepcsohazChanging(global::System.String value);
        partial void OnLepcsohazChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Emelet
        {
            get
            {
                return _Emelet;
            }
            set
            {
                OnEmeletChanging(value);
                ReportPropertyChanging("Emelet");
                _Emelet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Emelet");
                OnEmeletChanged();
            }
        }
        private global::System.String _Emelet;
        partial void OnEmeletChanging(global::System.String value);
        partial void OnEmeletChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ajto
        {
            get
            {
                return _Ajto;
            }
            set
            {
                OnAjtoChanging(value);
                ReportPropertyChanging("Ajto");
                // Last of the nullable text columns; like the rest, only null and non-null are
                // distinguished by SetValidValue.
                _Ajto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ajto");
                OnAjtoChanged();
            }
        }
        private global::System.String _Ajto;
        partial void OnAjtoChanging(global::System.String value);
        partial void OnAjtoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Nullable timestamp; it is not updated automatically when other properties
                // change.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Nullable, so leaving it null on save is allowed.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // Required: the factory sets it, and any later null assignment throws
                // ConstraintException.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NemMaganszemely__0000000000007F51", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                // Uses its own association, separate from NAVM2MDokumentum's link to VALLAL, even
                // though both target VALLAL under the same role name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value;
            }
            // Assigning a VALLAL changes only this association; any NAVM2MDokumentum links are not
            // affected.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                // The reference object is created on first access by the RelationshipManager and
                // returned again on later calls.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "VALLAL");
            }
            set
            {
                // Skips null so that deserialization which supplies no reference leaves the one
                // the manager already created.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK__NemMaganszemely__0000000000007F51", "VALLAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel")]
        public EntityCollection<NemMaganszemelyTetel> NemMaganszemelyTetel
        {
            get
            {
                // The collection is the many side of the association whose other end is
                // NemMaganszemelyTetel.NemMaganszemely; adding an item here sets that item's
                // reference to this object, and vice versa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NemMaganszemelyTetel>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel");
            }
            set
            {
                // Null is ignored; a non-null collection is installed via
                // InitializeRelatedCollection, as when a deserialized graph is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NemMaganszemelyTetel>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemelyTetel", value);
                }
            }
        }

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="NemMaganszemelyTetel")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemMaganszemelyTetel : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new NemMaganszemelyTetel object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="nemMaganszemelyID">Initial value of the NemMaganszemelyID property.</param>
        /// <param name="honap">Initial value of the Honap property.</param>
        /// <param name="alap">Initial value of the Alap property.</param>
        /// <param name="osszeg">Initial value of the Osszeg property.</param>
        public static NemMaganszemelyTetel CreateNemMaganszemelyTetel(global::System.Int32 id, global::System.Int32 nemMaganszemelyID, global::System.Int32 honap, global::System.Decimal alap, global::System.Decimal osszeg)
        {
            // All five arguments are non-nullable value types, so this factory cannot throw a null
            // error; MODDATE and MODNEV start as null.
            NemMaganszemelyTetel nemMaganszemelyTetel = new NemMaganszemelyTetel();
            nemMaganszemelyTetel.ID = id;
            // Stores the parent's key number only; it does not set the NemMaganszemely navigation
            // property.
            nemMaganszemelyTetel.NemMaganszemelyID = nemMaganszemelyID;
            nemMaganszemelyTetel.Honap = honap;
            nemMaganszemelyTetel.Alap = alap;
            // Alap and Osszeg are passed separately; neither is worked out from the other here.
            nemMaganszemelyTetel.Osszeg = osszeg;
            return nemMaganszemelyTetel;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equality guard as in the other types; for a new item, id = 0 leaves everything
                // untouched.
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NemMaganszemelyID
        {
            get
            {
                return _NemMaganszemelyID;
            }
            set
            {
                // The setter only stores the number; it does not look up the parent or change the
                // NemMaganszemely navigation property below.
                OnNemMaganszemelyIDChanging(value);
                ReportPropertyChanging("NemMaganszemelyID");
                _NemMaganszemelyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemMaganszemelyID");
                OnNemMaganszemelyIDChanged();
            }
        }
        private global::System.Int32 _NemMaganszemelyID;
        partial void OnNemMaganszemelyIDChanging(global::System.Int32 value);
        partial void OnNemMaganszemelyIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Honap
        {
            get
            {
                return _Honap;
            }
            set
            {
                OnHonapChanging(value);
                ReportPropertyChanging("Honap");
                // No range check: 0, 13 or a negative value is stored as given.
                _Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Honap");
                OnHonapChanged();
            }
        }
        private global::System.Int32 _Honap;
        partial void OnHonapChanging(global::System.Int32 value);
        partial void OnHonapChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Alap
        {
            get
            {
                return _Alap;
            }
            set
            {
                OnAlapChanging(value);
                ReportPropertyChanging("Alap");
                // Decimal goes through SetValidValue unchanged; 1234.567 is kept as 1234.567 in
                // memory, with no rounding in this class.
                _Alap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alap");
                OnAlapChanged();
            }
        }
        private global::System.Decimal _Alap;
        partial void OnAlapChanging(global::System.Decimal value);
        partial void OnAlapChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                OnOsszegChanging(value);
                ReportPropertyChanging("Osszeg");
                // Set on its own; changing Alap never updates Osszeg, so callers that derive one
                // from the other must set both.
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
                OnOsszegChanged();
            }
        }
        private global::System.Decimal _Osszeg;
        partial void OnOsszegChanging(global::System.Decimal value);
        partial void OnOsszegChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // Nullable timestamp; nothing in this class sets it automatically.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // Nullable string; null is accepted.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely")]
        public NemMaganszemely NemMaganszemely
        {
            get
            {
                // Returns null until the parent is attached or loaded;
                // NemMaganszemelyReference.Load() fetches it on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely").Value;
            }
            // Setting a parent also puts this item into that parent's NemMaganszemelyTetel
            // collection, since both are ends of the same association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NemMaganszemely> NemMaganszemelyReference
        {
            get
            {
                // Gives access to EntityKey, IsLoaded and Load for the parent without reading
                // Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely");
            }
            set
            {
                // Null leaves the current reference in place; a non-null reference is installed
                // via InitializeRelatedReference, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NemMaganszemely>("PellaLorBerElozoEvModel.FK__NemMaganszemelyTetel__0000000000007F6C", "NemMaganszemely", value);
                }
            }
        }

        #endregion

    }
}
