/*
 * Declares a block of mapped scalar properties on the SZAMFEJT entity, which derives from
 * EntityObject and is therefore tracked by the Entity Framework object context through change
 * notifications rather than by comparing snapshots. Each setter follows the same three steps:
 * announce the change under the property's name, pass the value through
 * StructuralObject.SetValidValue, then confirm the change, so the context can record the original
 * value and flag the column for the next save. Most of the properties are non-nullable decimals;
 * the rest are ints, bools, DateTimes, nullable forms of those, and strings, and for the strings
 * the nullability flag passed to SetValidValue agrees with the one in the attribute. No property
 * reads or depends on another, so they can be assigned in any order.
 */
namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// EdmScalarProperty maps the property to a non-key column of the conceptual model, and
        /// IsNullable = false tells the model that the column cannot hold null; DataMember includes
        /// the value when the entity goes through the data contract serializer. The getter returns
        /// the backing field directly, with no computation or caching.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegKivettBetegszabadsagNapok
        {
            get { return this._ElozolegKivettBetegszabadsagNapok; }
            set
            {
                // Raising the changing notification before the field is overwritten lets the
                // change tracker capture the value that is still stored as the original value. If
                // the assignment happened first, the old value would be lost and the saved update
                // could not tell what changed.
                this.ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                // For a decimal, SetValidValue hands the value back unchanged: it neither rounds
                // nor range-checks, so any precision limit is applied only when the value reaches
                // the store.
                this._ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                // The changed notification is what flags this property and the entity as modified
                // in the object context; a setter that wrote the field without it would leave the
                // change invisible to SaveChanges, because EntityObject types are not
                // snapshot-compared. While the entity is detached, only the PropertyChanging and
                // PropertyChanged events fire.
                this.ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegKivetBetegszabadsagKorrNapok
        {
            get { return this._ElozolegKivetBetegszabadsagKorrNapok; }
            set
            {
                // The string literal in both notifications must match the property's name in the
                // model exactly, character for character, because the tracker looks the member up
                // by that string. Renaming the property without updating the literals would make
                // the notification refer to a different member.
                this.ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                this._ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
            }
        }

        /// <summary>
        /// Like the other decimal properties in this block, this stores whatever value it is given.
        /// Negative amounts and zero pass through untouched, and nothing here sums it with or
        /// compares it to the day counts around it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal OsszesLehetsegesSzabadsag
        {
            get { return this._OsszesLehetsegesSzabadsag; }
            set
            {
                this.ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                this._OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesLehetsegesSzabadsag");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegKivettSzabadsagNapok
        {
            get { return this._ElozolegKivettSzabadsagNapok; }
            set
            {
                this.ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                this._ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
            }
        }

        /// <summary>
        /// This property is independent of the other day counts, and its setter does not subtract
        /// or reconcile them. Any rule that links this value to the counts taken or paid out
        /// belongs to the code that assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegTulvettSzabadsagNapok
        {
            get { return this._ElozolegTulvettSzabadsagNapok; }
            set
            {
                this.ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                this._ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegMegvaltottSzabadsagNapok
        {
            get { return this._ElozolegMegvaltottSzabadsagNapok; }
            set
            {
                this.ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                this._ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get { return this._ElozolegIgenybeNemVettEltartottKedv; }
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                this._ElozolegIgenybeNemVettEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
            }
        }

        /// <summary>
        /// This is a nullable DateTime mapped with IsNullable = true, so null is a valid, stored
        /// state that is written to the column as a database null. SetValidValue returns null
        /// unchanged, and readers must check HasValue before using .Value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> MunkKeretKezdete
        {
            get { return this._MunkKeretKezdete; }
            set
            {
                this.ReportPropertyChanging("MunkKeretKezdete");
                this._MunkKeretKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkKeretKezdete");
            }
        }

        /// <summary>
        /// The only int property in this block. SetValidValue returns the value as given, so a
        /// negative count would be stored without complaint.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int MunkaEsUnnepnapokSzamaSzemelyes
        {
            get { return this._MunkaEsUnnepnapokSzamaSzemelyes; }
            set
            {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                this._MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
            }
        }

        /// <summary>
        /// This property and KeziTavolletiDijNapra are two separate decimals, and neither setter
        /// derives one from the other. Setting an hourly figure of 2000 leaves the daily figure at
        /// whatever it held before.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal KeziTavolletiDijOrara
        {
            get { return this._KeziTavolletiDijOrara; }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijOrara");
                this._KeziTavolletiDijOrara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijOrara");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal KeziTavolletiDijNapra
        {
            get { return this._KeziTavolletiDijNapra; }
            set
            {
                this.ReportPropertyChanging("KeziTavolletiDijNapra");
                this._KeziTavolletiDijNapra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijNapra");
            }
        }

        /// <summary>
        /// This string is nullable both in the model and in the setter's call, so clearing it to
        /// null is accepted and persisted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string TavolletiDijSzamitasiMod
        {
            get { return this._TavolletiDijSzamitasiMod; }
            set
            {
                this.ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // Passing true as the second argument allows null to pass through. An empty string
                // is also kept as is and is not converted to null, so callers that test for "no
                // mode" have to handle both cases.
                this._TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get { return this._EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles; }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                this._EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
            }
        }

        /// <summary>
        /// Each contribution in this group comes as a base and an amount stored in separate
        /// columns. Neither setter computes one from the other, so updating a base leaves the
        /// matching amount stale until the caller assigns it too.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal NyugdijJarulekAlap
        {
            get { return this._NyugdijJarulekAlap; }
            set
            {
                this.ReportPropertyChanging("NyugdijJarulekAlap");
                this._NyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarulekAlap");
            }
        }

        /// <summary>
        /// The notification literals repeat this property's exact spelling. That spelling has to
        /// stay in step with the model for change tracking to resolve the member.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal NyugdijjJarulekOsszeg
        {
            get { return this._NyugdijjJarulekOsszeg; }
            set
            {
                this.ReportPropertyChanging("NyugdijjJarulekOsszeg");
                this._NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijjJarulekOsszeg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal TermEgeszsegBiztJarulekAlap
        {
            get { return this._TermEgeszsegBiztJarulekAlap; }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                this._TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal TermEgeszsegBiztJarulekOsszeg
        {
            get { return this._TermEgeszsegBiztJarulekOsszeg; }
            set
            {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                this._TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
            }
        }

        /// <summary>
        /// Same base/amount pattern as the other contribution fields: a plain stored decimal with
        /// no link to its amount partner.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get { return this._PenzbeliEgeszsegBiztJarulekAlap; }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                this._PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get { return this._PenzbeliEgeszsegBiztJarulekOsszeg; }
            set
            {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                this._PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal MunkaeroPiaciJarulekAlap
        {
            get { return this._MunkaeroPiaciJarulekAlap; }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                this._MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal MunkaeroPiaciJarulekOsszeg
        {
            get { return this._MunkaeroPiaciJarulekOsszeg; }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                this._MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
            }
        }

        /// <summary>
        /// This and the property below are stored separately, and neither setter adds one into the
        /// other. If one is meant to be part of the other, the caller has to keep them consistent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get { return this._NemRendszeresJovedelemDijaNyugdijJarKoteles; }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                this._NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get { return this._NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom; }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                this._NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
            }
        }

        /// <summary>
        /// Although the name suggests an hour count, the type is decimal, so fractional values such
        /// as 7.5 are stored exactly.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal TeljesitemenyBeresOra
        {
            get { return this._TeljesitemenyBeresOra; }
            set
            {
                this.ReportPropertyChanging("TeljesitemenyBeresOra");
                this._TeljesitemenyBeresOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitemenyBeresOra");
            }
        }

        /// <summary>
        /// This property, SzocHoAdoBruttoAlap and SzocHoOsszeg are three independent columns.
        /// Nothing here derives the amount from either base, so all three must be set by the
        /// calculation that produces them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal SzocHoAdoAlap
        {
            get { return this._SzocHoAdoAlap; }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoAlap");
                this._SzocHoAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoAlap");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal SzocHoAdoBruttoAlap
        {
            get { return this._SzocHoAdoBruttoAlap; }
            set
            {
                this.ReportPropertyChanging("SzocHoAdoBruttoAlap");
                this._SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoBruttoAlap");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal SzocHoOsszeg
        {
            get { return this._SzocHoOsszeg; }
            set
            {
                this.ReportPropertyChanging("SzocHoOsszeg");
                this._SzocHoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoOsszeg");
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three stored states: null, false and true. A null here is not
        /// treated as false by this class, so code reading it has to decide how to handle null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> SzakkepzettsegetNemIgenyloMunkakor
        {
            get { return this._SzakkepzettsegetNemIgenyloMunkakor; }
            set
            {
                this.ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                this._SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }

        /// <summary>
        /// A non-nullable flag that is stored separately from KutatokUtaniKedvDatumtol below.
        /// Setting it to false does not clear that date, and a date can exist while the flag is
        /// false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool KutatokUtaniKedv
        {
            get { return this._KutatokUtaniKedv; }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedv");
                this._KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedv");
            }
        }

        /// <summary>
        /// A nullable date that is not checked against KutatokUtaniKedv or against any period
        /// bounds when it is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> KutatokUtaniKedvDatumtol
        {
            get { return this._KutatokUtaniKedvDatumtol; }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                this._KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }

        /// <summary>
        /// A non-nullable DateTime cannot be null, so it always carries some value. If it is never
        /// assigned on a new entity, it keeps the type's default, which a date-range column in the
        /// store may reject on save.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime SzuletesiIdo
        {
            get { return this._SzuletesiIdo; }
            set
            {
                this.ReportPropertyChanging("SzuletesiIdo");
                this._SzuletesiIdo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzuletesiIdo");
            }
        }

        /// <summary>
        /// Nullable decimal amounts in this class distinguish "not calculated" (null) from an
        /// explicit 0. SetValidValue keeps null as null, so callers summing these values must treat
        /// null on their own terms.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get { return this._SzakkepzNemIgenyloMunkKedvOsszeg; }
            set
            {
                this.ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                this._SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> KutatokUtaniKedvOsszeg
        {
            get { return this._KutatokUtaniKedvOsszeg; }
            set
            {
                this.ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                this._KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// This and SzochoKedvDatumig form a date range, but the setters do not compare them. An
        /// end date earlier than the start is stored as given, and either end can be null
        /// independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> SzochoKedvDatumtol
        {
            get { return this._SzochoKedvDatumtol; }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumtol");
                this._SzochoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> SzochoKedvDatumig
        {
            get { return this._SzochoKedvDatumig; }
            set
            {
                this.ReportPropertyChanging("SzochoKedvDatumig");
                this._SzochoKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedvDatumig");
            }
        }

        /// <summary>
        /// This is a required string: IsNullable = false in the model, and false passed to
        /// SetValidValue below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AlkMinNyugdijKod
        {
            get { return this._AlkMinNyugdijKod; }
            set
            {
                this.ReportPropertyChanging("AlkMinNyugdijKod");
                // With false as the second argument, SetValidValue throws ConstraintException when
                // value is null. At that point ReportPropertyChanging has already run but the
                // field keeps its old value and ReportPropertyChanged is not raised, so a caller
                // that catches the exception still sees the previous string. An empty string is
                // not null and passes through.
                this._AlkMinNyugdijKod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string AlkMinAzonosito
        {
            get { return this._AlkMinAzonosito; }
            set
            {
                this.ReportPropertyChanging("AlkMinAzonosito");
                // Same required-string rule as AlkMinNyugdijKod: null throws before the field is
                // written, while an empty string is stored.
                this._AlkMinAzonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AlkMinAzonosito");
            }
        }

        /// <summary>
        /// SzamfejtesKezdet and SzamfejtesVeg bound a period, but neither setter checks that the
        /// start falls on or before the end. Each stores its own value independently, so the
        /// assigning code must supply a consistent pair.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime SzamfejtesKezdet
        {
            get { return this._SzamfejtesKezdet; }
            set
            {
                this.ReportPropertyChanging("SzamfejtesKezdet");
                this._SzamfejtesKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesKezdet");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime SzamfejtesVeg
        {
            get { return this._SzamfejtesVeg; }
            set
            {
                this.ReportPropertyChanging("SzamfejtesVeg");
                this._SzamfejtesVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzamfejtesVeg");
            }
        }

        /// <summary>
        /// Another stored decimal with no derivation here. It is not added to or subtracted from
        /// the tax base or contribution fields above.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get { return this._EgyebJuttatasokDijaKifizetendobenMegj; }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                this._EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }

        /// <summary>
        /// This property and SZJAMunkaltatoNemBerenKivuli are separate decimals. Nothing here
        /// splits a single total between them or checks that they are mutually exclusive.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal SZJAMunkaltatoBerenKivuli
        {
            get { return this._SZJAMunkaltatoBerenKivuli; }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                this._SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal SZJAMunkaltatoNemBerenKivuli
        {
            get { return this._SZJAMunkaltatoNemBerenKivuli; }
            set
            {
                this.ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                this._SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }

        /// <summary>
        /// A nullable amount: null means no value was recorded, which is different from 0.
        /// SetValidValue passes either through unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> NemEKHOSzerintAdozoOsszeg
        {
            get { return this._NemEKHOSzerintAdozoOsszeg; }
            set
            {
                this.ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                this._NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }

        /// <summary>
        /// A nullable limit stored with no comparison against NemEKHOSzerintAdozoOsszeg or any
        /// other amount. Applying the limit is left to the code that reads it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> EKHOFelsoHatara
        {
            get { return this._EKHOFelsoHatara; }
            set
            {
                this.ReportPropertyChanging("EKHOFelsoHatara");
                this._EKHOFelsoHatara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOFelsoHatara");
            }
        }

        /// <summary>
        /// The start of a nullable date range whose end is NyugdijasIdoszakVeg. As with the other
        /// ranges here, the order of the two ends is not enforced, and an open end is represented
        /// by null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> NyugdijasIdoszakKezdet
        {
            get { return this._NyugdijasIdoszakKezdet; }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakKezdet");
                this._NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> NyugdijasIdoszakVeg
        {
            get { return this._NyugdijasIdoszakVeg; }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakVeg");
                this._NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }

        /// <summary>
        /// The pause flag and the pause dates below are stored separately. Turning the flag off
        /// does not clear NyugdijasIdoszakSzunetKezdet or NyugdijasIdoszakSzunetVeg, and the dates
        /// are not checked to fall inside the range defined by NyugdijasIdoszakKezdet and
        /// NyugdijasIdoszakVeg.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool NyugdijasIdoszakSzuneteltetes
        {
            get { return this._NyugdijasIdoszakSzuneteltetes; }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                this._NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }

        /// <summary>
        /// The start of the pause range. It is nullable and is accepted whatever the value of
        /// NyugdijasIdoszakSzuneteltetes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get { return this._NyugdijasIdoszakSzunetKezdet; }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                this._NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }

        /// <summary>
        /// The end of the pause range. It is not compared with NyugdijasIdoszakSzunetKezdet, so an
        /// inverted or half-open range is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> NyugdijasIdoszakSzunetVeg
        {
            get { return this._NyugdijasIdoszakSzunetVeg; }
            set
            {
                this.ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                this._NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }

        /// <summary>
        /// A non-nullable bool: an entity that never has this assigned reads false. Like every
        /// other setter in the class, it notifies the tracker before and after the write, so
        /// toggling it flags the entity as modified.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool EGTTag
        {
            get { return this._EGTTag; }
            set
            {
                this.ReportPropertyChanging("EGTTag");
                this._EGTTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EGTTag");
            }
        }
    }
}
