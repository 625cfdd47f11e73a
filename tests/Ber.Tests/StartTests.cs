/*
 * Starts the program state once, adds company 001 and selects it, then builds the company menu and
 * checks three job names in its tree.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    public class StartTests
    {
        [Fact]
        public void CompanyMenuListsTheCompanysJobs()
        {
            ProgramFixture.Inditas();
            ProgramFixture.Ceg("001", "Teszt Kft.");
            Assert.True(Adatbazis.DB.AktualisVallalatBeallitasa("001"));

            var menu = new MenuForm(MenuForm.MenuTipus.CegesMenu);
            var tree = menu.Controls.Find("menuTreeView", true).OfType<TreeView>().Single();
            // Only the second level is searched, meaning each top node's children and not the top
            // nodes themselves.
            var nevek = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToList();

            Assert.Contains("Személytörzs", nevek);
            Assert.Contains("Hó végi számfejtés", nevek);
            Assert.Contains("Vállalkozók jövedelem számfejtés", nevek);
        }
    }
}
