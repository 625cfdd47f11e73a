/*
 * Defines two Entity Framework entity classes, TeljBerFelosztas and TorzsKodSzotar, that map rows
 * of the PellaLorBerElozoEvModel model onto change-tracked objects. Each public property setter
 * calls an optional partial Changing hook, reports the change to the EntityObject base, stores the
 * value through StructuralObject.SetValidValue, reports completion and then calls a Changed hook,
 * so an ObjectContext sees every edit. TeljBerFelosztas also reaches a KTGHELY and a SZAMFEJT
 * entity through the relationship manager, using relationship names that must match the navigation
 * attributes. The static Create methods fill only the non-nullable properties and leave the
 * nullable ones null.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber.ElozoEviDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TeljBerFelosztas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TeljBerFelosztas : EntityObject
    {
        /// <summary>
        /// Builds a detached TeljBerFelosztas and assigns the three non-nullable properties through
        /// their setters, so the hooks and change reports run; KtgHely and both navigation
        /// references are left unset.
        /// </summary>
        public static TeljBerFelosztas CreateTeljBerFelosztas(int id, int sZAMFAZON, decimal osszeg)
        {
            TeljBerFelosztas teljBerFelosztas = new TeljBerFelosztas();
            // With id 0 the ID setter does nothing, because the new object's _ID already holds 0;
            // any other value goes through the full notification sequence.
            teljBerFelosztas.ID = id;
            teljBerFelosztas.SZAMFAZON = sZAMFAZON;
            teljBerFelosztas.Osszeg = osszeg;
            return teljBerFelosztas;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key property compares before assigning, so setting ID to its current
                // value raises no Changing/Changed reports and calls neither hook.
                if (_ID != value)
                {
                    // The hook runs before the base is told of the change, so a partial
                    // implementation still sees the old _ID and can throw to stop the assignment.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field is written and
                    // ReportPropertyChanged after it; the tracker pairs the two calls by property
                    // name, which must match the declared property.
                    ReportPropertyChanging("ID");
                    // For a non-nullable int, SetValidValue passes the value through unchanged.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        /// <summary>
        /// Partial hooks with no implementing declaration are removed by the language, together
        /// with their call sites.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // No equality check here, so assigning the same value still reports a change to
                // the tracker and runs both hooks.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Decimal _Osszeg;
        partial void OnOsszegChanging(global::System.Decimal value);
        partial void OnOsszegChanged();
    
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
                // Decimal values pass through SetValidValue unchanged; no range or precision check
                // is done here.
                _Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
                OnOsszegChanged();
            }
        }
        /// <summary>
        /// Nullable backing field; IsNullable=true in the attribute lets the model store null for
        /// KtgHely.
        /// </summary>
        private Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                // Null is a valid input here and follows the same hook and report order as a
                // non-null value.
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Reads the single related KTGHELY through the named relationship's reference;
                // Value is null when nothing is related or the related entity has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value;
            }
            // Assigning through the reference's Value sets the relationship with the relationship
            // manager; assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                // Exposes the EntityReference itself so callers can check IsLoaded or call Load
                // instead of only reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place; a
                // non-null one is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Same pattern as KTGHELY1, using the FK_TeljBerFelosztas_SZAMFEJT relationship
                // with SZAMFEJT as the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                // The relationship name and role here must stay identical to those in the SZAMFEJT
                // navigation property, or the two members would refer to different references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // As with KTGHELY1Reference, a null value leaves the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="TorzsKodSzotar")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TorzsKodSzotar : EntityObject
    {
        /// <summary>
        /// Creates a detached TorzsKodSzotar and sets ID, TorzsTipus and RegiAzon through their
        /// setters; UjAzon stays null until assigned.
        /// </summary>
        public static TorzsKodSzotar CreateTorzsKodSzotar(int id, int torzsTipus, int regiAzon)
        {
            TorzsKodSzotar torzsKodSzotar = new TorzsKodSzotar();
            torzsKodSzotar.ID = id;
            torzsKodSzotar.TorzsTipus = torzsTipus;
            torzsKodSzotar.RegiAzon = regiAzon;
            return torzsKodSzotar;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Setting ID to its current value is a no-op, and the factory with id 0 skips
                // notifications for the same reason.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        private int _TorzsTipus;
        partial void OnTorzsTipusChanging(int value);
        partial void OnTorzsTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TorzsTipus
        {
            get
            {
                return _TorzsTipus;
            }
            set
            {
                // TorzsTipus notifies on every assignment, including one that repeats the stored
                // value.
                OnTorzsTipusChanging(value);
                ReportPropertyChanging("TorzsTipus");
                _TorzsTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TorzsTipus");
                OnTorzsTipusChanged();
            }
        }
        /// <summary>
        /// UjAzon is the only nullable property of TorzsKodSzotar, so it is the one left out of the
        /// factory's parameters.
        /// </summary>
        private Nullable<Int32> _UjAzon;
        partial void OnUjAzonChanging(Nullable<Int32> value);
        partial void OnUjAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> UjAzon
        {
            get
            {
                return _UjAzon;
            }
            set
            {
                // Null passes through the hooks and change reports like any other value.
                OnUjAzonChanging(value);
                ReportPropertyChanging("UjAzon");
                _UjAzon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UjAzon");
                OnUjAzonChanged();
            }
        }
        private int _RegiAzon;
        partial void OnRegiAzonChanging(int value);
        partial void OnRegiAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RegiAzon
        {
            get
            {
                return _RegiAzon;
            }
            set
            {
                // RegiAzon is required by the model (IsNullable=false), which is why
                // CreateTorzsKodSzotar takes it as a parameter.
                OnRegiAzonChanging(value);
                ReportPropertyChanging("RegiAzon");
                _RegiAzon = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegiAzon");
                OnRegiAzonChanged();
            }
        }

        #endregion
    }

    #endregion
}
