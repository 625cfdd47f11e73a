/*
 * Adds scalar properties to the SZAMFEJT entity: decimal amounts, Boolean flags and two DateTime
 * values, some nullable and some not. Entity Framework's ObjectContext change tracking maps them,
 * and DataContract serialization carries them. Each getter returns its backing field and has no
 * side effects. Each setter runs three steps in a fixed order: report the change as starting under
 * the property's model name, store the value through StructuralObject.SetValidValue, then report
 * the change as finished. No property reads or derives another, so related bases, amounts and
 * flags hold only what was assigned or loaded.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVADoktorjeloltUtaniKedvOsszeg
        {
            // Returns the backing field directly. Reading raises no notification and does not
            // touch the change tracker, so it works the same before and after the entity is
            // attached to a context.
            get
            {
                return _KIVADoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                // Changing is reported before the field is written, so the change tracker can
                // still see the old value and keep it as the original. If the write came first,
                // the original would be lost.
                this.ReportPropertyChanging("KIVADoktorjeloltUtaniKedvOsszeg");
                // For a Nullable<Decimal> the helper hands the value back as given, so null stays
                // null. Example: assigning 1500.50m over null leaves the field at 1500.50, between
                // the two notifications.
                _KIVADoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                // Closes the pair opened by the Changing call with the same name. It marks the
                // property modified on an attached entity and raises PropertyChanged. Calling
                // Changed without a matching Changing first makes the tracker throw.
                this.ReportPropertyChanged("KIVADoktorjeloltUtaniKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg
        {
            // A null result is distinct from 0m. Null means the nullable column holds no value or
            // nothing was assigned, while 0 was stored explicitly.
            get
            {
                return _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                // The string must match the model property name exactly. On an attached entity an
                // unknown name makes the tracker throw here, before the assignment runs, so the
                // field keeps its old value.
                this.ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
                _KIVASzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVAMunkaeroPiacraKedv1Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv1Osszeg;
            }
            // There is no comparison with the current value, so assigning the number the field
            // already holds still sends both notifications.
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacraKedv1Osszeg");
                _KIVAMunkaeroPiacraKedv1Osszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacraKedv1Osszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVAMunkaeroPiacraKedv2Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv2Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacraKedv2Osszeg");
                // Independent of KIVAMunkaeroPiacraKedv1Osszeg: setting one never changes the
                // other, and nothing in these setters keeps them in step.
                _KIVAMunkaeroPiacraKedv2Osszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacraKedv2Osszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVAMunkaeroPiacra3Gyer1KedvOsszeg
        {
            // EntityKeyProperty=false puts this outside the entity key, so it may change on an
            // attached entity. Once attached, only key properties are blocked from change.
            get
            {
                return _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer1KedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> KIVAMunkaeroPiacra3Gyer2KedvOsszeg
        {
            get
            {
                return _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
            }
            // Because DataMember sits on the property, DataContract deserialization assigns
            // through this setter. Both notifications therefore fire during deserialization as
            // well, and a serialized null comes back as null.
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer2KedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoBerenKivuliOsszeg
        {
            // Non-nullable in both the CLR type and the model (IsNullable=false). A new entity
            // starts at 0m, and the compiler rejects null before the setter could run. The
            // global:: prefix makes System resolve from the root namespace, so no System name
            // inside Ber can take its place.
            get
            {
                return _KIVAMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaltatoBerenKivuliOsszeg");
                // With a plain Decimal the helper returns the argument unchanged and does no
                // rounding. Example: 12.345m is stored as 12.345.
                _KIVAMunkaltatoBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoBerenKivuliOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoNEMBerenKivuliOsszeg
        {
            // Kept apart from KIVAMunkaltatoBerenKivuliOsszeg. Its notifications carry only its
            // own name, so PropertyChanged listeners filtering by name see the two as unrelated.
            get
            {
                return _KIVAMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MgOstJarulekfizNemKotelezett
        {
            // A nullable Boolean has three states: true, false and null. Null is returned as null,
            // not as false, so a test such as == true treats null and false alike, while HasValue
            // separates them.
            get
            {
                return _MgOstJarulekfizNemKotelezett;
            }
            set
            {
                this.ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FEOR9esKedvezmeny
        {
            get
            {
                return _FEOR9esKedvezmeny;
            }
            set
            {
                // Going from null to false is a real change: the field moves from no value to
                // false, and an attached entity reports the property as modified.
                this.ReportPropertyChanging("FEOR9esKedvezmeny");
                _FEOR9esKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FEOR9esKedvezmeny");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TbjszerintNemBiztositott
        {
            // Stored apart from RegiTbjSzerint, a non-nullable Boolean further down. Nothing in
            // these setters keeps the two consistent.
            get
            {
                return _TbjszerintNemBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbjszerintNemBiztositott");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> JarAnya4GyermekKedvezmeny
        {
            get
            {
                return _JarAnya4GyermekKedvezmeny;
            }
            // Like every setter here, the new value passes through SetValidValue, then the Changed
            // step follows for the same name. Skipping either step would leave the tracker and
            // listeners unaware of the change.
            set
            {
                this.ReportPropertyChanging("JarAnya4GyermekKedvezmeny");
                _JarAnya4GyermekKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarAnya4GyermekKedvezmeny");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya4GyermekKedvKezdete
        {
            // A nullable DateTime, where null means no date is stored. The helper does not alter
            // the value, so its Kind and time of day are kept as given.
            get
            {
                return _Anya4GyermekKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("Anya4GyermekKedvKezdete");
                _Anya4GyermekKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya4GyermekKedvKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Anya4GyermekKedvVege
        {
            get
            {
                return _Anya4GyermekKedvVege;
            }
            // Set on its own: this setter does not read Anya4GyermekKedvKezdete, so any ordering
            // between the two dates is not checked here.
            set
            {
                this.ReportPropertyChanging("Anya4GyermekKedvVege");
                _Anya4GyermekKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya4GyermekKedvVege");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Anya4GyermekSZJAKedvOsszeg
        {
            // Non-nullable, unlike the two dates above. An entity with no dates still reads 0m
            // here rather than null.
            get
            {
                return _Anya4GyermekSZJAKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("Anya4GyermekSZJAKedvOsszeg");
                _Anya4GyermekSZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Anya4GyermekSZJAKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszereJovedelemDijaAnyak4GyerErv
        {
            // Declared with the C# alias decimal, while its neighbours use global::System.Decimal.
            // Both name the same type, so the same SetValidValue overload and model mapping apply.
            get
            {
                return _NemRendszereJovedelemDijaAnyak4GyerErv;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszereJovedelemDijaAnyak4GyerErv");
                _NemRendszereJovedelemDijaAnyak4GyerErv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszereJovedelemDijaAnyak4GyerErv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAnyak4GyerErv
        {
            // Example: with the field at 0m, assigning 20000m raises PropertyChanging, stores
            // 20000, then raises PropertyChanged. An attached entity in the Unchanged state then
            // becomes Modified.
            get
            {
                return _EgyebJuttatasokDijaAnyak4GyerErv;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAnyak4GyerErv");
                _EgyebJuttatasokDijaAnyak4GyerErv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAnyak4GyerErv");
            }
        }
    
        /// <summary>
        /// AZ OSZTALÉKELŐLEG ADÓJA TÁRGYÉVES SZÁMÍTÁSA SZERINT
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EgyebOsztalekElolegAdojaTargyevi
        {
            // Returns only what was last assigned or loaded. It is not derived from
            // EgyebOsztalekElolegAlapjaTargyevi, and null here differs from a stored 0.
            get
            {
                return _EgyebOsztalekElolegAdojaTargyevi;
            }
            set
            {
                this.ReportPropertyChanging("EgyebOsztalekElolegAdojaTargyevi");
                _EgyebOsztalekElolegAdojaTargyevi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebOsztalekElolegAdojaTargyevi");
            }
        }
    
        /// <summary>
        /// AZ ELŐLEG ALAPJA TÁRGYÉVES SZÁMÍTÁS SZERINT
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EgyebOsztalekElolegAlapjaTargyevi
        {
            get
            {
                return _EgyebOsztalekElolegAlapjaTargyevi;
            }
            // Storing a new base does not update EgyebOsztalekElolegAdojaTargyevi. Code that
            // changes one must set the other itself if the two are to agree.
            set
            {
                this.ReportPropertyChanging("EgyebOsztalekElolegAlapjaTargyevi");
                _EgyebOsztalekElolegAlapjaTargyevi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebOsztalekElolegAlapjaTargyevi");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzakkepzesiSzerzodes
        {
            // Non-nullable Boolean: a new entity starts at false, and false cannot be told apart
            // from never set.
            get
            {
                return _SzakkepzesiSzerzodes;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodes");
                _SzakkepzesiSzerzodes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzakkepzesiSzerzodesAdomentesOsszegSZJA
        {
            get
            {
                return _SzakkepzesiSzerzodesAdomentesOsszegSZJA;
            }
            // Does not read SzakkepzesiSzerzodes or SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi.
            // The amount is stored whatever those flags hold.
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TbJarulekAlap
        {
            // Returns the stored base only. TbJarulekOsszeg is a separate field and is not
            // computed from this one here.
            get
            {
                return _TbJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("TbJarulekAlap");
                _TbJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TbJarulekOsszeg
        {
            // Not recomputed from TbJarulekAlap. After the base changes, this amount stays at its
            // previous value until it is assigned.
            get
            {
                return _TbJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TbJarulekOsszeg");
                _TbJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaTbJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaTbJarKoteles;
            }
            // NemRendszeresJovedelemDijaTbJarKoteles and its Jutalom counterpart are separate
            // fields. Assigning one raises notifications only under its own name.
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKoteles");
                _NemRendszeresJovedelemDijaTbJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKoteles");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaTbJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaTbJarKotelesJutalom;
            }
            set
            {
                // The name string here differs from the one in the previous property by its suffix
                // only. Copying a setter and forgetting to change the string would report the
                // change under the wrong property.
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
                _NemRendszeresJovedelemDijaTbJarKotelesJutalom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTbJarulekAlap
        {
            // A non-nullable base that starts at 0m. It is kept apart from TbJarulekAlap, and
            // neither setter reads the other.
            get
            {
                return _CsaladiKedvTbJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTbJarulekAlap");
                _CsaladiKedvTbJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTbJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvTbJarulekOsszeg
        {
            get
            {
                return _CsaladiKedvTbJarulekOsszeg;
            }
            // Example: changing this from 300m to 450m notifies only for
            // CsaladiKedvTbJarulekOsszeg. CsaladiKedvTbJarulekAlap keeps its value.
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTbJarulekOsszeg");
                _CsaladiKedvTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTbJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekAlapFelszDij
        {
            // The FelszDij base and amount below are a separate pair from TbJarulekAlap and
            // TbJarulekOsszeg. Setting one pair leaves the other as it was.
            get
            {
                return _TbJarulekAlapFelszDij;
            }
            set
            {
                this.ReportPropertyChanging("TbJarulekAlapFelszDij");
                _TbJarulekAlapFelszDij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbJarulekAlapFelszDij");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TbJarulekOsszegFelszDij
        {
            get
            {
                return _TbJarulekOsszegFelszDij;
            }
            // Same three-step order as the other setters. A failure in the Changing step on an
            // attached entity stops the setter before the field changes.
            set
            {
                this.ReportPropertyChanging("TbJarulekOsszegFelszDij");
                _TbJarulekOsszegFelszDij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbJarulekOsszegFelszDij");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOTbJarulekMaganszemelyOsszeg
        {
            // Non-nullable decimal that reads 0m on a new entity, so 0 here may mean either never
            // set or set to zero.
            get
            {
                return _EKHOTbJarulekMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                _EKHOTbJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CegetTerheloTbJarulekAlap
        {
            // Non-nullable, while INTCegetTerheloTbJarulekAlap further down is nullable. The two
            // differ in whether a value can be absent, not only in the amount.
            get
            {
                return _CegetTerheloTbJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("CegetTerheloTbJarulekAlap");
                _CegetTerheloTbJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CegetTerheloTbJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlapMinJarNelkul
        {
            get
            {
                return _SzocHoAdoAlapMinJarNelkul;
            }
            // The helper passes the decimal through unchanged. Negative values are stored as
            // given, because neither this setter nor SetValidValue checks the range.
            set
            {
                this.ReportPropertyChanging("SzocHoAdoAlapMinJarNelkul");
                _SzocHoAdoAlapMinJarNelkul = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoAlapMinJarNelkul");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RegiTbjSzerint
        {
            // Non-nullable Boolean defaulting to false. It sits alongside the nullable
            // TbjszerintNemBiztositott, and neither setter reads the other.
            get
            {
                return _RegiTbjSzerint;
            }
            set
            {
                this.ReportPropertyChanging("RegiTbjSzerint");
                _RegiTbjSzerint = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegiTbjSzerint");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CegetTerheloTbJarulekOsszeg
        {
            get
            {
                return _CegetTerheloTbJarulekOsszeg;
            }
            // Stored as assigned; it is not derived from CegetTerheloTbJarulekAlap in this setter.
            set
            {
                this.ReportPropertyChanging("CegetTerheloTbJarulekOsszeg");
                _CegetTerheloTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CegetTerheloTbJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikJarulekAlap
        {
            // Nullable decimal: null means no value is present, which can be told apart from 0m
            // with HasValue.
            get
            {
                return _KulfoldonDolgozikJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikJarulekAlap");
                _KulfoldonDolgozikJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikEredetiJarulekAlap
        {
            get
            {
                return _KulfoldonDolgozikEredetiJarulekAlap;
            }
            // Kept beside KulfoldonDolgozikJarulekAlap as a separate field. Writing one leaves the
            // other untouched, so both can hold different values at once.
            set
            {
                this.ReportPropertyChanging("KulfoldonDolgozikEredetiJarulekAlap");
                _KulfoldonDolgozikEredetiJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldonDolgozikEredetiJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> INTCegetTerheloTbJarulekAlap
        {
            // Nullable counterpart of a non-key amount. Reading it does not fall back to
            // CegetTerheloTbJarulekAlap when null.
            get
            {
                return _INTCegetTerheloTbJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("INTCegetTerheloTbJarulekAlap");
                _INTCegetTerheloTbJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INTCegetTerheloTbJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> INTCegetTerheloTbJarulekOsszeg
        {
            get
            {
                return _INTCegetTerheloTbJarulekOsszeg;
            }
            // Assigning null is allowed because both the CLR type and the model (IsNullable=true)
            // accept it. The field becomes null and the change is reported like any other value.
            set
            {
                this.ReportPropertyChanging("INTCegetTerheloTbJarulekOsszeg");
                _INTCegetTerheloTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INTCegetTerheloTbJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi
        {
            // Nullable flag: true, false or null. This setter does not change
            // SzakkepzesiSzerzodesAdomentesOsszegSZJA when it is set.
            get
            {
                return _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziKulfoldonDolgozikJarulekAlap
        {
            get
            {
                return _KeziKulfoldonDolgozikJarulekAlap;
            }
            // Stored apart from KulfoldonDolgozikJarulekAlap. Assigning this value does not copy
            // it into that property or overwrite it.
            set
            {
                this.ReportPropertyChanging("KeziKulfoldonDolgozikJarulekAlap");
                _KeziKulfoldonDolgozikJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziKulfoldonDolgozikJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldiIdoszakJarulekAlap
        {
            // Nullable like the other two KulfoldonDolgozik bases, yet an independent field with
            // its own notifications.
            get
            {
                return _KulfoldiIdoszakJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("KulfoldiIdoszakJarulekAlap");
                _KulfoldiIdoszakJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KulfoldiIdoszakJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzemelyiKedvErteke
        {
            // Non-nullable amount starting at 0m. The setter does not compare it with
            // SzemelyiKedvIgenybeNemVettErteke or any other personal allowance field.
            get
            {
                return _SzemelyiKedvErteke;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvErteke");
                _SzemelyiKedvErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltSzemelyiKedv
        {
            // ElozoekbolFelNEMhasnzaltSzemelyiKedv and ElozoekbolFelhasnzaltSzemelyiKedv are
            // separate fields. Raising one does not lower the other.
            get
            {
                return _ElozoekbolFelNEMhasnzaltSzemelyiKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
                _ElozoekbolFelNEMhasnzaltSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltSzemelyiKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltSzemelyiKedv;
            }
            // Example: assigning 5000m stores 5000 and notifies only under this name.
            // ElozoekbolFelNEMhasnzaltSzemelyiKedv keeps its previous value.
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltSzemelyiKedv");
                _ElozoekbolFelhasnzaltSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzemelyiKedvIgenybeNemVettErteke
        {
            // Returns the stored amount without computing it from SzemelyiKedvErteke.
            get
            {
                return _SzemelyiKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvIgenybeNemVettErteke");
                _SzemelyiKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvIgenybeNemVettErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettSzemelyiKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettSzemelyiKedv;
            }
            // Non-nullable decimal, so clearing it means assigning 0m. Null cannot be stored.
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettSzemelyiKedv");
                _ElozolegIgenybeNemVettSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavOrakAmiMunkanapSzemelyesNaptarban
        {
            // Declared as decimal, not as an integer, so fractional values such as 7.5m are stored
            // exactly as given.
            get
            {
                return _NemFizTavOrakAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                // Like the other setters, the name passed here must match the model exactly.
                // Renaming the property without updating this string would make an attached entity
                // throw when the value is set.
                this.ReportPropertyChanging("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
                _NemFizTavOrakAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavOrakAmiMunkanapSzemelyesNaptarban");
            }
        }

        #endregion

    }
}
