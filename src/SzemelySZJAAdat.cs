/*
 * Maps one database record, keyed by ID, onto an Entity Framework EntityObject with many scalar
 * properties and one reference to a SZEMELY entity. The static factory builds an instance by
 * sending each non-nullable value through the public setters and leaves every nullable property
 * null. Each setter wraps its field write between ReportPropertyChanging and
 * ReportPropertyChanged, which is how the ObjectContext change tracker and PropertyChanged
 * listeners learn of edits. Each setter also passes the value through
 * StructuralObject.SetValidValue, which rejects null for non-nullable strings. SZEMELY and
 * SZEMELYReference reach the same relationship end through the inherited RelationshipManager, so a
 * change made through one shows through the other.
 */
namespace Ber {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SzemelySZJAAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SzemelySZJAAdat : EntityObject {
        /// <summary>
        /// Create a new SzemelySZJAAdat object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="sZEMELYAZ">Initial value of SZEMELYAZ.</param>
        /// <param name="igazolasTipus">Initial value of IgazolasTipus.</param>
        /// <param name="jelleg">Initial value of Jelleg.</param>
        /// <param name="vanHozottAdat">Initial value of VanHozottAdat.</param>
        /// <param name="rendelkezoNyilatkozatokSzama">Initial value of RendelkezoNyilatkozatokSzama.</param>
        /// <param name="k71Helyesbit">Initial value of K71Helyesbit.</param>
        /// <param name="k91Helyesbit">Initial value of K91Helyesbit.</param>
        /// <param name="k71Nevertek1">Initial value of K71Nevertek1.</param>
        /// <param name="k71Nevertek2">Initial value of K71Nevertek2.</param>
        /// <param name="k71Nevertek3">Initial value of K71Nevertek3.</param>
        /// <param name="k71Atalakit1">Initial value of K71Atalakit1.</param>
        /// <param name="k71Atalakit2">Initial value of K71Atalakit2.</param>
        /// <param name="k71Atalakit3">Initial value of K71Atalakit3.</param>
        /// <param name="k91Jogviszony">Initial value of K91Jogviszony.</param>
        /// <param name="k91Hatar60N1">Initial value of K91Hatar60N1.</param>
        /// <param name="k91Hatar250N1">Initial value of K91Hatar250N1.</param>
        /// <param name="k91Hatar500N1">Initial value of K91Hatar500N1.</param>
        /// <param name="k91Hatar60N2">Initial value of K91Hatar60N2.</param>
        /// <param name="k91Hatar250N2">Initial value of K91Hatar250N2.</param>
        /// <param name="k91Hatar500N2">Initial value of K91Hatar500N2.</param>
        /// <param name="k91Hatar60N3">Initial value of K91Hatar60N3.</param>
        /// <param name="k91Hatar250N3">Initial value of K91Hatar250N3.</param>
        /// <param name="k91Hatar500N3">Initial value of K91Hatar500N3.</param>
        /// <param name="k91Hatar60N4">Initial value of K91Hatar60N4.</param>
        /// <param name="k91Hatar250N4">Initial value of K91Hatar250N4.</param>
        /// <param name="k91Hatar500N4">Initial value of K91Hatar500N4.</param>
        /// <param name="munkaltatoNemVallaja">Initial value of MunkaltatoNemVallaja.</param>
        /// <param name="lakasKedvNyilatkozat">Initial value of LakasKedvNyilatkozat.</param>
        /// <param name="sZJAAdatLekeresDatum">Initial value of SZJAAdatLekeresDatum.</param>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(int id, global::System.Int32 sZEMELYAZ, global::System.String igazolasTipus, global::System.String jelleg, global::System.Boolean vanHozottAdat, global::System.Int32 rendelkezoNyilatkozatokSzama, global::System.Boolean k71Helyesbit, global::System.Boolean k91Helyesbit, global::System.Decimal k71Nevertek1, global::System.Decimal k71Nevertek2, global::System.Decimal k71Nevertek3, global::System.Boolean k71Atalakit1, global::System.Boolean k71Atalakit2, global::System.Boolean k71Atalakit3, global::System.String k91Jogviszony, global::System.Decimal k91Hatar60N1, global::System.Decimal k91Hatar250N1, global::System.Decimal k91Hatar500N1, global::System.Decimal k91Hatar60N2, global::System.Decimal k91Hatar250N2, global::System.Decimal k91Hatar500N2, global::System.Decimal k91Hatar60N3, global::System.Decimal k91Hatar250N3, global::System.Decimal k91Hatar500N3, global::System.Decimal k91Hatar60N4, global::System.Decimal k91Hatar250N4, global::System.Decimal k91Hatar500N4, global::System.Boolean munkaltatoNemVallaja, global::System.Boolean lakasKedvNyilatkozat, global::System.DateTime sZJAAdatLekeresDatum) {
            // Starts from the implicit parameterless constructor, so every field holds its type
            // default (0, false, null, DateTime.MinValue) until an assignment below replaces it.
            // The K71Kod, K71Nev, K71Kovetoen and Extra properties have no parameter here and stay
            // null.
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            // ID goes through its equality guard. For id = 0 the new object already holds 0, so no
            // notifications fire and the field stays 0. For id = 7 both notifications fire and the
            // field becomes 7. Either way the result equals id.
            szemelySZJAAdat.ID = id;
            // No setter here reads another property, so the order of these assignments does not
            // change the result; it only follows the parameter list.
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            // IgazolasTipus, Jelleg and K91Jogviszony reject null. Passing null for any of them
            // throws from its setter, and the half-built object is discarded without being
            // returned.
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            szemelySZJAAdat.Jelleg = jelleg;
            // VanHozottAdat and the other Boolean arguments have no null form, so each must be
            // given explicitly; false is stored as a real value, not as the absence of one.
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            // RendelkezoNyilatkozatokSzama is stored exactly as given. Neither the factory nor the
            // setter checks its range, so 0 or a negative count is kept.
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            // The K71Nevertek decimals are stored exactly as passed, with no rounding or range
            // check anywhere in this class.
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            // K71Atalakit1 to K71Atalakit3 share their numbering with K71Nevertek1 to K71Nevertek3
            // and with the nullable K71Kod, K71Nev and K71Kovetoen groups. Only the Nevertek and
            // Atalakit members of each numbered set are required by the factory.
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            // The twelve K91Hatar arguments come grouped by suffix N1 to N4, and each group is
            // ordered 60, 250, 500. All of them are decimals, so swapping two still compiles, and
            // callers must keep this exact order.
            szemelySZJAAdat.K91Hatar60N1 = k91Hatar60N1;
            szemelySZJAAdat.K91Hatar250N1 = k91Hatar250N1;
            szemelySZJAAdat.K91Hatar500N1 = k91Hatar500N1;
            szemelySZJAAdat.K91Hatar60N2 = k91Hatar60N2;
            szemelySZJAAdat.K91Hatar250N2 = k91Hatar250N2;
            szemelySZJAAdat.K91Hatar500N2 = k91Hatar500N2;
            szemelySZJAAdat.K91Hatar60N3 = k91Hatar60N3;
            szemelySZJAAdat.K91Hatar250N3 = k91Hatar250N3;
            szemelySZJAAdat.K91Hatar500N3 = k91Hatar500N3;
            szemelySZJAAdat.K91Hatar60N4 = k91Hatar60N4;
            szemelySZJAAdat.K91Hatar250N4 = k91Hatar250N4;
            szemelySZJAAdat.K91Hatar500N4 = k91Hatar500N4;
            // MunkaltatoNemVallaja and LakasKedvNyilatkozat are the last required Booleans. Their
            // setters raise notifications like the others, but a freshly created object has no
            // subscribers yet.
            szemelySZJAAdat.MunkaltatoNemVallaja = munkaltatoNemVallaja;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            // SZJAAdatLekeresDatum has no null form, so every caller of the factory must supply
            // some DateTime for it.
            szemelySZJAAdat.SZJAAdatLekeresDatum = sZJAAdatLekeresDatum;
            // The returned object is not attached to any ObjectContext. It is tracked, and its
            // notifications reach a state entry, only after the caller adds it, for example with
            // AddObject.
            return szemelySZJAAdat;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            // Reading returns the backing field directly and never notifies the tracker.
            get {
                return _ID;
            }
            set {
                // Only ID compares before writing, so assigning the current key is a no-op. Entity
                // Framework refuses key changes on an entity it tracks, and this guard keeps
                // same-value writes from reaching that refusal.
                if (_ID != value) {
                    // Changing fires before the write so the tracker can record the original value
                    // while the field still holds it.
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns its argument unchanged, so the field ends
                    // up equal to value.
                    _ID = StructuralObject.SetValidValue(value);
                    // Changed fires after the write, so PropertyChanged handlers that read ID see
                    // the new value.
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Binary serialization, enabled by Serializable, copies this field. DataContract
        /// serialization instead goes through the ID property marked DataMember.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ {
            // Reads never raise events; only the setter below talks to the change tracker.
            get {
                return _SZEMELYAZ;
            }
            set {
                // Unlike ID, this setter and every scalar setter after it skip the equality check,
                // so assigning the current value still raises both notifications.
                this.ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }
        /// <summary>
        /// Defaults to 0 on a new instance; the factory always overwrites it.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IgazolasTipus {
            get {
                return _IgazolasTipus;
            }
            set {
                this.ReportPropertyChanging("IgazolasTipus");
                // The false argument marks the string non-nullable. Null makes SetValidValue throw
                // after ReportPropertyChanging has already fired but before the field changes, so
                // the old value survives a failed assignment.
                _IgazolasTipus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IgazolasTipus");
            }
        }
        /// <summary>
        /// Null on a fresh instance until the factory or a caller sets it; the non-null rule is
        /// enforced only by the setter, not by the field.
        /// </summary>
        private global::System.String _IgazolasTipus;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Jelleg {
            get {
                return _Jelleg;
            }
            set {
                this.ReportPropertyChanging("Jelleg");
                // Jelleg follows the same non-null rule; only null is refused, so an empty string
                // is accepted.
                _Jelleg = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Jelleg");
            }
        }
        private global::System.String _Jelleg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanHozottAdat {
            get {
                return _VanHozottAdat;
            }
            set {
                this.ReportPropertyChanging("VanHozottAdat");
                // For a Boolean, SetValidValue also passes the value through; the column cannot be
                // null, so the property only ever holds true or false.
                _VanHozottAdat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VanHozottAdat");
            }
        }
        private global::System.Boolean _VanHozottAdat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RendelkezoNyilatkozatokSzama {
            get {
                return _RendelkezoNyilatkozatokSzama;
            }
            set {
                this.ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                // The string passed to both Report calls must match the property name exactly,
                // since the tracker locates the changed property by that name.
                _RendelkezoNyilatkozatokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
            }
        }
        private global::System.Int32 _RendelkezoNyilatkozatokSzama;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Helyesbit {
            get {
                return _K71Helyesbit;
            }
            set {
                this.ReportPropertyChanging("K71Helyesbit");
                // K71Helyesbit and K91Helyesbit are independent flags; neither setter reads or
                // changes the other.
                _K71Helyesbit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Helyesbit");
            }
        }
        private global::System.Boolean _K71Helyesbit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K91Helyesbit {
            get {
                return _K91Helyesbit;
            }
            set {
                this.ReportPropertyChanging("K91Helyesbit");
                _K91Helyesbit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Helyesbit");
            }
        }
        private global::System.Boolean _K91Helyesbit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod1 {
            get {
                return _K71Kod1;
            }
            set {
                this.ReportPropertyChanging("K71Kod1");
                // The true argument allows null, so K71Kod1 can be cleared by assigning null. The
                // factory takes no parameter for it, so it stays null there.
                _K71Kod1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod1");
            }
        }
        private global::System.String _K71Kod1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod2 {
            get {
                return _K71Kod2;
            }
            set {
                this.ReportPropertyChanging("K71Kod2");
                // Same nullable rule as K71Kod1. The numbered groups are separate properties with
                // no array behind them, so code that walks them must name each one.
                _K71Kod2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod2");
            }
        }
        private global::System.String _K71Kod2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod3 {
            get {
                return _K71Kod3;
            }
            set {
                this.ReportPropertyChanging("K71Kod3");
                _K71Kod3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod3");
            }
        }
        private global::System.String _K71Kod3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev1 {
            get {
                return _K71Nev1;
            }
            set {
                this.ReportPropertyChanging("K71Nev1");
                // K71Nev1 accepts null like the K71Kod strings. Setting it does not touch K71Kod1
                // or any other member of the first numbered set.
                _K71Nev1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev1");
            }
        }
        private global::System.String _K71Nev1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev2 {
            get {
                return _K71Nev2;
            }
            set {
                this.ReportPropertyChanging("K71Nev2");
                _K71Nev2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev2");
            }
        }
        private global::System.String _K71Nev2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev3 {
            get {
                return _K71Nev3;
            }
            set {
                this.ReportPropertyChanging("K71Nev3");
                _K71Nev3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev3");
            }
        }
        private global::System.String _K71Nev3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek1 {
            // Non-nullable decimal, so a new instance reads 0 here until it is set; the factory
            // requires a value for it.
            get {
                return _K71Nevertek1;
            }
            set {
                this.ReportPropertyChanging("K71Nevertek1");
                // Decimal values pass through SetValidValue unchanged.
                _K71Nevertek1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek1");
            }
        }
        private global::System.Decimal _K71Nevertek1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek2 {
            get {
                return _K71Nevertek2;
            }
            set {
                this.ReportPropertyChanging("K71Nevertek2");
                _K71Nevertek2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek2");
            }
        }
        private global::System.Decimal _K71Nevertek2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek3 {
            get {
                return _K71Nevertek3;
            }
            set {
                this.ReportPropertyChanging("K71Nevertek3");
                _K71Nevertek3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek3");
            }
        }
        private global::System.Decimal _K71Nevertek3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen1 {
            get {
                return _K71Kovetoen1;
            }
            set {
                this.ReportPropertyChanging("K71Kovetoen1");
                // The K71Kovetoen strings accept null and are not set by the factory, so a record
                // made by CreateSzemelySZJAAdat reads null here.
                _K71Kovetoen1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen1");
            }
        }
        private global::System.String _K71Kovetoen1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen2 {
            get {
                return _K71Kovetoen2;
            }
            set {
                this.ReportPropertyChanging("K71Kovetoen2");
                _K71Kovetoen2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen2");
            }
        }
        private global::System.String _K71Kovetoen2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen3 {
            get {
                return _K71Kovetoen3;
            }
            set {
                this.ReportPropertyChanging("K71Kovetoen3");
                _K71Kovetoen3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen3");
            }
        }
        private global::System.String _K71Kovetoen3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit1 {
            get {
                return _K71Atalakit1;
            }
            set {
                this.ReportPropertyChanging("K71Atalakit1");
                // Assigning K71Atalakit1 does not touch K71Nevertek1 or the other members of the
                // first numbered set.
                _K71Atalakit1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit1");
            }
        }
        private global::System.Boolean _K71Atalakit1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit2 {
            get {
                return _K71Atalakit2;
            }
            set {
                this.ReportPropertyChanging("K71Atalakit2");
                _K71Atalakit2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit2");
            }
        }
        private global::System.Boolean _K71Atalakit2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit3 {
            get {
                return _K71Atalakit3;
            }
            set {
                this.ReportPropertyChanging("K71Atalakit3");
                _K71Atalakit3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit3");
            }
        }
        private global::System.Boolean _K71Atalakit3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String K91Jogviszony {
            get {
                return _K91Jogviszony;
            }
            set {
                this.ReportPropertyChanging("K91Jogviszony");
                // K91Jogviszony is the only K91 string and, like IgazolasTipus and Jelleg, refuses
                // null through the false argument.
                _K91Jogviszony = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("K91Jogviszony");
            }
        }
        private global::System.String _K91Jogviszony;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N1 {
            get {
                return _K91Hatar60N1;
            }
            set {
                this.ReportPropertyChanging("K91Hatar60N1");
                // First of the twelve K91Hatar decimals. Each has its own field and setter, and
                // none is derived from another in this class.
                _K91Hatar60N1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar60N1");
            }
        }
        private global::System.Decimal _K91Hatar60N1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar250N1 {
            get {
                return _K91Hatar250N1;
            }
            set {
                this.ReportPropertyChanging("K91Hatar250N1");
                _K91Hatar250N1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar250N1");
            }
        }
        private global::System.Decimal _K91Hatar250N1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar500N1 {
            get {
                return _K91Hatar500N1;
            }
            set {
                this.ReportPropertyChanging("K91Hatar500N1");
                _K91Hatar500N1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar500N1");
            }
        }
        private global::System.Decimal _K91Hatar500N1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N2 {
            get {
                return _K91Hatar60N2;
            }
            set {
                this.ReportPropertyChanging("K91Hatar60N2");
                // K91Hatar60N2 starts the N2 group; the 60, 250, 500 pattern repeats unchanged
                // from N1 through N4.
                _K91Hatar60N2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar60N2");
            }
        }
        private global::System.Decimal _K91Hatar60N2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar250N2 {
            get {
                return _K91Hatar250N2;
            }
            set {
                this.ReportPropertyChanging("K91Hatar250N2");
                _K91Hatar250N2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar250N2");
            }
        }
        private global::System.Decimal _K91Hatar250N2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar500N2 {
            get {
                return _K91Hatar500N2;
            }
            set {
                this.ReportPropertyChanging("K91Hatar500N2");
                _K91Hatar500N2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar500N2");
            }
        }
        private global::System.Decimal _K91Hatar500N2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N3 {
            get {
                return _K91Hatar60N3;
            }
            set {
                this.ReportPropertyChanging("K91Hatar60N3");
                _K91Hatar60N3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar60N3");
            }
        }
        private global::System.Decimal _K91Hatar60N3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar250N3 {
            get {
                return _K91Hatar250N3;
            }
            set {
                this.ReportPropertyChanging("K91Hatar250N3");
                _K91Hatar250N3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar250N3");
            }
        }
        private global::System.Decimal _K91Hatar250N3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar500N3 {
            get {
                return _K91Hatar500N3;
            }
            set {
                this.ReportPropertyChanging("K91Hatar500N3");
                _K91Hatar500N3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar500N3");
            }
        }
        private global::System.Decimal _K91Hatar500N3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N4 {
            get {
                return _K91Hatar60N4;
            }
            set {
                this.ReportPropertyChanging("K91Hatar60N4");
                // N4 is the last of the four groups; no K91Hatar property exists beyond N4.
                _K91Hatar60N4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar60N4");
            }
        }
        private global::System.Decimal _K91Hatar60N4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar250N4 {
            get {
                return _K91Hatar250N4;
            }
            set {
                this.ReportPropertyChanging("K91Hatar250N4");
                _K91Hatar250N4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar250N4");
            }
        }
        private global::System.Decimal _K91Hatar250N4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar500N4 {
            get {
                return _K91Hatar500N4;
            }
            set {
                this.ReportPropertyChanging("K91Hatar500N4");
                _K91Hatar500N4 = StructuralObject.SetValidValue(value);
                // Last of the twelve K91Hatar setters. Each raises its own notification pair, so
                // setting all of them produces twelve Changing and twelve Changed notifications.
                this.ReportPropertyChanged("K91Hatar500N4");
            }
        }
        private global::System.Decimal _K91Hatar500N4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaltatoNemVallaja {
            get {
                return _MunkaltatoNemVallaja;
            }
            set {
                this.ReportPropertyChanging("MunkaltatoNemVallaja");
                _MunkaltatoNemVallaja = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaltatoNemVallaja");
            }
        }
        private global::System.Boolean _MunkaltatoNemVallaja;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LakasKedvNyilatkozat {
            get {
                return _LakasKedvNyilatkozat;
            }
            set {
                this.ReportPropertyChanging("LakasKedvNyilatkozat");
                _LakasKedvNyilatkozat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LakasKedvNyilatkozat");
            }
        }
        private global::System.Boolean _LakasKedvNyilatkozat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SZJAAdatLekeresDatum {
            // Non-nullable DateTime, so a new instance reads DateTime.MinValue here until the
            // factory sets it.
            get {
                return _SZJAAdatLekeresDatum;
            }
            set {
                this.ReportPropertyChanging("SZJAAdatLekeresDatum");
                // As with the other value types, SetValidValue returns the DateTime unchanged.
                _SZJAAdatLekeresDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAAdatLekeresDatum");
            }
        }
        private global::System.DateTime _SZJAAdatLekeresDatum;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExtraDatum {
            get {
                return _ExtraDatum;
            }
            set {
                this.ReportPropertyChanging("ExtraDatum");
                // This is the Nullable overload of SetValidValue, so null is accepted and clears
                // ExtraDatum.
                _ExtraDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraDatum");
            }
        }
        /// <summary>
        /// ExtraDatum and the Extra fields below are all nullable and start as null; the factory
        /// never sets any of them.
        /// </summary>
        private Nullable<global::System.DateTime> _ExtraDatum;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraString1 {
            get {
                return _ExtraString1;
            }
            set {
                this.ReportPropertyChanging("ExtraString1");
                // The true argument allows null here, unlike the non-nullable strings
                // IgazolasTipus, Jelleg and K91Jogviszony.
                _ExtraString1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraString1");
            }
        }
        private global::System.String _ExtraString1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraString2 {
            get {
                return _ExtraString2;
            }
            set {
                this.ReportPropertyChanging("ExtraString2");
                _ExtraString2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraString2");
            }
        }
        private global::System.String _ExtraString2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraString3 {
            get {
                return _ExtraString3;
            }
            set {
                this.ReportPropertyChanging("ExtraString3");
                _ExtraString3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraString3");
            }
        }
        private global::System.String _ExtraString3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExtraDecimal1 {
            get {
                return _ExtraDecimal1;
            }
            set {
                this.ReportPropertyChanging("ExtraDecimal1");
                // ExtraDecimal1 accepts null, unlike the K71Nevertek and K91Hatar decimals, which
                // always hold a number.
                _ExtraDecimal1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraDecimal1");
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExtraDecimal2 {
            get {
                return _ExtraDecimal2;
            }
            set {
                this.ReportPropertyChanging("ExtraDecimal2");
                _ExtraDecimal2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraDecimal2");
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExtraDecimal3 {
            get {
                return _ExtraDecimal3;
            }
            set {
                this.ReportPropertyChanging("ExtraDecimal3");
                _ExtraDecimal3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraDecimal3");
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ExtraBit1 {
            get {
                return _ExtraBit1;
            }
            set {
                this.ReportPropertyChanging("ExtraBit1");
                // ExtraBit1 has three states (true, false or null), whereas the required Booleans
                // above have only two.
                _ExtraBit1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraBit1");
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ExtraBit2 {
            get {
                return _ExtraBit2;
            }
            set {
                this.ReportPropertyChanging("ExtraBit2");
                _ExtraBit2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraBit2");
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ExtraBit3 {
            get {
                return _ExtraBit3;
            }
            set {
                this.ReportPropertyChanging("ExtraBit3");
                // ExtraBit3 is the last scalar property; everything after it handles the
                // relationship and has no backing field.
                _ExtraBit3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtraBit3");
            }
        }
        /// <summary>
        /// The navigation members below store their data in the RelationshipManager inherited from
        /// EntityObject, not in fields of this class.
        /// </summary>
        private Nullable<global::System.Boolean> _ExtraBit3;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__SzemelySZJAAdat__000000000000109E", "SZEMELY")]
        public SZEMELY SZEMELY {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link,
            // while DataMember keeps it in DataContract output. IsReference=true on the class lets
            // shared or cyclic references there be written once.
            get {
                // Returns the Value of the reference, which is null while no SZEMELY is related or
                // loaded. The same relationship and role strings appear in all four
                // RelationshipManager calls of this class, and changing one without the others
                // makes the lookups fail at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY").Value;
            }
            // Assigning an entity relates this record to it and replaces any previous SZEMELY,
            // while assigning null removes the link. The change goes through the relationship
            // manager, so no ReportPropertyChanging/Changed pair is raised here.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            // Returns the EntityReference itself, which exposes Load, IsLoaded and EntityKey;
            // SZEMELY above only reads and writes its Value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY");
            }
            // Because the property is a DataMember, DataContract deserialization can assign it
            // through this setter.
            set {
                // A null assignment is ignored, leaving the reference held by the relationship
                // manager untouched. A non-null one is handed to InitializeRelatedReference, which
                // wires it to this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK__SzemelySZJAAdat__000000000000109E", "SZEMELY", value);
                }
            }
        }
        #endregion
    }
}
