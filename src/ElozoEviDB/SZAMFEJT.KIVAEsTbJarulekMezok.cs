/*
 * Declares scalar properties of the SZAMFEJT entity and maps each one to the Entity Framework
 * conceptual model and to data-contract serialization. Every property is built the same way. The
 * getter returns the property's own backing field. The setter calls ReportPropertyChanging, stores
 * the value through StructuralObject.SetValidValue, and then calls ReportPropertyChanged, so the
 * EntityObject change tracker and any PropertyChanged subscribers see each write. The properties
 * share no state, and no setter reads or writes another property. In every setter the order
 * changing, assign, changed must be kept, and the string passed must match the property name.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

using Ber.ElozoEviDB;







namespace Ber.ElozoEviDB
{
    public partial class SZAMFEJT : EntityObject
    {       
        /// <summary>
        /// KIVAKutatasFejlTevKedvOsszeg is a decimal? marked IsNullable = true, so a read can
        /// return null rather than zero. Arithmetic on it lifts to null: 100m + a null value gives
        /// null, not 100. Callers that sum these amounts need GetValueOrDefault() or an explicit
        /// null check.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAKutatasFejlTevKedvOsszeg
        {
            get
            {
                // The getter returns the stored field with no calculation, loading or conversion,
                // so repeated reads give the same value until the setter runs again.
                return _KIVAKutatasFejlTevKedvOsszeg;
            }
            set
            {
                // ReportPropertyChanging must come before the assignment, because the change
                // tracker keeps the current value as the original value at this point. Calling it
                // after the assignment would record the new value as the original. The string
                // literal is how the tracker identifies the member, so it has to equal the
                // property name exactly.
                ReportPropertyChanging("KIVAKutatasFejlTevKedvOsszeg");
                // For a decimal?, SetValidValue returns the value it receives, null included,
                // which fits the IsNullable = true mapping above.
                _KIVAKutatasFejlTevKedvOsszeg = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged runs once the field already holds the new value. For
                // example, after 1500m is assigned over null, a PropertyChanged handler that reads
                // the property gets 1500.
                ReportPropertyChanged("KIVAKutatasFejlTevKedvOsszeg");
            }
        }

        /// <summary>
        /// KIVAMegvaltozottMunkakepessegKedvOsszeg follows the same nullable-decimal shape.
        /// Assigning null through the setter is valid and still raises both notifications, so
        /// clearing the amount is itself a tracked change.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAMegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                return _KIVAMegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMegvaltozottMunkakepessegKedvOsszeg");
                _KIVAMegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMegvaltozottMunkakepessegKedvOsszeg");
            }
        }

        /// <summary>
        /// For KIVADoktorjeloltUtaniKedvOsszeg, null and 0 are distinct values. Null means no
        /// amount is stored, 0 is a stored amount of zero, and a change from one to the other
        /// passes through the setter's notifications.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVADoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _KIVADoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVADoktorjeloltUtaniKedvOsszeg");
                _KIVADoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVADoktorjeloltUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// The KIVASzakkepzNemIgenyloMunkKedvOsszeg setter does not compare the new value with the
        /// current one. Assigning the same amount twice therefore raises the changing and changed
        /// notifications both times.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVASzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
                _KIVASzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }

        /// <summary>
        /// KIVAMunkaeroPiacraKedv1Osszeg and the Kedv2 property below have separate fields and
        /// separate notification names. Writing one never touches the other, so any relation
        /// between them is kept by the caller.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAMunkaeroPiacraKedv1Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv1Osszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacraKedv1Osszeg");
                _KIVAMunkaeroPiacraKedv1Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaeroPiacraKedv1Osszeg");
            }
        }

        /// <summary>
        /// Both report calls in the KIVAMunkaeroPiacraKedv2Osszeg setter repeat the property name
        /// as a string literal. A rename has to update the property and both literals together, or
        /// the tracker is told about a member name that no longer matches.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAMunkaeroPiacraKedv2Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv2Osszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacraKedv2Osszeg");
                _KIVAMunkaeroPiacraKedv2Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaeroPiacraKedv2Osszeg");
            }
        }

        /// <summary>
        /// EntityKeyProperty = false keeps KIVAMunkaeroPiacra3Gyer1KedvOsszeg out of the entity
        /// key, so changing it does not alter the entity's identity in the object context.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAMunkaeroPiacra3Gyer1KedvOsszeg
        {
            get
            {
                return _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer1KedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
            }
        }

        /// <summary>
        /// [DataMember] lets DataContractSerializer write and read
        /// KIVAMunkaeroPiacra3Gyer2KedvOsszeg. On reading, the value goes through this setter, so
        /// the report calls also run during deserialization.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAMunkaeroPiacra3Gyer2KedvOsszeg
        {
            get
            {
                return _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer2KedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
            }
        }

        /// <summary>
        /// KIVAMunkaltatoBerenKivuliOsszeg is a plain decimal with IsNullable = false, so it can
        /// never hold null, and a newly constructed instance reads 0 until it is set. The
        /// attribute's nullability has to stay in step with the CLR type.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal KIVAMunkaltatoBerenKivuliOsszeg
        {
            get
            {
                return _KIVAMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaltatoBerenKivuliOsszeg");
                // Because decimal is non-nullable, SetValidValue has no null to reject here and
                // stores the value as given.
                _KIVAMunkaltatoBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaltatoBerenKivuliOsszeg");
            }
        }

        /// <summary>
        /// KIVAMunkaltatoNEMBerenKivuliOsszeg is also non-nullable, so arithmetic on it never
        /// yields null: 0m + 250m gives 250.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal KIVAMunkaltatoNEMBerenKivuliOsszeg
        {
            get
            {
                return _KIVAMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliOsszeg");
            }
        }

        /// <summary>
        /// KIVAGyedetKoveto3GY3EvKedvOsszeg is nullable again. Lifted comparisons with null are
        /// false for both &gt; and &lt;, so a test such as value &gt; 0 treats a null amount the
        /// same as a non-positive one.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAGyedetKoveto3GY3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
            }
        }

        /// <summary>
        /// KIVAGyedetKoveto3GY2EvKedvOsszeg is stored independently of the 3GY3Ev amount above, and
        /// this class derives neither amount from the other.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KIVAGyedetKoveto3GY2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
            }
        }

        /// <summary>
        /// MgOstJarulekfizNemKotelezett has three states: true, false, or null when no value is
        /// stored. Code that tests it must decide how null counts, since x == true treats null as
        /// false while x != false treats it as true.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? MgOstJarulekfizNemKotelezett
        {
            get
            {
                return _MgOstJarulekfizNemKotelezett;
            }
            set
            {
                ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
            }
        }

        /// <summary>
        /// FEOR9esKedvezmeny is the same three-state bool?. SetValidValue passes null through
        /// unchanged, and GetValueOrDefault() reads null as false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? FEOR9esKedvezmeny
        {
            get
            {
                return _FEOR9esKedvezmeny;
            }
            set
            {
                ReportPropertyChanging("FEOR9esKedvezmeny");
                _FEOR9esKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9esKedvezmeny");
            }
        }

        /// <summary>
        /// TbjszerintNemBiztositott is a bool?, so it cannot be used directly as an if condition
        /// and needs a comparison or .Value. .Value throws InvalidOperationException when the field
        /// is null.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? TbjszerintNemBiztositott
        {
            get
            {
                return _TbjszerintNemBiztositott;
            }
            set
            {
                ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbjszerintNemBiztositott");
            }
        }

        /// <summary>
        /// Setting the JarAnya4GyermekKedvezmeny flag does not set or clear the two dates below,
        /// and it reports a change only under its own name.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? JarAnya4GyermekKedvezmeny
        {
            get
            {
                return _JarAnya4GyermekKedvezmeny;
            }
            set
            {
                ReportPropertyChanging("JarAnya4GyermekKedvezmeny");
                _JarAnya4GyermekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarAnya4GyermekKedvezmeny");
            }
        }

        /// <summary>
        /// Anya4GyermekKedvKezdete is declared as Nullable&lt;global::System.DateTime&gt;. The
        /// global:: prefix makes the name resolve to the framework type even if something else
        /// called System is in scope.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> Anya4GyermekKedvKezdete
        {
            get
            {
                return _Anya4GyermekKedvKezdete;
            }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvKezdete");
                _Anya4GyermekKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvKezdete");
            }
        }

        /// <summary>
        /// The Anya4GyermekKedvVege setter and the start-date setter each write only their own
        /// field, and each assignment is reported only under its own property name.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> Anya4GyermekKedvVege
        {
            get
            {
                return _Anya4GyermekKedvVege;
            }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvVege");
                _Anya4GyermekKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvVege");
            }
        }

        /// <summary>
        /// Anya4GyermekSZJAKedvOsszeg is non-nullable, unlike the flag and dates just before it, so
        /// it holds 0 rather than null when no amount has been assigned.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal Anya4GyermekSZJAKedvOsszeg
        {
            get
            {
                return _Anya4GyermekSZJAKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("Anya4GyermekSZJAKedvOsszeg");
                _Anya4GyermekSZJAKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekSZJAKedvOsszeg");
            }
        }

        /// <summary>
        /// NemRendszereJovedelemDijaAnyak4GyerErv is a non-nullable decimal. Decimal keeps exact
        /// base-10 values, so 0.1m + 0.2m equals 0.3m exactly, which double does not guarantee.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal NemRendszereJovedelemDijaAnyak4GyerErv
        {
            get
            {
                return _NemRendszereJovedelemDijaAnyak4GyerErv;
            }
            set
            {
                ReportPropertyChanging("NemRendszereJovedelemDijaAnyak4GyerErv");
                _NemRendszereJovedelemDijaAnyak4GyerErv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszereJovedelemDijaAnyak4GyerErv");
            }
        }

        /// <summary>
        /// EgyebJuttatasokDijaAnyak4GyerErv is a non-nullable decimal in the same pattern, and a
        /// write reports a change only for this member.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal EgyebJuttatasokDijaAnyak4GyerErv
        {
            get
            {
                return _EgyebJuttatasokDijaAnyak4GyerErv;
            }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaAnyak4GyerErv");
                _EgyebJuttatasokDijaAnyak4GyerErv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaAnyak4GyerErv");
            }
        }

        /// <summary>
        /// EgyebOsztalekElolegAdojaTargyevi is a nullable decimal. default(decimal?) is null, so a
        /// newly constructed instance reads null here until a value is assigned.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? EgyebOsztalekElolegAdojaTargyevi
        {
            get
            {
                return _EgyebOsztalekElolegAdojaTargyevi;
            }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAdojaTargyevi");
                _EgyebOsztalekElolegAdojaTargyevi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAdojaTargyevi");
            }
        }

        /// <summary>
        /// EgyebOsztalekElolegAlapjaTargyevi is nullable and independent of the ...AdojaTargyevi
        /// value above. This class keeps no ratio or total between the two.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? EgyebOsztalekElolegAlapjaTargyevi
        {
            get
            {
                return _EgyebOsztalekElolegAlapjaTargyevi;
            }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAlapjaTargyevi");
                _EgyebOsztalekElolegAlapjaTargyevi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAlapjaTargyevi");
            }
        }

        /// <summary>
        /// SzakkepzesiSzerzodes is a non-nullable bool. It defaults to false and has only two
        /// states, unlike the bool? flags elsewhere in this class.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public bool SzakkepzesiSzerzodes
        {
            get
            {
                return _SzakkepzesiSzerzodes;
            }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodes");
                _SzakkepzesiSzerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodes");
            }
        }

        /// <summary>
        /// The SzakkepzesiSzerzodesAdomentesOsszegSZJA setter does not read SzakkepzesiSzerzodes,
        /// so this amount can hold any value whatever that flag says.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal SzakkepzesiSzerzodesAdomentesOsszegSZJA
        {
            get
            {
                return _SzakkepzesiSzerzodesAdomentesOsszegSZJA;
            }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJA");
            }
        }

        /// <summary>
        /// TbJarulekAlap is a non-nullable decimal. The setter accepts any value, negative numbers
        /// included, because the path through SetValidValue applies no range check.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal TbJarulekAlap
        {
            get
            {
                return _TbJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("TbJarulekAlap");
                _TbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekAlap");
            }
        }

        /// <summary>
        /// TbJarulekOsszeg is stored as given. It is not computed from TbJarulekAlap here, so
        /// updating one leaves the other unchanged.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal TbJarulekOsszeg
        {
            get
            {
                return _TbJarulekOsszeg;
            }
            set
            {
                ReportPropertyChanging("TbJarulekOsszeg");
                _TbJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekOsszeg");
            }
        }

        /// <summary>
        /// For NemRendszeresJovedelemDijaTbJarKoteles, the PropertyChanged notification carries
        /// only the property name, not the old or new amount. Listeners must read the property to
        /// get the value.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal NemRendszeresJovedelemDijaTbJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaTbJarKoteles;
            }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKoteles");
                _NemRendszeresJovedelemDijaTbJarKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKoteles");
            }
        }

        /// <summary>
        /// NemRendszeresJovedelemDijaTbJarKotelesJutalom shares a prefix with the property above
        /// but is a separate column, with its own field and its own notification name.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal NemRendszeresJovedelemDijaTbJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaTbJarKotelesJutalom;
            }
            set
            {
                ReportPropertyChanging("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
                _NemRendszeresJovedelemDijaTbJarKotelesJutalom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaTbJarKotelesJutalom");
            }
        }

        /// <summary>
        /// CsaladiKedvTbJarulekAlap is a non-nullable decimal, so it reads 0 on a newly constructed
        /// instance and no caller needs a null check.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal CsaladiKedvTbJarulekAlap
        {
            get
            {
                return _CsaladiKedvTbJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvTbJarulekAlap");
                _CsaladiKedvTbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTbJarulekAlap");
            }
        }

        /// <summary>
        /// CsaladiKedvTbJarulekOsszeg is a decimal, which holds about 28 to 29 significant digits.
        /// C# decimal arithmetic that goes past about 7.9e28 throws OverflowException instead of
        /// wrapping.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal CsaladiKedvTbJarulekOsszeg
        {
            get
            {
                return _CsaladiKedvTbJarulekOsszeg;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvTbJarulekOsszeg");
                _CsaladiKedvTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTbJarulekOsszeg");
            }
        }

        /// <summary>
        /// TbJarulekAlapFelszDij is non-nullable, so unlike the KIVA amounts it never needs
        /// GetValueOrDefault() before being added to other totals.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal TbJarulekAlapFelszDij
        {
            get
            {
                return _TbJarulekAlapFelszDij;
            }
            set
            {
                ReportPropertyChanging("TbJarulekAlapFelszDij");
                _TbJarulekAlapFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekAlapFelszDij");
            }
        }

        /// <summary>
        /// TbJarulekOsszegFelszDij is stored as assigned. Nothing here links it to
        /// TbJarulekAlapFelszDij, and each setter reports only its own name.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal TbJarulekOsszegFelszDij
        {
            get
            {
                return _TbJarulekOsszegFelszDij;
            }
            set
            {
                ReportPropertyChanging("TbJarulekOsszegFelszDij");
                _TbJarulekOsszegFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbJarulekOsszegFelszDij");
            }
        }

        /// <summary>
        /// EKHOTbJarulekMaganszemelyOsszeg is a non-nullable decimal in the standard pattern. Its
        /// first notification lets the tracker keep the previous amount as the original value.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal EKHOTbJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTbJarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOTbJarulekMaganszemelyOsszeg");
                _EKHOTbJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTbJarulekMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// CegetTerheloTbJarulekAlap is non-nullable, while INTCegetTerheloTbJarulekAlap further
        /// down is decimal?. Copying that one into this one needs .Value or GetValueOrDefault().
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal CegetTerheloTbJarulekAlap
        {
            get
            {
                return _CegetTerheloTbJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("CegetTerheloTbJarulekAlap");
                _CegetTerheloTbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CegetTerheloTbJarulekAlap");
            }
        }

        /// <summary>
        /// SzocHoAdoAlapMinJarNelkul is a non-nullable decimal that no other member in this class
        /// reads or writes, so it is always set from outside.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal SzocHoAdoAlapMinJarNelkul
        {
            get
            {
                return _SzocHoAdoAlapMinJarNelkul;
            }
            set
            {
                ReportPropertyChanging("SzocHoAdoAlapMinJarNelkul");
                _SzocHoAdoAlapMinJarNelkul = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAdoAlapMinJarNelkul");
            }
        }

        /// <summary>
        /// RegiTbjSzerint is a two-state bool that defaults to false. None of the setters here
        /// consult it, so it does not change how any other property is stored.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public bool RegiTbjSzerint
        {
            get
            {
                return _RegiTbjSzerint;
            }
            set
            {
                ReportPropertyChanging("RegiTbjSzerint");
                _RegiTbjSzerint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegiTbjSzerint");
            }
        }

        /// <summary>
        /// CegetTerheloTbJarulekOsszeg is stored independently of CegetTerheloTbJarulekAlap, and
        /// assigning one leaves the other as it was.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal CegetTerheloTbJarulekOsszeg
        {
            get
            {
                return _CegetTerheloTbJarulekOsszeg;
            }
            set
            {
                ReportPropertyChanging("CegetTerheloTbJarulekOsszeg");
                _CegetTerheloTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CegetTerheloTbJarulekOsszeg");
            }
        }

        /// <summary>
        /// KulfoldonDolgozikJarulekAlap is a nullable decimal, so null is a valid stored state,
        /// distinct from 0.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KulfoldonDolgozikJarulekAlap
        {
            get
            {
                return _KulfoldonDolgozikJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikJarulekAlap");
                _KulfoldonDolgozikJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikJarulekAlap");
            }
        }

        /// <summary>
        /// KulfoldonDolgozikEredetiJarulekAlap has its own field. Setting
        /// KulfoldonDolgozikJarulekAlap does not copy into it, and setting it does not copy into
        /// KulfoldonDolgozikJarulekAlap.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KulfoldonDolgozikEredetiJarulekAlap
        {
            get
            {
                return _KulfoldonDolgozikEredetiJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikEredetiJarulekAlap");
                _KulfoldonDolgozikEredetiJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikEredetiJarulekAlap");
            }
        }

        /// <summary>
        /// INTCegetTerheloTbJarulekAlap is nullable, unlike CegetTerheloTbJarulekAlap, so reading
        /// it can give null where that property gives 0.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? INTCegetTerheloTbJarulekAlap
        {
            get
            {
                return _INTCegetTerheloTbJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("INTCegetTerheloTbJarulekAlap");
                _INTCegetTerheloTbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INTCegetTerheloTbJarulekAlap");
            }
        }

        /// <summary>
        /// INTCegetTerheloTbJarulekOsszeg is a nullable decimal. Assigning null is valid and is
        /// reported like any other change.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? INTCegetTerheloTbJarulekOsszeg
        {
            get
            {
                return _INTCegetTerheloTbJarulekOsszeg;
            }
            set
            {
                ReportPropertyChanging("INTCegetTerheloTbJarulekOsszeg");
                _INTCegetTerheloTbJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INTCegetTerheloTbJarulekOsszeg");
            }
        }

        /// <summary>
        /// SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi is a nullable bool. Its setter stores only
        /// this flag and does not touch SzakkepzesiSzerzodesAdomentesOsszegSZJA.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public bool? SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi
        {
            get
            {
                return _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi;
            }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
                _SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesAdomentesOsszegSZJAKezi");
            }
        }

        /// <summary>
        /// KeziKulfoldonDolgozikJarulekAlap is a nullable decimal with its own field, separate from
        /// KulfoldonDolgozikJarulekAlap. Assigning either one reports only that property's name.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KeziKulfoldonDolgozikJarulekAlap
        {
            get
            {
                return _KeziKulfoldonDolgozikJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("KeziKulfoldonDolgozikJarulekAlap");
                _KeziKulfoldonDolgozikJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziKulfoldonDolgozikJarulekAlap");
            }
        }

        /// <summary>
        /// KulfoldiIdoszakJarulekAlap is a nullable decimal in the standard pattern, and a read on
        /// a newly constructed instance returns null.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? KulfoldiIdoszakJarulekAlap
        {
            get
            {
                return _KulfoldiIdoszakJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("KulfoldiIdoszakJarulekAlap");
                _KulfoldiIdoszakJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldiIdoszakJarulekAlap");
            }
        }

        /// <summary>
        /// SzemelyiKedvErteke is a non-nullable decimal. It holds 0 until it is assigned, and it is
        /// not computed from any other member here.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal SzemelyiKedvErteke
        {
            get
            {
                return _SzemelyiKedvErteke;
            }
            set
            {
                ReportPropertyChanging("SzemelyiKedvErteke");
                _SzemelyiKedvErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvErteke");
            }
        }

        /// <summary>
        /// ElozoekbolFelNEMhasnzaltSzemelyiKedv is used exactly as spelled. The two string literals
        /// in its setter repeat the same spelling, so a rename must change the property and both
        /// literals together.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public decimal ElozoekbolFelNEMhasnzaltSzemelyiKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltSzemelyiKedv;
            }
            set
            {
                ReportPropertyChanging("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
                _ElozoekbolFelNEMhasnzaltSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoekbolFelNEMhasnzaltSzemelyiKedv");
            }
        }
        
        
    }

}
