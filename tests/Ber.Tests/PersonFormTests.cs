using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Ber.Tests.ProgramFixture;

namespace Ber.Tests
{
    /// <summary>The person form (Személytörzs › Felvitel) opened as SzemelyekListaForm opens it and saved through its own button.</summary>
    public class PersonFormTests
    {
        private static SzemelyTorzsForm Megnyitas(int azon)
        {
            var form = new SzemelyTorzsForm();
            form.AktualisSzemelyAzon = azon;
            OsForm.PopupFormBeallitas(form, OsForm.MegjelenitesiMod.Jobbrol, false, true);
            // The main window is not shown in the tests, so its child is not created and its Load (which reads the person) is raised here.
            Esemeny(form, "OnLoad");
            return form;
        }

        [Fact]
        public void NewPersonKeepsA16DigitAccount()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("0931", "Személy 0931 Kft.");
            Globalis.AktualisVAzon = "0931";
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("0931"));

            SzemelyTorzsForm form = Megnyitas(-1);
            Vezerlo<TextBox>(form, "vNevTextBox").Text = "Számla";
            Vezerlo<TextBox>(form, "kNevTextBox").Text = "Tamás";
            Vezerlo<TextBox>(form, "adoTextBox").Text = "8414091237";
            Vezerlo<ListaUserControl>(form, "nemeListControl").KivalasztottAzon = "1";
            Vezerlo<MaskedTextBox>(form, "szamalaszamTextBox").Text = "1177301611111111";
            // The user tabs on through the "Külföldi számla (I/N)" box, which sets the account's mask again.
            Esemeny(Vezerlo<Control>(form, "KulfoldiSzamlaChBox"), "OnValidated");
            Esemeny(Vezerlo<Button>(form, "mentesButton"), "OnClick");

            SZEMELY sz = Adatbazis.DB.PellaLorBer.SZEMELY.Single(s => s.VAzon == "0931" && s.ADOAZON == "8414091237");
            Assert.Equal("1177301611111111", sz.BANKSZ);
            Assert.Equal("348", sz.ALLAMPOLG);

            SzemelyTorzsForm ujra = Megnyitas(sz.SZEMELYAZ);
            Assert.Equal("11773016-11111111-", Vezerlo<MaskedTextBox>(ujra, "szamalaszamTextBox").Text);
            ujra.Close();
        }
    }
}
