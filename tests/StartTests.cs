/*
 * Checks that a new MainForm registers itself as MainForm.Instance and takes the saved width and
 * height. Its title must be the MainFormHeaderFormat resource filled with the assembly's
 * informational version. The assembly attribute below makes every test in the assembly run one at
 * a time.
 */
using System.Linq;
using System.Windows.Forms;
using FM11YXConfigurator.Properties;
using Xunit;

// Windows Forms controls and the page manager are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FM11YXConfigurator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormTakesTitleAndSavedSize()
        {
            // These saved values are set before the form is built, and the assertions compare
            // against them.
            Settings.Default.MainFormWidth = 900;
            Settings.Default.MainFormHeight = 650;
            Settings.Default.MainFormWindowState = FormWindowState.Normal;

            using (var form = new MainForm())
            {
                Assert.Same(form, MainForm.Instance);
                var version = typeof(MainForm).Assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyInformationalVersionAttribute), false)
                    .Cast<System.Reflection.AssemblyInformationalVersionAttribute>().Single().InformationalVersion;
                Assert.Equal(string.Format(Resources.MainFormHeaderFormat, version), form.Text);
                Assert.Equal(900, form.Width);
                Assert.Equal(650, form.Height);
            }
        }
    }
}
