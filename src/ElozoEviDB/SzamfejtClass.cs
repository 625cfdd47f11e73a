/*
 * Holds one SZAMFEJT record as an Entity Framework entity, and every member is a scalar property
 * mapped to a column with none marked as part of the entity key. Each getter returns its backing
 * field. Each setter runs the same five steps in a fixed order: a partial Changing hook with the
 * incoming value, ReportPropertyChanging, assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. The two Report calls let the change tracker
 * keep the original value and mark the property modified, so saving knows which columns changed.
 * Other partial declarations of the class may implement the hooks to validate or react.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// Non-nullable decimal column outside the entity key. IsNullable=false agrees with the
        /// decimal type, so null can never reach the store, and changing the value marks the entity
        /// Modified rather than changing its identity. DataMember includes it, under this property
        /// name, when the entity is serialized with a data-contract serializer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvSZJAIgenybeNemVett
        {
            // Reads return the backing field directly; they are not tracked and run no hook.
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set
            {
                
                // Runs first, while the backing field still holds the old value, so an
                // implementation can compare old and incoming values or throw to veto the change
                // before anything is reported. An implementing partial method must use this exact
                // name, lowercase c included, to bind to this call.
                OncsaladiKedvSZJAIgenybeNemVettChanging(value);
                // Must come before the assignment, because it lets the change tracker record the
                // current value as the original before it is overwritten, and it raises
                // PropertyChanging. The string has to equal the model property name for tracking
                // to find the member.
                ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                // For a decimal, SetValidValue returns the value unchanged. The string overloads
                // further down are where this call actually enforces nullability.
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                // Runs once the field holds the new value: it marks the property modified in the
                // state manager and raises PropertyChanged, so bound views and the tracker read
                // the new value.
                ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
                // Comes last, so an implementation sees the stored new value with the tracking
                // state already updated.
                OncsaladiKedvSZJAIgenybeNemVettChanged();
            }
        }
        /// <summary>
        /// These partial declarations have no body here. If no other part of the class implements
        /// them, the language removes the calls in the setter, together with the evaluation of
        /// their arguments.
        /// </summary>
        partial void OncsaladiKedvSZJAIgenybeNemVettChanging(decimal value);
        partial void OncsaladiKedvSZJAIgenybeNemVettChanged();

        /// <summary>
        /// Nullable&lt;int&gt; mapped with IsNullable=true, so null is a legal value and is written
        /// as a database null. Readers must check HasValue before using Value, which throws
        /// InvalidOperationException on null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BerelolegLevonasAzonosito
        {
            get
            {
                return _BerelolegLevonasAzonosito;
            }
            set
            {
                OnBerelolegLevonasAzonositoChanging(value);
                ReportPropertyChanging("BerelolegLevonasAzonosito");
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasAzonosito");
                OnBerelolegLevonasAzonositoChanged();
            }
        }
        partial void OnBerelolegLevonasAzonositoChanging(Nullable<int> value);
        partial void OnBerelolegLevonasAzonositoChanged();

        /// <summary>
        /// Non-nullable bool, so only true or false can be stored. The setter adds no check of its
        /// own, so any rule tying it to HazasKedvKezdete or HazasKedvVege would have to live in the
        /// partial hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                OnJarHazasKedvezmenyChanging(value);
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
                OnJarHazasKedvezmenyChanged();
            }
        }
        partial void OnJarHazasKedvezmenyChanging(bool value);
        partial void OnJarHazasKedvezmenyChanged();

        /// <summary>
        /// Nullable DateTime, stored as given by SetValidValue. The setter does not compare it with
        /// HazasKedvVege, so nothing here orders the two values and they may be assigned in either
        /// order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                OnHazasKedvKezdeteChanging(value);
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
                OnHazasKedvKezdeteChanged();
            }
        }
        partial void OnHazasKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvKezdeteChanged();

        /// <summary>
        /// Nullable DateTime, set independently of HazasKedvKezdete. A null here is stored and
        /// reported like any other value, so consumers must handle null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                OnHazasKedvVegeChanging(value);
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
                OnHazasKedvVegeChanged();
            }
        }
        partial void OnHazasKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvVegeChanged();

        /// <summary>
        /// Non-nullable decimal. SetValidValue imposes no range on value types, so negative values
        /// are not rejected here, and any limit comes from the hooks or from the database on save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                OnHazasKedvMaxOsszegChanging(value);
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
                OnHazasKedvMaxOsszegChanged();
            }
        }
        partial void OnHazasKedvMaxOsszegChanging(decimal value);
        partial void OnHazasKedvMaxOsszegChanged();

        /// <summary>
        /// Non-nullable bool outside the key. Like every setter here, it raises PropertyChanging
        /// before the assignment and PropertyChanged after it, so a data-bound view observes both
        /// edges of the change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                OnFEOR9VEletkoerAlapjanTiltasChanging(value);
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
                OnFEOR9VEletkoerAlapjanTiltasChanged();
            }
        }
        partial void OnFEOR9VEletkoerAlapjanTiltasChanging(bool value);
        partial void OnFEOR9VEletkoerAlapjanTiltasChanged();

        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. A test such as x == true
        /// treats null as false, while x.Value throws on null, so readers must decide how null
        /// behaves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FelhalmozottCsaladiEsHazasKedvIgenybeveszi
        {
            get
            {
                return _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
            }
            set
            {
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(value);
                ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();
            }
        }
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(Nullable<bool> value);
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();

        /// <summary>
        /// Non-nullable decimal. The setter does not round, so an assignment of 12345.678m reaches
        /// the change tracker as 12345.678m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvezmenyErteke
        {
            get
            {
                return _HazasKedvezmenyErteke;
            }
            set
            {
                OnHazasKedvezmenyErtekeChanging(value);
                ReportPropertyChanging("HazasKedvezmenyErteke");
                _HazasKedvezmenyErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvezmenyErteke");
                OnHazasKedvezmenyErtekeChanged();
            }
        }
        partial void OnHazasKedvezmenyErtekeChanging(decimal value);
        partial void OnHazasKedvezmenyErtekeChanged();

        /// <summary>
        /// Non-nullable decimal, assigned through the same hook, report, assign, report, hook
        /// sequence. The name passed to both Report calls must stay identical to the property name,
        /// spelling included, for change tracking to work.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltHazasKedv;
            }
            set
            {
                OnElozoekbolFelhasnzaltHazasKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                _ElozoekbolFelhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
                OnElozoekbolFelhasnzaltHazasKedvChanged();
            }
        }
        partial void OnElozoekbolFelhasnzaltHazasKedvChanging(decimal value);
        partial void OnElozoekbolFelhasnzaltHazasKedvChanged();

        /// <summary>
        /// Non-nullable decimal. Because the property carries DataMember, renaming it also changes
        /// the member name seen by data-contract serialization of this entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltHazasKedv;
            }
            set
            {
                OnElozoekbolFelNEMhasnzaltHazasKedvChanging(value);
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                _ElozoekbolFelNEMhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
                OnElozoekbolFelNEMhasnzaltHazasKedvChanged();
            }
        }
        partial void OnElozoekbolFelNEMhasnzaltHazasKedvChanging(decimal value);
        partial void OnElozoekbolFelNEMhasnzaltHazasKedvChanged();

        /// <summary>
        /// Non-nullable decimal. A Changing hook, if implemented, receives the new value while the
        /// field still holds the old one, which is the only point where both are available without
        /// a separate copy.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvIgenybeNemVettErteke
        {
            get
            {
                return _HazasKedvIgenybeNemVettErteke;
            }
            set
            {
                OnHazasKedvIgenybeNemVettErtekeChanging(value);
                ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                _HazasKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
                OnHazasKedvIgenybeNemVettErtekeChanged();
            }
        }
        partial void OnHazasKedvIgenybeNemVettErtekeChanging(decimal value);
        partial void OnHazasKedvIgenybeNemVettErtekeChanged();

        /// <summary>
        /// Non-nullable decimal, with no coupling in the setter to the other decimals here. Keeping
        /// any sums or differences among them consistent is up to the code that assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettHazasKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettHazasKedv;
            }
            set
            {
                OnElozolegIgenybeNemVettHazasKedvChanging(value);
                ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                _ElozolegIgenybeNemVettHazasKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
                OnElozolegIgenybeNemVettHazasKedvChanged();
            }
        }
        partial void OnElozolegIgenybeNemVettHazasKedvChanging(decimal value);
        partial void OnElozolegIgenybeNemVettHazasKedvChanged();

        /// <summary>
        /// Nullable string column, as IsNullable=true states. Unlike the value-type properties, its
        /// setter passes a nullability flag to SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyszKotelezoenFizBer
        {
            get
            {
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                OnEgyszKotelezoenFizBerChanging(value);
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                // Passing true lets null through: SetValidValue stores null without complaint, so
                // readers of this string must handle null as well as empty.
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszKotelezoenFizBer");
                OnEgyszKotelezoenFizBerChanged();
            }
        }
        partial void OnEgyszKotelezoenFizBerChanging(string value);
        partial void OnEgyszKotelezoenFizBerChanged();

        /// <summary>
        /// Nullable&lt;bool&gt;, where null is a third state distinct from false.
        /// GetValueOrDefault() turns it into false when a two-state reading is wanted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NincsSzochoEsEgyeniJarulek
        {
            get
            {
                return _NincsSzochoEsEgyeniJarulek;
            }
            set
            {
                OnNincsSzochoEsEgyeniJarulekChanging(value);
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
                OnNincsSzochoEsEgyeniJarulekChanged();
            }
        }
        partial void OnNincsSzochoEsEgyeniJarulekChanging(Nullable<bool> value);
        partial void OnNincsSzochoEsEgyeniJarulekChanged();

        /// <summary>
        /// Required string column, as IsNullable=false states. The nullability is enforced in the
        /// setter rather than by the type, because a string, unlike a decimal or a bool, can hold
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlapTagSzocho
        {
            get
            {
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                OnMinimumJarulekAlapTagSzochoChanging(value);
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                // Passing false makes SetValidValue throw a ConstraintException on null. By then
                // the Changing hook and ReportPropertyChanging have already run, yet the field
                // keeps its old value and ReportPropertyChanged is never reached. An empty string
                // is accepted.
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
                OnMinimumJarulekAlapTagSzochoChanged();
            }
        }
        partial void OnMinimumJarulekAlapTagSzochoChanging(string value);
        partial void OnMinimumJarulekAlapTagSzochoChanged();

        /// <summary>
        /// Nullable string. Null and empty are different stored values, since SetValidValue(value,
        /// true) keeps null as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SZJALenemvonhatoKod
        {
            get
            {
                return _SZJALenemvonhatoKod;
            }
            set
            {
                OnSZJALenemvonhatoKodChanging(value);
                ReportPropertyChanging("SZJALenemvonhatoKod");
                _SZJALenemvonhatoKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZJALenemvonhatoKod");
                OnSZJALenemvonhatoKodChanged();
            }
        }
        partial void OnSZJALenemvonhatoKodChanging(string value);
        partial void OnSZJALenemvonhatoKodChanged();

        /// <summary>
        /// Nullable&lt;bool&gt;. Its setter validates nothing beyond the type, so any rule about
        /// when it may be set belongs in the partial hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakmunkasTanuloAdomentesOsszegSZJAKezi
        {
            get
            {
                return _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
            }
            set
            {
                OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                _SzakmunkasTanuloAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanged();
            }
        }
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanging(Nullable<bool> value);
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAKeziChanged();

        /// <summary>
        /// Required string, with null rejected through the false flag passed to SetValidValue in
        /// the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string GyorsVAzon
        {
            get
            {
                return _GyorsVAzon;
            }
            set
            {
                OnGyorsVAzonChanging(value);
                ReportPropertyChanging("GyorsVAzon");
                // Throws on null exactly as MinimumJarulekAlapTagSzocho does. Any other string,
                // including an empty one, is accepted and stored unchanged.
                _GyorsVAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GyorsVAzon");
                OnGyorsVAzonChanged();
            }
        }
        partial void OnGyorsVAzonChanging(string value);
        partial void OnGyorsVAzonChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;, where null and 0 differ and lifted arithmetic carries null
        /// forward. SzakmKiesoMunkanapSzama + 1 is null when the property is null, but 3.5 when it
        /// holds 2.5.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakmKiesoMunkanapSzama
        {
            get
            {
                return _SzakmKiesoMunkanapSzama;
            }
            set
            {
                OnSzakmKiesoMunkanapSzamaChanging(value);
                ReportPropertyChanging("SzakmKiesoMunkanapSzama");
                _SzakmKiesoMunkanapSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakmKiesoMunkanapSzama");
                OnSzakmKiesoMunkanapSzamaChanged();
            }
        }
        partial void OnSzakmKiesoMunkanapSzamaChanging(Nullable<decimal> value);
        partial void OnSzakmKiesoMunkanapSzamaChanged();

        /// <summary>
        /// Nullable&lt;bool&gt; passed through SetValidValue unchanged, so all three states are
        /// written to the store as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KozfoglMunkszunDijazas
        {
            get
            {
                return _KozfoglMunkszunDijazas;
            }
            set
            {
                OnKozfoglMunkszunDijazasChanging(value);
                ReportPropertyChanging("KozfoglMunkszunDijazas");
                _KozfoglMunkszunDijazas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KozfoglMunkszunDijazas");
                OnKozfoglMunkszunDijazasChanged();
            }
        }
        partial void OnKozfoglMunkszunDijazasChanging(Nullable<bool> value);
        partial void OnKozfoglMunkszunDijazasChanged();

        /// <summary>
        /// Nullable DateTime. The setter stores it as given and does not touch its Kind or its time
        /// part.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EmailbanElkuldveDatum
        {
            get
            {
                return _EmailbanElkuldveDatum;
            }
            set
            {
                OnEmailbanElkuldveDatumChanging(value);
                ReportPropertyChanging("EmailbanElkuldveDatum");
                _EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailbanElkuldveDatum");
                OnEmailbanElkuldveDatumChanged();
            }
        }
        partial void OnEmailbanElkuldveDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnEmailbanElkuldveDatumChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;. Summing it with another nullable gives null if either is null,
        /// for example 100m + null gives null, so totals should use GetValueOrDefault() wherever a
        /// missing value should count as 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv000SzazAlap
        {
            get
            {
                return _SzochoKedv000SzazAlap;
            }
            set
            {
                OnSzochoKedv000SzazAlapChanging(value);
                ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedv000SzazAlap");
                OnSzochoKedv000SzazAlapChanged();
            }
        }
        partial void OnSzochoKedv000SzazAlapChanging(Nullable<decimal> value);
        partial void OnSzochoKedv000SzazAlapChanged();

        /// <summary>
        /// Nullable&lt;bool&gt;. A condition such as KIVAMagasabbAlap == true treats both false and
        /// null as not set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KIVAMagasabbAlap
        {
            get
            {
                return _KIVAMagasabbAlap;
            }
            set
            {
                OnKIVAMagasabbAlapChanging(value);
                ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMagasabbAlap");
                OnKIVAMagasabbAlapChanged();
            }
        }
        partial void OnKIVAMagasabbAlapChanging(Nullable<bool> value);
        partial void OnKIVAMagasabbAlapChanged();

        /// <summary>
        /// Nullable&lt;bool&gt; outside the key. Changing it through this setter marks only this
        /// property as modified in the tracker, not every column of the row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FejlesztoFoglalkoztatas
        {
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                OnFejlesztoFoglalkoztatasChanging(value);
                ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FejlesztoFoglalkoztatas");
                OnFejlesztoFoglalkoztatasChanged();
            }
        }
        partial void OnFejlesztoFoglalkoztatasChanging(Nullable<bool> value);
        partial void OnFejlesztoFoglalkoztatasChanged();

        /// <summary>
        /// Nullable&lt;bool&gt;. Assign through the property, because writing the backing field
        /// directly would skip both Report calls, and the change would not be tracked or saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasSzovetkezetTag
        {
            get
            {
                return _NyugdijasSzovetkezetTag;
            }
            set
            {
                OnNyugdijasSzovetkezetTagChanging(value);
                ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasSzovetkezetTag");
                OnNyugdijasSzovetkezetTagChanged();
            }
        }
        partial void OnNyugdijasSzovetkezetTagChanging(Nullable<bool> value);
        partial void OnNyugdijasSzovetkezetTagChanged();

        /// <summary>
        /// Nullable&lt;bool&gt;. The setter calls OnEKHO36OrasChanging and OnEKHO36OrasChanged
        /// around the assignment, and an implementing partial method must use those exact names.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHO36Oras
        {
            get
            {
                return _EKHO36Oras;
            }
            set
            {
                OnEKHO36OrasChanging(value);
                ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHO36Oras");
                OnEKHO36OrasChanged();
            }
        }
        partial void OnEKHO36OrasChanging(Nullable<bool> value);
        partial void OnEKHO36OrasChanged();
        
        /// <summary>
        /// Non-nullable decimal, the first of several non-nullable decimals that follow. Each is
        /// set on its own, and none of their setters recomputes another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyOsszeg
        {
            get
            {
                return _SzochjMaganszemelyOsszeg;
            }
            set
            {
                OnSzochjMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("SzochjMaganszemelyOsszeg");
                _SzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyOsszeg");
                OnSzochjMaganszemelyOsszegChanged();
            }
        }
        partial void OnSzochjMaganszemelyOsszegChanging(decimal value);
        partial void OnSzochjMaganszemelyOsszegChanged();
        
        /// <summary>
        /// Non-nullable decimal. Null cannot be assigned, so a missing value has to be represented
        /// by a number, such as 0, chosen by the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyAlap
        {
            get
            {
                return _SzochjMaganszemelyAlap;
            }
            set
            {
                OnSzochjMaganszemelyAlapChanging(value);
                ReportPropertyChanging("SzochjMaganszemelyAlap");
                _SzochjMaganszemelyAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMaganszemelyAlap");
                OnSzochjMaganszemelyAlapChanged();
            }
        }
        partial void OnSzochjMaganszemelyAlapChanging(decimal value);
        partial void OnSzochjMaganszemelyAlapChanged();
        
        /// <summary>
        /// Non-nullable decimal. The model describes the column as not nullable, which matches the
        /// type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                OnSzochjMunkaltatoBerenKivuliOsszegChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoBerenKivuliOsszeg");
                _SzochjMunkaltatoBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoBerenKivuliOsszeg");
                OnSzochjMunkaltatoBerenKivuliOsszegChanged();
            }
        }
        partial void OnSzochjMunkaltatoBerenKivuliOsszegChanging(decimal value);
        partial void OnSzochjMunkaltatoBerenKivuliOsszegChanged();
        
        /// <summary>
        /// Non-nullable decimal. The setter accepts any decimal, negative values included, because
        /// SetValidValue does no range check on value types.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoNEMBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                OnSzochjMunkaltatoNEMBerenKivuliOsszegChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliOsszeg");
                OnSzochjMunkaltatoNEMBerenKivuliOsszegChanged();
            }
        }
        partial void OnSzochjMunkaltatoNEMBerenKivuliOsszegChanging(decimal value);
        partial void OnSzochjMunkaltatoNEMBerenKivuliOsszegChanged();
        
        /// <summary>
        /// Non-nullable decimal. The Changing and Changed hooks are called even when the assigned
        /// value equals the current one, since the setter does not compare the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloOsszeg
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloOsszeg;
            }
            set
            {
                OnSzochjMunkaltatoSzakmunkasTanuloOsszegChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
                _SzochjMunkaltatoSzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
                OnSzochjMunkaltatoSzakmunkasTanuloOsszegChanged();
            }
        }
        partial void OnSzochjMunkaltatoSzakmunkasTanuloOsszegChanging(decimal value);
        partial void OnSzochjMunkaltatoSzakmunkasTanuloOsszegChanged();
        
        /// <summary>
        /// Non-nullable decimal. PropertyChanged is raised from ReportPropertyChanged with this
        /// name, so a binding that listens for it must use exactly
        /// SzochjMunkaltatoSzakmunkasTanuloAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloAlap
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloAlap;
            }
            set
            {
                OnSzochjMunkaltatoSzakmunkasTanuloAlapChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloAlap");
                _SzochjMunkaltatoSzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloAlap");
                OnSzochjMunkaltatoSzakmunkasTanuloAlapChanged();
            }
        }
        partial void OnSzochjMunkaltatoSzakmunkasTanuloAlapChanging(decimal value);
        partial void OnSzochjMunkaltatoSzakmunkasTanuloAlapChanged();
        
        /// <summary>
        /// Non-nullable decimal. If a Changing hook throws, the assignment and both reports are
        /// skipped, leaving the field and the tracker untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoOsszeg
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoOsszeg;
            }
            set
            {
                OnSzochjMunkaltatoOsszevonandoOsszegChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoOsszevonandoOsszeg");
                _SzochjMunkaltatoOsszevonandoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoOsszevonandoOsszeg");
                OnSzochjMunkaltatoOsszevonandoOsszegChanged();
            }
        }
        partial void OnSzochjMunkaltatoOsszevonandoOsszegChanging(decimal value);
        partial void OnSzochjMunkaltatoOsszevonandoOsszegChanged();
        
        /// <summary>
        /// Non-nullable decimal. If the Changed hook throws, the new value is already stored and
        /// reported as modified, so the exception does not undo the change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoAlap
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoAlap;
            }
            set
            {
                OnSzochjMunkaltatoOsszevonandoAlapChanging(value);
                ReportPropertyChanging("SzochjMunkaltatoOsszevonandoAlap");
                _SzochjMunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochjMunkaltatoOsszevonandoAlap");
                OnSzochjMunkaltatoOsszevonandoAlapChanged();
            }
        }
        partial void OnSzochjMunkaltatoOsszevonandoAlapChanging(decimal value);
        partial void OnSzochjMunkaltatoOsszevonandoAlapChanged();
        
        /// <summary>
        /// Non-nullable decimal. DataMember and EdmScalarProperty both key off the property name,
        /// so the serialized member, the model property and the reported name must all be kept in
        /// step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MashonnanHozottSzochjMaganszemelyOsszeg
        {
            get
            {
                return _MashonnanHozottSzochjMaganszemelyOsszeg;
            }
            set
            {
                OnMashonnanHozottSzochjMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("MashonnanHozottSzochjMaganszemelyOsszeg");
                _MashonnanHozottSzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MashonnanHozottSzochjMaganszemelyOsszeg");
                OnMashonnanHozottSzochjMaganszemelyOsszegChanged();
            }
        }
        partial void OnMashonnanHozottSzochjMaganszemelyOsszegChanging(decimal value);
        partial void OnMashonnanHozottSzochjMaganszemelyOsszegChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;. SetValidValue returns it as is, so both null and values such as
        /// 0.5m are stored exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv050SzazAlap
        {
            get
            {
                return _SzochoKedv050SzazAlap;
            }
            set
            {
                OnSzochoKedv050SzazAlapChanging(value);
                ReportPropertyChanging("SzochoKedv050SzazAlap");
                _SzochoKedv050SzazAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedv050SzazAlap");
                OnSzochoKedv050SzazAlapChanged();
            }
        }
        partial void OnSzochoKedv050SzazAlapChanging(Nullable<decimal> value);
        partial void OnSzochoKedv050SzazAlapChanged();

        /// <summary>
        /// Nullable DateTime paired by name with the bool VedettKoruKedv. Neither setter reads or
        /// changes the other, so a date may be present while the flag is false, and the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VedettKoruKedvDatumtol
        {
            get
            {
                return _VedettKoruKedvDatumtol;
            }
            set
            {
                OnVedettKoruKedvDatumtolChanging(value);
                ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedvDatumtol");
                OnVedettKoruKedvDatumtolChanged();
            }
        }
        partial void OnVedettKoruKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnVedettKoruKedvDatumtolChanged();

        /// <summary>
        /// Non-nullable bool. Setting it does not clear or fill VedettKoruKedvDatumtol or
        /// VedettKoruKedvOsszeg, which keep whatever was last assigned to them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool VedettKoruKedv
        {
            get
            {
                return _VedettKoruKedv;
            }
            set
            {
                OnVedettKoruKedvChanging(value);
                ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedv");
                OnVedettKoruKedvChanged();
            }
        }
        partial void OnVedettKoruKedvChanging(bool value);
        partial void OnVedettKoruKedvChanged();

        /// <summary>
        /// Non-nullable bool. In this class it is independent of MunkaeroPiacraKedvDatumtol,
        /// MunkaeroPiacraKedvDatumig and MunkaeroPiacraKedvOsszeg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MunkaeroPiacraKedv
        {
            get
            {
                return _MunkaeroPiacraKedv;
            }
            set
            {
                OnMunkaeroPiacraKedvChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedv");
                OnMunkaeroPiacraKedvChanged();
            }
        }
        partial void OnMunkaeroPiacraKedvChanging(bool value);
        partial void OnMunkaeroPiacraKedvChanged();

        /// <summary>
        /// Nullable DateTime. Nothing here requires it to precede MunkaeroPiacraKedvDatumig, so a
        /// range check, if needed, belongs in a hook or in the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacraKedvDatumtol;
            }
            set
            {
                OnMunkaeroPiacraKedvDatumtolChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
                OnMunkaeroPiacraKedvDatumtolChanged();
            }
        }
        partial void OnMunkaeroPiacraKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraKedvDatumtolChanged();

        /// <summary>
        /// Nullable DateTime. Comparing it with a null partner using &lt; or &gt; gives false under
        /// lifted comparison, so a test such as MunkaeroPiacraKedvDatumtol &lt;
        /// MunkaeroPiacraKedvDatumig is false when either side is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumig
        {
            get
            {
                return _MunkaeroPiacraKedvDatumig;
            }
            set
            {
                OnMunkaeroPiacraKedvDatumigChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
                OnMunkaeroPiacraKedvDatumigChanged();
            }
        }
        partial void OnMunkaeroPiacraKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacraKedvDatumigChanged();

        /// <summary>
        /// Non-nullable bool with its own dates and amount. Its setter follows the same order as
        /// every other setter, so the Changing hook sees the old field value and the new argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MunkaeroPiacra3GyerKedv
        {
            get
            {
                return _MunkaeroPiacra3GyerKedv;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
                OnMunkaeroPiacra3GyerKedvChanged();
            }
        }
        partial void OnMunkaeroPiacra3GyerKedvChanging(bool value);
        partial void OnMunkaeroPiacra3GyerKedvChanged();

        /// <summary>
        /// Nullable DateTime. A null is reported and tracked like any other change, and the column
        /// receives a database null on save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumtol;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvDatumtolChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
                OnMunkaeroPiacra3GyerKedvDatumtolChanged();
            }
        }
        partial void OnMunkaeroPiacra3GyerKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacra3GyerKedvDatumtolChanged();

        /// <summary>
        /// Nullable DateTime. A check against MunkaeroPiacra3GyerKedvDatumtol such as tol &lt;= ig
        /// is false when either side is null, so null must be handled before comparing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumig
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumig;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvDatumigChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
                OnMunkaeroPiacra3GyerKedvDatumigChanged();
            }
        }
        partial void OnMunkaeroPiacra3GyerKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkaeroPiacra3GyerKedvDatumigChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;, where a null is not 0. VedettKoruKedvOsszeg ?? 0m gives 0 for
        /// null and the stored number otherwise.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VedettKoruKedvOsszeg
        {
            get
            {
                return _VedettKoruKedvOsszeg;
            }
            set
            {
                OnVedettKoruKedvOsszegChanging(value);
                ReportPropertyChanging("VedettKoruKedvOsszeg");
                _VedettKoruKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedvOsszeg");
                OnVedettKoruKedvOsszegChanged();
            }
        }
        partial void OnVedettKoruKedvOsszegChanging(Nullable<decimal> value);
        partial void OnVedettKoruKedvOsszegChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;. Adding it to VedettKoruKedvOsszeg gives null when either is
        /// null, for example 1000m + null is null, so totals across these amounts need ?? 0m or
        /// GetValueOrDefault().
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacraKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacraKedvOsszeg;
            }
            set
            {
                OnMunkaeroPiacraKedvOsszegChanging(value);
                ReportPropertyChanging("MunkaeroPiacraKedvOsszeg");
                _MunkaeroPiacraKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvOsszeg");
                OnMunkaeroPiacraKedvOsszegChanged();
            }
        }
        partial void OnMunkaeroPiacraKedvOsszegChanging(Nullable<decimal> value);
        partial void OnMunkaeroPiacraKedvOsszegChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;, stored without rounding, so 1234.5m stays 1234.5m in the field
        /// until it is saved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacra3GyerKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvOsszeg;
            }
            set
            {
                OnMunkaeroPiacra3GyerKedvOsszegChanging(value);
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvOsszeg");
                _MunkaeroPiacra3GyerKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvOsszeg");
                OnMunkaeroPiacra3GyerKedvOsszegChanged();
            }
        }
        partial void OnMunkaeroPiacra3GyerKedvOsszegChanging(Nullable<decimal> value);
        partial void OnMunkaeroPiacra3GyerKedvOsszegChanged();

        /// <summary>
        /// Nullable&lt;decimal&gt;, read and written through this getter and setter like every
        /// property in the class. Only the setter path notifies the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAKutatokUtaniKedvOsszeg
        {
            get
            {
                return _KIVAKutatokUtaniKedvOsszeg;
            }
            set
            {
                OnKIVAKutatokUtaniKedvOsszegChanging(value);
                ReportPropertyChanging("KIVAKutatokUtaniKedvOsszeg");
                _KIVAKutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAKutatokUtaniKedvOsszeg");
                OnKIVAKutatokUtaniKedvOsszegChanged();
            }
        }
        partial void OnKIVAKutatokUtaniKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKIVAKutatokUtaniKedvOsszegChanged();
    
        #endregion

    }
}
