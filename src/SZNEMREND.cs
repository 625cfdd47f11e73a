/*
 * Holds one record of an Entity Framework entity with an integer key, the ints SZAMFAZON and
 * NEMRAZ, a required string NEMRJELL, a required decimal OSSZEG, four required bool flags and
 * several nullable extras. The static factory sets only the non-nullable members, so NAPOK,
 * MODDATE, MODNEV, KeziOsszeg, AdatlapSor and KtgHely start as null. Every setter runs the same
 * hook, report, store, report, hook sequence, and only the ID setter skips it when the value does
 * not change. Three navigation properties link the record to KTGHELY, NemRend and SZAMFEJT
 * entities through the RelationshipManager, and each has an EntityReference companion.
 */
using System;

namespace Ber
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZNEMREND")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SZNEMREND : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SZNEMREND object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        /// <param name="nEMRJELL">Initial value of the NEMRJELL property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="nyugdijJarulekKoteles">Initial value of the NyugdijJarulekKoteles property.</param>
        /// <param name="szocHoKoteles">Initial value of the SzocHoKoteles property.</param>
        /// <param name="anyak4GyermekNEMErvenyesitheto">Initial value of the Anyak4GyermekNEMErvenyesitheto property.</param>
        /// <param name="tbJarulekKoteles">Initial value of the TbJarulekKoteles property.</param>
        public static SZNEMREND CreateSZNEMREND(int id, int sZAMFAZON, int nEMRAZ, string nEMRJELL, decimal oSSZEG, bool nyugdijJarulekKoteles, bool szocHoKoteles, bool anyak4GyermekNEMErvenyesitheto, bool tbJarulekKoteles)
        {
            // Each value goes through its setter, so its hooks and change reports run; the
            // exception is ID when id is 0, because the guard then sees no change.
            SZNEMREND sZNEMREND = new SZNEMREND();
            sZNEMREND.ID = id;
            sZNEMREND.SZAMFAZON = sZAMFAZON;
            sZNEMREND.NEMRAZ = nEMRAZ;
            // NEMRJELL is required: its setter validates with isNullable false, so passing null
            // here throws a ConstraintException and the factory returns nothing; an empty string
            // is accepted.
            sZNEMREND.NEMRJELL = nEMRJELL;
            // OSSZEG is the only required decimal; the nullable KeziOsszeg is not set here and
            // stays null.
            sZNEMREND.OSSZEG = oSSZEG;
            // The four flags have no default values in the factory signature, so every caller must
            // pass each one explicitly.
            sZNEMREND.NyugdijJarulekKoteles = nyugdijJarulekKoteles;
            sZNEMREND.SzocHoKoteles = szocHoKoteles;
            sZNEMREND.Anyak4GyermekNEMErvenyesitheto = anyak4GyermekNEMErvenyesitheto;
            sZNEMREND.TbJarulekKoteles = tbJarulekKoteles;
            // The result is detached and holds null in all six nullable members until they are
            // assigned.
            return sZNEMREND;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equality guard: with _ID at 12, assigning 12 runs nothing and assigning 13 runs
                // the whole sequence. Entity Framework rejects key changes on tracked entities
                // outside the Added state, so set ID before attaching the object.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reports the coming change before the field is written, so the tracker can
                    // capture the old value.
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue just returns the value, so this store step cannot
                    // throw.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field; it is 0 until assigned, which is why an id of 0 passed to the factory
        /// fires no hooks.
        /// </summary>
        private int _ID;
        /// <summary>
        /// OnIDChanging receives the incoming value while _ID still holds the old one, so an
        /// implementation can compare the two.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // No equality guard here: assigning the current SZAMFAZON again still calls both
                // hooks and both reports.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                // Stores the int as passed, with no range check, so 0 or negative values are kept.
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private int _SZAMFAZON;
        partial void OnSZAMFAZONChanging(int value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                // NEMRAZ follows the same unguarded sequence; this class's code never links it to
                // the NemRend navigation property.
                OnNEMRAZChanging(value);
                ReportPropertyChanging("NEMRAZ");
                _NEMRAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEMRAZ");
                OnNEMRAZChanged();
            }
        }
        private int _NEMRAZ;
        partial void OnNEMRAZChanging(int value);
        partial void OnNEMRAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                OnNEMRJELLChanging(value);
                ReportPropertyChanging("NEMRJELL");
                // The false argument makes SetValidValue throw a ConstraintException for null; by
                // then the Changing hook and Changing report have already run, the field keeps its
                // old value and no Changed report follows.
                _NEMRJELL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NEMRJELL");
                OnNEMRJELLChanged();
            }
        }
        /// <summary>
        /// Backing field for NEMRJELL; it is null until assigned even though the setter refuses
        /// null, so an object built without the factory reads null here.
        /// </summary>
        private string _NEMRJELL;
        partial void OnNEMRJELLChanging(string value);
        partial void OnNEMRJELLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> NAPOK
        {
            get
            {
                return _NAPOK;
            }
            set
            {
                // NAPOK is nullable in both the model and the type, and the Nullable<decimal>
                // overload of SetValidValue passes null through, so assigning null clears it.
                OnNAPOKChanging(value);
                ReportPropertyChanging("NAPOK");
                // 0 and null are stored as distinct values here; nothing converts one into the
                // other.
                _NAPOK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPOK");
                OnNAPOKChanged();
            }
        }
        private Nullable<decimal> _NAPOK;
        partial void OnNAPOKChanging(Nullable<decimal> value);
        partial void OnNAPOKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                // OSSZEG is non-nullable and required by the factory; unlike NAPOK it cannot hold
                // null, so a missing amount can only be stored as 0.
                OnOSSZEGChanging(value);
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
                OnOSSZEGChanged();
            }
        }
        private decimal _OSSZEG;
        partial void OnOSSZEGChanging(decimal value);
        partial void OnOSSZEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The DateTime is stored as given, including its Kind; nothing in this class fills
                // MODDATE automatically when other properties change.
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                // The true argument allows null, so clearing MODNEV with null is valid, unlike
                // NEMRJELL.
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private string _MODNEV;
        partial void OnMODNEVChanging(string value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                OnKeziOsszegChanging(value);
                ReportPropertyChanging("KeziOsszeg");
                // KeziOsszeg is kept apart from OSSZEG; nothing in this class copies or compares
                // one against the other, so null here does not affect OSSZEG.
                _KeziOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
                OnKeziOsszegChanged();
            }
        }
        private Nullable<decimal> _KeziOsszeg;
        partial void OnKeziOsszegChanging(Nullable<decimal> value);
        partial void OnKeziOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NyugdijJarulekKoteles
        {
            get
            {
                return _NyugdijJarulekKoteles;
            }
            set
            {
                // Required flag, false in the field until assigned and always set by the factory;
                // reassigning the same bool still reports a change.
                OnNyugdijJarulekKotelesChanging(value);
                ReportPropertyChanging("NyugdijJarulekKoteles");
                _NyugdijJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarulekKoteles");
                OnNyugdijJarulekKotelesChanged();
            }
        }
        private bool _NyugdijJarulekKoteles;
        partial void OnNyugdijJarulekKotelesChanging(bool value);
        partial void OnNyugdijJarulekKotelesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                OnAdatlapSorChanging(value);
                ReportPropertyChanging("AdatlapSor");
                // AdatlapSor accepts null because the validation flag is true; an empty string and
                // null are stored as two different values.
                _AdatlapSor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
                OnAdatlapSorChanged();
            }
        }
        private string _AdatlapSor;
        partial void OnAdatlapSorChanging(string value);
        partial void OnAdatlapSorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SzocHoKoteles
        {
            get
            {
                return _SzocHoKoteles;
            }
            set
            {
                OnSzocHoKotelesChanging(value);
                ReportPropertyChanging("SzocHoKoteles");
                // SzocHoKoteles uses the same unguarded bool sequence as NyugdijJarulekKoteles,
                // and the two flags are independent of each other here.
                _SzocHoKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoKoteles");
                OnSzocHoKotelesChanged();
            }
        }
        private bool _SzocHoKoteles;
        partial void OnSzocHoKotelesChanging(bool value);
        partial void OnSzocHoKotelesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                // KtgHely is a nullable int stored as given; this setter neither reads nor updates
                // the KTGHELY1 navigation property.
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private Nullable<int> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<int> value);
        partial void OnKtgHelyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Anyak4GyermekNEMErvenyesitheto
        {
            get
            {
                return _Anyak4GyermekNEMErvenyesitheto;
            }
            set
            {
                OnAnyak4GyermekNEMErvenyesithetoChanging(value);
                ReportPropertyChanging("Anyak4GyermekNEMErvenyesitheto");
                _Anyak4GyermekNEMErvenyesitheto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anyak4GyermekNEMErvenyesitheto");
                OnAnyak4GyermekNEMErvenyesithetoChanged();
            }
        }
        /// <summary>
        /// Backing field; false until the factory or a setter assigns it.
        /// </summary>
        private bool _Anyak4GyermekNEMErvenyesitheto;
        partial void OnAnyak4GyermekNEMErvenyesithetoChanging(bool value);
        partial void OnAnyak4GyermekNEMErvenyesithetoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TbJarulekKoteles
        {
            get
            {
                return _TbJarulekKoteles;
            }
            set
            {
                // Last of the four required flags; like the others it is set unconditionally and
                // fires both hooks on every assignment.
                OnTbJarulekKotelesChanging(value);
                ReportPropertyChanging("TbJarulekKoteles");
                _TbJarulekKoteles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekKoteles");
                OnTbJarulekKotelesChanged();
            }
        }
        private bool _TbJarulekKoteles;
        partial void OnTbJarulekKotelesChanging(bool value);
        partial void OnTbJarulekKotelesChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMREND_KTGHELY", "KTGHELY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Reads the KTGHELY role of FK_SZNEMREND_KTGHELY; Value is null when the related
                // entity is not loaded or not attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value;
            }
            // Assigning Value re-points the relationship and null removes it; the property carries
            // the 1 suffix while the role stays KTGHELY, so the strings, not the property name,
            // must match the model.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                // Returns the EntityReference behind KTGHELY1, used for Load and IsLoaded checks;
                // it shares the same relationship and role strings.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY");
            }
            set
            {
                // Null is ignored, so this setter never clears the reference; a non-null value
                // goes to InitializeRelatedReference so deserialization can restore it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZNEMREND_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NemRend NemRend
        {
            get
            {
                // The relationship string is matched against the model by its exact text, so it
                // can only change together with the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value;
            }
            // Setting NemRend to another entity or to null changes the relationship through the
            // RelationshipManager; NEMRAZ is not updated by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NemRend> NemRendReference
        {
            get
            {
                // This is the same EntityReference the NemRend property reads, so loading it here
                // makes NemRend return the loaded entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NemRend>("PellaLorBerModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Reads the SZAMFEJT role; the role name and the relationship name differ, and
                // both strings must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value;
            }
            // Assigning re-links this record to another SZAMFEJT; SZAMFAZON is a separate scalar
            // that this setter leaves unchanged.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // EntityReference for SZAMFEJT, shared with the SZAMFEJT property through
                // identical relationship and role strings.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT");
            }
            set
            {
                // Because null is ignored, a deserialized object with no SZAMFEJT reference keeps
                // whatever reference it already has.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
