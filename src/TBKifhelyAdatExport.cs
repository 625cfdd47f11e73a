/*
 * Builds, for the current month, a TBKifhely.SiebelMessage from the company record, its monthly
 * total rows and the per-employment detail rows, and provides two checks on that same data.
 * Letrehoz fills one Contact with the company's tax number, name and address and one HlsCase with
 * the month and the totals (set by property name through CegadatHozzaad). It then gives each
 * current-month detail row a generated MAKBenefitExtId and maps it through ReszletHozzaad into one
 * HlsCaseContact. Tortformara and Datumformara produce every amount and date string.
 * MindenLeellenorizve and SumakEgyeznek query the database themselves and do not need Letrehoz to
 * have run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Ber.Konstans;
using System.Linq.Expressions;
using Ber.TBKifhely;

namespace Ber
{
    using ClassExtensions;

    class TBKifhelyAdatExport
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Null until Letrehoz is called; each call replaces it with a newly built message.
        /// </summary>
        public TBKifhely.SiebelMessage dokumentum { get; private set; }

        /// <summary>
        /// Builds the whole message in one pass and, as a side effect, writes a new MAKBenefitExtId
        /// into every current-month detail entity it reads.
        /// </summary>
        public void Letrehoz()
        {
            var vallalatAdat = Adatbazis.DB.vallalat;

            // Materialised once so CegadatHozzaad can search the same in-memory list for each
            // label without querying again.
            var cegAdatok = vallalatAdat.TBKifhelyCegAdat.Where(v => v.Honap == Globalis.AktualisHonapInt).ToList();

            dokumentum = new TBKifhely.SiebelMessage();
            dokumentum.ListOfMakIntIobPaymentOfficeReporting = new TBKifhely.ListOfMakIntIobPaymentOfficeReporting();
            List<TBKifhely.Contact> contacts = new List<TBKifhely.Contact>();
            TBKifhely.Contact contact = new TBKifhely.Contact();

            contact.MAKTaxnumber = vallalatAdat.ADOSZAM;
            contact.MAKFullName = vallalatAdat.VNEV;

            TBKifhely.CutAddress cutAddress = new TBKifhely.CutAddress();
            // First throws if the country table has no row with ISO3166 "HU"; the company address
            // is always reported with that country's name.
            cutAddress.Country = CSVReader.Orszag.Where(o => o.ISO3166 == "HU")
                                  .First().AllamNev;
            cutAddress.PostalCode = vallalatAdat.IRSZAM;
            cutAddress.City = vallalatAdat.HELYSEG;
            cutAddress.StreetAddress = vallalatAdat.UTCA;
            cutAddress.MAKStreetKind = vallalatAdat.KOZTER;
            cutAddress.MAKNo = vallalatAdat.HAZSZAM;
            cutAddress.MAKBuilding = vallalatAdat.EPULET;
            cutAddress.MAKStairs = vallalatAdat.LEPCSO;
            cutAddress.MAKFloor = vallalatAdat.EMELET;
            cutAddress.MAKDoor = vallalatAdat.AJTO;

            contact.CutAddress = cutAddress;
            contacts.Add(contact);
            dokumentum.ListOfMakIntIobPaymentOfficeReporting.ListOfContact = contacts.ToArray();

            List<TBKifhely.HlsCase> hlsCases = new List<TBKifhely.HlsCase>();
            TBKifhely.HlsCase hlsCase = new TBKifhely.HlsCase();
            // Plain string concatenation, so the month part appears exactly as AktualisHonap
            // prints, followed by a dot after the year and after the month.
            hlsCase.MAKMonthOfReporting = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap + ".";

            // Each label must equal a public property name of HlsCase, because CegadatHozzaad sets
            // the property found by that name; a label with no company row sets an empty string.
            CegadatHozzaad("MAKTotalInsuredEmployees", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalCSED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalGYED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalStudentGYED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalFosterParentGYED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalAdoptionFee", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalUBDecSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalSevenCodeSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalGYAP", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalAccidentalSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalPaymentOfficeExpenses", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalPostalCharges", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalHealthInsExpenses", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalSickpayContribution", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKTotalJANInterest", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKGYESGYETDeductedFromGYED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKGYESGYETDeductedFromCSED", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKGYESGYETDeductedFromSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKGYESGYETDeductedFromAccSickpay", ref hlsCase, ref cegAdatok);
            CegadatHozzaad("MAKAmountAllocated", ref hlsCase, ref cegAdatok);

            hlsCases.Add(hlsCase);
            contact.ListOfHlsCase = hlsCases.ToArray();

            List<TBKifhely.HlsCaseContact> hlsCaseContacts = new List<TBKifhely.HlsCaseContact>();
            // The counter runs across all employments' rows, so every row in one export gets a
            // different sequence number, starting at 1.
            int id = 1;
            foreach (var reszlet in Adatbazis.DB.Jogviszonyok(false,false).SelectMany(j => j.TBKifhelyReszletAdat).Where(r => r.Honap == Globalis.AktualisHonapInt))
            {
                // Must run before ReszletHozzaad, which copies reszlet.MAKBenefitExtId into the
                // benefit. The value is the first eight characters of the tax number, then year,
                // month, and the counter prefixed with eight zeros before Segedeszkoz.Right takes
                // 8 from it; counter 12 becomes "0000000012" before that call.
                reszlet.MAKBenefitExtId = vallalatAdat.ADOSZAM.Left(8) + Globalis.szamfejtesiEv + Globalis.AktualisHonap + Segedeszkoz.Right(("00000000" + id++), 8);
                hlsCaseContacts.Add(ReszletHozzaad(reszlet));
            }
            hlsCase.ListOfHlsCaseContact= hlsCaseContacts.ToArray();
        }

        /// <summary>
        /// Maps one detail row to a contact holding exactly one benefit, reading person data
        /// through the row's JOGVISZONY.SZEMELY navigation.
        /// </summary>
        TBKifhely.HlsCaseContact ReszletHozzaad(TBKifhelyReszletAdat reszlet)
        {
            var szemelyAdatok = reszlet.JOGVISZONY.SZEMELY;
            var hlsCaseContact = new TBKifhely.HlsCaseContact
            {
                SocialSecurityNumber2 = szemelyAdatok.TAJ,
                LastName = szemelyAdatok.VEZNEV,
                FirstName = Segedeszkoz.Nev1(szemelyAdatok.UTONEV),
                MiddleName = Segedeszkoz.Utonevek(szemelyAdatok.UTONEV),
                PlaceofBirth = szemelyAdatok.SZULHELY,
                BirthDate = Datumformara(szemelyAdatok.SZULIDO),
                MotherMaidenName = szemelyAdatok.AVEZNEV,
                MAKMotherFirstName = Segedeszkoz.Nev1(szemelyAdatok.AUTONEV),
                MAKMotherMiddleName = Segedeszkoz.Utonevek(szemelyAdatok.AUTONEV),
                MF = szemelyAdatok.NEME == false ? "F" : "M",
                MAKTaxnumber = szemelyAdatok.ADOAZON
            };

            // The list only ever receives the single benefit built below.
            List<TBKifhely.MakOffEpellBenefits> ellatasok = new List<TBKifhely.MakOffEpellBenefits>();
            TBKifhely.MakOffEpellBenefits ellatas = new TBKifhely.MakOffEpellBenefits();

            ellatas.MAKBenefitExtId = reszlet.MAKBenefitExtId;
            ellatas.MAKOperationType = reszlet.MAKOperationType;
            ellatas.MAKBenefitExtId = reszlet.MAKBenefitExtId;
            ellatas.MAKIdToBeDeleted = reszlet.MAKIdToBeDeleted;
            ellatas.MAKPassiveBenefit = reszlet.MAKPassiveBenefit;
            ellatas.MAKInsuranceEndDate = Datumformara(reszlet.MAKInsuranceEndDate);
            ellatas.MAKBenefitPlanType = reszlet.MAKBenefitPlanType;
            ellatas.MAKFirstDayOfEntitlement = Datumformara(reszlet.MAKFirstDayOfEntitlement);
            ellatas.MAKLastDayOfEntitlement = Datumformara(reszlet.MAKLastDayOfEntitlement);
            ellatas.MAKCodeforNoEarnings = reszlet.MAKCodeforNoEarnings;
            // Amounts go through Tortformara, so they always carry two decimals and a comma
            // separator.
            ellatas.MAKCalendarDayBase = Tortformara(reszlet.MAKCalendarDayBase);
            ellatas.MAKCalcRule = reszlet.MAKCalcRule;
            ellatas.MAKBenefitStartDate = Datumformara(reszlet.MAKBenefitStartDate);
            ellatas.MAKBenefitEndDate = Datumformara(reszlet.MAKBenefitEndDate);
            ellatas.MAKBenefitPercent = reszlet.MAKBenefitPercent;
            ellatas.MAKGrossAmount = Tortformara(reszlet.MAKGrossAmount);
            ellatas.MAKEstimatedDueDate = Datumformara(reszlet.MAKEstimatedDueDate);
            ellatas.MAKEmploymentWBenefit = reszlet.MAKEmploymentWBenefit;
            ellatas.MAKEmployment = reszlet.MAKEmployment;
            // Empty strings are turned into null, so the benefit never carries an empty value for
            // these two fields.
            ellatas.MAKAccSickpayType = reszlet.MAKAccSickpayType.NullOrEmpty() ? null : reszlet.MAKAccSickpayType;
            ellatas.MAKSickpayUBDecision = reszlet.MAKSickpayUBDecision.NullOrEmpty() ? null : reszlet.MAKSickpayUBDecision;

            // The helper's result is read at indexes 0 to 2, so it must return at least three
            // parts for any non-empty account string.
            if (reszlet.RecPersonalPaymentProfile.NotNullOrEmpty())
            {
                var bankszamlaRaszak = Segedeszkoz.BankszamlaszamSzetosztas(reszlet.RecPersonalPaymentProfile);
                ellatas.RecPersonalPaymentProfile = new TBKifhely.RecPersonalPaymentProfile
                {
                    AccountNr1 = bankszamlaRaszak[0],
                    AccountNr2 = bankszamlaRaszak[1],
                    AccountNr3 = bankszamlaRaszak[2]
                };
            }

            if (reszlet.RecCutAddress.NotNullOrEmpty())
            {
                // CimProxy parses the stored RecCutAddress string into the separate address parts
                // used below.
                Segedeszkozok.CimProxy dekodoltCim = new Segedeszkozok.CimProxy(reszlet.RecCutAddress);

                ellatas.RecCutAddress = new TBKifhely.RecCutAddress
                {
                    Country = dekodoltCim.orszagAzon.NotNullOrEmpty() ? CSVReader.Orszag.Where(o => o.ISO3166 == dekodoltCim.orszagAzon).First().AllamNev : "",
                    PostalCode = dekodoltCim.iranyitoszam,
                    City = dekodoltCim.helyseg,
                    StreetAddress = dekodoltCim.kozteruletNev,
                    MAKStreetKind = dekodoltCim.kozteruletJelleg,
                    MAKNo = dekodoltCim.hazszam,
                    MAKBuilding = dekodoltCim.epulet,
                    MAKStairs = dekodoltCim.lepcsohaz,
                    MAKFloor = dekodoltCim.emelet,
                    MAKDoor = dekodoltCim.ajto
                };
            }

            // At most one inclusion is produced, and only when the row's inclusion type is not
            // EMPTY.
            if (reszlet.BESZ_MAKType != Allando.TBKif_MAKType.EMPTY)
            {
                List<TBKifhely.MakOffEpellBenefitInclusion> beszamitasok = new List<TBKifhely.MakOffEpellBenefitInclusion>();

                var beszamitas = new TBKifhely.MakOffEpellBenefitInclusion();
                beszamitas.MAKType = reszlet.BESZ_MAKType;
                beszamitas.MAKEntitlement = reszlet.BESZ_MAKEntitlement;
                // A null net amount is reported as 0, which Tortformara prints as "0,00".
                beszamitas.MAKNetAmount = Tortformara(reszlet.BESZ_MAKNetAmount.GetValueOrDefault());
                beszamitas.MAKDecisionNum = reszlet.BESZ_MAKDecisionNum;

                // When the repayer is the person themselves (Maga1), the repayer fields are copied
                // from the person record and the stored repayer fields are ignored; otherwise the
                // stored fields are used as they are.
                if (reszlet.VisszafizetoSzemely == Allando.TBKif_VisszafizetoSzemelyLista.Maga1)
                {
                    beszamitas.MAKRepayContactSSN = szemelyAdatok.TAJ;
                    beszamitas.MAKRepayContactLastName = szemelyAdatok.VEZNEV;
                    beszamitas.MAKRepayContactFirstName = Segedeszkoz.Nev1(szemelyAdatok.UTONEV);
                    beszamitas.MAKRepayContactMiddleName = Segedeszkoz.Utonevek(szemelyAdatok.UTONEV);
                    beszamitas.MAKRepayContactBirthPlace = szemelyAdatok.SZULHELY;
                    beszamitas.MAKRepayContactBirthDate = Datumformara(szemelyAdatok.SZULIDO);
                    beszamitas.MAKRPMotherLastName = szemelyAdatok.AVEZNEV;
                    beszamitas.MAKRPMotherFirstName = Segedeszkoz.Nev1(szemelyAdatok.AUTONEV);
                    beszamitas.MAKRPMotherMiddleName = Segedeszkoz.Utonevek(szemelyAdatok.AUTONEV);
                }
                else
                {
                    beszamitas.MAKRepayContactSSN = reszlet.MAKRepayContactSSN;
                    beszamitas.MAKRepayContactLastName = reszlet.MAKRepayContactLastName;
                    beszamitas.MAKRepayContactFirstName = reszlet.MAKRepayContactFirstName;
                    beszamitas.MAKRepayContactMiddleName = reszlet.MAKRepayContactMiddleName;
                    beszamitas.MAKRepayContactBirthPlace = reszlet.MAKRepayContactBirthPlace;
                    beszamitas.MAKRepayContactBirthDate = Datumformara(reszlet.MAKRepayContactBirthDate);
                    beszamitas.MAKRPMotherLastName = reszlet.MAKRPMotherLastName;
                    beszamitas.MAKRPMotherFirstName = reszlet.MAKRPMotherFirstName;
                    beszamitas.MAKRPMotherMiddleName = reszlet.MAKRPMotherMiddleName;
                }

                beszamitasok.Add(beszamitas);
                ellatas.ListOfMakOffEpellBenefitInclusion = beszamitasok.ToArray();
            }

            // Up to three assignees: each identifier that is not null adds the matching ELTARTOTT,
            // ELTARTOTT1 or ELTARTOTT2 in that order; with none, an empty array is assigned.
            List<TBKifhely.MakOffEpellAssignee> gyermekLista = new List<TBKifhely.MakOffEpellAssignee>();
            if (reszlet.EltartottAzonosito != null)
            {
                GyermekHozzaAd(gyermekLista, reszlet.ELTARTOTT, ellatas);
            }

            if (reszlet.Eltartott2Azonosito != null)
            {
                GyermekHozzaAd(gyermekLista, reszlet.ELTARTOTT1, ellatas);
            }

            if (reszlet.Eltartott3Azonosito != null)
            {
                GyermekHozzaAd(gyermekLista, reszlet.ELTARTOTT2, ellatas);
            }

            ellatas.ListOfMakOffEpellAssignee = gyermekLista.ToArray();

            ellatasok.Add(ellatas);
            hlsCaseContact.ListOfMakOffEpellBenefits = ellatasok.ToArray();

            return hlsCaseContact;
        }


        /// <summary>
        /// Builds one assignee from a dependant record and appends it to the caller's list; the
        /// child's first name is split with Nev1 and Utonevek, while the mother's names are copied
        /// from two separate fields.
        /// </summary>
        private static void GyermekHozzaAd(List<TBKifhely.MakOffEpellAssignee> gyermekLista, ELTARTOTT jogGyermek, TBKifhely.MakOffEpellBenefits ellatas)
        {
            var Gyerek = new TBKifhely.MakOffEpellAssignee
            {
                MAKContactSSN = jogGyermek.TAJ,
                MAKContactLastName = jogGyermek.VNEV,
                MAKContactFirstName = Segedeszkoz.Nev1(jogGyermek.KNEV),
                MAKContactMiddleName = Segedeszkoz.Utonevek(jogGyermek.KNEV),
                MAKContactBirthPlace = jogGyermek.SZULHELY,
                MAKContactBirthDate = Datumformara(jogGyermek.SZULIDO),
                MAKMotherLastName = jogGyermek.ACSNEV,
                MAKMotherFirstName = jogGyermek.AUTONEV1,
                MAKMotherMiddleName = jogGyermek.AUTONEV2
            };

            gyermekLista.Add(Gyerek);
        }

        /// <summary>
        /// Egy decimálisra (pl. 1005,10) formáz.
        /// </summary>
        public static string Tortformara(decimal d)
        {
            // F2 under an English culture prints a dot and no group separators, and the dot is
            // then swapped for a comma: 1005.1 becomes "1005.10", then "1005,10".
            return d.ToString("F2", System.Globalization.CultureInfo.CreateSpecificCulture("en-EN")).Replace(".", ",");
        }

        /// <summary>
        /// Dátum string formára változtatása.
        /// </summary>
        public static string Datumformara(DateTime? d)
        {
            // A missing date stays null instead of becoming an empty string.
            if (d == null) return null;
            // The dots are literal characters, so the result is a four-digit year, two-digit month
            // and two-digit day, each followed by a dot.
            return ((DateTime)d).ToString("yyyy.MM.dd.");
        }

        /// <summary>
        /// Takes the first row whose label matches and assigns its value as a string to the HlsCase
        /// property of the same name. A missing row or a null value gives an empty string. A label
        /// with no such property makes GetProperty return null, so the call throws. ToString uses
        /// the current culture, unlike Tortformara.
        /// </summary>
        private void CegadatHozzaad(string Cimke, ref TBKifhely.HlsCase adatok, ref List<TBKifhelyCegAdat> cegAdatok)
        {
            var cegAdat = cegAdatok.FirstOrDefault(c => c.Cimke == Cimke);
            adatok.GetType().GetProperty(Cimke).SetValue(adatok, cegAdat == null ? "" : cegAdat.SzamErtek.ToString(), null);
        }

        /// <summary>
        /// True when no current-month detail row has Leellenorzott set to false or null, so it is
        /// also true when the month has no detail rows.
        /// </summary>
        public bool MindenLeellenorizve
        {
            get
            {
                return !Adatbazis.DB.Jogviszonyok(false, false).SelectMany(j => j.TBKifhelyReszletAdat)
                    .Any(r => r.Honap == Globalis.AktualisHonapInt && (r.Leellenorzott == false || r.Leellenorzott == null));
            }
        }

        /// <summary>
        /// First throws if the label has no row this month; a row whose value is null counts as 0.
        /// </summary>
        private decimal CegadatLekerdez(string Cimke, ref List<TBKifhelyCegAdat> cegAdatok)
        {
            return cegAdatok.First(c => c.Cimke == Cimke).SzamErtek.GetValueOrDefault();
        }

        /// <summary>
        /// Compares the sum of ten benefit totals from the company rows with the sum of
        /// MAKGrossAmount over current-month detail rows whose MAKIdToBeDeleted is empty or null.
        /// The equality test is exact. Totals such as insured employees, expenses and deductions
        /// are not part of the sum. A missing label throws through CegadatLekerdez.
        /// </summary>
        public bool SumakEgyeznek
        {
            get
            {
                var CegAdatok = Adatbazis.DB.vallalat.TBKifhelyCegAdat.Where(v => v.Honap == Globalis.AktualisHonapInt).ToList();
                decimal Cegadat = CegadatLekerdez("MAKTotalCSED", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalGYED", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalStudentGYED", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalFosterParentGYED", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalAdoptionFee", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalSickpay", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalUBDecSickpay", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalSevenCodeSickpay", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalGYAP", ref CegAdatok) +
                                  CegadatLekerdez("MAKTotalAccidentalSickpay", ref CegAdatok);

                // Casting to decimal? and calling GetValueOrDefault makes a month with no matching
                // rows sum to 0.
                return Adatbazis.DB.Jogviszonyok(false, false).SelectMany(j => j.TBKifhelyReszletAdat)
                    .Where(r => r.Honap == Globalis.AktualisHonapInt && (r.MAKIdToBeDeleted == "" || r.MAKIdToBeDeleted == null))
                    .Sum(r => (decimal?)r.MAKGrossAmount).GetValueOrDefault() == Cegadat;
            }
        }
    }
}
