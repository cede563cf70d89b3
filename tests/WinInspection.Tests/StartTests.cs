/*
 * Checks a start where KeyPassed is left unset: the first message names the wrong or missing key
 * in WinInspection.ini, the first caption starts with the serial number, and tabControl is
 * expected to be disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinInspection.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShippedIniWithoutKeyIsRefusedAndTabsAreDisabled()
        {
            using (var ui = new Ui())
            {
                bool tabsEnabled = true;
                ui.WhenShown = form =>
                {
                    tabsEnabled = Ui.Get<TabControl>(form, "tabControl").Enabled;
                    form.Close();
                };
                ui.Start();

                Assert.Equal("Неверный или отсутствует ключ в файле WinInspection.ini", ui.Messages.First());
                Assert.StartsWith("Серийный номер: ", ui.Captions.First());
                Assert.False(tabsEnabled);
            }
        }
    }
}
