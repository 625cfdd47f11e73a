/*
 * Holds one SZAMFEJT entity as an Entity Framework EntityObject whose scalar properties are mostly
 * decimals, along with dates, flags, one Int32 and three strings. Every setter takes the same
 * three steps: ReportPropertyChanging with the property's own name, StructuralObject.SetValidValue
 * on the incoming value, then ReportPropertyChanged. On an entity attached to an ObjectContext,
 * those two reports let the change tracker capture the original value and mark the entity
 * Modified, and they also raise the property-change events that data binding listens to. No setter
 * reads or checks any other property, so any combination of values is accepted and keeping related
 * members consistent is up to the callers.
 */
namespace Ber
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// EntityKeyProperty=false means the value may be changed while the entity is tracked,
        /// since only key properties of an attached entity refuse changes. IsNullable=false agrees
        /// with the plain decimal type, which cannot hold null anyway.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivettBetegszabadsagNapok
        {
            get
            {
                // The getter only returns the stored field, so reading never reports anything to
                // the change tracker.
                return _ElozolegKivettBetegszabadsagNapok;
            }
            set
            {
                // This call must come before the field is written: the tracker reads the current,
                // still old, value here as the original. If the assignment were moved above it,
                // the new value would be recorded as the original.
                this.ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                // For a plain decimal, SetValidValue hands the value back unchanged. No range or
                // sign check is made, so a value such as -1.5 is stored exactly as given.
                _ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                // Closes the pair opened by ReportPropertyChanging, and it must follow the
                // assignment. For a tracked entity this is where the property is marked modified
                // and PropertyChanged is raised with this name.
                this.ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
            }
        }
        /// <summary>
        /// ElozolegKivetBetegszabadsagKorrNapok, spelled with a single t in Kivet, is a property
        /// distinct from ElozolegKivettBetegszabadsagNapok. The two report strings repeat this
        /// exact spelling and must stay equal to the property name if it is ever renamed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivetBetegszabadsagKorrNapok
        {
            get
            {
                return _ElozolegKivetBetegszabadsagKorrNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                _ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
            }
        }
        /// <summary>
        /// OsszesLehetsegesSzabadsag is stored on its own. No code here recomputes it from the
        /// ElozolegKivett… or ElozolegTulvett… values, so if those are meant to agree with it, a
        /// caller changing them must update it too.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszesLehetsegesSzabadsag
        {
            get
            {
                return _OsszesLehetsegesSzabadsag;
            }
            set
            {
                this.ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                // SetValidValue adds nothing for a decimal. The reports around it are what make
                // the change visible to the tracker and to listeners.
                _OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesLehetsegesSzabadsag");
            }
        }
        /// <summary>
        /// The setter does not compare the new value with the old one. Assigning the value the
        /// property already holds still calls both reports, so PropertyChanged listeners are
        /// notified even when nothing differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivettSzabadsagNapok
        {
            get
            {
                return _ElozolegKivettSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                _ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
            }
        }
        /// <summary>
        /// Because the type is decimal, fractional amounts such as 0.5 are kept exactly in memory,
        /// without binary floating-point rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegTulvettSzabadsagNapok
        {
            get
            {
                return _ElozolegTulvettSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                _ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
            }
        }
        /// <summary>
        /// ElozolegMegvaltottSzabadsagNapok follows the same three-step setter. Together with the
        /// other Elozoleg… decimals it is set independently, and no setter keeps any sum across
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegMegvaltottSzabadsagNapok
        {
            get
            {
                return _ElozolegMegvaltottSzabadsagNapok;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                _ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
            }
        }
        /// <summary>
        /// ElozolegIgenybeNemVettEltartottKedv is a non-nullable decimal, so the absence of an
        /// amount can only be expressed as 0, never as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                _ElozolegIgenybeNemVettEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
            }
        }
        /// <summary>
        /// IsNullable=true matches Nullable&lt;DateTime&gt;. Null is passed through SetValidValue
        /// unchanged and means no value, while a non-null date is stored with whatever time part
        /// and Kind it carries.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            set
            {
                this.ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkKeretKezdete");
            }
        }
        /// <summary>
        /// MunkaEsUnnepnapokSzamaSzemelyes is the only Int32 member, so it holds whole numbers
        /// only. A fractional count like 20.5 cannot be assigned without an explicit cast, which
        /// drops the fraction and gives 20. The setter accepts zero and negatives.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MunkaEsUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaSzemelyes;
            }
            set
            {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                _MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
            }
        }
        /// <summary>
        /// KeziTavolletiDijOrara and KeziTavolletiDijNapra are separate decimals. Neither setter
        /// derives one from the other, so setting only this one leaves KeziTavolletiDijNapra at its
        /// previous value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KeziTavolletiDijOrara
        {
            get
            {
                return _KeziTavolletiDijOrara;
            }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijOrara");
                _KeziTavolletiDijOrara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijOrara");
            }
        }
        /// <summary>
        /// Setting KeziTavolletiDijNapra likewise leaves KeziTavolletiDijOrara untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KeziTavolletiDijNapra
        {
            get
            {
                return _KeziTavolletiDijNapra;
            }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijNapra");
                _KeziTavolletiDijNapra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijNapra");
            }
        }
        /// <summary>
        /// This string is declared nullable both in the attribute and in the setter's
        /// SetValidValue(value, true) call.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // With isNullable true, SetValidValue accepts null and returns the string as
                // given. Null and an empty string are therefore two distinct stored states, and
                // neither throws.
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }
        /// <summary>
        /// EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles is a standalone decimal. No member in
        /// this class sums other values into it or from it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
            }
        }
        /// <summary>
        /// NyugdijJarulekAlap and NyugdijjJarulekOsszeg, the latter spelled with a double j, are
        /// two independent decimals. Nothing here derives either one from the other, so each must
        /// be assigned on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NyugdijJarulekAlap
        {
            get
            {
                return _NyugdijJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijJarulekAlap");
                _NyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarulekAlap");
            }
        }
        /// <summary>
        /// The report strings repeat the NyugdijjJarulekOsszeg spelling exactly. A rename would
        /// have to change the property name, both strings and the model mapping together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NyugdijjJarulekOsszeg
        {
            get
            {
                return _NyugdijjJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijjJarulekOsszeg");
                _NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijjJarulekOsszeg");
            }
        }
        /// <summary>
        /// TermEgeszsegBiztJarulekAlap and TermEgeszsegBiztJarulekOsszeg are separate decimals with
        /// the same setter pattern. Changing one never updates the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekAlap
        {
            get
            {
                return _TermEgeszsegBiztJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                _TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _TermEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                _TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
            }
        }
        /// <summary>
        /// The PenzbeliEgeszsegBiztJarulek… pair follows the same rule. Each setter touches only
        /// its own field and reports only its own name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                _PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                _PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
            }
        }
        /// <summary>
        /// The MunkaeroPiaciJarulek… pair is likewise two independent decimals, with no link
        /// between them enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekAlap
        {
            get
            {
                return _MunkaeroPiaciJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                _MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekOsszeg
        {
            get
            {
                return _MunkaeroPiaciJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                _MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
            }
        }
        /// <summary>
        /// NemRendszeresJovedelemDijaNyugdijJarKoteles and the …Jutalom property next to it are
        /// stored separately. Neither setter adds to or subtracts from the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKoteles;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
            }
        }
        /// <summary>
        /// TeljesitemenyBeresOra is held as a decimal, so fractional values such as 7.5 are stored
        /// exactly. The setter applies no upper bound.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitemenyBeresOra
        {
            get
            {
                return _TeljesitemenyBeresOra;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitemenyBeresOra");
                _TeljesitemenyBeresOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitemenyBeresOra");
            }
        }
        /// <summary>
        /// SzocHoAdoAlap, SzocHoAdoBruttoAlap and SzocHoOsszeg are three independent decimals. No
        /// code here computes one from another, so callers must set all three.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoAlap
        {
            get
            {
                return _SzocHoAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoAlap");
                _SzocHoAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoAlap");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoBruttoAlap
        {
            get
            {
                return _SzocHoAdoBruttoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoBruttoAlap");
                _SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoBruttoAlap");
            }
        }
        /// <summary>
        /// SzocHoOsszeg is not derived from SzocHoAdoAlap or SzocHoAdoBruttoAlap in this class.
        /// Assigning either of those leaves this value as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoOsszeg
        {
            get
            {
                return _SzocHoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoOsszeg");
                _SzocHoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoOsszeg");
            }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: null, true and false, whereas the plain bool
        /// KutatokUtaniKedv has only two. Code that branches on this property must handle null, for
        /// example with == true, which treats null as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }
        /// <summary>
        /// KutatokUtaniKedv is a non-nullable bool, so it is always either true or false and never
        /// unset.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
        /// <summary>
        /// KutatokUtaniKedvDatumtol is not tied to KutatokUtaniKedv. The setters allow a date while
        /// the flag is false, and a null date while it is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
        /// <summary>
        /// SzuletesiIdo is a non-nullable DateTime. It has no null state, so an unknown date cannot
        /// be told apart from a real one, and SetValidValue never rejects a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzuletesiIdo
        {
            get
            {
                return _SzuletesiIdo;
            }
            set
            {
                this.ReportPropertyChanging("SzuletesiIdo");
                _SzuletesiIdo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzuletesiIdo");
            }
        }
        /// <summary>
        /// Nullable decimal: null and 0 are distinct stored states. Arithmetic with null propagates
        /// in C#, so for example 100m + SzakkepzNemIgenyloMunkKedvOsszeg is null when this property
        /// is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                _SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
        /// <summary>
        /// KutatokUtaniKedvOsszeg can be set whatever the value of KutatokUtaniKedv. No setter
        /// clears the amount when the flag is turned off.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KutatokUtaniKedvOsszeg
        {
            get
            {
                return _KutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }
        /// <summary>
        /// SzochoKedvDatumtol and SzochoKedvDatumig are independent nullable dates. Either may be
        /// null without the other, and neither setter checks how they are ordered.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumtol
        {
            get
            {
                return _SzochoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumtol");
                _SzochoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumig
        {
            get
            {
                return _SzochoKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumig");
            }
        }
        /// <summary>
        /// A non-nullable string: SetValidValue(value, false) throws ConstraintException on null.
        /// The throw happens after ReportPropertyChanging has run, so ReportPropertyChanged is
        /// skipped and the field keeps its earlier value. An empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AlkMinNyugdijKod
        {
            get
            {
                return _AlkMinNyugdijKod;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinNyugdijKod");
                _AlkMinNyugdijKod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }
        /// <summary>
        /// AlkMinAzonosito follows the same non-nullable string rule as AlkMinNyugdijKod. Null is
        /// refused, but an empty or whitespace string is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AlkMinAzonosito
        {
            get
            {
                return _AlkMinAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("AlkMinAzonosito");
                _AlkMinAzonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinAzonosito");
            }
        }
        /// <summary>
        /// SzamfejtesKezdet and SzamfejtesVeg are non-nullable dates set independently. Nothing
        /// here checks that SzamfejtesKezdet is not later than SzamfejtesVeg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesKezdet");
                _SzamfejtesKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesKezdet");
            }
        }
        /// <summary>
        /// SzamfejtesVeg keeps any time of day it is given. A value with a 00:00 time part and one
        /// ending at 23:59 are both accepted unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                this.ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesVeg");
            }
        }
        /// <summary>
        /// EgyebJuttatasokDijaKifizetendobenMegj is stored separately from
        /// EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles. The class does not relate the two
        /// amounts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get
            {
                return _EgyebJuttatasokDijaKifizetendobenMegj;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }
        /// <summary>
        /// SZJAMunkaltatoBerenKivuli and SZJAMunkaltatoNemBerenKivuli are two independent decimals,
        /// and the setters enforce no relation between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoNemBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoNemBerenKivuli;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }
        /// <summary>
        /// NemEKHOSzerintAdozoOsszeg is a nullable decimal, so a missing amount is null rather than
        /// 0. Callers comparing it with EKHOFelsoHatara must handle null on either side.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }
        /// <summary>
        /// EKHOFelsoHatara is not checked against any other amount by its setter. When either
        /// operand is null, a C# comparison such as x &gt; EKHOFelsoHatara is false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EKHOFelsoHatara
        {
            get
            {
                return _EKHOFelsoHatara;
            }
            set
            {
                this.ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOFelsoHatara");
            }
        }
        /// <summary>
        /// NyugdijasIdoszakKezdet and NyugdijasIdoszakVeg are nullable and set independently. One
        /// may be present while the other is null, and no ordering check is made.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }
        /// <summary>
        /// NyugdijasIdoszakSzuneteltetes is a plain bool, while the two NyugdijasIdoszakSzunet…
        /// dates are nullable. The setters do not tie them together, so the flag can be true while
        /// both dates are null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }
        /// <summary>
        /// NyugdijasIdoszakSzunetKezdet accepts any date or null. Nothing checks that it falls
        /// between NyugdijasIdoszakKezdet and NyugdijasIdoszakVeg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }
        /// <summary>
        /// NyugdijasIdoszakSzunetVeg is independent of NyugdijasIdoszakSzunetKezdet, and its setter
        /// makes no ordering check between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }
        /// <summary>
        /// EGTTag is a non-nullable bool, so it is always either true or false. Like every setter
        /// here, it reports a change even when the same value is assigned again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EGTTag
        {
            get
            {
                return _EGTTag;
            }
            set
            {
                this.ReportPropertyChanging("EGTTag");
                _EGTTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGTTag");
            }
        }
    }
}
