/*
 * Checks what the main form shows for a loaded card: owner and expert names, vehicle fields,
 * documents, dates, test outcome, talon and the three checked lists. It also checks how make and
 * model are split, how talon numbers are padded, which error text faulty input gives, and the
 * browser-mode refusal to send. Each test keeps its Ui in a using block so it is disposed even
 * when an assertion fails, passes key=value strings to Result, calls Show, then asserts on
 * controls looked up by name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinInspection.Tests
{
    public class CardLoadTests
    {
        [Fact]
        public void ResultTxtFillsTheForm()
        {
            using (var ui = new Ui())
            {
                // Only three keys are passed here. The checks on cbValues1, cbValues2 and
                // cbValues3 at the end expect all three check states: Checked, Unchecked and
                // Indeterminate.
                ui.Result("П_103=0", "П_602=2", "П_707=2");
                ui.Show();

                Assert.Equal("Иванов Иван Иванович", $"{ui.F<TextBox>("tbFam").Text} {ui.F<TextBox>("tbName").Text} {ui.F<TextBox>("tbSecondName").Text}");
                Assert.Equal("XTA21099043512345", ui.F<TextBox>("tbVIN").Text);
                Assert.Equal("ВАЗ", ui.F<TextBox>("tbMarka").Text);
                Assert.Equal("21099", ui.F<TextBox>("tbModel").Text);
                Assert.Equal("B", ui.F<ComboBox>("cbKategoryCert").Text);
                Assert.Equal("M1", ui.F<ComboBox>("cbKategory").Text);
                Assert.Equal("Дизельное топливо", ui.F<ComboBox>("cbFuel").Text);
                Assert.Equal("Пневматический", ui.F<ComboBox>("cbBrakeSystem").Text);
                Assert.True(ui.F<RadioButton>("rbPasport").Checked);
                Assert.Equal(new DateTime(2020, 3, 15), ui.F<DateTimePicker>("dtWhenDistributed").Value.Date);
                // Unlike the fixed issue date above, these two expectations move with the day the
                // test runs: diagnostics today, and talon validity exactly one year later.
                Assert.Equal(DateTime.Today, ui.F<DateTimePicker>("dtDateOfDiagnostic").Value.Date);
                Assert.Equal(DateTime.Today.AddYears(1), ui.F<DateTimePicker>("dtTalon").Value.Date);
                Assert.Equal("Пройдена", ui.F<ComboBox>("cbResult").Text);
                Assert.Equal("Первичная", ui.F<ComboBox>("cbTestType").Text);
                Assert.Equal("0123456789", ui.F<TextBox>("tbNumberTalon").Text);
                Assert.Equal("Петров Пётр Петрович", $"{ui.F<TextBox>("tbFamExpert").Text} {ui.F<TextBox>("tbNameExpert").Text} {ui.F<TextBox>("tbSecondNameExpert").Text}");
                var values1 = ui.F<CheckedListBox>("cbValues1");
                Assert.Equal(CheckState.Checked, values1.GetItemCheckState(0));
                Assert.Equal(CheckState.Unchecked, values1.GetItemCheckState(1));
                Assert.Equal(CheckState.Indeterminate, ui.F<CheckedListBox>("cbValues2").GetItemCheckState(11));
                Assert.Equal(CheckState.Indeterminate, ui.F<CheckedListBox>("cbValues3").GetItemCheckState(0));
                Assert.Equal(CheckState.Checked, ui.F<CheckedListBox>("cbValues3").GetItemCheckState(25));
            }
        }

        [Fact]
        public void NotPassedCardHidesTalonAndTakesRepeatDate()
        {
            using (var ui = new Ui())
            {
                // ДатаСлед is written day.month.year, so 01.02.2030 is expected to become 1
                // February 2030. The not-passed result is expected to hide pnTalon and leave the
                // talon number empty.
                ui.Result("Результат=1", "ВидПроверки=1", "ДатаСлед=01.02.2030");
                ui.Show();

                Assert.Equal("Не пройдена", ui.F<ComboBox>("cbResult").Text);
                Assert.Equal("Повторная", ui.F<ComboBox>("cbTestType").Text);
                Assert.False(ui.F<Panel>("pnTalon").Visible);
                Assert.Equal("", ui.F<TextBox>("tbNumberTalon").Text);
                Assert.Equal(new DateTime(2030, 2, 1), ui.F<DateTimePicker>("dtDateRepeate").Value.Date);
            }
        }

        /// <summary>
        /// Covers three separators. A hyphen is dropped (ВАЗ-21099 gives ВАЗ and 21099), letters
        /// running into digits split where the digits start (Mazda6 gives Mazda and 6), and a space
        /// splits the words (Ford Focus gives Ford and Focus).
        /// </summary>
        [Theory]
        [InlineData("ВАЗ-21099", "ВАЗ", "21099")]
        [InlineData("Mazda6", "Mazda", "6")]
        [InlineData("Ford Focus", "Ford", "Focus")]
        public void ModelIsSplitIntoMakeAndModel(string model, string expectedMake, string expectedModel)
        {
            using (var ui = new Ui())
            {
                ui.Result("Модель=" + model);
                ui.Show();

                Assert.Equal(expectedMake, ui.F<TextBox>("tbMarka").Text);
                Assert.Equal(expectedModel, ui.F<TextBox>("tbModel").Text);
            }
        }

        /// <summary>
        /// Worked cases: with series АА, the number 123 is expected as 000123, six digits; with no
        /// series, 123456 is expected as 0000123456, ten digits; with both empty, ТехТалон АБ123456
        /// is expected to split into series АБ and number 123456.
        /// </summary>
        [Theory]
        [InlineData("АА", "123", "", "АА", "000123")]
        [InlineData("", "123456", "", "", "0000123456")]
        [InlineData("", "", "АБ123456", "АБ", "123456")]
        public void TalonNumberRules(string series, string number, string techTalon, string expectedSeries, string expectedNumber)
        {
            using (var ui = new Ui())
            {
                ui.Result("Cерия_Талона=" + series, "Номер_Талона=" + number, "ТехТалон=" + techTalon);
                ui.Show();

                Assert.Equal(expectedSeries, ui.F<TextBox>("tbSeriaTalon").Text);
                Assert.Equal(expectedNumber, ui.F<TextBox>("tbNumberTalon").Text);
            }
        }

        [Theory]
        [InlineData(null, "Не обнаружен файл ")]
        [InlineData("П_101", "Отсутствует информация о результатах ТО")]
        [InlineData("ТипТС=Гусеничный", "Отсутствует информация о типе тормозной системы")]
        [InlineData("ДатаСлед=", "Не указан срок действия карты для исправного ТС")]
        public void FaultyResultTxtIsReported(string change, string expected)
        {
            using (var ui = new Ui())
            {
                // With null nothing is passed to Result, and besides the load error a message
                // whose text ends in result.txt is expected. StartsWith is used because only the
                // leading part of mess_load_error is fixed.
                if (change != null) ui.Result(change);
                ui.Show();

                Assert.StartsWith(expected, Ui.Get<string>(ui.Form, "mess_load_error"));
                if (change == null)
                    Assert.Contains(ui.Messages, m => m.StartsWith("Не обнаружен файл ") && m.EndsWith("result.txt"));
            }
        }

        [Fact]
        public void BrowserModeReportsThatEaistoSiteIsNotOpen()
        {
            using (var ui = new Ui("WebService=0"))
            {
                ui.Result();
                Ui.Licence(5, DateTime.Today.AddDays(30));
                ui.KeyPassed = true;
                ui.Show();
                // Messages from opening the form are dropped, so the check below sees only what
                // the click produced.
                ui.Messages.Clear();

                ui.Click("btSendToEaisto");

                Assert.Contains("Не открыт сайт ЕАИСТО", ui.Messages);
            }
        }
    }
}
