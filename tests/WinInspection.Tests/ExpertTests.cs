/*
 * Checks saving expert data: the fields written to WinInspection.ini, a copy under Journal in a
 * folder named after the expert, whether the saved expert survives a reload, and choosing one of
 * several saved experts from cbExpertInfo.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WinInspection.Tests
{
    public class ExpertTests
    {
        /// <summary>
        /// Fills all five expert fields, with the password always the login plus an exclamation
        /// mark, sets cbUseExpert from always and presses btSaveExpert.
        /// </summary>
        private static void SaveExpert(Ui ui, string fam, string login, bool always)
        {
            ui.F<TextBox>("tbFamExpert").Text = fam;
            ui.F<TextBox>("tbNameExpert").Text = "Сергей";
            ui.F<TextBox>("tbSecondNameExpert").Text = "Сергеевич";
            ui.F<TextBox>("tbLoginExpert").Text = login;
            ui.F<TextBox>("tbPasswordExpert").Text = login + "!";
            ui.F<CheckBox>("cbUseExpert").CheckState = always ? CheckState.Checked : CheckState.Unchecked;
            ui.Click("btSaveExpert");
        }

        [Theory]
        [InlineData(true, "Смирнов")]
        [InlineData(false, "Петров")]
        public void SavedExpertIsStoredAndKeptOnlyWhenAlwaysUsed(bool always, string expectedFam)
        {
            using (var ui = new Ui())
            {
                ui.Result();
                Ui.Licence(5, DateTime.Today.AddDays(30));
                ui.KeyPassed = true;
                ui.Show();

                SaveExpert(ui, "Смирнов", "smirnov", always);

                var ini = Ui.Read("WinInspection.ini");
                Assert.Equal("Смирнов", ini["FamExpert"]);
                Assert.Equal("Сергей", ini["NameExpert"]);
                Assert.Equal("Сергеевич", ini["SecondNameExpert"]);
                Assert.Equal("smirnov", ini["LoginExpert"]);
                Assert.Equal("smirnov!", ini["PasswordExpert"]);
                Assert.Equal(always ? "1" : "0", ini["UseExpert"]);
                Assert.True(File.Exists(Path.Combine(ui.Dir, "Journal", "Смирнов Сергей Сергеевич", "WinInspection.ini")));

                // After btLoad the surname is expected to stay Смирнов only when always was set.
                // Otherwise it goes back to Петров, the expert that CardLoadTests expects from the
                // loaded card.
                ui.Click("btLoad");
                Assert.Equal(expectedFam, ui.F<TextBox>("tbFamExpert").Text);
            }
        }

        [Fact]
        public void ChoosingAnExpertLoadsHisLoginAndPassword()
        {
            using (var ui = new Ui())
            {
                ui.Result();
                Ui.Licence(5, DateTime.Today.AddDays(30));
                ui.KeyPassed = true;
                ui.Show();
                // bUseManyExpert is switched on before saving, so both experts are expected in
                // cbExpertInfo. Picking Смирнов should bring back the login smirnov and the
                // password smirnov! exactly as SaveExpert wrote them.
                Ui.Set(ui.Form, "bUseManyExpert", true);
                SaveExpert(ui, "Смирнов", "smirnov", true);
                SaveExpert(ui, "Кузнецов", "kuznecov", true);

                var experts = ui.F<ComboBox>("cbExpertInfo");
                Assert.Equal(2, experts.Items.Count);
                experts.SelectedIndex = experts.Items.IndexOf("Смирнов Сергей Сергеевич");

                Assert.Equal("Смирнов", ui.F<TextBox>("tbFamExpert").Text);
                Assert.Equal("smirnov", ui.F<TextBox>("tbLoginExpert").Text);
                Assert.Equal("smirnov!", ui.F<TextBox>("tbPasswordExpert").Text);
            }
        }
    }
}
