/*
 * Adds a group of mapped scalar properties to the SZAMFEJT entity, an Entity Framework
 * EntityObject that the class attributes bind to the SZAMFEJT type of PellaLorBerModel. Every
 * property follows one pattern. The getter returns its backing field. The setter reports the
 * coming change to the change tracker, passes the value through StructuralObject.SetValidValue,
 * stores the result, then reports the completed change. Through those two notifications an
 * attached ObjectContext marks the property modified for the next SaveChanges, and
 * PropertyChanging/PropertyChanged subscribers are informed. DataContract with IsReference=true
 * and Serializable let instances be serialized, with shared references kept as references rather
 * than copied.
 */
using System;
using System.Diagnostics;

using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZAMFEJT")]
    [DebuggerDisplay("AZON = {SZAMFAZON} NEV = {NevVezeteknev + ' ' + NevUtonev} JOGAZON = {JOGAZON} Jelleg = {FOGJEL} Mod = {FOGMOD} Honap = {IDOSZAK} VAzon = {GyorsVAzon} ")]
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Each property maps one scalar of the SZAMFEJT entity type in PellaLorBerModel by name.
        /// Renaming a property here without updating the model mapping and the strings passed to
        /// ReportPropertyChanging and ReportPropertyChanged breaks both materialization and change
        /// tracking.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IskolaiVegzettseg
        {
            // The getter only reads the field. It raises no notification and does no loading, so
            // reading any of these properties has no effect on tracking state.
            get
            {
                return _IskolaiVegzettseg;
            }
            set
            {
                // The Changing report must come before the assignment, so the tracker can read the
                // value still in the field as the original. If it were moved below the assignment,
                // the new value would be taken as the original and the change could go unnoticed.
                this.ReportPropertyChanging("IskolaiVegzettseg");
                // Passing true permits null, matching IsNullable=true on the attribute. A null
                // assigned here is stored unchanged and saved as a database NULL.
                _IskolaiVegzettseg = StructuralObject.SetValidValue(value, true);
                // Changed is reported only once the field holds the new value, so handlers that
                // read the property see the new value. The setter does not compare old and new, so
                // assigning the current value again still raises both notifications.
                this.ReportPropertyChanged("IskolaiVegzettseg");
            }
        }

        /// <summary>
        /// This is a nullable string like the one above. Null and the empty string are different
        /// stored values, and nothing here converts one into the other, so a test for a missing
        /// value has to cover both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FEORSzam
        {
            get
            {
                return _FEORSzam;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzam");
                _FEORSzam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzam");
            }
        }

        /// <summary>
        /// This property is independent of FEORSzam. Neither setter reads or writes the other
        /// property, so keeping the two consistent is left to the callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FEORSzamRegi
        {
            get
            {
                return _FEORSzamRegi;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzamRegi");
                _FEORSzamRegi = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzamRegi");
            }
        }

        /// <summary>
        /// The value is held as a nullable string rather than a number, so no numeric range or
        /// format is checked here. SetValidValue with true only decides whether null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal, so the type itself rules out null. The decimal overload
        /// of SetValidValue returns its argument, so sign and scale are not checked here, and an
        /// amount such as -1500.50m is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OstermeloHaviJarulekAlap
        {
            get
            {
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloHaviJarulekAlap");
                _OstermeloHaviJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloHaviJarulekAlap");
            }
        }

        /// <summary>
        /// Like the other non-nullable decimals, this property has no separate "not set" state.
        /// Zero is the only value that can stand for absent, so code cannot tell a computed zero
        /// from a value that was never assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EgyszerusitettKozteher
        {
            get
            {
                return _EgyszerusitettKozteher;
            }
            set
            {
                this.ReportPropertyChanging("EgyszerusitettKozteher");
                _EgyszerusitettKozteher = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyszerusitettKozteher");
            }
        }

        /// <summary>
        /// A nullable bool has three states: null, true and false. Null is stored as is, and
        /// GetValueOrDefault() turns it into false, so code that needs to treat "unknown"
        /// differently must test HasValue first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }

        /// <summary>
        /// This property is non-nullable, whereas SzochoKedv_KozfoglalkoztatasiKedvOsszeg below is
        /// nullable. Summing them uses C# lifted addition, so 1000m plus a null amount gives null
        /// rather than 1000m unless the nullable side is defaulted first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SzocHoKedvezmeny
        {
            get
            {
                return _SzocHoKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoKedvezmeny");
                _SzocHoKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoKedvezmeny");
            }
        }

        /// <summary>
        /// This non-nullable decimal pairs with the next property. Each setter touches only its own
        /// field, so no relation between the two values, such as a fixed total, is kept by this
        /// code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                _ElozoekbolFelhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
            }
        }

        /// <summary>
        /// Assigning this property leaves the previous one unchanged. A caller that moves an amount
        /// from one to the other has to set both, and each assignment raises its own pair of
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                _ElozoekbolFelNEMhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
            }
        }

        /// <summary>
        /// A plain bool cannot be null. The flag and the nullable amount below are separate
        /// columns. Setting the flag to false leaves any stored amount in place, and the amount may
        /// still be null while the flag is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool KozfoglalkoztatasiKedv
        {
            get
            {
                return _KozfoglalkoztatasiKedv;
            }
            set
            {
                this.ReportPropertyChanging("KozfoglalkoztatasiKedv");
                _KozfoglalkoztatasiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KozfoglalkoztatasiKedv");
            }
        }

        /// <summary>
        /// This is a nullable decimal, so null is a distinct state from 0m and is saved as NULL.
        /// SetValidValue passes either state through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
        {
            get
            {
                return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                _SzochoKedv_KozfoglalkoztatasiKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
            }
        }

        /// <summary>
        /// The three KIVA properties are all nullable decimals. Arithmetic on them is lifted, so
        /// any null operand gives a null result; GetValueOrDefault() gives 0m for null when a
        /// number is needed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KIVAAlap
        {
            get
            {
                return _KIVAAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlap");
                _KIVAAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlap");
            }
        }

        /// <summary>
        /// This property is set independently of KIVAAlap. Nothing in these setters derives one
        /// KIVA value from another, so changing a base leaves the related amounts as they were.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KIVAKedvAlap
        {
            get
            {
                return _KIVAKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAKedvAlap");
                _KIVAKedvAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAKedvAlap");
            }
        }

        /// <summary>
        /// The stored amount is not recomputed when KIVAAlap or KIVAKedvAlap change. It only
        /// changes when this setter is called.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KIVAAdoOsszeg
        {
            get
            {
                return _KIVAAdoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAdoOsszeg");
                _KIVAAdoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAdoOsszeg");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal. Its value is stored exactly as assigned, with no
        /// rounding to whole units, so 12345.67m stays 12345.67m in the entity until saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJAAlap
        {
            get
            {
                return _SZJAAlap;
            }
            set
            {
                this.ReportPropertyChanging("SZJAAlap");
                _SZJAAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAAlap");
            }
        }

        /// <summary>
        /// The name starts with a lower-case letter, unlike the properties around it. DataMember
        /// uses the member name as the serialized name by default, so serialized data carries it
        /// with exactly this casing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
        {
            get
            {
                return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            }
            set
            {
                this.ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
            }
        }

        /// <summary>
        /// This is a nullable int, and null and 0 are distinct. With lifted comparison, KoltsegHely
        /// == 0 is false when the value is null, so a filter on 0 does not pick up unset rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> KoltsegHely
        {
            get
            {
                return _KoltsegHely;
            }
            set
            {
                this.ReportPropertyChanging("KoltsegHely");
                _KoltsegHely = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KoltsegHely");
            }
        }

        /// <summary>
        /// This is the only string here whose attribute says IsNullable=false. Its setter enforces
        /// that at assignment time instead of leaving it to the database.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SZJAElolegLevonasModja
        {
            get
            {
                return _SZJAElolegLevonasModja;
            }
            set
            {
                this.ReportPropertyChanging("SZJAElolegLevonasModja");
                // Passing false makes SetValidValue throw a ConstraintException for null.
                // ReportPropertyChanging has already run by then, so the field keeps its old value
                // and no Changed report follows for that attempt. An empty string passes, because
                // only null is checked.
                _SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SZJAElolegLevonasModja");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal, stored as assigned. Like the other amounts here, it is
        /// not derived from any other property in these setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                this.ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HozottEKHO");
            }
        }

        /// <summary>
        /// This is a bool flag with a companion amount at 358. Unlike the flag pairs whose amount
        /// is nullable, the amount here cannot be null, so 0m is what it holds when nothing
        /// applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                this.ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }

        /// <summary>
        /// The setter does not look at HallgatoiMunkaszerzodes. A non-zero amount can be stored
        /// while the flag is false, and the flag can be true with 0m here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get
            {
                return _HallgatoiMunkSzerzAdomentesOsszegSZJA;
            }
            set
            {
                this.ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
            }
        }

        /// <summary>
        /// A decimal lets this count hold fractions such as 20.5. Nothing here limits it to whole
        /// numbers or to a range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkanapokSzamaSzemelyes
        {
            get
            {
                return _MunkanapokSzamaSzemelyes;
            }
            set
            {
                this.ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                _MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkanapokSzamaSzemelyes");
            }
        }

        /// <summary>
        /// This count and MunkanapokSzamaCeges below have independent setters. No code here checks
        /// how the two compare, so any ordering between them depends entirely on the callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkaEsUnnepnapokSzamaCeges
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaCeges;
            }
            set
            {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                _MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal, like the two counts above. It is stored as given, with
        /// no check against the personal or combined counts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkanapokSzamaCeges
        {
            get
            {
                return _MunkanapokSzamaCeges;
            }
            set
            {
                this.ReportPropertyChanging("MunkanapokSzamaCeges");
                _MunkanapokSzamaCeges = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkanapokSzamaCeges");
            }
        }

        /// <summary>
        /// This is a non-nullable flag. The start date below is a separate nullable column, and
        /// clearing the flag does not clear the date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                this.ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }

        /// <summary>
        /// A nullable DateTime, where null means no date is stored. The setter stores the value as
        /// passed, including any time of day, and does not check it against the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }

        /// <summary>
        /// This is a nullable decimal. Null and 0m are different stored states, and the setter
        /// passes either through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
            }
        }

        /// <summary>
        /// The base and the amount below are both nullable and set independently. Nothing derives
        /// the amount from the base, so a changed base leaves the stored amount as it was until the
        /// amount is set too.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TBJA56BiztFoglJarulekAlap
        {
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
            }
        }

        /// <summary>
        /// This value can be null even while its base has a value, and the reverse is also
        /// possible. Each one is saved separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal, set independently of KeziAlapBer below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal AlapBer
        {
            get
            {
                return _AlapBer;
            }
            set
            {
                this.ReportPropertyChanging("AlapBer");
                _AlapBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AlapBer");
            }
        }

        /// <summary>
        /// Null here is distinct from 0m. A caller combining the two with KeziAlapBer ?? AlapBer
        /// gets AlapBer when this is null, but 0m when this holds 0m, because ?? falls back only on
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KeziAlapBer
        {
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                this.ReportPropertyChanging("KeziAlapBer");
                _KeziAlapBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziAlapBer");
            }
        }

        /// <summary>
        /// This is a non-nullable flag. It is stored on its own, and the nullable difference below
        /// is neither cleared nor required by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                this.ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }

        /// <summary>
        /// This is a nullable decimal, so null and 0m are separate states. Neither setter here
        /// checks it against BeosztasNelkOrakKezelese.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ElteroBeosztasKulonbozet
        {
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                this.ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElteroBeosztasKulonbozet");
            }
        }

        /// <summary>
        /// This is a non-nullable decimal, stored as assigned without rounding or a range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal AtalanyAdoTargyhaviAdoalap
        {
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            set
            {
                this.ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
            }
        }

        /// <summary>
        /// This flag is one of three related columns, together with a nullable start date and a
        /// nullable amount. The three setters are independent, so turning the flag off leaves the
        /// date and the amount as they were.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }

        /// <summary>
        /// Null means no date is stored. The value is kept exactly as passed, with no comparison to
        /// other dates on the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }

        /// <summary>
        /// This nullable amount can stay null while the flag is true. Code that adds it to other
        /// amounts has to default it first, or the lifted sum becomes null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// This is a non-nullable flag. None of the family-related amounts below read it, so they
        /// keep their values whatever it is set to.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }

        /// <summary>
        /// This is a non-nullable flag, stored on its own without touching any amount property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                this.ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }

        /// <summary>
        /// Here begin three Alap/Osszeg pairs of non-nullable decimals. In each pair the base and
        /// the amount are separate columns, and no setter computes one from the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvNyugdijjarAlap
        {
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
            }
        }

        /// <summary>
        /// The amount is stored as given. Changing CsaladiKedvNyugdijjarAlap does not update it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
            }
        }

        /// <summary>
        /// This is the base of the second pair, set independently of its amount below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvPenzbenijarAlap
        {
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
            }
        }

        /// <summary>
        /// The amount of the second pair is non-nullable, so 0m is the only way to express that
        /// there is no amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
            }
        }

        /// <summary>
        /// This is the base of the third pair and follows the same independent-setter rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvTermbenijarAlap
        {
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
            }
        }

        /// <summary>
        /// The amount of the third pair is stored as given, with no link to its base.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvTermbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
            }
        }

        /// <summary>
        /// The TBEllatas properties are non-nullable decimals, each set on its own. None of these
        /// setters adds them together or checks them against each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_TGYESSZJAEloleg
        {
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
            }
        }

        /// <summary>
        /// This is stored independently of the other TBEllatas values, and 0m is what it holds when
        /// it has not been set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// This is another independent non-nullable decimal. Assigning it raises its own
        /// Changing/Changed pair and leaves the neighbouring TBEllatas values untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_BTappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// This one is set separately from the GYED amount that follows. Both are non-nullable
        /// decimals.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
            }
        }

        /// <summary>
        /// This is the last mapped scalar here. Like the others, its setter reports Changing,
        /// stores the value returned by SetValidValue, then reports Changed, so an attached context
        /// marks it modified for the next save.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
            }
        }
    }
}
