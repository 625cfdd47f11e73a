/*
 * Rebuilds one month's benefit-reporting data from payroll results. Import first deletes the
 * month's company-level rows, loads the benefit entries of the month's current payroll
 * calculations into the tbellatasok field, and writes one summary row per declaration label. It
 * then walks the insured employment relations, collects each one's absences and adds a detail row
 * for every absence that overlaps the month and has a known benefit type. The summary step relies
 * on tbellatasok being filled first, and the result is false whenever a detail row could not be
 * matched to exactly one benefit entry.
 */
using System;

namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using log4net;
    using System.Security.Principal;

    internal class TBKifhelyAdatImport
    {
        /// <summary>
        /// Marker written as the gross amount when KapcsolodoTBEllatas finds no single matching
        /// entry; Import also returns false in that case.
        /// </summary>
        public static readonly decimal NEMDEFINIALTOSSZEG = -1;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until Import fills it at the start of a run, so AdatlapMezoHozzaad without an
        /// explicit value fails if called before that point.
        /// </summary>
        private List<SZTBEL> tbellatasok = null;


        /// <summary>
        /// Returns false if something went wrong
        /// </summary>
        /// <returns>true if everything went fine, false if something went wrong</returns>
        public bool Import()
        {
            // Starts true and is only ever cleared, when a detail row gets the undefined amount
            // marker.
            bool eredmeny = true;
            // ToList materializes the month's rows before deleting, so the loop does not enumerate
            // a query while removing its items; without the delete, every run would add another
            // set of summary rows for the month.
            foreach (TBKifhelyCegAdat item in Adatbazis.DB.vallalat.TBKifhelyCegAdat.Where(t => t.Honap == Globalis.AktualisHonapInt).ToList())
            {
                Adatbazis.DB.PellaLorBer.DeleteObject(item);
            }
            // The current month is passed as both bounds, so only that month's calculations are
            // read.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt, false, false);
            tbellatasok = szamfejtesek.SelectMany(sz => sz.SZTBEL).ToList();

            // Passes an explicit count so the label-based sum is not used; a count of zero is
            // still a value, not null.
            AdatlapMezoHozzaad("MAKTotalInsuredEmployees", BiztositottJogviszonyokCsakRelevanEgyebbel(szamfejtesek).Count);
            // No value given, so the row holds the sum of ELLATAS over entries whose BevallasKod
            // equals the label, e.g. entries of 10000 and 5000 give 15000, and none give 0.
            AdatlapMezoHozzaad("MAKTotalCSED");
            AdatlapMezoHozzaad("MAKTotalGYED");
            AdatlapMezoHozzaad("MAKTotalStudentGYED");
            AdatlapMezoHozzaad("MAKTotalFosterParentGYED");
            AdatlapMezoHozzaad("MAKTotalAdoptionFee");
            AdatlapMezoHozzaad("MAKTotalSickpay");
            AdatlapMezoHozzaad("MAKTotalUBDecSickpay");
            AdatlapMezoHozzaad("MAKTotalSevenCodeSickpay");
            AdatlapMezoHozzaad("MAKTotalGYAP");
            AdatlapMezoHozzaad("MAKTotalAccidentalSickpay");
            AdatlapMezoHozzaad("MAKTotalPostalCharges");

            foreach (JOGVISZONY jogviszony in BiztositottJogviszonyok)
            {
                List<Segedeszkoz.OsszefuzottTavollet> tavollets = new List<Segedeszkoz.OsszefuzottTavollet>();

                // For Egyeb5 relations there is one absence per benefit entry, spanning its
                // calculation's period and taking its code from KapcsolodoTavolletKod; the others
                // merge the unpaid SZTAVOL records of all their calculations.
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    foreach (SZTBEL tavolletElem in szamfejtesek.Where(sz => sz.JOGAZON == jogviszony.JOGAZON).SelectMany(sz => sz.SZTBEL))
                    {
                        tavollets.Add(new Segedeszkoz.OsszefuzottTavollet() { Kezdet = tavolletElem.SZAMFEJT.SzamfejtesKezdet, Veg = tavolletElem.SZAMFEJT.SzamfejtesVeg, TAVOKAZ = Segedeszkoz.toInt(tavolletElem.KapcsolodoTavolletKod), Fizetett = false });
                    }
                }
                else
                {
                    tavollets = Segedeszkoz.TavolletekOsszefuzese(jogviszony.SZAMFEJT.SelectMany(sz => sz.SZTAVOL).Where(t => t.FIZETETT == false).ToList());
                }

                foreach (Segedeszkoz.OsszefuzottTavollet tavollet in tavollets)
                {
                    // Absences ending before the month starts or starting after it ends are
                    // skipped; one touching a boundary day is kept.
                    if ((tavollet.Veg < Segedeszkoz.HonapEleje()))
                    {
                        continue;
                    }
                    if (tavollet.Kezdet > Segedeszkoz.HonapVege())
                    {
                        continue;
                    }

                    SZEMELY csdals = jogviszony.SZEMELY;

                    TBKifhelyReszletAdat ujReszlet = new TBKifhelyReszletAdat();
                    // Codes without a mapping return null and produce no detail row.
                    var test = MAKBenefitPlanType_Konvertal(tavollet.TAVOKAZ);
                    if (test == null)
                    {
                        continue;
                    }
                    ujReszlet.MAKBenefitPlanType = test;
                    // Only this benefit type gets a no-earnings code; others leave the field
                    // unset.
                    if (ujReszlet.MAKBenefitPlanType == Allando.TBKif_MAKBenefitPlanType.GYAP4)
                    {
                        ujReszlet.MAKCodeforNoEarnings = Allando.TBKif_MAKCodeforNoEarnings.BetegGyermek5;
                    }
                    ujReszlet.Honap = Globalis.AktualisHonapInt;
                    ujReszlet.KezzelRogzitett = false;
                    ujReszlet.MAKFirstDayOfEntitlement = tavollet.Kezdet;
                    ujReszlet.MAKLastDayOfEntitlement = tavollet.Veg;
                    // Entitlement dates keep the whole merged absence, while the benefit dates are
                    // bounded by the month's first and last day through Kesobbi and Korabbi.
                    ujReszlet.MAKBenefitStartDate = Segedeszkoz.Kesobbi(ujReszlet.MAKFirstDayOfEntitlement, Segedeszkoz.HonapEleje());
                    ujReszlet.MAKBenefitEndDate = Segedeszkoz.Korabbi(ujReszlet.MAKLastDayOfEntitlement, Segedeszkoz.HonapVege());
                    // For code 1, a merged code-16 absence ending the day before this one starts
                    // pulls the entitlement start back to its start, e.g. code 16 from the 1st to
                    // the 5th followed by code 1 from the 6th gives an entitlement start of the
                    // 1st; the benefit dates above were already set and do not change.
                    if (tavollet.TAVOKAZ == 1)
                    {
                        var butaempiriaiteszt = Segedeszkoz.TavolletekOsszefuzese(jogviszony.SZAMFEJT.SelectMany(sz => sz.SZTAVOL).Where(t => t.TAVOKAZ == 16).ToList()).Where(b => b.Veg == ujReszlet.MAKFirstDayOfEntitlement.AddDays(-1));
                        if (butaempiriaiteszt.Count() != 0)
                        {
                            ujReszlet.MAKFirstDayOfEntitlement = butaempiriaiteszt.First().Kezdet;
                        }
                    }

                    // A row already on the relation with the same benefit start and end blocks the
                    // new one, whatever its type or whether it was entered by hand, so rerunning
                    // Import does not duplicate detail rows.
                    if (jogviszony.TBKifhelyReszletAdat.Any(r => r.MAKBenefitStartDate == ujReszlet.MAKBenefitStartDate && r.MAKBenefitEndDate == ujReszlet.MAKBenefitEndDate))
                    {
                        continue;
                    }
                    ujReszlet.MAKOperationType = Allando.TBKif_MAKOperationType.Uj;
                    ujReszlet.MAKBenefitExtId = "";
                    ujReszlet.MAKPassiveBenefit = Allando.TBKif_MAKPassiveBenefit.No;
                    // An exit date on or before month end marks the benefit passive and copies the
                    // exit date as insurance end; a later exit leaves it No.
                    if (jogviszony.KILEPES <= Segedeszkoz.HonapVege())
                    {
                        ujReszlet.MAKPassiveBenefit = Allando.TBKif_MAKPassiveBenefit.Yes;
                        ujReszlet.MAKInsuranceEndDate = jogviszony.KILEPES;
                    }
                    else
                    {
                        ujReszlet.MAKPassiveBenefit = Allando.TBKif_MAKPassiveBenefit.No;
                    }
                    ujReszlet.MAKCalendarDayBase = Decimal.Zero;
                    ujReszlet.MAKCalcRule = Allando.TBKif_MAKCalcRule.Kod1;
                    ujReszlet.MAKGrossAmount = Decimal.Zero;
                    // Cash payment needs the person's encoded address with the country fixed to
                    // HU; any other payment mode stores the bank account instead.
                    if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                    {
                        Segedeszkozok.CimProxy ccp = new Segedeszkozok.CimProxy();
                        ccp.orszagAzon = "HU";
                        ccp.iranyitoszam = csdals.IRSZAM;
                        ccp.helyseg = csdals.HELYSEG;
                        ccp.kozteruletNev = csdals.KOZTNEV;
                        ccp.kozteruletJelleg = csdals.KOZTER;
                        ccp.hazszam = csdals.HAZSZAM;
                        ccp.epulet = csdals.EPULET;
                        ccp.lepcsohaz = csdals.LEPCSO;
                        ccp.emelet = csdals.EMELET;
                        ccp.ajto = csdals.AJTO;
                        ujReszlet.RecCutAddress = ccp.kodol();
                    }
                    else
                    {
                        ujReszlet.RecPersonalPaymentProfile = csdals.BANKSZ;
                    }
                    ujReszlet.MAKEmployment = MAKEmployment_Konvertal(jogviszony);
                    ujReszlet.MAKEmploymentWBenefit = Allando.TBKif_MAKEmploymentWBenefit.No;

                    SZTBEL kapcsolodoElem = KapcsolodoTBEllatas(tavollet, jogviszony);

                    // With no unique match the row is still added, carrying the -1 marker, and the
                    // whole run reports false.
                    if (kapcsolodoElem != null)
                    {
                        ujReszlet.MAKGrossAmount = kapcsolodoElem.ELLATAS;
                        ujReszlet.EltartottAzonosito = kapcsolodoElem.ELTARTAZ;
                    }
                    else
                    {
                        ujReszlet.MAKGrossAmount = NEMDEFINIALTOSSZEG;
                        eredmeny = false;
                    }

                    ujReszlet.MAKEmploymentWBenefit = EllatasMellettiMunkavegzesMeghataroz(tavollet, jogviszony);

                    // Stamps time and user on each new row, as the summary rows do.
                    ujReszlet.MODDATE = DateTime.Now;
                    ujReszlet.MODNEV = Globalis.Felhasznalo.Nev;
                    // The row is only attached to the relation's collection; Import itself does
                    // not persist it.
                    jogviszony.TBKifhelyReszletAdat.Add(ujReszlet);
                }
            }
            return eredmeny;

        }

        /// <summary>
        /// Looks only at the relation's current-month calculations flagged AKTUALIS and compares
        /// codes as strings, so a stored code of "01" would not match 1. Zero or several candidates
        /// both give null.
        /// </summary>
        private SZTBEL KapcsolodoTBEllatas(Segedeszkoz.OsszefuzottTavollet tavollet, JOGVISZONY jogviszony)
        {
            SZTBEL tbkapcsolodoElem = null;
            var aktualisszamfejtesek = jogviszony.SZAMFEJT.Where(sz => sz.IDOSZAK == Globalis.AktualisHonapInt && sz.AKTUALIS);
            var candidates = aktualisszamfejtesek.SelectMany(sz => sz.SZTBEL).Where(sztb => sztb.KapcsolodoTavolletKod == tavollet.TAVOKAZ.ToString());
            if (candidates.Count() == 1)
            {
                tbkapcsolodoElem = candidates.First();
            }
            return tbkapcsolodoElem;
        }

        /// <summary>
        /// Insured relations: all relations from Jogviszonyok(true, false) minus simplified
        /// employment, two excluded employment modes, apprentices flagged not insured, and
        /// employees who are school cooperative members or on student contracts. A new list is
        /// built on every read.
        /// </summary>
        public static List<JOGVISZONY> BiztositottJogviszonyok
        {
            get
            {
                List<JOGVISZONY> eredmeny = new List<JOGVISZONY>();
                foreach (JOGVISZONY jogviszony in Adatbazis.DB.Jogviszonyok(true, false).Where(sz => sz.FoglalkozasJellege != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6 && sz.FOGMOD != Allando.FoglalkoztatasModja.Nyugdijas3 && sz.FOGMOD != Allando.FoglalkoztatasModja.KulfoldiSZMentes4))
                {
                    if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.SZAKMTEBE == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                    {
                        continue;
                    }
                    if ((jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && jogviszony.ISKSZOVTAG == true) || (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 && jogviszony.HallgatoiMunkaszerzodes == true))
                    {
                        continue;
                    }
                    eredmeny.Add(jogviszony);
                }
                return eredmeny;
            }
        }

        /// <summary>
        /// Every relation from the insured list passes except Egyeb5 ones with no calculation in
        /// the given set whose TbJarulekAlap is above zero.
        /// </summary>
        public static List<JOGVISZONY> BiztositottJogviszonyokCsakRelevanEgyebbel(IQueryable<SZAMFEJT> szamfejtesek)
        {
            List<JOGVISZONY> eredmeny = new List<JOGVISZONY>();
            foreach (JOGVISZONY jogviszony in BiztositottJogviszonyok)
            {
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5 && !szamfejtesek.Where(sz => sz.JOGAZON == jogviszony.JOGAZON).Any(sz => sz.TbJarulekAlap > 0))
                {
                    continue;
                }
                eredmeny.Add(jogviszony);
            }
            return eredmeny;
        }

        /// <summary>
        /// Maps absence codes 1, 2, 3, 7, 8 and 48 to benefit types; any other code gives null,
        /// which Import treats as "do not report".
        /// </summary>
        private string MAKBenefitPlanType_Konvertal(int TAVOKAZ)
        {
            switch (TAVOKAZ)
            {
                case 1:
                    return Allando.TBKif_MAKBenefitPlanType.TP7;

                case 2:
                    return Allando.TBKif_MAKBenefitPlanType.CSED2;

                case 3:
                    return Allando.TBKif_MAKBenefitPlanType.GYED3;

                case 7:
                    return Allando.TBKif_MAKBenefitPlanType.GYAP4;

                case 8:
                    return Allando.TBKif_MAKBenefitPlanType.BalesetiTP1;

                case 48:
                    return Allando.TBKif_MAKBenefitPlanType.OrokbefogadoiDij8;

                default:
                    return null;
            }
        }

        /// <summary>
        /// An explicit value, including zero, is stored as is; only null falls back to summing the
        /// loaded entries by label. Rows go into the company set for the current month.
        /// </summary>
        private void AdatlapMezoHozzaad(string cimke, decimal? ertek = null)
        {
            TBKifhelyCegAdat ccatu = new TBKifhelyCegAdat();
            ccatu.Cimke = cimke;
            ccatu.Honap = Globalis.AktualisHonapInt;
            ccatu.SzamErtek = ertek ?? tbellatasok.Where(tb => tb.TBELLATAS.BevallasKod == cimke).Sum(tb=>tb.ELLATAS);
            ccatu.MODDATE = DateTime.Now;
            ccatu.MODNEV = Globalis.Felhasznalo.Nev;
            Adatbazis.DB.vallalat.TBKifhelyCegAdat.Add(ccatu);
        }

        /// <summary>
        /// Decimal division, so the result is not rounded, e.g. a sick pay total of 1000 gives
        /// 333.333...
        /// </summary>
        public static decimal TappenzHozzajarules1per3(List<SZTBEL> tbellatasok)          
        {
            return tbellatasok.Where(tb=>tb.TBELLATAS.BevallasKod== "MAKTotalSickpay").Sum(tb=>tb.ELLATAS) / 3;
        }

        /// <summary>
        /// One percent of the summed amounts under the ten listed labels, which leave out the
        /// postal charges and insured count labels, e.g. a total of 250000 gives 2500.
        /// </summary>
        public static decimal KifizetohelyiKtgTerites(List<SZTBEL> tbellatasok)
        {
            List<string> kodok = new List<string>() { "MAKTotalCSED", "MAKTotalGYED", "MAKTotalStudentGYED", "MAKTotalFosterParentGYED", "MAKTotalAdoptionFee", "MAKTotalSickpay", "MAKTotalUBDecSickpay", "MAKTotalSevenCodeSickpay", "MAKTotalGYAP", "MAKTotalAccidentalSickpay" };
            return tbellatasok.Where(tb => kodok.Contains(tb.TBELLATAS.BevallasKod)).Sum(tb => tb.ELLATAS) * 0.01M;
        }

        /// <summary>
        /// Answers Yes only when the absence code matches a benefit kind (4, 3 or 48), the
        /// relation's matching work-alongside flag is set and that work period overlaps the
        /// absence; everything else is No.
        /// </summary>
        private string EllatasMellettiMunkavegzesMeghataroz(Segedeszkoz.OsszefuzottTavollet tavollet, JOGVISZONY jogviszony)
        {
            if (tavollet.TAVOKAZ == 4 && jogviszony.GYESMelletiMunkavegzes && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.GYESMelletiMunkavegzesDatumTol, jogviszony.GYESMelletiMunkavegzesDatumIg, tavollet.Kezdet, tavollet.Veg))
            {
                return Allando.TBKif_MAKEmploymentWBenefit.Yes;
            }
            if (tavollet.TAVOKAZ == 3 && jogviszony.GYEDMelletiMunkavegzes && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.GYEDMelletiMunkavegzesDatumTol, jogviszony.GYEDMelletiMunkavegzesDatumIg, tavollet.Kezdet, tavollet.Veg))
            {
                return Allando.TBKif_MAKEmploymentWBenefit.Yes;
            }
            if (tavollet.TAVOKAZ == 48)
            {
                if (jogviszony.OrokdijMelletiMunkavegzes == true && Segedeszkoz.VanAtfedesazIdoszakokKozott(jogviszony.OrokdijMelletiMunkavegzesDatumTol, jogviszony.OrokdijMelletiMunkavegzesDatumIg, tavollet.Kezdet, tavollet.Veg))
                {
                    return Allando.TBKif_MAKEmploymentWBenefit.Yes;
                }
            }
            return Allando.TBKif_MAKEmploymentWBenefit.No;
        }

        /// <summary>
        /// Checks run in a fixed order and the first hit wins: the church flag, then sole
        /// proprietors whose company tax mode is KATA4, other sole proprietors, partnership
        /// proprietors, cooperative members, Egyeb5, and finally the default employment. The
        /// company tax mode is compared through its string form.
        /// </summary>
        private string MAKEmployment_Konvertal(JOGVISZONY jogviszony)
        {
            if (jogviszony.EGYHAZISZEM == true)
            {
                return Allando.TBKif_MAKEmployment.Egyhazi;
            }


            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                if (Adatbazis.DB.vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA4)
                {
                    return Allando.TBKif_MAKEmployment.Kata;
                }
            }

            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2)
            {
                return Allando.TBKif_MAKEmployment.EgyeniVallakozo;
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                return Allando.TBKif_MAKEmployment.TarsasVallakozo;
            }
            if (jogviszony.NyugdijasSzovetkezetTag == true || jogviszony.SzocSzovetkezetTagja == true)
            {
                return Allando.TBKif_MAKEmployment.Szovetkezet;
            }

            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return Allando.TBKif_MAKEmployment.EgyebJogviszony;
            }

            return Allando.TBKif_MAKEmployment.Munkaviszony;
        }
    }
}
