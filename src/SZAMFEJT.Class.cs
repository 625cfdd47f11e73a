/*
 * Holds the scalar columns of an Entity Framework entity derived from EntityObject. Each property
 * reads a private backing field, and each setter takes the same three steps. First it announces
 * the change by property name. Then it passes the value through StructuralObject.SetValidValue,
 * which enforces, for strings, the nullability that the attribute declares. Last it announces that
 * the change is complete. That pair of announcements lets an attached ObjectContext record the
 * original value and mark the column modified, and it raises PropertyChanging and PropertyChanged
 * for any listener. The attributes tie each property to the conceptual model and to data-contract
 * serialization.
 */
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    #region Entities

    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KIFNAP
        {
            // Getters only return the field and never call the change tracker, so reading a
            // property of a detached object still gives the last stored value.
            get
            {
                return _KIFNAP;
            }
            // The setter accepts null because the property type is Nullable<DateTime>; the
            // DateTime overloads of SetValidValue hand the value back unchanged, with or without a
            // value.
            set
            {
                // ReportPropertyChanging has to run before the field is overwritten, because an
                // attached entity's change tracker takes the current value as the original at this
                // point. The string must equal the property's name in the conceptual model, since
                // the tracker looks the member up by that text.
                this.ReportPropertyChanging("KIFNAP");
                // Example: assigning null stores null, and assigning a date stores that date; the
                // call checks nothing for value types.
                _KIFNAP = StructuralObject.SetValidValue(value);
                // This call closes the pair that ReportPropertyChanging opened. It marks the
                // property modified on an attached entity and raises PropertyChanged, so it comes
                // after the assignment; otherwise listeners that read the property in their
                // handler would still see the old value.
                this.ReportPropertyChanged("KIFNAP");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO
        {
            // EntityKeyProperty = false on every attribute shown means that none of these values
            // is part of the entity key, so an attached object can have them changed and remain
            // the same tracked entity.
            get
            {
                return _HETIMIDO;
            }
            // HETIMIDO is a non-nullable decimal, so the property type itself rules out null.
            // Decimal keeps its scale, so 1.50m and 1.5m compare as equal but format differently
            // when printed.
            set
            {
                this.ReportPropertyChanging("HETIMIDO");
                // SetValidValue returns a decimal unchanged. The call is there so that every
                // setter has the same shape, whatever the property type.
                _HETIMIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HETIMIDO");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> ELTEROMUNK
        {
            get
            {
                return _ELTEROMUNK;
            }
            // A Nullable<bool> has three states: true, false and null. A bare if (ELTEROMUNK) does
            // not compile, so callers test with == true, which treats null as not true, or use
            // GetValueOrDefault().
            set
            {
                this.ReportPropertyChanging("ELTEROMUNK");
                _ELTEROMUNK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ELTEROMUNK");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> KERETHO
        {
            get
            {
                return _KERETHO;
            }
            // Int16 holds only -32768 to 32767. A caller starting from an int needs an explicit
            // cast, and in an unchecked context (short)40000 becomes -25536 before it ever reaches
            // this setter.
            set
            {
                this.ReportPropertyChanging("KERETHO");
                // No range check happens here: any short value, negative ones included, is stored
                // as given, and null is accepted as well.
                _KERETHO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KERETHO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FOGJEL
        {
            get
            {
                return _FOGJEL;
            }
            // The second argument of SetValidValue on a string says whether null is allowed. Here
            // it is true, which matches IsNullable = true in the attribute, so FOGJEL = null
            // stores null without an exception.
            set
            {
                this.ReportPropertyChanging("FOGJEL");
                // The call checks only for null: an empty string is stored as an empty string,
                // which stays distinct from null.
                _FOGJEL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGJEL");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            // FOGMOD follows the same rule as FOGJEL: nullable text, stored exactly as given, with
            // no trimming or length check in this setter.
            set
            {
                this.ReportPropertyChanging("FOGMOD");
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGMOD");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            // BERFIZMOD is another nullable string. Passing true lets null through, and any other
            // text goes to the field unchanged.
            set
            {
                this.ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BERFIZMOD");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            // Lifted comparisons on DateTime? give false when either side is null. With MODDATE
            // null, both MODDATE < x and MODDATE >= x are false, so the two checks do not cover
            // every case.
            set
            {
                this.ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            // MODNEV allows null through the true flag, so an object can hold MODDATE without
            // MODNEV, or the reverse; the two setters are independent.
            set
            {
                this.ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontSZJA
        {
            get
            {
                return _TBEllEBLevontSZJA;
            }
            // Lifted arithmetic on decimal? carries null through. With this value null,
            // TBEllEBLevontSZJA + 100m is null, not 100m, so a sum over these three nullable
            // amounts needs GetValueOrDefault() or ?? 0m on each term.
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontSZJA");
                _TBEllEBLevontSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontNyugdijJar
        {
            get
            {
                return _TBEllEBLevontNyugdijJar;
            }
            // Another nullable decimal with the same null behaviour. Because SetValidValue passes
            // it straight through, negative amounts are stored as given.
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                _TBEllEBLevontNyugdijJar = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontTagdij
        {
            get
            {
                return _TBEllEBLevontTagdij;
            }
            // Assigning a decimal to this property converts it implicitly to decimal?, so callers
            // can set plain values without a cast.
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontTagdij");
                _TBEllEBLevontTagdij = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String BerezesiForma
        {
            get
            {
                return _BerezesiForma;
            }
            // BerezesiForma is required: the attribute says IsNullable = false, and the false flag
            // makes SetValidValue throw a ConstraintException on null.
            set
            {
                this.ReportPropertyChanging("BerezesiForma");
                // Example: BerezesiForma = null throws here, after ReportPropertyChanging but
                // before the assignment, so the field keeps its previous value and
                // ReportPropertyChanged is not reached. BerezesiForma = "" passes, because only
                // null is checked.
                _BerezesiForma = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BerezesiForma");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String NevTitulus
        {
            get
            {
                return _NevTitulus;
            }
            // NevTitulus accepts null (flag true), while the two name properties that follow it
            // reject null (flag false).
            set
            {
                this.ReportPropertyChanging("NevTitulus");
                _NevTitulus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevTitulus");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NevVezeteknev
        {
            get
            {
                return _NevVezeteknev;
            }
            // NevVezeteknev is required: a null value raises a ConstraintException from
            // SetValidValue, and the field keeps its old value.
            set
            {
                this.ReportPropertyChanging("NevVezeteknev");
                _NevVezeteknev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevVezeteknev");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NevUtonev
        {
            get
            {
                return _NevUtonev;
            }
            // NevUtonev has the same required-string rule. An empty or whitespace-only string is
            // still accepted, since only null is tested.
            set
            {
                this.ReportPropertyChanging("NevUtonev");
                _NevUtonev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevUtonev");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Adoazonosito
        {
            get
            {
                return _Adoazonosito;
            }
            // Adoazonosito is required text. SetValidValue tests only for null, so any non-null
            // text of any length or format reaches the field.
            set
            {
                this.ReportPropertyChanging("Adoazonosito");
                _Adoazonosito = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime Belepes
        {
            get
            {
                return _Belepes;
            }
            // Belepes has a non-nullable DateTime type, so it cannot express a missing date. Any
            // such case has to be represented by some DateTime value, such as DateTime.MinValue.
            set
            {
                this.ReportPropertyChanging("Belepes");
                _Belepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Belepes");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Kilepes
        {
            get
            {
                return _Kilepes;
            }
            // Unlike Belepes, Kilepes is nullable. A check such as Kilepes < Belepes gives false
            // whenever Kilepes is null, so the null case must be handled separately.
            set
            {
                this.ReportPropertyChanging("Kilepes");
                _Kilepes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilepes");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UtolsoMunkanap
        {
            get
            {
                return _UtolsoMunkanap;
            }
            // UtolsoMunkanap is set independently of Kilepes. Nothing here keeps the two dates in
            // any order relative to each other or to Belepes.
            set
            {
                this.ReportPropertyChanging("UtolsoMunkanap");
                _UtolsoMunkanap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoMunkanap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String KifizetesNapjaString
        {
            get
            {
                return _KifizetesNapjaString;
            }
            // KifizetesNapjaString holds text, not a number or a date. The setter checks only that
            // it is not null and does not parse the content.
            set
            {
                this.ReportPropertyChanging("KifizetesNapjaString");
                _KifizetesNapjaString = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KifizetesNapjaString");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal HaviBer
        {
            get
            {
                return _HaviBer;
            }
            // Decimal arithmetic is exact in base ten, so adding amounts such as 0.1m + 0.2m gives
            // exactly 0.3m, with no binary rounding drift.
            set
            {
                this.ReportPropertyChanging("HaviBer");
                _HaviBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal OraBer
        {
            get
            {
                return _OraBer;
            }
            // Setting HaviBer does not update OraBer, and setting OraBer does not update HaviBer.
            // Each setter writes one field and reports only its own name.
            set
            {
                this.ReportPropertyChanging("OraBer");
                _OraBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraBer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagSzorzo
        {
            get
            {
                return _BetegszabadsagSzorzo;
            }
            // BetegszabadsagSzorzo is stored unscaled as given: a value of 1.5m stays 1.5m, and no
            // range is enforced here.
            set
            {
                this.ReportPropertyChanging("BetegszabadsagSzorzo");
                _BetegszabadsagSzorzo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal BetegszabadsagKorrekcioPenz
        {
            get
            {
                return _BetegszabadsagKorrekcioPenz;
            }
            // BetegszabadsagKorrekcioPenz is a decimal amount that is required by the model and
            // accepts negative values, since no sign check exists.
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                _BetegszabadsagKorrekcioPenz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int BetegszabadsagKorrekcioNap
        {
            get
            {
                return _BetegszabadsagKorrekcioNap;
            }
            // This is an int, while the money property beside it is a decimal. An int converts to
            // decimal implicitly, so an expression that combines them needs no cast.
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                _BetegszabadsagKorrekcioNap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenySzazalek
        {
            get
            {
                return _TeljesitmenySzazalek;
            }
            // Nothing limits the percentage. Values above 100 or below 0 are stored as given, and
            // 50m stays 50m rather than becoming 0.5m.
            set
            {
                this.ReportPropertyChanging("TeljesitmenySzazalek");
                _TeljesitmenySzazalek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal TeljesitmenyBer
        {
            get
            {
                return _TeljesitmenyBer;
            }
            // Writing TeljesitmenyBer does not read TeljesitmenySzazalek or any other property;
            // the two are stored separately.
            set
            {
                this.ReportPropertyChanging("TeljesitmenyBer");
                _TeljesitmenyBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenyBer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NemFizTavolletNapokSzama
        {
            get
            {
                return _NemFizTavolletNapokSzama;
            }
            // This day count is a decimal rather than an int, so fractional counts such as 0.5m
            // can be stored.
            set
            {
                this.ReportPropertyChanging("NemFizTavolletNapokSzama");
                _NemFizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal FizTavolletNapokSzama
        {
            get
            {
                return _FizTavolletNapokSzama;
            }
            // FizTavolletNapokSzama is a decimal count like its non-paid counterpart above. The
            // two properties are independent fields.
            set
            {
                this.ReportPropertyChanging("FizTavolletNapokSzama");
                _FizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal FizTavolletBere
        {
            get
            {
                return _FizTavolletBere;
            }
            // FizTavolletBere is stored independently of the day count: changing
            // FizTavolletNapokSzama leaves this amount as it was last assigned.
            set
            {
                this.ReportPropertyChanging("FizTavolletBere");
                _FizTavolletBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletBere");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal BetegSzabEllatasDija
        {
            get
            {
                return _BetegSzabEllatasDija;
            }
            // BetegSzabEllatasDija is a required decimal with no sign or range check in the
            // setter.
            set
            {
                this.ReportPropertyChanging("BetegSzabEllatasDija");
                _BetegSzabEllatasDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal LedolgozottNapokSzama
        {
            get
            {
                return _LedolgozottNapokSzama;
            }
            // LedolgozottNapokSzama is required, so the property has no null state. Compare the
            // nullable KeziLedolgozottNapokSzama further down.
            set
            {
                this.ReportPropertyChanging("LedolgozottNapokSzama");
                _LedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal LedolgozottOrakSzama
        {
            get
            {
                return _LedolgozottOrakSzama;
            }
            // Hours are a decimal, so 7.5m hours can be stored exactly.
            set
            {
                this.ReportPropertyChanging("LedolgozottOrakSzama");
                _LedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal BerpotlekokBere
        {
            get
            {
                return _BerpotlekokBere;
            }
            // BerpotlekokBere is a decimal amount that is stored as given.
            set
            {
                this.ReportPropertyChanging("BerpotlekokBere");
                _BerpotlekokBere = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerpotlekokBere");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal OsszesBer
        {
            get
            {
                return _OsszesBer;
            }
            // No setter recomputes OsszesBer from the other amounts. It holds whatever was last
            // assigned until it is set again.
            set
            {
                this.ReportPropertyChanging("OsszesBer");
                _OsszesBer = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesBer");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottNapokSzama
        {
            get
            {
                return _KeziLedolgozottNapokSzama;
            }
            // This is the nullable counterpart of LedolgozottNapokSzama. Here null and 0m are
            // different values: HasValue is false only for null.
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottNapokSzama");
                _KeziLedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottOrakSzama
        {
            get
            {
                return _KeziLedolgozottOrakSzama;
            }
            // Nullable hours, paired with the non-nullable LedolgozottOrakSzama. Setting one does
            // not touch the other.
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottOrakSzama");
                _KeziLedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> KifizetedoOsszeg
        {
            get
            {
                return _KifizetedoOsszeg;
            }
            // KifizetedoOsszeg is nullable, so null can stand apart from an amount of 0m. Summing
            // it with required amounts yields null unless it is defaulted first.
            set
            {
                this.ReportPropertyChanging("KifizetedoOsszeg");
                _KifizetedoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetedoOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Jovedelem
        {
            get
            {
                return _Jovedelem;
            }
            // Jovedelem is a nullable decimal and follows the same lifted-null rules as the other
            // decimal? properties.
            set
            {
                this.ReportPropertyChanging("Jovedelem");
                _Jovedelem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Jovedelem");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlap;
            }
            // EgyebJuttatasokDijaAdoAlap is a required decimal. It is stored apart from its
            // NemAdoAlap counterpart, and neither setter adjusts the other.
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                _EgyebJuttatasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaNemAdoAlap;
            }
            // EgyebJuttatasokDijaNemAdoAlap is a required decimal, stored as given.
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                _EgyebJuttatasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDija
        {
            get
            {
                return _NemRendszeresJovedelemDija;
            }
            // NemRendszeresJovedelemDija is a required decimal with no range check.
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDija");
                _NemRendszeresJovedelemDija = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaAdoAlap
        {
            get
            {
                return _LevonasokDijaAdoAlap;
            }
            // LevonasokDijaAdoAlap is stored as given. A deduction can be held as a positive or
            // negative number, since the sign is not checked.
            set
            {
                this.ReportPropertyChanging("LevonasokDijaAdoAlap");
                _LevonasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal LevonasokDijaNemAdoAlap
        {
            get
            {
                return _LevonasokDijaNemAdoAlap;
            }
            // LevonasokDijaNemAdoAlap is a required decimal that is independent of
            // LevonasokDijaAdoAlap.
            set
            {
                this.ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                _LevonasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal OsszevontAdoAlap
        {
            get
            {
                return _OsszevontAdoAlap;
            }
            // OsszevontAdoAlap is stored, not derived. Changing the amounts above does not refresh
            // it.
            set
            {
                this.ReportPropertyChanging("OsszevontAdoAlap");
                _OsszevontAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszevontAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            // EltartottakSzama is an int, while KedvezEltartottakSzama below is a decimal. Going
            // from int to decimal is implicit, but going back needs a cast that truncates, for
            // example (int)2.5m is 2.
            set
            {
                this.ReportPropertyChanging("EltartottakSzama");
                _EltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottakSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            // As a decimal, this count can hold fractional values such as 0.5m, which the int
            // EltartottakSzama cannot.
            set
            {
                this.ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            // EltartottKedvMegosztasMod is required text: the false flag makes null throw a
            // ConstraintException, and the field keeps its previous value.
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            // EltartottKedvMegosztasErteke is nullable, while the mode string above is required.
            // So a mode can be stored with no value, and no cross-check ties the two together.
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvIgenybeNemVettErteke
        {
            get
            {
                return _EltartottKedvIgenybeNemVettErteke;
            }
            // EltartottKedvIgenybeNemVettErteke is a required decimal, stored separately from
            // EltartottKedvezmenyErteke.
            set
            {
                this.ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                _EltartottKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            // JarSzemelyiKedv is a plain bool with two states, unlike the nullable ELTEROMUNK, so
            // it can be used directly in a condition.
            set
            {
                this.ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            // SzemelyiKedvKezdete and SzemelyiKedvVege are set independently. The setters do not
            // check that the start comes before the end, and either one may be null.
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            // When both dates are set, a range test such as SzemelyiKedvKezdete <= d && d <=
            // SzemelyiKedvVege is false if either bound is null, because of lifted comparison.
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal EltartottKedvezmenyErteke
        {
            get
            {
                return _EltartottKedvezmenyErteke;
            }
            // EltartottKedvezmenyErteke is a required decimal, written without any check against
            // the counts or the split values above.
            set
            {
                this.ReportPropertyChanging("EltartottKedvezmenyErteke");
                _EltartottKedvezmenyErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            // SZJAMerteke is stored as given. For example, 15m stays 15m and is not turned into a
            // fraction.
            set
            {
                this.ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EltartottKedvOEPErvenyesiti
        {
            get
            {
                return _EltartottKedvOEPErvenyesiti;
            }
            // EltartottKedvOEPErvenyesiti is a non-nullable bool. Like the other setters, this one
            // reports its name before and after writing the field, so an attached context records
            // the change.
            set
            {
                this.ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                _EltartottKedvOEPErvenyesiti = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
            }
        }
    }

    #endregion
}
