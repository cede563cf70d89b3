/*
 * Checks the operator licence: entering it in setting mode, storing it in a file that must not
 * hold the entered values as plain text, showing it on the next start, and refusing to send when
 * the upload count is used up or the end date has passed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WindowsInspection;
using Xunit;

namespace WinInspection.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void SettingModeSavesEncryptedLicenceThatTheNextStartShows()
        {
            using (var ui = new Ui("WebService=1"))
            {
                int tabs = 0;
                bool operatorShown = false;
                bool operatorEnabled = false;
                ui.KeyPassed = true;
                // WhenShown runs while the form is open in setting mode. It first records the tab
                // count, whether tabOperator is selected and visible, and whether pnOperator is
                // enabled. It then fills every operator field, presses btSaveOperator and closes
                // the form, after which the asserts below run.
                ui.WhenShown = form =>
                {
                    var tabControl = Ui.Get<TabControl>(form, "tabControl");
                    tabs = tabControl.TabCount;
                    var page = Ui.Get<TabPage>(form, "tabOperator");
                    operatorShown = tabControl.SelectedTab == page && page.Visible;
                    operatorEnabled = Ui.Get<Panel>(form, "pnOperator").Enabled;
                    Ui.Get<TextBox>(form, "tbOperatorNumber").Text = "77001";
                    Ui.Get<TextBox>(form, "tbFullName").Text = "ООО Диагностика";
                    Ui.Get<RadioButton>(form, "rbJuridical").Checked = true;
                    Ui.Get<TextBox>(form, "tbPerson").Text = "Кузнецов К.К.";
                    // Index 2 here is expected to read back as Приостановлен after the restart,
                    // and index 0 of cbPointStatus as Действующий.
                    Ui.Get<ComboBox>(form, "cbOperatorStatus").SelectedIndex = 2;
                    Ui.Get<TextBox>(form, "tbUser").Text = "operator";
                    Ui.Get<TextBox>(form, "tbPassword").Text = "pass";
                    Ui.Get<TextBox>(form, "tbPointName").Text = "Пункт 7";
                    Ui.Get<ComboBox>(form, "cbPointStatus").SelectedIndex = 0;
                    Ui.Get<MaskedTextBox>(form, "tbCounter").Text = "25";
                    Ui.Get<DateTimePicker>(form, "dtLicence").Value = new DateTime(2030, 6, 1);
                    Ui.Click(form, "btSaveOperator");
                    form.Close();
                };
                ui.Start("setting");

                Assert.Equal(1, tabs);
                Assert.True(operatorShown);
                Assert.True(operatorEnabled);
                Assert.Contains("Не обнаружен файл с лицензией", ui.Messages);
                // The saved licence file is read as UTF-8 text; neither the operator number nor
                // the user name may appear in it as entered.
                var text = File.ReadAllText(LicenceExportCard.FileName, Encoding.UTF8);
                Assert.DoesNotContain("77001", text);
                Assert.DoesNotContain("operator", text);

                ui.Show();
                Assert.Equal("77001", ui.F<TextBox>("tbOperatorNumber").Text);
                Assert.Equal("ООО Диагностика", ui.F<TextBox>("tbFullName").Text);
                Assert.True(ui.F<RadioButton>("rbJuridical").Checked);
                Assert.Equal("Кузнецов К.К.", ui.F<TextBox>("tbPerson").Text);
                Assert.Equal("Приостановлен", ui.F<ComboBox>("cbOperatorStatus").Text);
                Assert.Equal("operator", ui.F<TextBox>("tbUser").Text);
                Assert.Equal("pass", ui.F<TextBox>("tbPassword").Text);
                Assert.Equal("Пункт 7", ui.F<TextBox>("tbPointName").Text);
                Assert.Equal("Действующий", ui.F<ComboBox>("cbPointStatus").Text);
                // Trim drops any spaces around the digits in the masked text before comparing.
                Assert.Equal("25", ui.F<MaskedTextBox>("tbCounter").Text.Trim());
                Assert.Equal(new DateTime(2030, 6, 1), ui.F<DateTimePicker>("dtLicence").Value.Date);
            }
        }

        [Fact]
        public void LicenceOfIndividualShowsTheIndividualName()
        {
            using (var ui = new Ui())
            {
                // Only a count of 5 and an end date are given here. The operator data expected
                // below, an individual named Сидоров С.С., is not set in this test.
                Ui.Licence(5, new DateTime(2031, 1, 1));
                ui.Show();

                Assert.True(ui.F<RadioButton>("rbIndividual").Checked);
                Assert.Equal("Сидоров С.С.", ui.F<TextBox>("tbPerson").Text);
                Assert.Equal("Действующий", ui.F<ComboBox>("cbOperatorStatus").Text);
                Assert.Equal("Приостановлен", ui.F<ComboBox>("cbPointStatus").Text);
                Assert.DoesNotContain("Не обнаружен файл с лицензией", ui.Messages);
            }
        }

        /// <summary>
        /// Two refusals: a count of 0 with 30 days left, and a count of 5 with the end date
        /// yesterday. The stub server is emptied first, so an empty Cards list proves nothing was
        /// registered; the tab at index 2 is expected to be selected afterwards.
        /// </summary>
        [Theory]
        [InlineData(0u, 30, "Закончилось количество допустимых выгрузок. За новой лицензией обратитесь к поставщику")]
        [InlineData(5u, -1, "Действие лицензии закончилось. Для продления обратитесь к поставщику")]
        public void CanWorkRefusesAnUsedUpOrExpiredLicence(uint counter, int days, string expected)
        {
            var server = Server.Empty();
            using (var ui = new Ui("WebService=1"))
            {
                ui.Result();
                Ui.Licence(counter, DateTime.Today.AddDays(days));
                ui.KeyPassed = true;
                ui.Show();

                ui.Click("btSendToEaisto");

                Assert.Contains(expected, ui.Messages);
                Assert.Empty(server.Cards);
                Assert.Equal(2, ui.F<TabControl>("tabControl").SelectedIndex);
            }
        }
    }
}
