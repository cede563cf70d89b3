/*
 * Checks web-service mode against the in-process stub server: registering a card, and the files
 * and licence count that follow; refusals for bad numbers and for a repeat check without a primary
 * card; how btLoad and btSearch fill the form; the window message that triggers an automatic
 * upload; and the reference lists read through the configured endpoint. Server.Empty opens the
 * stub host once per test process and clears its Cards on every call, so card Ids start at 1 in
 * each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsInspection;
using WindowsInspection.Arm_Expert;
using Xunit;

namespace WinInspection.Tests
{
    public class WebServiceTests
    {
        /// <summary>
        /// Shared setup for web-service mode with a count of 5 and 30 days left. The caller owns
        /// the returned Ui and disposes it in a using block.
        /// </summary>
        private static Ui Open(params string[] result)
        {
            var ui = new Ui("WebService=1");
            ui.Result(result);
            Ui.Licence(5, DateTime.Today.AddDays(30));
            ui.KeyPassed = true;
            ui.Show();
            return ui;
        }

        [Fact]
        public void RegisterSendsTheCardAndSavesResultJournalAndLicence()
        {
            var server = Server.Empty();
            using (var ui = Open())
            {
                ui.Click("btSendToEaisto");

                var card = Assert.Single(server.Cards);
                Assert.Equal("XTA21099043512345", card.Vin);
                Assert.Equal("Иванов", card.Name);
                Assert.Equal("ВАЗ", card.Vehicle.Make);
                Assert.Equal(FuelType.Diesel, card.FuelKind);
                Assert.Equal(BrakingSystemType.Pneumatic, card.BrakingSystemKind);
                Assert.Equal(RegistrationDocumentType.PTS, card.RegistrationDocument.DocumentType);
                Assert.Equal(TestResult.Passed, card.TestResult);
                Assert.Equal(DateTime.Today.AddYears(1), card.Form.Validity.Date);
                Assert.Equal(21 + 22 + 26, card.Values.Length);
                Assert.Equal("Петров", card.Expert.Name);
                Assert.Contains("Данные успешно сохранены. Запись №1", ui.Messages);

                // The stub gives the first card the Id Cards.Count + 1 = 1 and formats its number
                // with D21, that is 21 digits with leading zeros. So 1 becomes twenty zeros
                // followed by 1, both on the form and in result_res.txt, with an empty
                // CardMessage.
                Assert.Equal("1", ui.F<Label>("lbIDCard").Text);
                Assert.Equal("000000000000000000001", ui.F<TextBox>("tbCardNomer").Text);
                var result = Ui.Read(Path.Combine(ui.Dk, "result_res.txt"));
                Assert.Equal("1", result["CardResult"]);
                Assert.Equal("000000000000000000001", result["CardNomer"]);
                Assert.Equal("", result["CardMessage"]);

                // Exchange files are expected under Journal, then the expert's full name, year,
                // month and day, numbered 0001 for the first exchange. No send.xml may be left in
                // ui.Dir.
                var day = Path.Combine(ui.Dir, "Journal", "Петров Пётр Петрович", DateTime.Today.ToString("yyyy"),
                    DateTime.Today.ToString("MM"), DateTime.Today.ToString("dd"));
                Assert.Contains("RegisterCard", File.ReadAllText(Path.Combine(day, "0001_send.xml")));
                Assert.Contains("RegisterCardResponse", File.ReadAllText(Path.Combine(day, "0001_receive.xml")));
                Assert.False(File.Exists(Path.Combine(ui.Dir, "send.xml")));

                // Starting from a count of 5, one registration is expected to leave 4 in the
                // decrypted licence.
                Assert.Equal(4u, LicenceExportCard.DecryptAndDeserialize().Counter);
            }
        }

        [Fact]
        public void RegisterRefusesYearOrMassThatIsNotANumber()
        {
            var server = Server.Empty();
            // An empty Масса value alone is enough to get the message, and nothing reaches the
            // stub.
            using (var ui = Open("Масса="))
            {
                ui.Click("btSendToEaisto");

                Assert.Contains("Год выпуска, масса и максимальная масса ТС должны быть числами", ui.Messages);
                Assert.Empty(server.Cards);
            }
        }

        [Fact]
        public void RepeatInspectionNeedsThePrimaryCardOnTheServer()
        {
            var server = Server.Empty();
            using (var ui = Open())
            {
                // A repeat check sent while the stub holds no cards is refused. Next, a not-passed
                // primary card becomes Id 1, and a second repeat is sent. The stub throws a
                // FaultException when CardSecondaryId names an unknown Id; here card 2 is expected
                // to point at Id 1 and be of Secondary kind.
                ui.Result("ВидПроверки=1");
                ui.Click("btLoad");
                ui.Click("btSendToEaisto");
                Assert.Contains("На сервере отсутствует информация о первичной проверке", ui.Messages);
                Assert.Empty(server.Cards);

                ui.Result("Результат=1");
                ui.Click("btLoad");
                ui.Click("btSendToEaisto");
                ui.Result("ВидПроверки=1");
                ui.Click("btLoad");
                ui.Click("btSendToEaisto");

                Assert.Equal(2, server.Cards.Count);
                Assert.Equal(1, server.Cards[1].CardSecondaryId);
                Assert.Equal(TestType.Secondary, server.Cards[1].TestKind);
                Assert.Equal("1", ui.F<Label>("lbIdForSecond").Text);
            }
        }

        [Fact]
        public void LoadTakesDocumentAndTalonKindOfTheNewCard()
        {
            var server = Server.Empty();
            // The form opens with a registration certificate. Reloading with Вид_Талона=1 is
            // expected to switch to the passport and rbCertTO, and the sent card is expected to
            // carry PTS.
            using (var ui = Open("Документ=Свидетельство о регистрации ТС"))
            {
                Assert.True(ui.F<RadioButton>("rbCertificate").Checked);
                ui.Result("Вид_Талона=1");
                ui.Click("btLoad");

                Assert.True(ui.F<RadioButton>("rbPasport").Checked);
                Assert.True(ui.F<RadioButton>("rbCertTO").Checked);
                ui.Click("btSendToEaisto");
                Assert.Equal(RegistrationDocumentType.PTS, Assert.Single(server.Cards).RegistrationDocument.DocumentType);
            }
        }

        [Fact]
        public void SearchFillsTheFormFromTheStoredCard()
        {
            Server.Empty();
            using (var ui = Open())
            {
                ui.Click("btSearch");
                Assert.Contains("Транспортное средство не найдено", ui.Messages);

                // The card is sent first, then each control checked below is moved off its loaded
                // value. The assertions after the second search can pass only if the stored card
                // is written back into the form.
                ui.Click("btSendToEaisto");
                ui.F<TextBox>("tbFam").Text = "";
                ui.F<TextBox>("tbMarka").Text = "";
                ui.F<TextBox>("tbSeria").Text = "";
                ui.F<TextBox>("tbFamExpert").Text = "";
                ui.F<DateTimePicker>("dtTalon").Value = DateTime.Today;
                ui.F<CheckedListBox>("cbValues3").SetItemCheckState(0, CheckState.Unchecked);
                ui.F<ComboBox>("cbFuel").SelectedIndex = 0;
                ui.F<RadioButton>("rbCertificate").Checked = true;
                ui.F<RadioButton>("rbCertTO").Checked = true;
                ui.Click("btSearch");

                Assert.Contains("Количество найденых записей 1", ui.Messages);
                Assert.Equal("1", ui.F<Label>("lbIDCard").Text);
                Assert.Equal("Иванов", ui.F<TextBox>("tbFam").Text);
                Assert.Equal("ВАЗ", ui.F<TextBox>("tbMarka").Text);
                Assert.Equal("63ОК", ui.F<TextBox>("tbSeria").Text);
                Assert.Equal("Петров", ui.F<TextBox>("tbFamExpert").Text);
                Assert.Equal(DateTime.Today.AddYears(1), ui.F<DateTimePicker>("dtTalon").Value.Date);
                Assert.Equal(CheckState.Checked, ui.F<CheckedListBox>("cbValues3").GetItemCheckState(0));
                Assert.Equal("Дизельное топливо", ui.F<ComboBox>("cbFuel").Text);
                Assert.True(ui.F<RadioButton>("rbPasport").Checked);
                Assert.True(ui.F<RadioButton>("rbTalonTO").Checked);
            }
        }

        /// <summary>
        /// Here Result is called only after Show. In automatic mode with the web service, the
        /// expected result is 1 with a 21-digit card number and an empty message. With both
        /// switched off, the expected result is 0, with no number and a message that the upload
        /// utility is not set to automatic mode.
        /// </summary>
        [Theory]
        [InlineData("1", "1", "1", "000000000000000000001", "")]
        [InlineData("0", "0", "0", "", "Утилита выгрузки не настроена в автоматическом режиме!")]
        public void NewElementMessageUploadsAutomatically(string automate, string webService, string cardResult, string cardNomer, string cardMessage)
        {
            Server.Empty();
            using (var ui = new Ui("WebService=" + webService, "Send_Automate=" + automate))
            {
                Ui.Licence(5, DateTime.Today.AddDays(30));
                ui.KeyPassed = true;
                ui.Show();
                ui.Result();

                Assert.Equal(long.Parse(cardResult), NewElement(ui));
                var result = Ui.Read(Path.Combine(ui.Dk, "result_res.txt"));
                Assert.Equal(cardResult, result["CardResult"]);
                Assert.Equal(cardNomer, result["CardNomer"]);
                Assert.Equal(cardMessage, result["CardMessage"]);
            }
        }

        [Fact]
        public void NewElementMessageWithoutCardFileLeavesTheResultFileAlone()
        {
            Server.Empty();
            using (var ui = new Ui("WebService=1", "Send_Automate=1"))
            {
                Ui.Licence(5, DateTime.Today.AddDays(30));
                ui.KeyPassed = true;
                ui.Show();
                // Before any Result call the message returns 0, and after one it returns 1. Once
                // result.txt is deleted it returns 0 again, while result_res.txt still holds
                // CardResult 1 from the earlier upload.
                Assert.Equal(0, NewElement(ui));

                ui.Result();
                Assert.Equal(1, NewElement(ui));
                File.Delete(Path.Combine(ui.Dk, "result.txt"));
                Assert.Equal(0, NewElement(ui));
                Assert.Equal("1", Ui.Read(Path.Combine(ui.Dk, "result_res.txt"))["CardResult"]);
            }
        }

        /// <summary>
        /// Sends message 0x400 + 100 (WM_USER + 100, that is 1124) by invoking the form's nonpublic
        /// WndProc through reflection, because WndProc is protected. Message is a struct passed by
        /// reference, so Invoke copies the changed value back into args, and Result is read from
        /// there.
        /// </summary>
        private static long NewElement(Ui ui)
        {
            var args = new object[] { Message.Create(ui.Form.Handle, 0x400 + 100, IntPtr.Zero, IntPtr.Zero) };
            typeof(EditForm).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ui.Form, args);
            return (long)((Message)args[0]).Result;
        }

        [Fact]
        public void ReferenceListsComeFromTheServerThroughTheConfiguredEndpoint()
        {
            Server.Empty();
            var client = new InspectionClient();
            var user = new UserInfo { Name = "user", Password = "secret" };
            // The stub builds each list from Enum.GetValues, with Id from Convert.ToInt32 and Name
            // from ToString. Each expected string therefore lists the enum members as Id:Name in
            // value order.
            Func<ListItem[], string> text = items => string.Join(",", items.Select(i => $"{i.Id}:{i.Name}"));

            Assert.Equal("0:Passed,1:NotPassed", text(client.ListTestResult(user)));
            Assert.Equal("0:Primary,1:Secondary", text(client.ListTestType(user)));
            Assert.Equal("0:Petrol,1:Diesel,2:PressureGas,3:LiquefiedGas", text(client.ListFuel(user)));
            Assert.Equal("0:Mechanical,1:Hydraulic,2:Pneumatic,3:Combined,4:None", text(client.ListBrakingSystem(user)));
            Assert.Equal("0:Blank,1:InternationalCertificate", text(client.ListFormType(user)));
            Assert.Equal("0:RegistrationCertificate,1:PTS", text(client.ListRegistrationDocumentType(user)));
            client.Close();
        }
    }
}
