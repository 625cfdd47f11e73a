/*
 * Holds one JOGVISZONY row as an Entity Framework EntityObject. Scalar columns sit in private
 * fields behind setters that notify the change tracker, and related rows are reached through
 * RelationshipManager collections and references. A set of computed members works per month: it
 * counts JOGEltartott rows by type, looks up the JOGEltartottKedvezmeny row for that month and
 * adds counts from the two Magzat date ranges. Other members pass the entity to Segedeszkoz
 * helpers for date windows, merged value series and rounding. Members without a month argument use
 * Globalis.AktualisHonapInt on every read, so their results follow that value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    public partial class JOGVISZONY
    {
        /// <summary>
        /// True only when SzakkepzesiSzerzodes is exactly true and SzakkepzesiSzerzodesMtSzerint is
        /// null or false. A null or false SzakkepzesiSzerzodes gives false whatever the second flag
        /// holds. The explicit == true comparison is what lets a three-state bool? drive the if.
        /// </summary>
        public bool SzakkepzesiSzerzodesMtModosNelkul
        {
            get
            {
                if (SzakkepzesiSzerzodes == true)
                    return !SzakkepzesiSzerzodesMtSzerint.GetValueOrDefault();
                return false;
            }
        }
        /// <summary>
        /// Returns true from a computed start month onward, but only when OSTMAGAS is true. The
        /// start month is OstermeloMagasJarNegyedev * 3 - 2, so stored values 1, 2, 3 and 4 give
        /// start months 1, 4, 7 and 10. Example: with the stored value 3 the threshold is 7, so
        /// honap 6 returns false and honap 8 returns true.
        /// </summary>
        public bool OstermeloMAgasabbAlapotValasztott(int honap)
        {
            // OSTMAGAS null or false ends in false for every month, before the stored start value
            // is even read.
            if (OSTMAGAS == true)
                return (OstermeloMagasJarNegyedev.GetValueOrDefault(1) * 3 - 2 <= honap);
            return false;
        }
        /// <summary>
        /// Reports whether ORABER alone carries an amount: it must be non-null and non-zero while
        /// HAVIBER is null or zero. When both hold non-zero values the result is false. In that
        /// case HaviberIdopontban does the lookup and OraberIdopontban returns null.
        /// </summary>
        public bool Oraberes
        {
            get
            {
                // The explicit null test is needed because, for a decimal?, the lifted comparison
                // null != 0 is true. Without it, a null ORABER would pass the second test. A
                // negative ORABER still counts as set, since only zero is excluded.
                if (ORABER != null && ORABER != 0 && (HAVIBER == null || HAVIBER == 0))
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Returns null whenever Oraberes is true, so a caller must read null as "ask
        /// OraberIdopontban instead" and not as a zero amount.
        /// </summary>
        public Decimal?  HaviberIdopontban(DateTime datum)
        {
            if (Oraberes) return null;
            // Passes the same date as start and end, so OsszefuzBer covers a one-day window; the
            // false flag selects the series that OraberIdopontban does not request. First takes
            // the first item the helper yields and throws InvalidOperationException if it yields
            // none.
            return Segedeszkoz.OsszefuzBer(this, datum, datum, false).First().Ertek;
        }
        /// <summary>
        /// Mirror of HaviberIdopontban: it returns null unless Oraberes is true. Otherwise it takes
        /// the first item of the one-day OsszefuzBer series, requested with the flag set to true.
        /// </summary>
        public Decimal? OraberIdopontban(DateTime datum)
        {
            if (!Oraberes) return null;
            // As in the other branch, First throws InvalidOperationException when the helper
            // returns an empty sequence for the date.
            return Segedeszkoz.OsszefuzBer(this, datum, datum, true).First().Ertek;
        }
        /// <summary>
        /// Sorts the items OsszefuzMunkaido returns for the one-day window by Veg and returns Ertek
        /// of the last one, the item with the latest Veg. OrderBy is a stable sort, so among items
        /// that share the latest Veg, the one the helper yielded last wins. An empty result makes
        /// Last throw InvalidOperationException. This method reads the dated series, not HETIMIDO
        /// directly.
        /// </summary>
        public Decimal HetiMunkaido(DateTime datum)
        {
            return Segedeszkoz.OsszefuzMunkaido(this, datum, datum).OrderBy(m => m.Veg).Last().Ertek;
        }
        /// <summary>
        /// Counts JOGEltartott rows for the given month whose Tipus is one of five
        /// Allando.EltartottTipus values, then adds MagzatSzam for the same month. Rows of other
        /// types or other months are ignored, and duplicate rows each count. Example: two
        /// Kedvezmenyezett1 rows, one Felvaltva3 row, one Eltartott2 row and a MagzatSzam of 1 give
        /// 4 + 1 = 5.
        /// </summary>
        public int EltartottakSzamaH(int honap)
        {
            // Every listed type weighs one here. KedvezEltartottakSzamaH differs: it halves the
            // two shared types and leaves out Eltartott2. The Where runs as LINQ to Objects over
            // whatever the JOGEltartott collection holds when it is enumerated.
            return JOGEltartott.Where(e => e.Honap == honap && (e.Tipus == Allando.EltartottTipus.Kedvezmenyezett1 ||
                                                                e.Tipus == Allando.EltartottTipus.Eltartott2 ||
                                                                e.Tipus == Allando.EltartottTipus.Felvaltva3 ||
                                                                e.Tipus == Allando.EltartottTipus.Beteg4 ||
                                                                e.Tipus == Allando.EltartottTipus.BetegFelvaltva5))
                                                                .Count() + MagzatSzam(honap);
        }
        /// <summary>
        /// Sums the counts of the two Magzat slots whose date range overlaps month honap, bounded
        /// by Segedeszkoz.HonapEleje and HonapVege. Each slot is tested on its own, so both can add
        /// in the same month. Example: a Magzat1Szam of 2 that overlaps, plus a Magzat2Szam of 1
        /// that lies outside the month, gives 2.
        /// </summary>
        public int MagzatSzam(int honap)
        {
            int magzatSzam = 0;
            // For an int?, the lifted test Magzat1Szam > 0 is false when the value is null, so a
            // null, zero or negative count skips the overlap call entirely. The Kezdet and Veg
            // dates are passed as they are, still nullable, to the overlap helper.
            if (Magzat1Szam > 0 && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Magzat1Kezdet, Magzat1Veg))
                magzatSzam += Magzat1Szam.GetValueOrDefault();
            // The second slot uses the same rule, independent of whether the first slot matched.
            if (Magzat2Szam > 0 && Segedeszkoz.VanAtfedesazIdoszakokKozott(Segedeszkoz.HonapEleje(honap), Segedeszkoz.HonapVege(honap), Magzat2Kezdet, Magzat2Veg))
                magzatSzam += Magzat2Szam.GetValueOrDefault();
            return magzatSzam;
        }
        /// <summary>
        /// Evaluates EltartottakSzamaH for Globalis.AktualisHonapInt on every read; the result is
        /// never stored.
        /// </summary>
        public int EltartottakSzama => EltartottakSzamaH(Globalis.AktualisHonapInt);
        /// <summary>
        /// Weighted count: Kedvezmenyezett1 and Beteg4 rows count 1, Felvaltva3 and BetegFelvaltva5
        /// rows count 0.5, and MagzatSzam is added. Eltartott2 rows are not included. Example: one
        /// Kedvezmenyezett1, two Felvaltva3, one Eltartott2 and no Magzat give 1 + 2 * 0.5 = 2.0.
        /// EltartottakSzamaH gives 4 for the same data.
        /// </summary>
        public decimal KedvezEltartottakSzamaH(int honap)
        {
            // Multiplying by 1m and 0.5m turns the int counts into decimals, so the halves stay
            // exact. The int from MagzatSzam widens to decimal in the sum. The collection is
            // filtered twice, once for each weight.
            return JOGEltartott.Where(e => e.Honap == honap && (e.Tipus == Allando.EltartottTipus.Kedvezmenyezett1 || e.Tipus == Allando.EltartottTipus.Beteg4)).Count() * 1m +
                             JOGEltartott.Where(e => e.Honap == honap && (e.Tipus == Allando.EltartottTipus.Felvaltva3 || e.Tipus == Allando.EltartottTipus.BetegFelvaltva5)).Count() * 0.5m + MagzatSzam(honap);
        }
        /// <summary>
        /// Counts only the two Beteg types, with the same weights: 1 for Beteg4 and 0.5 for
        /// BetegFelvaltva5. No Magzat count is added. Example: one Beteg4 row and one
        /// BetegFelvaltva5 row in the month give 1.5. For any month this never exceeds
        /// KedvezEltartottakSzamaH, which includes the same rows with the same weights.
        /// </summary>
        public decimal KedvezBetegEltartottakSzamaH(int honap)
        {
            return JOGEltartott.Where(e => e.Honap == honap && e.Tipus == Allando.EltartottTipus.Beteg4).Count() * 1m +
                             JOGEltartott.Where(e => e.Honap == honap && e.Tipus == Allando.EltartottTipus.BetegFelvaltva5).Count() * 0.5m;
        }

        /// <summary>
        /// Both shortcuts read the month from Globalis.AktualisHonapInt at each access and filter
        /// the collection again.
        /// </summary>
        public decimal KedvezEltartottakSzama => KedvezEltartottakSzamaH(Globalis.AktualisHonapInt);
        public decimal KedvezBetegEltartottakSzama => KedvezBetegEltartottakSzamaH(Globalis.AktualisHonapInt);
        /// <summary>
        /// Returns KedvMegosztasMod of the month's JOGEltartottKedvezmeny row, or
        /// Allando.EltartottMegosztasMod.Nincs1 when that month has no row. If several rows share a
        /// month, FirstOrDefault takes the first in enumeration order and ignores the rest.
        /// EltartottKedvMegosztasErtekeH and CsaladiKedvJarulekokbolH use the same lookup, so all
        /// three read the same row.
        /// </summary>
        public string EltartottKedvMegosztasModH(int honap)
        {
            var megosztas = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            if (megosztas == null) return Allando.EltartottMegosztasMod.Nincs1;
            return megosztas.KedvMegosztasMod;
        }
        /// <summary>
        /// Current-month form, using Globalis.AktualisHonapInt.
        /// </summary>
        public string EltartottKedvMegosztasMod => EltartottKedvMegosztasModH(Globalis.AktualisHonapInt);

        /// <summary>
        /// Returns KedvMegosztasErteke of the month's row, or null when the month has no row.
        /// Unlike the mode lookup there is no substitute value, so callers receive null rather than
        /// a number.
        /// </summary>
        public decimal? EltartottKedvMegosztasErtekeH(int honap)
        {
            var arany = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            if (arany == null) return null;
            return arany.KedvMegosztasErteke;
        }
        /// <summary>
        /// Current-month form; the lookup runs again on each read.
        /// </summary>
        public decimal? EltartottKedvMegosztasErteke => EltartottKedvMegosztasErtekeH(Globalis.AktualisHonapInt);
        /// <summary>
        /// Returns CsaladiKedvJarulekokbol from the month's JOGEltartottKedvezmeny row, and false
        /// when the month has no row. To a caller, a missing row and a row with the flag off
        /// therefore look the same.
        /// </summary>
        public bool CsaladiKedvJarulekokbolH(int honap)
        {
            var szabad = JOGEltartottKedvezmeny.FirstOrDefault(k => k.Honap == honap);
            if (szabad == null) return false;
            return szabad.CsaladiKedvJarulekokbol;
        }
        /// <summary>
        /// Current-month form of CsaladiKedvJarulekokbolH.
        /// </summary>
        public bool CsaladiKedvJarulekokbol => CsaladiKedvJarulekokbolH(Globalis.AktualisHonapInt);

        /// <summary>
        /// Picks a base of 10 when FoglalkozasJellege equals
        /// Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, and 15 otherwise, including when
        /// FoglalkozasJellege is null. The base is multiplied by the ratio
        /// Segedeszkoz.NaptariNapAranyEv returns for the span ending at HonapVege(12), and the
        /// product goes through Segedeszkoz.Kerekit. Example: a ratio of 0.5 gives 7.5 or 5 before
        /// Kerekit.
        /// </summary>
        public Decimal OsszesAranyositottBetegszabadsag()
        {
            if (FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                return Segedeszkoz.Kerekit(15m * Segedeszkoz.NaptariNapAranyEv(BELEPES ?? Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12)));
            else
                return Segedeszkoz.Kerekit(10m * Segedeszkoz.NaptariNapAranyEv(BELEPES ?? Segedeszkoz.HonapEleje(1), Segedeszkoz.HonapVege(12)));
        }
    }

    [Serializable]
    [DebuggerDisplay("AZON = {JOGAZON} NEV = {SZEMELY.VEZNEV +  ' ' + SZEMELY.UTONEV} SZEMELYAZ = {SZEMELYAZ} Jelleg = {FoglalkozasJellege} Mod = {FOGMOD} VAzon ={SZEMELY.VAzon} Belépés ={BELEPES} Kilépés={KILEPES} Egyéni adófiz.mód ={EVSZJAMOD}")]
    [EdmEntityTypeAttribute(NamespaceName = "PellaLorBerModel", Name = "JOGVISZONY")]
    [DataContractAttribute(IsReference = true)]
    public partial class JOGVISZONY : EntityObject
    {
        /// <summary>
        /// Builds an instance with the key and every property whose EdmScalarPropertyAttribute has
        /// IsNullable = false, fourteen in all; nullable properties keep their defaults. The object
        /// initializer runs the public setters, so each assignment goes through
        /// ReportPropertyChanging, SetValidValue and ReportPropertyChanged. The method only creates
        /// the object; it does not add it to any context.
        /// </summary>
        public static JOGVISZONY CreateJOGVISZONY(int jOGAZON, int sZEMELYAZ, decimal hETIMIDO, short kERETHO,
            global::System.String minimumJarulekAlap, bool hallgatoiMunkaszerzodes, bool beosztasNelkOrakKezelese, bool eKHOsKozteherTeljesites,
            bool gYEDMelletiMunkavegzes, bool gYESMelletiMunkavegzes, bool hozottJarulekAdatokIgazolasra, bool jarHazasKedvezmeny, decimal hazasKedvMaxOsszeg,
            global::System.String minimumJarulekAlapTagSzocho)
        {
            // MinimumJarulekAlap and MinimumJarulekAlapTagSzocho reach setters that call
            // SetValidValue with isNullable false, which throws for null. Both string arguments
            // must therefore be non-null for this factory to return.
            return new JOGVISZONY
            {
                JOGAZON = jOGAZON,
                SZEMELYAZ = sZEMELYAZ,
                HETIMIDO = hETIMIDO,
                KERETHO = kERETHO,
                MinimumJarulekAlap = minimumJarulekAlap,
                HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes,
                BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese,
                EKHOsKozteherTeljesites = eKHOsKozteherTeljesites,
                GYEDMelletiMunkavegzes = gYEDMelletiMunkavegzes,
                GYESMelletiMunkavegzes = gYESMelletiMunkavegzes,
                HozottJarulekAdatokIgazolasra = hozottJarulekAdatokIgazolasra,
                JarHazasKedvezmeny = jarHazasKedvezmeny,
                HazasKedvMaxOsszeg = hazasKedvMaxOsszeg,
                MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho
            };
        }

        #region Scalar properties

        /// <summary>
        /// JOGAZON is the entity key (EntityKeyProperty = true) and cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int JOGAZON
        {
            get { return _JOGAZON; }
            set
            {
                // This is the only setter that skips an equal value. The change tracker rejects
                // key changes on an attached entity, so this guard lets code reassign the same key
                // without reaching ReportPropertyChanging.
                if (_JOGAZON != value)
                {
                    // ReportPropertyChanging runs before the field is written so the tracker can
                    // capture the original value. ReportPropertyChanged runs afterwards to mark
                    // the property modified and raise PropertyChanged. Every scalar setter in this
                    // class keeps this order.
                    ReportPropertyChanging("JOGAZON");
                    // For an int, SetValidValue returns the value unchanged.
                    _JOGAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGAZON");
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly skips both notifications, so the context does not
        /// learn of the change.
        /// </summary>
        private int _JOGAZON;

        /// <summary>
        /// Non-nullable int that the factory sets. The class debugger display shows it beside
        /// JOGAZON.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int SZEMELYAZ
        {
            get { return _SZEMELYAZ; }
            set
            {
                // From here on, setters notify on every assignment, even when the new value equals
                // the old one.
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
        private int _SZEMELYAZ;

        /// <summary>
        /// FoglalkozasJellege selects the 10 versus 15 base in OsszesAranyositottBetegszabadsag and
        /// appears in the debugger display as Jelleg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FoglalkozasJellege
        {
            get { return _FoglalkozasJellege; }
            set
            {
                ReportPropertyChanging("FoglalkozasJellege");
                // isNullable true lets SetValidValue accept null for this string, matching
                // IsNullable = true in the mapping attribute.
                _FoglalkozasJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FoglalkozasJellege");
            }
        }
        private string _FoglalkozasJellege;

        /// <summary>
        /// Nullable string shown in the debugger display as Mod.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FOGMOD
        {
            get { return _FOGMOD; }
            set
            {
                ReportPropertyChanging("FOGMOD");
                // Same changing, validate, changed sequence as every other string setter; null is
                // accepted.
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
            }
        }
        private string _FOGMOD;

        /// <summary>
        /// BELEPES is nullable. OsszesAranyositottBetegszabadsag substitutes the start of month 1
        /// when it is null, and the debugger display prints it as Belépés.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? BELEPES
        {
            get { return _BELEPES; }
            set
            {
                ReportPropertyChanging("BELEPES");
                // For a DateTime?, SetValidValue returns the value as given, null included.
                _BELEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BELEPES");
            }
        }
        private DateTime? _BELEPES;

        /// <summary>
        /// KILEPES is stored on its own; its setter does not compare it with BELEPES. The debugger
        /// display prints it as Kilépés.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? KILEPES
        {
            get { return _KILEPES; }
            set
            {
                ReportPropertyChanging("KILEPES");
                _KILEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPES");
            }
        }
        private DateTime? _KILEPES;

        /// <summary>
        /// Nullable int; assigning null clears the stored value and still raises both
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? KILEPOK
        {
            get { return _KILEPOK; }
            set
            {
                ReportPropertyChanging("KILEPOK");
                _KILEPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPOK");
            }
        }
        private int? _KILEPOK;

        /// <summary>
        /// Nullable date stored as given, following the same notification pattern as BELEPES.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? UTMUNKNAP
        {
            get { return _UTMUNKNAP; }
            set
            {
                ReportPropertyChanging("UTMUNKNAP");
                _UTMUNKNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTMUNKNAP");
            }
        }
        private DateTime? _UTMUNKNAP;

        /// <summary>
        /// FEORSZAM and FEORREGI are two separate nullable strings; setting one leaves the other as
        /// it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FEORSZAM
        {
            get { return _FEORSZAM; }
            set
            {
                ReportPropertyChanging("FEORSZAM");
                _FEORSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSZAM");
            }
        }
        private string _FEORSZAM;

        /// <summary>
        /// Second string of the pair, with its own field and notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FEORREGI
        {
            get { return _FEORREGI; }
            set
            {
                ReportPropertyChanging("FEORREGI");
                _FEORREGI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORREGI");
            }
        }
        private string _FEORREGI;

        /// <summary>
        /// Nullable string with the standard changing and changed pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MUNKAKOR
        {
            get { return _MUNKAKOR; }
            set
            {
                ReportPropertyChanging("MUNKAKOR");
                _MUNKAKOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKAKOR");
            }
        }
        private string _MUNKAKOR;

        /// <summary>
        /// Nullable string; like the others, it is written only through its setter so the tracker
        /// sees the change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MUNKATR
        {
            get { return _MUNKATR; }
            set
            {
                ReportPropertyChanging("MUNKATR");
                _MUNKATR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKATR");
            }
        }
        private string _MUNKATR;

        /// <summary>
        /// Non-nullable decimal and one of the factory arguments. A plain decimal reads 0 until it
        /// is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO
        {
            get { return _HETIMIDO; }
            set
            {
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
            }
        }
        private decimal _HETIMIDO;

        /// <summary>
        /// NAPKEZD and NAPVEG are stored as strings; the setters apply no format or range check to
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string NAPKEZD
        {
            get { return _NAPKEZD; }
            set
            {
                ReportPropertyChanging("NAPKEZD");
                _NAPKEZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPKEZD");
            }
        }
        private string _NAPKEZD;

        /// <summary>
        /// Counterpart of NAPKEZD, stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string NAPVEG
        {
            get { return _NAPVEG; }
            set
            {
                ReportPropertyChanging("NAPVEG");
                _NAPVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPVEG");
            }
        }
        private string _NAPVEG;

        /// <summary>
        /// Three-state flag: null, false and true are all stored. Code in this class tests flags of
        /// this kind with == true or GetValueOrDefault, so null behaves as false there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? ELTERO
        {
            get { return _ELTERO; }
            set
            {
                ReportPropertyChanging("ELTERO");
                _ELTERO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTERO");
            }
        }
        private bool? _ELTERO;

        /// <summary>
        /// Non-nullable short and a factory argument. Values are limited to the Int16 range by the
        /// type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public short KERETHO
        {
            get { return _KERETHO; }
            set
            {
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
            }
        }
        private short _KERETHO;

        /// <summary>
        /// This scalar has the same name as the KTGHELY entity type, so the navigation property to
        /// that entity is named KTGHELY1; two members of one class cannot share a name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? KTGHELY
        {
            get { return _KTGHELY; }
            set
            {
                ReportPropertyChanging("KTGHELY");
                _KTGHELY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KTGHELY");
            }
        }
        private int? _KTGHELY;

        /// <summary>
        /// Nullable string with no conversion in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string KIFNAP
        {
            get { return _KIFNAP; }
            set
            {
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KIFNAP");
            }
        }
        private string _KIFNAP;

        /// <summary>
        /// Nullable string; the setter stores whatever text it receives.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string BERFORM
        {
            get { return _BERFORM; }
            set
            {
                ReportPropertyChanging("BERFORM");
                _BERFORM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFORM");
            }
        }
        private string _BERFORM;

        /// <summary>
        /// Together with ORABER, decides Oraberes. A null or zero HAVIBER combined with a non-zero
        /// ORABER makes Oraberes true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HAVIBER
        {
            get { return _HAVIBER; }
            set
            {
                ReportPropertyChanging("HAVIBER");
                _HAVIBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAVIBER");
            }
        }
        private decimal? _HAVIBER;

        /// <summary>
        /// Read by Oraberes. A non-zero ORABER is ignored there while HAVIBER holds a non-zero
        /// value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? ORABER
        {
            get { return _ORABER; }
            set
            {
                ReportPropertyChanging("ORABER");
                _ORABER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORABER");
            }
        }
        private decimal? _ORABER;

        /// <summary>
        /// Nullable string using the isNullable true overload.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string KTGELSZ
        {
            get { return _KTGELSZ; }
            set
            {
                ReportPropertyChanging("KTGELSZ");
                _KTGELSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGELSZ");
            }
        }
        private string _KTGELSZ;

        /// <summary>
        /// Nullable string, stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ELLEVONMOD
        {
            get { return _ELLEVONMOD; }
            set
            {
                ReportPropertyChanging("ELLEVONMOD");
                _ELLEVONMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLEVONMOD");
            }
        }
        private string _ELLEVONMOD;

        /// <summary>
        /// Nullable flag; null and false are distinct stored values even though == true treats both
        /// as not set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MASHOLTAG
        {
            get { return _MASHOLTAG; }
            set
            {
                ReportPropertyChanging("MASHOLTAG");
                _MASHOLTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOLTAG");
            }
        }
        private bool? _MASHOLTAG;

        /// <summary>
        /// Nullable string stored beside the flag above; the two setters do not affect each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MASHOLASZ
        {
            get { return _MASHOLASZ; }
            set
            {
                ReportPropertyChanging("MASHOLASZ");
                _MASHOLASZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLASZ");
            }
        }
        private string _MASHOLASZ;

        /// <summary>
        /// Nullable string with the standard notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MASHOLNEV
        {
            get { return _MASHOLNEV; }
            set
            {
                ReportPropertyChanging("MASHOLNEV");
                _MASHOLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLNEV");
            }
        }
        private string _MASHOLNEV;

        /// <summary>
        /// Separate nullable flag, written independently of the other three members of this group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MASHOL36
        {
            get { return _MASHOL36; }
            set
            {
                ReportPropertyChanging("MASHOL36");
                _MASHOL36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOL36");
            }
        }
        private bool? _MASHOL36;

        /// <summary>
        /// Nullable decimal; no range check is applied in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? ONALLSZAZ
        {
            get { return _ONALLSZAZ; }
            set
            {
                ReportPropertyChanging("ONALLSZAZ");
                _ONALLSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONALLSZAZ");
            }
        }
        private decimal? _ONALLSZAZ;

        /// <summary>
        /// Shown in the debugger display as the last field; stored as a nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string EVSZJAMOD
        {
            get { return _EVSZJAMOD; }
            set
            {
                ReportPropertyChanging("EVSZJAMOD");
                _EVSZJAMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVSZJAMOD");
            }
        }
        private string _EVSZJAMOD;

        /// <summary>
        /// Nullable flag, independent of OSTMAGAS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? OSTNEMH
        {
            get { return _OSTNEMH; }
            set
            {
                ReportPropertyChanging("OSTNEMH");
                _OSTNEMH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTNEMH");
            }
        }
        private bool? _OSTNEMH;

        /// <summary>
        /// Only true enables OstermeloMAgasabbAlapotValasztott; null and false both disable it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? OSTMAGAS
        {
            get { return _OSTMAGAS; }
            set
            {
                ReportPropertyChanging("OSTMAGAS");
                _OSTMAGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTMAGAS");
            }
        }
        private bool? _OSTMAGAS;

        /// <summary>
        /// Nullable decimal with the standard notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? OSTHAVI
        {
            get { return _OSTHAVI; }
            set
            {
                ReportPropertyChanging("OSTHAVI");
                _OSTHAVI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTHAVI");
            }
        }
        private decimal? _OSTHAVI;

        /// <summary>
        /// Nullable string; the setter applies no check for allowed values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod
        {
            get { return _TavolletiDijSzamitasiMod; }
            set
            {
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }
        private string _TavolletiDijSzamitasiMod;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? KOZCELUFOGL
        {
            get { return _KOZCELUFOGL; }
            set
            {
                ReportPropertyChanging("KOZCELUFOGL");
                _KOZCELUFOGL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KOZCELUFOGL");
            }
        }
        private bool? _KOZCELUFOGL;

        /// <summary>
        /// Nullable flag, paired with the KULFDOLGTOL and KULFDOLGIG dates below, each stored
        /// separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? KULFDOLG
        {
            get { return _KULFDOLG; }
            set
            {
                ReportPropertyChanging("KULFDOLG");
                _KULFDOLG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLG");
            }
        }
        private bool? _KULFDOLG;

        /// <summary>
        /// Start date of that pair; its setter does not read KULFDOLGIG.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? KULFDOLGTOL
        {
            get { return _KULFDOLGTOL; }
            set
            {
                ReportPropertyChanging("KULFDOLGTOL");
                _KULFDOLGTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGTOL");
            }
        }
        private DateTime? _KULFDOLGTOL;

        /// <summary>
        /// End date of the pair; the setter does not compare it with KULFDOLGTOL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? KULFDOLGIG
        {
            get { return _KULFDOLGIG; }
            set
            {
                ReportPropertyChanging("KULFDOLGIG");
                _KULFDOLGIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGIG");
            }
        }
        private DateTime? _KULFDOLGIG;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? ISKSZOVTAG
        {
            get { return _ISKSZOVTAG; }
            set
            {
                ReportPropertyChanging("ISKSZOVTAG");
                _ISKSZOVTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISKSZOVTAG");
            }
        }
        private bool? _ISKSZOVTAG;

        /// <summary>
        /// Nullable flag with the usual changing and changed calls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? OSZTONDIJAS
        {
            get { return _OSZTONDIJAS; }
            set
            {
                ReportPropertyChanging("OSZTONDIJAS");
                _OSZTONDIJAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSZTONDIJAS");
            }
        }
        private bool? _OSZTONDIJAS;

        /// <summary>
        /// Nullable flag stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? EGYHAZISZEM
        {
            get { return _EGYHAZISZEM; }
            set
            {
                ReportPropertyChanging("EGYHAZISZEM");
                _EGYHAZISZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYHAZISZEM");
            }
        }
        private bool? _EGYHAZISZEM;

        /// <summary>
        /// TAVDIJNAP and TAVDIJORA are separate nullable decimals; updating one does not recompute
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? TAVDIJNAP
        {
            get { return _TAVDIJNAP; }
            set
            {
                ReportPropertyChanging("TAVDIJNAP");
                _TAVDIJNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJNAP");
            }
        }
        private decimal? _TAVDIJNAP;

        /// <summary>
        /// Second decimal of the pair, set independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? TAVDIJORA
        {
            get { return _TAVDIJORA; }
            set
            {
                ReportPropertyChanging("TAVDIJORA");
                _TAVDIJORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJORA");
            }
        }
        private decimal? _TAVDIJORA;

        /// <summary>
        /// Nullable flag stored next to ALAPSZAB; neither setter reads the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? IALAPSZAB
        {
            get { return _IALAPSZAB; }
            set
            {
                ReportPropertyChanging("IALAPSZAB");
                _IALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IALAPSZAB");
            }
        }
        private bool? _IALAPSZAB;

        /// <summary>
        /// short? limits the stored value to the Int16 range, and an int value must be cast before
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public short? ALAPSZAB
        {
            get { return _ALAPSZAB; }
            set
            {
                ReportPropertyChanging("ALAPSZAB");
                _ALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAPSZAB");
            }
        }
        private short? _ALAPSZAB;

        /// <summary>
        /// Nullable decimal with no range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? SZABELEV
        {
            get { return _SZABELEV; }
            set
            {
                ReportPropertyChanging("SZABELEV");
                _SZABELEV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABELEV");
            }
        }
        private decimal? _SZABELEV;

        /// <summary>
        /// SZABGYER and SZABEGY are nullable shorts, each with its own field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public short? SZABGYER
        {
            get { return _SZABGYER; }
            set
            {
                ReportPropertyChanging("SZABGYER");
                _SZABGYER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABGYER");
            }
        }
        private short? _SZABGYER;

        /// <summary>
        /// Nullable short written through the usual notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public short? SZABEGY
        {
            get { return _SZABEGY; }
            set
            {
                ReportPropertyChanging("SZABEGY");
                _SZABEGY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABEGY");
            }
        }
        private short? _SZABEGY;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? SZABTENYL
        {
            get { return _SZABTENYL; }
            set
            {
                ReportPropertyChanging("SZABTENYL");
                _SZABTENYL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABTENYL");
            }
        }
        private decimal? _SZABTENYL;

        /// <summary>
        /// Nullable string kept beside JOGCIMDAT; the two are stored separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string JOGCIMAZON
        {
            get { return _JOGCIMAZON; }
            set
            {
                ReportPropertyChanging("JOGCIMAZON");
                _JOGCIMAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGCIMAZON");
            }
        }
        private string _JOGCIMAZON;

        /// <summary>
        /// Nullable date paired with JOGCIMAZON.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? JOGCIMDAT
        {
            get { return _JOGCIMDAT; }
            set
            {
                ReportPropertyChanging("JOGCIMDAT");
                _JOGCIMDAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGCIMDAT");
            }
        }
        private DateTime? _JOGCIMDAT;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ALKMINAZON
        {
            get { return _ALKMINAZON; }
            set
            {
                ReportPropertyChanging("ALKMINAZON");
                _ALKMINAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALKMINAZON");
            }
        }
        private string _ALKMINAZON;

        /// <summary>
        /// Nullable string with the standard pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string CSALGAZD
        {
            get { return _CSALGAZD; }
            set
            {
                ReportPropertyChanging("CSALGAZD");
                _CSALGAZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSALGAZD");
            }
        }
        private string _CSALGAZD;

        /// <summary>
        /// Nullable string; no format check is applied in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MGADOSZ
        {
            get { return _MGADOSZ; }
            set
            {
                ReportPropertyChanging("MGADOSZ");
                _MGADOSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MGADOSZ");
            }
        }
        private string _MGADOSZ;

        /// <summary>
        /// Nullable string stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MEGJ
        {
            get { return _MEGJ; }
            set
            {
                ReportPropertyChanging("MEGJ");
                _MEGJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEGJ");
            }
        }
        private string _MEGJ;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string BERFIZMOD
        {
            get { return _BERFIZMOD; }
            set
            {
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
            }
        }
        private string _BERFIZMOD;

        /// <summary>
        /// Nullable string with the standard notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string SZAKMTEBE
        {
            get { return _SZAKMTEBE; }
            set
            {
                ReportPropertyChanging("SZAKMTEBE");
                _SZAKMTEBE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAKMTEBE");
            }
        }
        private string _SZAKMTEBE;

        /// <summary>
        /// Nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkKeretKezdete
        {
            get { return _MunkKeretKezdete; }
            set
            {
                ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
            }
        }
        private DateTime? _MunkKeretKezdete;

        /// <summary>
        /// Nullable flag followed by SzemelyiKedvKezdete and SzemelyiKedvVege. Each member has its
        /// own setter and none checks the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? JarSzemelyiKedv
        {
            get { return _JarSzemelyiKedv; }
            set
            {
                ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
        private bool? _JarSzemelyiKedv;

        /// <summary>
        /// Start date of the range; stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? SzemelyiKedvKezdete
        {
            get { return _SzemelyiKedvKezdete; }
            set
            {
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
        private DateTime? _SzemelyiKedvKezdete;

        /// <summary>
        /// End date of the range; may be set without a start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? SzemelyiKedvVege
        {
            get { return _SzemelyiKedvVege; }
            set
            {
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
        private DateTime? _SzemelyiKedvVege;

        /// <summary>
        /// Stored like any other column; the setters of the other properties in this class do not
        /// update MODDATE or MODNEV.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MODDATE
        {
            get { return _MODDATE; }
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private DateTime? _MODDATE;

        /// <summary>
        /// Nullable string written only through this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MODNEV
        {
            get { return _MODNEV; }
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private string _MODNEV;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzettsegetNemIgenyloMunkakor
        {
            get { return _SzakkepzettsegetNemIgenyloMunkakor; }
            set
            {
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }
        private bool? _SzakkepzettsegetNemIgenyloMunkakor;

        /// <summary>
        /// Nullable flag with its start date below; the date can be set while the flag is null or
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? KutatokUtaniKedv
        {
            get { return _KutatokUtaniKedv; }
            set
            {
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
        private bool? _KutatokUtaniKedv;

        /// <summary>
        /// Nullable start date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? KutatokUtaniKedvDatumtol
        {
            get { return _KutatokUtaniKedvDatumtol; }
            set
            {
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
        private DateTime? _KutatokUtaniKedvDatumtol;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? NemEKHOSzerintAdozoOsszeg
        {
            get { return _NemEKHOSzerintAdozoOsszeg; }
            set
            {
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }
        private decimal? _NemEKHOSzerintAdozoOsszeg;

        /// <summary>
        /// Non-nullable string and a factory argument. Assigning null throws from SetValidValue
        /// after ReportPropertyChanging has already run, so the field keeps its old value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlap
        {
            get { return _MinimumJarulekAlap; }
            set
            {
                ReportPropertyChanging("MinimumJarulekAlap");
                // The false argument selects the non-nullable check for this string.
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
            }
        }
        private string _MinimumJarulekAlap;

        /// <summary>
        /// Nullable flag that heads a group with two dates and a percentage; each is stored
        /// separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MegvaltozottMunkakepesseg
        {
            get { return _MegvaltozottMunkakepesseg; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
            }
        }
        private bool? _MegvaltozottMunkakepesseg;

        /// <summary>
        /// Start date of the group's range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MegvaltozottMunkakepessegDatumtol
        {
            get { return _MegvaltozottMunkakepessegDatumtol; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
            }
        }
        private DateTime? _MegvaltozottMunkakepessegDatumtol;

        /// <summary>
        /// End date of the group's range; the setter does not compare it with the start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MegvaltozottMunkakepessegDatumig
        {
            get { return _MegvaltozottMunkakepessegDatumig; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
            }
        }
        private DateTime? _MegvaltozottMunkakepessegDatumig;

        /// <summary>
        /// Nullable decimal; no 0 to 100 range is enforced in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? MunkakepessegCsokkenesSzazalek
        {
            get { return _MunkakepessegCsokkenesSzazalek; }
            set
            {
                ReportPropertyChanging("MunkakepessegCsokkenesSzazalek");
                _MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkakepessegCsokkenesSzazalek");
            }
        }
        private decimal? _MunkakepessegCsokkenesSzazalek;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? EKHOValasztasa
        {
            get { return _EKHOValasztasa; }
            set
            {
                ReportPropertyChanging("EKHOValasztasa");
                _EKHOValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOValasztasa");
            }
        }
        private bool? _EKHOValasztasa;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get { return _SzakmunkasTanuloKepzseiIdeje; }
            set
            {
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }
        private string _SzakmunkasTanuloKepzseiIdeje;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MasikTagallambanBiztositott
        {
            get { return _MasikTagallambanBiztositott; }
            set
            {
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }
        private bool? _MasikTagallambanBiztositott;

        /// <summary>
        /// Nullable int for a day count; negative values are not rejected by the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? HozottElozolegKivettBetegszabadsagNapok
        {
            get { return _HozottElozolegKivettBetegszabadsagNapok; }
            set
            {
                ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok");
                _HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok");
            }
        }
        private int? _HozottElozolegKivettBetegszabadsagNapok;

        /// <summary>
        /// Nullable int day count, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? HozottEddigiEgyszFoglNapok
        {
            get { return _HozottEddigiEgyszFoglNapok; }
            set
            {
                ReportPropertyChanging("HozottEddigiEgyszFoglNapok");
                _HozottEddigiEgyszFoglNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEddigiEgyszFoglNapok");
            }
        }
        private int? _HozottEddigiEgyszFoglNapok;

        /// <summary>
        /// Nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? UtolsoBiztBejelentesDatum
        {
            get { return _UtolsoBiztBejelentesDatum; }
            set
            {
                ReportPropertyChanging("UtolsoBiztBejelentesDatum");
                _UtolsoBiztBejelentesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoBiztBejelentesDatum");
            }
        }
        private DateTime? _UtolsoBiztBejelentesDatum;

        /// <summary>
        /// Plain bool, so it can never be null; the factory requires it and it reads false until
        /// set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool HallgatoiMunkaszerzodes
        {
            get { return _HallgatoiMunkaszerzodes; }
            set
            {
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }
        private bool _HallgatoiMunkaszerzodes;

        /// <summary>
        /// Nullable flag, with its start date below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzocSzovetkezetTagja
        {
            get { return _SzocSzovetkezetTagja; }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }
        private bool? _SzocSzovetkezetTagja;

        /// <summary>
        /// Nullable start date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? SzocSzovetkezetTagjaDatumtol
        {
            get { return _SzocSzovetkezetTagjaDatumtol; }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }
        private DateTime? _SzocSzovetkezetTagjaDatumtol;

        /// <summary>
        /// Nullable int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? SzabadsagEgyebAranyositando
        {
            get { return _SzabadsagEgyebAranyositando; }
            set
            {
                ReportPropertyChanging("SzabadsagEgyebAranyositando");
                _SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagEgyebAranyositando");
            }
        }
        private int? _SzabadsagEgyebAranyositando;

        /// <summary>
        /// Non-nullable bool and a factory argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool BeosztasNelkOrakKezelese
        {
            get { return _BeosztasNelkOrakKezelese; }
            set
            {
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }
        private bool _BeosztasNelkOrakKezelese;

        /// <summary>
        /// Nullable flag plus a start date below, stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? DoktorjeloltUtaniKedv
        {
            get { return _DoktorjeloltUtaniKedv; }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }
        private bool? _DoktorjeloltUtaniKedv;

        /// <summary>
        /// Nullable start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? DoktorjeloltUtaniKedvDatumtol
        {
            get { return _DoktorjeloltUtaniKedvDatumtol; }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }
        private DateTime? _DoktorjeloltUtaniKedvDatumtol;

        /// <summary>
        /// Non-nullable bool required by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EKHOsKozteherTeljesites
        {
            get { return _EKHOsKozteherTeljesites; }
            set
            {
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }
        private bool _EKHOsKozteherTeljesites;

        /// <summary>
        /// Non-nullable bool required by the factory. Its date range below is nullable, so the flag
        /// can be true while both dates are null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool GYEDMelletiMunkavegzes
        {
            get { return _GYEDMelletiMunkavegzes; }
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzes");
                _GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzes");
            }
        }
        private bool _GYEDMelletiMunkavegzes;

        /// <summary>
        /// Ordinary nullable int scalar; unlike JOGAZON it is not a key and has no navigation
        /// property of its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? LemasoltJOGAZON
        {
            get { return _LemasoltJOGAZON; }
            set
            {
                ReportPropertyChanging("LemasoltJOGAZON");
                _LemasoltJOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LemasoltJOGAZON");
            }
        }
        private int? _LemasoltJOGAZON;

        /// <summary>
        /// Start date of the range that goes with GYEDMelletiMunkavegzes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? GYEDMelletiMunkavegzesDatumTol
        {
            get { return _GYEDMelletiMunkavegzesDatumTol; }
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol");
                _GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol");
            }
        }
        private DateTime? _GYEDMelletiMunkavegzesDatumTol;

        /// <summary>
        /// End date of that range, stored without comparison to the start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? GYEDMelletiMunkavegzesDatumIg
        {
            get { return _GYEDMelletiMunkavegzesDatumIg; }
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg");
                _GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg");
            }
        }
        private DateTime? _GYEDMelletiMunkavegzesDatumIg;

        /// <summary>
        /// Non-nullable bool required by the factory, with a nullable date range below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool GYESMelletiMunkavegzes
        {
            get { return _GYESMelletiMunkavegzes; }
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzes");
                _GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzes");
            }
        }
        private bool _GYESMelletiMunkavegzes;

        /// <summary>
        /// Start date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? GYESMelletiMunkavegzesDatumTol
        {
            get { return _GYESMelletiMunkavegzesDatumTol; }
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol");
                _GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol");
            }
        }
        private DateTime? _GYESMelletiMunkavegzesDatumTol;

        /// <summary>
        /// End date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? GYESMelletiMunkavegzesDatumIg
        {
            get { return _GYESMelletiMunkavegzesDatumIg; }
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg");
                _GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg");
            }
        }
        private DateTime? _GYESMelletiMunkavegzesDatumIg;

        /// <summary>
        /// Nullable flag; RendszeresJovedelemArt1 further down is a separate column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? RendszeresJovedelem
        {
            get { return _RendszeresJovedelem; }
            set
            {
                ReportPropertyChanging("RendszeresJovedelem");
                _RendszeresJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelem");
            }
        }
        private bool? _RendszeresJovedelem;

        /// <summary>
        /// Start of a run of nullable decimals. Each is stored and notified on its own, and no
        /// totals are kept in step between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottElozoNyugdijJarulekAlap
        {
            get { return _HozottElozoNyugdijJarulekAlap; }
            set
            {
                ReportPropertyChanging("HozottElozoNyugdijJarulekAlap");
                _HozottElozoNyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoNyugdijJarulekAlap");
            }
        }
        private decimal? _HozottElozoNyugdijJarulekAlap;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottElozoEgbiztJarulekAlap
        {
            get { return _HozottElozoEgbiztJarulekAlap; }
            set
            {
                ReportPropertyChanging("HozottElozoEgbiztJarulekAlap");
                _HozottElozoEgbiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoEgbiztJarulekAlap");
            }
        }
        private decimal? _HozottElozoEgbiztJarulekAlap;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottNyugdijJarulekKedv
        {
            get { return _HozottNyugdijJarulekKedv; }
            set
            {
                ReportPropertyChanging("HozottNyugdijJarulekKedv");
                _HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekKedv");
            }
        }
        private decimal? _HozottNyugdijJarulekKedv;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottNyugdijJarulekLevont
        {
            get { return _HozottNyugdijJarulekLevont; }
            set
            {
                ReportPropertyChanging("HozottNyugdijJarulekLevont");
                _HozottNyugdijJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekLevont");
            }
        }
        private decimal? _HozottNyugdijJarulekLevont;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottTermEgbiztJarulekKedv
        {
            get { return _HozottTermEgbiztJarulekKedv; }
            set
            {
                ReportPropertyChanging("HozottTermEgbiztJarulekKedv");
                _HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekKedv");
            }
        }
        private decimal? _HozottTermEgbiztJarulekKedv;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottTermEgbiztJarulekLevont
        {
            get { return _HozottTermEgbiztJarulekLevont; }
            set
            {
                ReportPropertyChanging("HozottTermEgbiztJarulekLevont");
                _HozottTermEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekLevont");
            }
        }
        private decimal? _HozottTermEgbiztJarulekLevont;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottPenzbEgbiztJarulekKedv
        {
            get { return _HozottPenzbEgbiztJarulekKedv; }
            set
            {
                ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv");
                _HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv");
            }
        }
        private decimal? _HozottPenzbEgbiztJarulekKedv;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottPenzbEgbiztJarulekLevont
        {
            get { return _HozottPenzbEgbiztJarulekLevont; }
            set
            {
                ReportPropertyChanging("HozottPenzbEgbiztJarulekLevont");
                _HozottPenzbEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekLevont");
            }
        }
        private decimal? _HozottPenzbEgbiztJarulekLevont;

        /// <summary>
        /// Nullable decimal, the last of this run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottMunkaPiaciJarLevont
        {
            get { return _HozottMunkaPiaciJarLevont; }
            set
            {
                ReportPropertyChanging("HozottMunkaPiaciJarLevont");
                _HozottMunkaPiaciJarLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottMunkaPiaciJarLevont");
            }
        }
        private decimal? _HozottMunkaPiaciJarLevont;

        /// <summary>
        /// Non-nullable bool required by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool HozottJarulekAdatokIgazolasra
        {
            get { return _HozottJarulekAdatokIgazolasra; }
            set
            {
                ReportPropertyChanging("HozottJarulekAdatokIgazolasra");
                _HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottJarulekAdatokIgazolasra");
            }
        }
        private bool _HozottJarulekAdatokIgazolasra;

        /// <summary>
        /// Non-nullable bool required by the factory, followed by a nullable date range and a
        /// non-nullable amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny
        {
            get { return _JarHazasKedvezmeny; }
            set
            {
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
            }
        }
        private bool _JarHazasKedvezmeny;

        /// <summary>
        /// Nullable start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? HazasKedvKezdete
        {
            get { return _HazasKedvKezdete; }
            set
            {
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
            }
        }
        private DateTime? _HazasKedvKezdete;

        /// <summary>
        /// Nullable end date; the setter does not compare it with the start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? HazasKedvVege
        {
            get { return _HazasKedvVege; }
            set
            {
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
            }
        }
        private DateTime? _HazasKedvVege;

        /// <summary>
        /// Non-nullable decimal, so an unset amount reads 0 rather than null. The factory requires
        /// a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg
        {
            get { return _HazasKedvMaxOsszeg; }
            set
            {
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
            }
        }
        private decimal _HazasKedvMaxOsszeg;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? FEOR9VEletkoerAlapjanTiltas
        {
            get { return _FEOR9VEletkoerAlapjanTiltas; }
            set
            {
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
            }
        }
        private bool? _FEOR9VEletkoerAlapjanTiltas;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string EgyszKotelezoenFizBer
        {
            get { return _EgyszKotelezoenFizBer; }
            set
            {
                ReportPropertyChanging("EgyszKotelezoenFizBer");
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyszKotelezoenFizBer");
            }
        }
        private string _EgyszKotelezoenFizBer;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? NincsSzochoEsEgyeniJarulek
        {
            get { return _NincsSzochoEsEgyeniJarulek; }
            set
            {
                ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
            }
        }
        private bool? _NincsSzochoEsEgyeniJarulek;

        /// <summary>
        /// Non-nullable string and a factory argument. As with MinimumJarulekAlap, null throws in
        /// SetValidValue and the field keeps its old value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlapTagSzocho
        {
            get { return _MinimumJarulekAlapTagSzocho; }
            set
            {
                ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
            }
        }
        private string _MinimumJarulekAlapTagSzocho;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string UtalasKozlemeny
        {
            get { return _UtalasKozlemeny; }
            set
            {
                ReportPropertyChanging("UtalasKozlemeny");
                _UtalasKozlemeny = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtalasKozlemeny");
            }
        }
        private string _UtalasKozlemeny;

        /// <summary>
        /// Read by MagzatSzam, which adds it only when it is above zero and the Magzat1Kezdet to
        /// Magzat1Veg range overlaps the month.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? Magzat1Szam
        {
            get { return _Magzat1Szam; }
            set
            {
                ReportPropertyChanging("Magzat1Szam");
                _Magzat1Szam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Szam");
            }
        }
        private int? _Magzat1Szam;

        /// <summary>
        /// Start of the first range checked by MagzatSzam; passed to the overlap helper as a
        /// nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Magzat1Kezdet
        {
            get { return _Magzat1Kezdet; }
            set
            {
                ReportPropertyChanging("Magzat1Kezdet");
                _Magzat1Kezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Kezdet");
            }
        }
        private DateTime? _Magzat1Kezdet;

        /// <summary>
        /// End of the first range, also passed to the overlap helper as it is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Magzat1Veg
        {
            get { return _Magzat1Veg; }
            set
            {
                ReportPropertyChanging("Magzat1Veg");
                _Magzat1Veg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat1Veg");
            }
        }
        private DateTime? _Magzat1Veg;

        /// <summary>
        /// Second count read by MagzatSzam, using the same rule as Magzat1Szam.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? Magzat2Szam
        {
            get { return _Magzat2Szam; }
            set
            {
                ReportPropertyChanging("Magzat2Szam");
                _Magzat2Szam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Szam");
            }
        }
        private int? _Magzat2Szam;

        /// <summary>
        /// Start of the second range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Magzat2Kezdet
        {
            get { return _Magzat2Kezdet; }
            set
            {
                ReportPropertyChanging("Magzat2Kezdet");
                _Magzat2Kezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Kezdet");
            }
        }
        private DateTime? _Magzat2Kezdet;

        /// <summary>
        /// End of the second range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Magzat2Veg
        {
            get { return _Magzat2Veg; }
            set
            {
                ReportPropertyChanging("Magzat2Veg");
                _Magzat2Veg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Magzat2Veg");
            }
        }
        private DateTime? _Magzat2Veg;

        /// <summary>
        /// Nullable date; the counting members do not read it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? EltartottKedvNyilatDatum
        {
            get { return _EltartottKedvNyilatDatum; }
            set
            {
                ReportPropertyChanging("EltartottKedvNyilatDatum");
                _EltartottKedvNyilatDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvNyilatDatum");
            }
        }
        private DateTime? _EltartottKedvNyilatDatum;

        /// <summary>
        /// Nullable date, stored separately from the one above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? EltartottKedvNyilatBekovDatum
        {
            get { return _EltartottKedvNyilatBekovDatum; }
            set
            {
                ReportPropertyChanging("EltartottKedvNyilatBekovDatum");
                _EltartottKedvNyilatBekovDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvNyilatBekovDatum");
            }
        }
        private DateTime? _EltartottKedvNyilatBekovDatum;

        /// <summary>
        /// Read by OstermeloMAgasabbAlapotValasztott as value * 3 - 2, with null treated as 1. The
        /// setter accepts any int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public int? OstermeloMagasJarNegyedev
        {
            get { return _OstermeloMagasJarNegyedev; }
            set
            {
                ReportPropertyChanging("OstermeloMagasJarNegyedev");
                _OstermeloMagasJarNegyedev = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OstermeloMagasJarNegyedev");
            }
        }
        private int? _OstermeloMagasJarNegyedev;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? KIVAMagasabbAlap
        {
            get { return _KIVAMagasabbAlap; }
            set
            {
                ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAMagasabbAlap");
            }
        }
        private bool? _KIVAMagasabbAlap;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? FejlesztoFoglalkoztatas
        {
            get { return _FejlesztoFoglalkoztatas; }
            set
            {
                ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FejlesztoFoglalkoztatas");
            }
        }
        private bool? _FejlesztoFoglalkoztatas;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? NyugdijasSzovetkezetTag
        {
            get { return _NyugdijasSzovetkezetTag; }
            set
            {
                ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasSzovetkezetTag");
            }
        }
        private bool? _NyugdijasSzovetkezetTag;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? EKHO36Oras
        {
            get { return _EKHO36Oras; }
            set
            {
                ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHO36Oras");
            }
        }
        private bool? _EKHO36Oras;

        /// <summary>
        /// Nullable flag with a start date below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? VedettKoruKedv
        {
            get { return _VedettKoruKedv; }
            set
            {
                ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedv");
            }
        }
        private bool? _VedettKoruKedv;

        /// <summary>
        /// Nullable start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? VedettKoruKedvDatumtol
        {
            get { return _VedettKoruKedvDatumtol; }
            set
            {
                ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VedettKoruKedvDatumtol");
            }
        }
        private DateTime? _VedettKoruKedvDatumtol;

        /// <summary>
        /// Nullable flag with its own date range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MunkaeroPiacraKedv
        {
            get { return _MunkaeroPiacraKedv; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedv");
            }
        }
        private bool? _MunkaeroPiacraKedv;

        /// <summary>
        /// Start date of that range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkaeroPiacraKedvDatumtol
        {
            get { return _MunkaeroPiacraKedvDatumtol; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
            }
        }
        private DateTime? _MunkaeroPiacraKedvDatumtol;

        /// <summary>
        /// End date of that range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkaeroPiacraKedvDatumig
        {
            get { return _MunkaeroPiacraKedvDatumig; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
            }
        }
        private DateTime? _MunkaeroPiacraKedvDatumig;

        /// <summary>
        /// Separate nullable flag with its own date range, independent of the one above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MunkaeroPiacra3GyerKedv
        {
            get { return _MunkaeroPiacra3GyerKedv; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
            }
        }
        private bool? _MunkaeroPiacra3GyerKedv;

        /// <summary>
        /// Start date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkaeroPiacra3GyerKedvDatumtol
        {
            get { return _MunkaeroPiacra3GyerKedvDatumtol; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
            }
        }
        private DateTime? _MunkaeroPiacra3GyerKedvDatumtol;

        /// <summary>
        /// End date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkaeroPiacra3GyerKedvDatumig
        {
            get { return _MunkaeroPiacra3GyerKedvDatumig; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
            }
        }
        private DateTime? _MunkaeroPiacra3GyerKedvDatumig;

        /// <summary>
        /// Nullable decimal; the setter does not cap it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? MaximalisEvesTulorakSzama
        {
            get { return _MaximalisEvesTulorakSzama; }
            set
            {
                ReportPropertyChanging("MaximalisEvesTulorakSzama");
                _MaximalisEvesTulorakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaximalisEvesTulorakSzama");
            }
        }
        private decimal? _MaximalisEvesTulorakSzama;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MgOstJarulekfizNemKotelezett
        {
            get { return _MgOstJarulekfizNemKotelezett; }
            set
            {
                ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
            }
        }
        private bool? _MgOstJarulekfizNemKotelezett;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? MunkaeroPiacraAdokedvKerelem
        {
            get { return _MunkaeroPiacraAdokedvKerelem; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraAdokedvKerelem");
                _MunkaeroPiacraAdokedvKerelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraAdokedvKerelem");
            }
        }
        private bool? _MunkaeroPiacraAdokedvKerelem;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? TbjszerintNemBiztositott
        {
            get { return _TbjszerintNemBiztositott; }
            set
            {
                ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TbjszerintNemBiztositott");
            }
        }
        private bool? _TbjszerintNemBiztositott;

        /// <summary>
        /// Nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? EgyszJovIgEmailbanElkuldveDatum
        {
            get { return _EgyszJovIgEmailbanElkuldveDatum; }
            set
            {
                ReportPropertyChanging("EgyszJovIgEmailbanElkuldveDatum");
                _EgyszJovIgEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyszJovIgEmailbanElkuldveDatum");
            }
        }
        private DateTime? _EgyszJovIgEmailbanElkuldveDatum;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? HatarozottIdejuSzerzodes
        {
            get { return _HatarozottIdejuSzerzodes; }
            set
            {
                ReportPropertyChanging("HatarozottIdejuSzerzodes");
                _HatarozottIdejuSzerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HatarozottIdejuSzerzodes");
            }
        }
        private bool? _HatarozottIdejuSzerzodes;

        /// <summary>
        /// Nullable flag with a start date and an end date below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? JarAnya4GyermekKedvezmeny
        {
            get { return _JarAnya4GyermekKedvezmeny; }
            set
            {
                ReportPropertyChanging("JarAnya4GyermekKedvezmeny");
                _JarAnya4GyermekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarAnya4GyermekKedvezmeny");
            }
        }
        private bool? _JarAnya4GyermekKedvezmeny;

        /// <summary>
        /// Start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Anya4GyermekKedvKezdete
        {
            get { return _Anya4GyermekKedvKezdete; }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvKezdete");
                _Anya4GyermekKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvKezdete");
            }
        }
        private DateTime? _Anya4GyermekKedvKezdete;

        /// <summary>
        /// End date; not compared with the start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Anya4GyermekKedvVege
        {
            get { return _Anya4GyermekKedvVege; }
            set
            {
                ReportPropertyChanging("Anya4GyermekKedvVege");
                _Anya4GyermekKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya4GyermekKedvVege");
            }
        }
        private DateTime? _Anya4GyermekKedvVege;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Torzsszam
        {
            get { return _Torzsszam; }
            set
            {
                ReportPropertyChanging("Torzsszam");
                _Torzsszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Torzsszam");
            }
        }
        private string _Torzsszam;

        /// <summary>
        /// Nullable flag with a date range below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? OrokdijMelletiMunkavegzes
        {
            get { return _OrokdijMelletiMunkavegzes; }
            set
            {
                ReportPropertyChanging("OrokdijMelletiMunkavegzes");
                _OrokdijMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzes");
            }
        }
        private bool? _OrokdijMelletiMunkavegzes;

        /// <summary>
        /// Start date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? OrokdijMelletiMunkavegzesDatumTol
        {
            get { return _OrokdijMelletiMunkavegzesDatumTol; }
            set
            {
                ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumTol");
                _OrokdijMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumTol");
            }
        }
        private DateTime? _OrokdijMelletiMunkavegzesDatumTol;

        /// <summary>
        /// End date for the flag above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? OrokdijMelletiMunkavegzesDatumIg
        {
            get { return _OrokdijMelletiMunkavegzesDatumIg; }
            set
            {
                ReportPropertyChanging("OrokdijMelletiMunkavegzesDatumIg");
                _OrokdijMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrokdijMelletiMunkavegzesDatumIg");
            }
        }
        private DateTime? _OrokdijMelletiMunkavegzesDatumIg;

        /// <summary>
        /// Only an exact true here lets SzakkepzesiSzerzodesMtModosNelkul return true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzesiSzerzodes
        {
            get { return _SzakkepzesiSzerzodes; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodes");
                _SzakkepzesiSzerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodes");
            }
        }
        private bool? _SzakkepzesiSzerzodes;

        /// <summary>
        /// Start of three nullable decimals stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottTbJarulekAlap
        {
            get { return _HozottTbJarulekAlap; }
            set
            {
                ReportPropertyChanging("HozottTbJarulekAlap");
                _HozottTbJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekAlap");
            }
        }
        private decimal? _HozottTbJarulekAlap;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottTbJarulekKedv
        {
            get { return _HozottTbJarulekKedv; }
            set
            {
                ReportPropertyChanging("HozottTbJarulekKedv");
                _HozottTbJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekKedv");
            }
        }
        private decimal? _HozottTbJarulekKedv;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? HozottTbJarulekLevont
        {
            get { return _HozottTbJarulekLevont; }
            set
            {
                ReportPropertyChanging("HozottTbJarulekLevont");
                _HozottTbJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTbJarulekLevont");
            }
        }
        private decimal? _HozottTbJarulekLevont;

        /// <summary>
        /// Start date of a range with a reason string below; the three are separate columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? JarulekFizAlsoHatarNemAlkalmazottDatumTol
        {
            get { return _JarulekFizAlsoHatarNemAlkalmazottDatumTol; }
            set
            {
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumTol");
                _JarulekFizAlsoHatarNemAlkalmazottDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumTol");
            }
        }
        private DateTime? _JarulekFizAlsoHatarNemAlkalmazottDatumTol;

        /// <summary>
        /// End date of the range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? JarulekFizAlsoHatarNemAlkalmazottDatumIg
        {
            get { return _JarulekFizAlsoHatarNemAlkalmazottDatumIg; }
            set
            {
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottDatumIg");
                _JarulekFizAlsoHatarNemAlkalmazottDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottDatumIg");
            }
        }
        private DateTime? _JarulekFizAlsoHatarNemAlkalmazottDatumIg;

        /// <summary>
        /// Nullable string stored beside the range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string JarulekFizAlsoHatarNemAlkalmazottOk
        {
            get { return _JarulekFizAlsoHatarNemAlkalmazottOk; }
            set
            {
                ReportPropertyChanging("JarulekFizAlsoHatarNemAlkalmazottOk");
                _JarulekFizAlsoHatarNemAlkalmazottOk = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JarulekFizAlsoHatarNemAlkalmazottOk");
            }
        }
        private string _JarulekFizAlsoHatarNemAlkalmazottOk;

        /// <summary>
        /// Nullable string on this entity; the monthly CsaladiKedvJarulekokbolH lookup reads a
        /// JOGEltartottKedvezmeny row, not this column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string CsaladiKedvErvenyesitesModja
        {
            get { return _CsaladiKedvErvenyesitesModja; }
            set
            {
                ReportPropertyChanging("CsaladiKedvErvenyesitesModja");
                _CsaladiKedvErvenyesitesModja = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsaladiKedvErvenyesitesModja");
            }
        }
        private string _CsaladiKedvErvenyesitesModja;

        /// <summary>
        /// Nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MunkaeroPiacraGyerKedvKerelemDatum
        {
            get { return _MunkaeroPiacraGyerKedvKerelemDatum; }
            set
            {
                ReportPropertyChanging("MunkaeroPiacraGyerKedvKerelemDatum");
                _MunkaeroPiacraGyerKedvKerelemDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiacraGyerKedvKerelemDatum");
            }
        }
        private DateTime? _MunkaeroPiacraGyerKedvKerelemDatum;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FELIRszam
        {
            get { return _FELIRszam; }
            set
            {
                ReportPropertyChanging("FELIRszam");
                _FELIRszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FELIRszam");
            }
        }
        private string _FELIRszam;

        /// <summary>
        /// Nullable string with a date range below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MegvaltozottMunkakepessegTipus
        {
            get { return _MegvaltozottMunkakepessegTipus; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegTipus");
                _MegvaltozottMunkakepessegTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipus");
            }
        }
        private string _MegvaltozottMunkakepessegTipus;

        /// <summary>
        /// Start date for the string above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MegvaltozottMunkakepessegTipusDatumTol
        {
            get { return _MegvaltozottMunkakepessegTipusDatumTol; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumTol");
                _MegvaltozottMunkakepessegTipusDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumTol");
            }
        }
        private DateTime? _MegvaltozottMunkakepessegTipusDatumTol;

        /// <summary>
        /// End date for the string above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? MegvaltozottMunkakepessegTipusDatumIg
        {
            get { return _MegvaltozottMunkakepessegTipusDatumIg; }
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegTipusDatumIg");
                _MegvaltozottMunkakepessegTipusDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegTipusDatumIg");
            }
        }
        private DateTime? _MegvaltozottMunkakepessegTipusDatumIg;

        /// <summary>
        /// Nullable flag followed by a range and a maximum amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? FiatalKedvezmenyEnged
        {
            get { return _FiatalKedvezmenyEnged; }
            set
            {
                ReportPropertyChanging("FiatalKedvezmenyEnged");
                _FiatalKedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyEnged");
            }
        }
        private bool? _FiatalKedvezmenyEnged;

        /// <summary>
        /// Start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? FiatalKedvezmenyKezdete
        {
            get { return _FiatalKedvezmenyKezdete; }
            set
            {
                ReportPropertyChanging("FiatalKedvezmenyKezdete");
                _FiatalKedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyKezdete");
            }
        }
        private DateTime? _FiatalKedvezmenyKezdete;

        /// <summary>
        /// End date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? FiatalKedvezmenyVege
        {
            get { return _FiatalKedvezmenyVege; }
            set
            {
                ReportPropertyChanging("FiatalKedvezmenyVege");
                _FiatalKedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyVege");
            }
        }
        private DateTime? _FiatalKedvezmenyVege;

        /// <summary>
        /// Nullable decimal; unlike HazasKedvMaxOsszeg it can be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? FiatalKedvezmenyMaxOsszeg
        {
            get { return _FiatalKedvezmenyMaxOsszeg; }
            set
            {
                ReportPropertyChanging("FiatalKedvezmenyMaxOsszeg");
                _FiatalKedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FiatalKedvezmenyMaxOsszeg");
            }
        }
        private decimal? _FiatalKedvezmenyMaxOsszeg;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string NEBIHTevekenysegAzon
        {
            get { return _NEBIHTevekenysegAzon; }
            set
            {
                ReportPropertyChanging("NEBIHTevekenysegAzon");
                _NEBIHTevekenysegAzon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NEBIHTevekenysegAzon");
            }
        }
        private string _NEBIHTevekenysegAzon;

        /// <summary>
        /// Nullable string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string SzochoTvCsokkKedv
        {
            get { return _SzochoTvCsokkKedv; }
            set
            {
                ReportPropertyChanging("SzochoTvCsokkKedv");
                _SzochoTvCsokkKedv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzochoTvCsokkKedv");
            }
        }
        private string _SzochoTvCsokkKedv;

        /// <summary>
        /// A null here is read as false by SzakkepzesiSzerzodesMtModosNelkul, which then returns
        /// true when SzakkepzesiSzerzodes is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzesiSzerzodesMtSzerint
        {
            get { return _SzakkepzesiSzerzodesMtSzerint; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerint");
                _SzakkepzesiSzerzodesMtSzerint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerint");
            }
        }
        private bool? _SzakkepzesiSzerzodesMtSzerint;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? SzakkepzesiSzerzodesMtSzerintBere
        {
            get { return _SzakkepzesiSzerzodesMtSzerintBere; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintBere");
                _SzakkepzesiSzerzodesMtSzerintBere = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintBere");
            }
        }
        private decimal? _SzakkepzesiSzerzodesMtSzerintBere;

        /// <summary>
        /// Nullable flag, separate from RendszeresJovedelem.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? RendszeresJovedelemArt1
        {
            get { return _RendszeresJovedelemArt1; }
            set
            {
                ReportPropertyChanging("RendszeresJovedelemArt1");
                _RendszeresJovedelemArt1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelemArt1");
            }
        }
        private bool? _RendszeresJovedelemArt1;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzesiSzerzodesNemDualis
        {
            get { return _SzakkepzesiSzerzodesNemDualis; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesNemDualis");
                _SzakkepzesiSzerzodesNemDualis = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesNemDualis");
            }
        }
        private bool? _SzakkepzesiSzerzodesNemDualis;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? SzabadsagApasagi
        {
            get { return _SzabadsagApasagi; }
            set
            {
                ReportPropertyChanging("SzabadsagApasagi");
                _SzabadsagApasagi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagApasagi");
            }
        }
        private decimal? _SzabadsagApasagi;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? SzabadsagSzuloi
        {
            get { return _SzabadsagSzuloi; }
            set
            {
                ReportPropertyChanging("SzabadsagSzuloi");
                _SzabadsagSzuloi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagSzuloi");
            }
        }
        private decimal? _SzabadsagSzuloi;

        /// <summary>
        /// Nullable flag with a range and a maximum amount below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? Anya30KedvezmenyEnged
        {
            get { return _Anya30KedvezmenyEnged; }
            set
            {
                ReportPropertyChanging("Anya30KedvezmenyEnged");
                _Anya30KedvezmenyEnged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyEnged");
            }
        }
        private bool? _Anya30KedvezmenyEnged;

        /// <summary>
        /// Start date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Anya30KedvezmenyKezdete
        {
            get { return _Anya30KedvezmenyKezdete; }
            set
            {
                ReportPropertyChanging("Anya30KedvezmenyKezdete");
                _Anya30KedvezmenyKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyKezdete");
            }
        }
        private DateTime? _Anya30KedvezmenyKezdete;

        /// <summary>
        /// End date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? Anya30KedvezmenyVege
        {
            get { return _Anya30KedvezmenyVege; }
            set
            {
                ReportPropertyChanging("Anya30KedvezmenyVege");
                _Anya30KedvezmenyVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyVege");
            }
        }
        private DateTime? _Anya30KedvezmenyVege;

        /// <summary>
        /// Nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public decimal? Anya30KedvezmenyMaxOsszeg
        {
            get { return _Anya30KedvezmenyMaxOsszeg; }
            set
            {
                ReportPropertyChanging("Anya30KedvezmenyMaxOsszeg");
                _Anya30KedvezmenyMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anya30KedvezmenyMaxOsszeg");
            }
        }
        private decimal? _Anya30KedvezmenyMaxOsszeg;

        /// <summary>
        /// Nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzesiSzerzodesMtSzerintSzochomentes
        {
            get { return _SzakkepzesiSzerzodesMtSzerintSzochomentes; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesMtSzerintSzochomentes");
                _SzakkepzesiSzerzodesMtSzerintSzochomentes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesMtSzerintSzochomentes");
            }
        }
        private bool? _SzakkepzesiSzerzodesMtSzerintSzochomentes;

        /// <summary>
        /// Nullable date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public DateTime? JarulekIgEmailbanElkuldveDatum
        {
            get { return _JarulekIgEmailbanElkuldveDatum; }
            set
            {
                ReportPropertyChanging("JarulekIgEmailbanElkuldveDatum");
                _JarulekIgEmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarulekIgEmailbanElkuldveDatum");
            }
        }
        private DateTime? _JarulekIgEmailbanElkuldveDatum;

        /// <summary>
        /// Despite its name this is a nullable bool, so it holds only null, false or true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? SzakkepzesiSzerzodesTipus
        {
            get { return _SzakkepzesiSzerzodesTipus; }
            set
            {
                ReportPropertyChanging("SzakkepzesiSzerzodesTipus");
                _SzakkepzesiSzerzodesTipus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiSzerzodesTipus");
            }
        }
        private bool? _SzakkepzesiSzerzodesTipus;

        /// <summary>
        /// Last scalar column; nullable flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public bool? Pedagogus
        {
            get { return _Pedagogus; }
            set
            {
                ReportPropertyChanging("Pedagogus");
                _Pedagogus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pedagogus");
            }
        }
        private bool? _Pedagogus;

        #endregion

        #region Navigation properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization. The class-level IsReference = true
        /// makes that serializer write each entity once and refer back to it, so cycles through
        /// related rows do not recurse.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            // The collection is fetched from the RelationshipManager by relationship name and
            // target role on each access; this class holds no field for it.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv"); }
            set
            {
                // A null value is ignored and the existing collection stays. A non-null one goes
                // to InitializeRelatedCollection, which binds it to this entity under the same
                // relationship.
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("PellaLorBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv", value);
            }
        }

        /// <summary>
        /// Collection navigation over the FK_ELOZOHAVIBER_JOGVISZONY relationship, using the same
        /// get and set pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EHAVIBER>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("PellaLorBerModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER", value);
            }
        }

        /// <summary>
        /// Collection navigation; the relationship name and role are the same strings in the
        /// attribute, getter and setter, so renaming one alone breaks the mapping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend")]
        public EntityCollection<ElozoEvNemRend> ElozoEvNemRend
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoEvNemRend>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoEvNemRend>("PellaLorBerModel.FK_ElozoEvNemRend_JOGVISZONY", "ElozoEvNemRend", value);
            }
        }

        /// <summary>
        /// Collection navigation with the same null-ignoring setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("PellaLorBerModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet", value);
            }
        }

        /// <summary>
        /// Collection navigation over FK_EMUNKAIDO_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("PellaLorBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value);
            }
        }

        /// <summary>
        /// Collection navigation over FK_EMUNKAKOR_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("PellaLorBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet")]
        public EntityCollection<HuzamosTavollet> HuzamosTavollet
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HuzamosTavollet>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HuzamosTavollet>("PellaLorBerModel.FK_HuzamosTavollet_JOGVISZONY", "HuzamosTavollet", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("PellaLorBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value);
            }
        }

        /// <summary>
        /// Filtered in memory by EltartottakSzamaH, KedvezEltartottakSzamaH and
        /// KedvezBetegEltartottakSzamaH. Those counts reflect whatever this collection contains
        /// when they enumerate it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__JOGEltartott__0000000000001598", "JOGEltartott")]
        public EntityCollection<JOGEltartott> JOGEltartott
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartott>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGEltartott"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartott>("PellaLorBerModel.FK__JOGEltartott__0000000000001598", "JOGEltartott", value);
            }
        }

        /// <summary>
        /// Source of the monthly lookups EltartottKedvMegosztasModH, EltartottKedvMegosztasErtekeH
        /// and CsaladiKedvJarulekokbolH, each taking the first row whose Honap matches.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny")]
        public EntityCollection<JOGEltartottKedvezmeny> JOGEltartottKedvezmeny
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEltartottKedvezmeny>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEltartottKedvezmeny>("PellaLorBerModel.FK__JOGEltartottKedvezmeny__000000000000157D", "JOGEltartottKedvezmeny", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("PellaLorBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("PellaLorBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value);
            }
        }

        /// <summary>
        /// The property name differs from the relationship name FK_TBELLATAS_JOGVISZONY; the role
        /// string JOGTBELL is what links them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat")]
        public EntityCollection<TBKifhelyReszletAdat> TBKifhelyReszletAdat
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBKifhelyReszletAdat>("PellaLorBerModel.FK__TBKifhelyReszletAdat__0000000000001200", "TBKifhelyReszletAdat", value);
            }
        }

        /// <summary>
        /// Single-valued navigation to the KTGHELY entity, named KTGHELY1 because the scalar
        /// KTGHELY already uses that name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            // Returns the Value of the EntityReference, which is null when no related entity is
            // set or loaded.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value; }
            // Assigns Value directly, so null is accepted and clears the relationship, unlike the
            // collection setters, which ignore null.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value; }
        }

        /// <summary>
        /// BrowsableAttribute(false) hides the reference object from designers and property grids;
        /// DataMember still includes it in DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY"); }
            set
            {
                // Null is ignored; a non-null reference goes to InitializeRelatedReference under
                // the same relationship and role.
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
            }
        }

        /// <summary>
        /// The class debugger display reads SZEMELY.VEZNEV, SZEMELY.UTONEV and SZEMELY.VAzon
        /// through this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            // Returns null when no SZEMELY is set or loaded.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value; }
            // Assigning null clears the link to the SZEMELY entity.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value; }
        }

        /// <summary>
        /// Hidden from designers like KTGHELY1Reference, and initialized only from a non-null
        /// value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat", value);
            }
        }

        /// <summary>
        /// Collection navigation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("PellaLorBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value);
            }
        }

        /// <summary>
        /// Collection navigation over FK_SZAMFEJT_JOGVISZONY.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
            }
        }

        /// <summary>
        /// Last collection navigation, using the same pattern as the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok")]
        public EntityCollection<TavolletAdatok> TavolletAdatok
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TavolletAdatok>("PellaLorBerModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok"); }
            set
            {
                if (value != null)
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TavolletAdatok>("PellaLorBerModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok", value);
            }
        }

        #endregion
    }
}
