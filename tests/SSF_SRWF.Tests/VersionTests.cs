/*
 * Checks the version list that maps a version name to a base address: registering, replacing,
 * selecting and deleting entries. It also checks that closing the form saves the list to the
 * application settings. Settings are Reset first so entries saved by other runs cannot leak in.
 * Reload after the first window closes makes the second window read the saved values.
 */
using System.Windows.Forms;
using System.Configuration;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class VersionTests
    {
        /// <summary>
        /// Settings.Default of the program's assembly, reached by reflection.
        /// </summary>
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("SSF_SRWF.Properties.Settings").GetProperty("Default").GetValue(null);

        [Fact]
        public void VersionsAreRegisteredReplacedDeletedAndSavedOnClose()
        {
            Settings.Reset();
            using (App app = new App())
            {
                ComboBox versions = app.Get<ComboBox>("VerCombo");
                TextBox address = app.Get<TextBox>("Baseaddr");
                versions.Text = "1.00";
                address.Text = "6000000";
                app.Click("button2_Click");
                versions.Text = "2.00";
                address.Text = "@4040F0";
                app.Click("button2_Click");
                versions.Text = "1.00";
                address.Text = "@base+40F0";
                // Registering 1.00 again replaces its address instead of adding an entry, and the
                // list keeps its original order.
                app.Click("button2_Click");
                Assert.Equal(new object[] { "1.00", "2.00" }, new object[] { versions.Items[0], versions.Items[1] });
                versions.SelectedIndex = 1;
                Assert.Equal("@4040F0", address.Text);
                versions.SelectedIndex = 0;
                Assert.Equal("@base+40F0", address.Text);

                versions.SelectedIndex = 1;
                // Deleting the selected entry moves the selection to the remaining one and shows
                // its address.
                app.Click("button3_Click");
                Assert.Single(versions.Items);
                Assert.Equal(0, versions.SelectedIndex);
                Assert.Equal("@base+40F0", address.Text);
                // Closing the form saves the list, and Reload below reads it back.
                app.Form.Close();
            }
            Settings.Reload();
            using (App app = new App())
            {
                ComboBox versions = app.Get<ComboBox>("VerCombo");
                Assert.Single(versions.Items);
                Assert.Equal("1.00", versions.Text);
                Assert.Equal("@base+40F0", app.Get<TextBox>("Baseaddr").Text);

                // Deleting the last entry empties both the list and the address box.
                app.Click("button3_Click");
                Assert.Empty(versions.Items);
                Assert.Equal("", app.Get<TextBox>("Baseaddr").Text);
            }
        }
    }
}
