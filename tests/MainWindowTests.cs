/*
 * Opens the main window and checks its start-up layout, then drives the activation and About
 * commands, answering their dialogs through DialogAnswerer and reading their labels. The
 * activation test writes under HKEY_CURRENT_USER and deletes that key afterwards, even when an
 * assertion fails.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EMLtoHTMLConverter.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheWindowWithItsRibbonAndImageLists()
        {
            using (Form1 form = Ui.ShowMainWindow())
            {
                Assert.Equal("s12146", form.Text);
                Assert.Equal(11, Ui.Find<TreeView>(form).Single().ImageList.Images.Count);
                Assert.Equal(3, Ui.Find<BrightIdeasSoftware.FastObjectListView>(form).Single().SmallImageList.Images.Count);
                // The Ribbon stub renders tabs as a TabControl of plain Buttons, so the ribbon is
                // the form's only TabControl and its commands are those Buttons, in order.
                TabControl ribbon = Ui.Find<TabControl>(form).Single();
                Assert.Equal(new[] { "s10536", "s11054" }, ribbon.TabPages.Cast<TabPage>().Select(p => p.Text));
                // s11172 is expected twice, so two ribbon buttons carry that text.
                Assert.Equal(new[] { "s10654", "s10784", "s10924", "s11054", "s11172", "s11302", "s11446", "s11576", "s11172" },
                    Ui.Find<Button>(ribbon).Select(b => b.Text));
            }
        }

        [Fact]
        public void ActivateStoresTheKeyWhereTheCheckReadsItAndStaysUnlicensed()
        {
            string shownLicense = null;
            using (Form1 form = Ui.ShowMainWindow())
            using (new DialogAnswerer(form, dialog =>
            {
                if (!(dialog is ActivationForm))
                    return;
                shownLicense = string.Join("\n", Ui.Find<Label>(dialog).Select(l => l.Text));
                Ui.Find<TextBox>(dialog).Single().Text = "ABC-123";
                Ui.Click(dialog, "Activate");
            }))
            {
                try
                {
                    Ui.Click(form, "s10924");
                    Assert.Contains("Status:", shownLicense);
                    // By now SaveLicenseKey must have stored the typed key in this value of this
                    // current-user subkey.
                    Assert.Equal("ABC-123", Registry.CurrentUser.OpenSubKey("s72").GetValue("s602"));
                    // Pumping messages for half a second lets anything the form does after
                    // activation run before the test checks that the form stays on edition s0 and
                    // stays enabled.
                    Ui.Pump(500);
                    Assert.Equal("s0", Ui.Field(form, "softwareAs"));
                    Assert.True(form.Enabled);
                }
                finally
                {
                    // With false, DeleteSubKey does not throw if the key was never written.
                    Registry.CurrentUser.DeleteSubKey("s72", false);
                }
            }
        }

        [Fact]
        public void AboutShowsTheEditionKeyAndLicense()
        {
            string shown = null;
            using (Form1 form = Ui.ShowMainWindow())
            using (new DialogAnswerer(form, dialog =>
            {
                if (!(dialog is AboutBox))
                    return;
                shown = string.Join("\n", Ui.Find<Label>(dialog).Select(l => l.Text));
                Ui.Click(dialog, "OK");
            }))
            {
                Ui.Click(form, "s11576");
                Assert.Contains("Edition: s0", shown);
                Assert.Contains("Activation key: ", shown);
                // An expiry line shows that the About box received a licence and formatted it
                // through LicenseText.
                Assert.Contains("Expiry date: ", shown);
            }
        }
    }
}
