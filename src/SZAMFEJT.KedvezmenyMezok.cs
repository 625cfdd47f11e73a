/*
 * Adds a block of mapped scalar properties to the SZAMFEJT entity, an Entity Framework
 * EntityObject. They hold flags, dates, amounts and codes. Each property reads and writes a
 * backing field. Each one carries two attributes: EdmScalarProperty, so the object context loads
 * and saves it as a column, and DataMember, so DataContractSerializer includes it. Every setter
 * follows the same three steps: announce the change, store the value through
 * StructuralObject.SetValidValue, then announce completion, so the change tracker can record the
 * original value and raise PropertyChanged. No property here is part of the entity key, and no
 * setter reads or checks any other field.
 */
namespace Ber
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// A non-nullable decimal, and the attribute maps its column as NOT NULL. A new object
        /// therefore starts at 0, and a stored 0 cannot be told apart from an amount that was never
        /// assigned. EntityKeyProperty=false, as on every property in this block, means changing
        /// the value after the entity is attached does not change its identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            // The order of the three calls matters. ReportPropertyChanging runs before the field
            // is overwritten so the tracker can keep the original value. ReportPropertyChanged
            // runs afterwards to mark the property modified and notify listeners. The setter never
            // compares the new value with the current one, so assigning the same amount again
            // still raises both notifications.
            set
            {
                // This string must match the property name letter for letter, because the tracker
                // records the change under that member name. The same holds for every setter
                // below, so a rename has to update both the property and its strings.
                this.ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                // For a decimal, SetValidValue hands the value back unchanged, so any amount is
                // accepted as given, including zero and negatives.
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
            }
        }
        
        /// <summary>
        /// A nullable int mapped as nullable. Null means no value is stored, which is different
        /// from 0, so readers must check HasValue before using Value.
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
                this.ReportPropertyChanging("BerelolegLevonasAzonosito");
                // The nullable int passes through SetValidValue unchanged. Assigning null clears
                // the stored value and still raises both notifications.
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerelolegLevonasAzonosito");
            }
        }
        
        /// <summary>
        /// A plain Boolean with IsNullable=false. It has only two states and is false on a new
        /// object, unlike the Nullable&lt;bool&gt; properties further down, which can also be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarHazasKedvezmeny");
            }
        }
        
        /// <summary>
        /// HazasKedvKezdete and HazasKedvVege are two independent nullable dates. Neither setter
        /// checks that the start is not later than the end, or that both are filled together, so
        /// any combination can be stored, including just one of them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvKezdete");
            }
        }
        
        /// <summary>
        /// The end date is stored exactly as passed. For example, an end date one day before
        /// HazasKedvKezdete is accepted without complaint, so any range check belongs to the
        /// caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvVege");
            }
        }
        
        /// <summary>
        /// Stored independently of JarHazasKedvezmeny and the two dates above. The setter reads
        /// neither, so a non-zero amount can sit alongside a false flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvMaxOsszeg");
            }
        }
        
        /// <summary>
        /// Another two-state Boolean that defaults to false. Its setter has no side effects beyond
        /// the change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                this.ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
            }
        }
        
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. An == true test treats null
        /// like false. A caller that must tell "not set" apart from false has to check HasValue.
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
                this.ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
            }
        }
        
        /// <summary>
        /// This non-nullable decimal, like the ones that follow, keeps no link to the flags above.
        /// Zero is both the default and a valid stored amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal HazasKedvezmenyErteke
        {
            get
            {
                return _HazasKedvezmenyErteke;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvezmenyErteke");
                _HazasKedvezmenyErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvezmenyErteke");
            }
        }
        
        /// <summary>
        /// ElozoekbolFelhasnzaltHazasKedv and ElozoekbolFelNEMhasnzaltHazasKedv are separate
        /// non-nullable decimals. Nothing here keeps them in step or adds them up, so setting one
        /// leaves the other untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal ElozoekbolFelhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltHazasKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                // The spelling in the property name is repeated exactly in both notification
                // strings. Correcting it in only one place would split the tracked member name
                // from the property.
                _ElozoekbolFelhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal ElozoekbolFelNEMhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltHazasKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                _ElozoekbolFelNEMhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
            }
        }
        
        /// <summary>
        /// A non-nullable decimal. As with the neighbouring amounts, any total or difference across
        /// these fields must be computed by whoever sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal HazasKedvIgenybeNemVettErteke
        {
            get
            {
                return _HazasKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                _HazasKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
            }
        }
        
        /// <summary>
        /// Stored exactly as given, with no check against HazasKedvIgenybeNemVettErteke or any
        /// other amount in the class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal ElozolegIgenybeNemVettHazasKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettHazasKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                _ElozolegIgenybeNemVettHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
            }
        }
        
        /// <summary>
        /// A nullable string column. Passing true to SetValidValue lets a null through, so clearing
        /// the value is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EgyszKotelezoenFizBer
        {
            get
            {
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                this.ReportPropertyChanging("EgyszKotelezoenFizBer");
                // The second argument to SetValidValue mirrors the attribute's IsNullable=true. If
                // the two disagreed, the class would accept values the mapping forbids, or reject
                // values it allows.
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EgyszKotelezoenFizBer");
            }
        }
        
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
                this.ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
            }
        }
        
        /// <summary>
        /// A required string, mapped with IsNullable=false. Its setter enforces that below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String MinimumJarulekAlapTagSzocho
        {
            get
            {
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                this.ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                // Passing false makes SetValidValue throw a ConstraintException when the value is
                // null, so the field keeps its previous contents. ReportPropertyChanging has
                // already run by that point, so listeners may have seen a change that never
                // happened.
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
            }
        }
        
        /// <summary>
        /// A nullable string like EgyszKotelezoenFizBer. Null is accepted and stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SZJALenemvonhatoKod
        {
            get
            {
                return _SZJALenemvonhatoKod;
            }
            set
            {
                this.ReportPropertyChanging("SZJALenemvonhatoKod");
                _SZJALenemvonhatoKod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SZJALenemvonhatoKod");
            }
        }
        
        /// <summary>
        /// A three-state flag. Null, false and true are all storable, and the setter does not look
        /// at any amount field.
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
                this.ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                _SzakmunkasTanuloAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
            }
        }
        
        /// <summary>
        /// A required string, as with MinimumJarulekAlapTagSzocho. Assigning null throws, so a
        /// caller that wants to clear it must assign a non-null value instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String GyorsVAzon
        {
            get
            {
                return _GyorsVAzon;
            }
            set
            {
                this.ReportPropertyChanging("GyorsVAzon");
                // The false argument enforces the non-null rule at assignment time rather than at
                // save time, so an invalid value fails in the setter itself.
                _GyorsVAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GyorsVAzon");
            }
        }
        
        /// <summary>
        /// A nullable decimal rather than an int, so a fractional count such as 0.5 is accepted.
        /// Null stays distinct from 0.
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
                this.ReportPropertyChanging("SzakmKiesoMunkanapSzama");
                _SzakmKiesoMunkanapSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmKiesoMunkanapSzama");
            }
        }

        /// <summary>
        /// A nullable date, null until set. SetValidValue returns the DateTime as given, so its
        /// Kind and time-of-day part are stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> EmailbanElkuldveDatum
        {
            get
            {
                return _EmailbanElkuldveDatum;
            }
            set
            {
                this.ReportPropertyChanging("EmailbanElkuldveDatum");
                _EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailbanElkuldveDatum");
            }
        }

        /// <summary>
        /// SzochoKedv000SzazAlap and SzochoKedv050SzazAlap, further down, are separate nullable
        /// decimals. Their setters impose no relation between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv000SzazAlap
        {
            get
            {
                return _SzochoKedv000SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv000SzazAlap");
            }
        }
        /// <summary>
        /// A three-state flag. Null is a distinct stored state, not treated as false by this
        /// property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> KIVAMagasabbAlap
        {
            get
            {
                return _KIVAMagasabbAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMagasabbAlap");
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; with the same three-state handling. It is mapped as nullable, so
        /// null is saved as a database null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> FejlesztoFoglalkoztatas
        {
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                this.ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FejlesztoFoglalkoztatas");
            }
        }

        /// <summary>
        /// Another independent nullable flag. Setting it does not touch any amount or date field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasSzovetkezetTag
        {
            get
            {
                return _NyugdijasSzovetkezetTag;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasSzovetkezetTag");
            }
        }

        /// <summary>
        /// A three-state flag. The name starts with a digit sequence after letters, which C#
        /// allows, and the notification strings repeat it exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHO36Oras
        {
            get
            {
                return _EKHO36Oras;
            }
            set
            {
                this.ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHO36Oras");
            }
        }

        /// <summary>
        /// The Szochj amounts from here through MashonnanHozottSzochjMaganszemelyOsszeg are all
        /// non-nullable decimals that start at 0. Each Osszeg/Alap pair is stored independently, so
        /// any ratio or sum between them is the caller's job.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMaganszemelyOsszeg
        {
            get
            {
                return _SzochjMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMaganszemelyOsszeg");
                _SzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// The Alap counterpart of SzochjMaganszemelyOsszeg. The setter does not recompute or
        /// validate the Osszeg field when this value changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMaganszemelyAlap
        {
            get
            {
                return _SzochjMaganszemelyAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMaganszemelyAlap");
                _SzochjMaganszemelyAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMaganszemelyAlap");
            }
        }

        /// <summary>
        /// SzochjMunkaltatoBerenKivuliOsszeg and SzochjMunkaltatoNEMBerenKivuliOsszeg are two
        /// separate fields. Nothing prevents both from holding non-zero amounts at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoBerenKivuliOsszeg");
                _SzochjMunkaltatoBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoNEMBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliOsszeg");
            }
        }

        /// <summary>
        /// Amount and base for SzakmunkasTanulo are held in two fields, this one and the next.
        /// Setting one leaves the other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoSzakmunkasTanuloOsszeg
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
                _SzochjMunkaltatoSzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoSzakmunkasTanuloAlap
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloAlap");
                _SzochjMunkaltatoSzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloAlap");
            }
        }

        /// <summary>
        /// SzochjMunkaltatoOsszevonandoOsszeg and its Alap counterpart form another independent
        /// pair of non-nullable decimals.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoOsszevonandoOsszeg
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoOsszevonandoOsszeg");
                _SzochjMunkaltatoOsszevonandoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoOsszevonandoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal SzochjMunkaltatoOsszevonandoAlap
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoOsszevonandoAlap");
                _SzochjMunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoOsszevonandoAlap");
            }
        }

        /// <summary>
        /// The last non-nullable amount in the Szochj group. Like the others, it is 0 unless
        /// explicitly assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal MashonnanHozottSzochjMaganszemelyOsszeg
        {
            get
            {
                return _MashonnanHozottSzochjMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MashonnanHozottSzochjMaganszemelyOsszeg");
                _MashonnanHozottSzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MashonnanHozottSzochjMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// A nullable counterpart to SzochoKedv000SzazAlap. Null means no base is recorded, which
        /// differs from a base of 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv050SzazAlap
        {
            get
            {
                return _SzochoKedv050SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv050SzazAlap");
                _SzochoKedv050SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv050SzazAlap");
            }
        }

        /// <summary>
        /// VedettKoruKedvDatumtol is a nullable date, VedettKoruKedv a two-state flag, and
        /// VedettKoruKedvOsszeg a nullable amount. The setters do not tie them together, so the
        /// flag can be true with no date or amount stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> VedettKoruKedvDatumtol
        {
            get
            {
                return _VedettKoruKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedvDatumtol");
            }
        }

        /// <summary>
        /// A two-state Boolean that defaults to false. Setting it does not clear or fill
        /// VedettKoruKedvDatumtol.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Boolean VedettKoruKedv
        {
            get
            {
                return _VedettKoruKedv;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedv");
            }
        }

        /// <summary>
        /// MunkaeroPiacraKedv has its own Datumtol/Datumig pair and Osszeg field. All four are
        /// stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Boolean MunkaeroPiacraKedv
        {
            get
            {
                return _MunkaeroPiacraKedv;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedv");
            }
        }

        /// <summary>
        /// The start of a nullable date pair. Null leaves the range open on that side, and the
        /// setter does not compare it with MunkaeroPiacraKedvDatumig.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacraKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
            }
        }

        /// <summary>
        /// The end of the same pair. For example, a Datumig earlier than Datumtol is accepted here,
        /// because neither setter reads the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacraKedvDatumig
        {
            get
            {
                return _MunkaeroPiacraKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
            }
        }

        /// <summary>
        /// A second two-state flag with its own independent date pair. It shares no field with
        /// MunkaeroPiacraKedv, so both can be true at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public Boolean MunkaeroPiacra3GyerKedv
        {
            get
            {
                return _MunkaeroPiacra3GyerKedv;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
            }
        }

        /// <summary>
        /// The nullable start date for MunkaeroPiacra3GyerKedv. Any value is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
            }
        }

        /// <summary>
        /// The nullable end date, with no ordering check against MunkaeroPiacra3GyerKedvDatumtol.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MunkaeroPiacra3GyerKedvDatumig
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
            }
        }

        /// <summary>
        /// VedettKoruKedvOsszeg, MunkaeroPiacraKedvOsszeg and MunkaeroPiacra3GyerKedvOsszeg are
        /// nullable decimals. Unlike the Szochj amounts, they can hold null, which is distinct from
        /// a zero amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VedettKoruKedvOsszeg
        {
            get
            {
                return _VedettKoruKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedvOsszeg");
                _VedettKoruKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedvOsszeg");
            }
        }

        /// <summary>
        /// Stored without reading MunkaeroPiacraKedv, so an amount may be present while the flag is
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacraKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacraKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvOsszeg");
                _MunkaeroPiacraKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvOsszeg");
            }
        }

        /// <summary>
        /// Independent of MunkaeroPiacra3GyerKedv and its dates. Null and zero are both valid,
        /// distinct states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MunkaeroPiacra3GyerKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvOsszeg");
                _MunkaeroPiacra3GyerKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvOsszeg");
            }
        }

        /// <summary>
        /// KIVAKutatokUtaniKedvOsszeg and KIVAMegvaltozottMunkakepessegKedvOsszeg are nullable
        /// decimals. The KIVAMagasabbAlap flag above is not consulted when they are set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAKutatokUtaniKedvOsszeg
        {
            get
            {
                return _KIVAKutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAKutatokUtaniKedvOsszeg");
                _KIVAKutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAKutatokUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// The last property in the block, following the same notify, store, notify sequence. Any
        /// new property added here needs matching strings and an EdmScalarProperty nullability
        /// setting that agrees with its CLR type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAMegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                return _KIVAMegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMegvaltozottMunkakepessegKedvOsszeg");
                _KIVAMegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMegvaltozottMunkakepessegKedvOsszeg");
            }
        }
    }

}
