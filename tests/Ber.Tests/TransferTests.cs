using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ber.CustomControls;
using Xunit;

namespace Ber.Tests
{
    /// <summary>Átutalási megbízás › "Adók, járulékok": the month's tax transfers to the tax authority's accounts.</summary>
    public class TransferTests : HonapVisszaallitas
    {
        private const int Ho = 3;

        [Fact]
        public void TaxTransfersOfAMonthWithPayroll()
        {
            // An employee's March payroll (600000 a month), entered and saved as PayrollTests does.
            PayrollTests.Belepes("829");
            JOGVISZONY j = PayrollTests.Jogviszony(Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasModja.FoFoglalkozas1, 600000);
            PayrollTests.Szamfejt(j, sz => new SzamfejtesAlkalmazott(sz, Ho, false));

            // The transfer form opened as FoForm.AtutalasiMegbizasFormMegjelenitese opens it; once shown it
            // sums the summary items into the tax accounts and lists them ("Adók, járulékok" is ticked).
            // The main window is not shown here, so the form's Shown is raised directly.
            var form = new AtutalasForm { MdiParent = Program.foForm };
            form.Show();
            ProgramFixture.Esemeny(form, "OnShown");
            var grid = ProgramFixture.Mezo<DataGridView>(form, "GridView");
            var ado = grid.Rows.Cast<DataGridViewRow>().Select(r => (AtutalasiMegbizasControl.AtutalandoElem)r.Tag)
                .Where(a => a.tipus == AtutalasiMegbizasControl.AtutalandoElem.AdoTipus).ToDictionary(a => a.Kedvezmenyezett);
            form.Close();

            // SZJA 15% = 90000, tb-járulék 18.5% = 111000, szocho 13% = 78000, each to its NAV account.
            Assert.Equal(3, ado.Count);
            Assert.Equal(90000m, ado["NAV Személyi jövedelemadó"].Osszeg);
            Assert.Equal("10032000-06056353", ado["NAV Személyi jövedelemadó"].KedvSzamlaszamFormazott);
            Assert.Equal(111000m, ado["NAV Levont tb-járulék"].Osszeg);
            Assert.Equal("10032000-06055819", ado["NAV Levont tb-járulék"].KedvSzamlaszamFormazott);
            Assert.Equal(78000m, ado["NAV Szociális hozzájárulási adó"].Osszeg);
            Assert.Equal("10032000-06055912", ado["NAV Szociális hozzájárulási adó"].KedvSzamlaszamFormazott);
        }

        /// <summary>Elektronikus utalás › Commerzbank: a payer with a 24-digit account.</summary>
        [Fact]
        public void CommerzbankFileKeepsTheWholePayerAccount()
        {
            PayrollTests.Belepes("831");
            var sor = new AtutalasiMegbizasControl.AtutalandoElem
            {
                tipus = AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus, CegNev = "Bér 831 Kft.", Kedvezmenyezett = "Utalt Ubul",
                KedvezmenyezettCime = "", Kozlemeny = "Munkabér", Osszeg = 399000,
                FizetoSzamlaszamFormazott = "11773016-22222222-33333333", KedvSzamlaszamFormazott = "11773016-55555555",
            };
            string mappa = Path.Combine(ProgramFixture.Mappa, "commerzbank");
            string file = new CommerzbankUtalas(new List<AtutalasiMegbizasControl.AtutalandoElem> { sor }).Elkeszit(mappa);
            string szoveg = File.ReadAllText(file, Encoding.GetEncoding(852));

            // The payer's account after its bank code, both segments, as the beneficiary's is written.
            Assert.Contains("2222222233333333", szoveg);
            Assert.Contains("55555555        ", szoveg);
        }

        /// <summary>Elektronikus utalás › OTP 178 and Electra CS: the export folder cannot be created.</summary>
        [Fact]
        public void UnwrittenTransferFileIsNotListedAsMade()
        {
            PayrollTests.Belepes("1217");
            Adatbazis.DB.vallalat.ADOSZAM = "12171217-2-42";
            var lista = new List<AtutalasiMegbizasControl.AtutalandoElem> { new AtutalasiMegbizasControl.AtutalandoElem
            {
                tipus = AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus, CegNev = "Bér 1217 Kft.", FizetoNev = "Bér 1217 Kft.", Kedvezmenyezett = "Utalt Ubul",
                KedvezmenyezettCime = "", Kozlemeny = "Munkabér", Osszeg = 300000, FizetoAdoazonosito = "8123456789",
                FizetoSzamlaszamFormazott = "11773016-11111018", KedvSzamlaszamFormazott = "11773016-22222003",
            } };
            // A file stands where the export folder would be made.
            string mappa = Path.Combine(ProgramFixture.Mappa, "utalas-1217");
            File.WriteAllText(mappa, "");
            var otp = new EOTP178Utalas(lista);
            var cs = new ElectraCSUtalas(lista, false);
            using (var valaszolo = new Valaszolo())
            {
                otp.Elkeszit(Path.Combine(mappa, "otp"), new DateTime(2025, 4, 11));
                cs.Elkeszit(Path.Combine(mappa, "cs"), "", false);
                Assert.Equal(2, valaszolo.Uzenetek.Count);
            }

            // No file was written, so none is handed on (e.g. as an e-mail attachment).
            Assert.Empty(otp.AllomanyNevek);
            Assert.Empty(cs.AllomanyNevek);
        }

        [Fact]
        public void MkbFileSplitsRemittanceIntoFourFieldsOf35()
        {
            // ElektronikusUtalasForm's MKB button: a wage transfer whose remittance text fills all four fields.
            PayrollTests.Belepes("830");
            string kozlemeny = new string('A', 35) + new string('B', 35) + new string('C', 35) + new string('D', 35);
            var elem = new AtutalasiMegbizasControl.AtutalandoElem
            {
                FizetoSzamlaszamFormazott = "11773016-11111018", FizetoNev = "Bér 830 Kft.", Kedvezmenyezett = "Kiss Anna",
                KedvSzamlaszamFormazott = "11773016-22222003", Osszeg = 400000, Kozlemeny = kozlemeny, tipus = AtutalasiMegbizasControl.AtutalandoElem.MunkaberTipus,
            };
            string mappa = System.IO.Path.Combine(ProgramFixture.Mappa, "mkb");
            string file = new MKBUtalas(new System.Collections.Generic.List<AtutalasiMegbizasControl.AtutalandoElem> { elem }).Elkeszit(mappa);

            string sor = System.IO.File.ReadAllLines(file, System.Text.Encoding.GetEncoding("ISO-8859-2")).Single();
            string[] mezok = sor.Split(';');
            int elso = Array.IndexOf(mezok, new string('A', 35));
            Assert.True(elso > 0);
            Assert.Equal(new[] { new string('B', 35), new string('C', 35), new string('D', 35) }, mezok.Skip(elso + 1).Take(3));
        }
    }
}
