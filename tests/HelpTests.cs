/*
 * Checks the Help menu: without a licence file the About form says the licence isn't activated,
 * and made-up keys are refused with a message, writing no licence file and leaving the menu item
 * as it was; the help manual must name the main menus, tools, keys and the project file extension.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviBex.Tests
{
    public class HelpTests
    {
        [Fact]
        public void AboutSaysLicenceIsNotActivatedAndMadeUpKeyIsRefused()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                Assert.False(form1.checkLicense());
                Ui.Call(form1, "aboutMenuItem_Click", null, EventArgs.Empty);
                Form about = Application.OpenForms.Cast<Form>().Single(form => form is AboutForm);
                Assert.Equal("License not activated", about.Controls["licenseLabel"].Text);

                Ui.Call(form1, "licenseStripMenuItem_Click", null, EventArgs.Empty);
                Form activation = Application.OpenForms.Cast<Form>().Single(form => form is LicenseActivationForm);
                // Each key is refused the same way: one message box, no license.lic, the
                // activation form still open.
                foreach (string key in new[] { "ABCD-1234-EFGH-5678", "QUJDREVGR0g=" })
                {
                    activation.Controls["keyTextBox"].Text = key;
                    int[] messages = Ui.AnswerMessageBox();
                    Ui.Call(activation, "activateButton_Click", null, EventArgs.Empty);
                    Assert.Equal(1, messages[0]);
                    Assert.False(File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "license.lic")));
                    Assert.True(activation.Visible);
                    Assert.Equal("Activate License...", Form1.licenseStripMenuItem.Text);
                    Assert.True(Form1.licenseStripMenuItem.Enabled);
                }
            });
        }

        [Fact]
        public void HelpManualDescribesMenusToolsAndKeys()
        {
            Form1 form1 = Ui.StartDesigner();
            Ui.Run(() =>
            {
                string manual = null;
                // Registered before the click: if the manual opens modally, the call returns only
                // after this handler has saved its text and closed it.
                Ui.WhenShown<HelpManualForm>(form =>
                {
                    manual = form.Controls["manualTextBox"].Text;
                    form.Close();
                });
                Ui.Call(form1, "helpManualStripMenuItem_Click", null, EventArgs.Empty);
                foreach (string part in new[] { "New...", "Save As...", "Run Project", "Show Toolbox", "Moving Text", "Camera", "Capture", "Send To Back", "Remove Background Image", "F5", "Delete", ".swrx" })
                    Assert.Contains(part, manual);
            });
        }
    }
}
