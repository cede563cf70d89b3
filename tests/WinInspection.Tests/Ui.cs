using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TechInspection.Domain.DataContracts;
using TechInspection.Domain.Enums;
using WindowsInspection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinInspection.Tests
{
    /// <summary>
    /// Рабочая папка программы (WinInspection.ini, Dk\result.txt), форма EditForm
    /// и закрытие её окон сообщений с запоминанием текста
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>
        /// result.txt and WinInspection.ini are always read and written in Windows-1251.
        /// </summary>
        public static readonly Encoding Win1251 = Encoding.GetEncoding(1251);
        public static string Today => DateTime.Today.ToString("dd.MM.yyyy");

        public readonly string Dir;
        public readonly string Dk;
        /// <summary>
        /// Text and caption of every box the timer closed, in order.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Captions = new List<string>();
        public EditForm Form;
        /// <summary>
        /// Действие над формой после её показа (для запуска через Program)
        /// </summary>
        public Action<EditForm> WhenShown;
        /// <summary>
        /// Проверка ключа пройдена: её состояние выставляется между Load и Shown, как в программе
        /// </summary>
        public bool KeyPassed;
        /// <summary>
        /// A WinForms timer fires on the UI thread even inside a message box's modal loop. That
        /// lets it close boxes that would otherwise block the test.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };

        public Ui(params string[] ini)
        {
            // как Program.Main до создания формы
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // A new folder per instance. It becomes the current directory so relative paths such
            // as WinInspection.ini resolve inside it.
            Dir = Path.Combine(Path.GetTempPath(), "WinInspection_" + Guid.NewGuid().ToString("N"));
            Dk = Path.Combine(Dir, "Dk");
            Directory.CreateDirectory(Dk);
            Environment.CurrentDirectory = Dir;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinInspection.ini"), "WinInspection.ini");
            // PathToDK comes first so a caller's entries can override it.
            Ini(new[] { "PathToDK=" + Dk }.Concat(ini).ToArray());
            timer.Tick += OnTimer;
            timer.Start();
        }

        private void OnTimer(object sender, EventArgs e)
        {
            // Boxes are found by type name, and their text is read by reflection from the private
            // field msgbox_text before closing.
            foreach (var box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                Captions.Add(box.Text);
                box.Close();
            }
            // Picks up a form the program created itself through Start, which the test never
            // constructed.
            var form = Application.OpenForms.OfType<EditForm>().FirstOrDefault();
            if (form != null && Form != form)
                Watch(form);
            if (WhenShown != null && shown)
            {
                // Cleared before the call so the action runs only once, even if it opens a box and
                // the timer ticks again inside it.
                var action = WhenShown;
                WhenShown = null;
                action(form);
            }
        }

        private bool shown;

        /// <summary>
        /// shown is reset for each new form. VisibleChanged fires before Shown, which is where the
        /// key-check state is put in place.
        /// </summary>
        private void Watch(EditForm form)
        {
            Form = form;
            shown = false;
            form.Shown += (s, e) => shown = true;
            form.VisibleChanged += (s, e) =>
            {
                if (KeyPassed && form.Visible && !shown) PassKeyCheck(form);
            };
        }

        /// <summary>
        /// Записать строки "ключ=значение" в WinInspection.ini
        /// </summary>
        public void Ini(params string[] values)
        {
            Write("WinInspection.ini", values);
        }

        public static Dictionary<string, string> Read(string file)
        {
            // Splits at the first "=". Every line must contain "=", and a repeated key throws.
            return File.ReadAllLines(file, Win1251).Select(l => l.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p[1]);
        }

        private static void Write(string file, IEnumerable<string> values)
        {
            // Entries merge into the existing file. An entry without "=" removes its key, and
            // later entries win.
            var data = File.Exists(file) ? Read(file) : new Dictionary<string, string>();
            foreach (var p in values.Select(v => v.Split(new[] { '=' }, 2)))
            {
                if (p.Length == 1) data.Remove(p[0]);
                else data[p[0]] = p[1];
            }
            File.WriteAllLines(file, data.Select(p => p.Key + "=" + p.Value), Win1251);
        }

        /// <summary>
        /// Записать Dk\result.txt: исправное ТС, первичная проверка, все пункты проверки = 1;
        /// "ключ" без "=" удаляет ключ
        /// </summary>
        public void Result(params string[] values)
        {
            var file = Path.Combine(Dk, "result.txt");
            // Deleted first so each call starts from the defaults below, not from the previous
            // call's overrides.
            File.Delete(file);
            var data = new List<string> {
                "Представитель=", "Собственник_Ф=Иванов", "Собственник_И=Иван", "Собственник_О=Иванович",
                "№_VIN=ХТА21099043512345", "Год_выпуска=2004", "Модель=ВАЗ-21099", "№_кузова=ХТА210990",
                "№_шасси=", "КатегорияВод=B", "Знак=А123ВС77", "Масса=980", "Пробег=150000", "МаркаШин=Кама",
                "Макс_масса=1355", "ОснТопливо=Диз. топливо", "КатегорияТС=M1", "ТипТС=Пневматический",
                "Документ=Паспорт ТС", "Серия=63ОК", "Номер=123456", "Подразделение=МРЭО ГИБДД",
                "ДатаВыдачи=15.03.2020", "Дата=" + Today, "Оператор=Петров Пётр Петрович", "Строка1=Замечаний нет",
                "Результат=2", "ВидПроверки=0", "ДатаСлед=" + DateTime.Today.AddYears(1).ToString("dd.MM.yyyy"),
                "Cерия_Талона=", "Номер_Талона=0123456789", "Отметки=", "Вид_Талона=0" };
            // 75 codes in all. Range(707, 26) adds 707 to 732, the 26 items of cbValues3.
            var codes = new[] { 101, 102, 104, 106, 112, 113, 103, 110, 107, 108, 116, 117, 118, 109, 114, 115,
                203, 205, 201, 202, 204, 206, 301, 302, 303, 304, 305, 306, 401, 402, 403, 501, 502, 503, 504, 505,
                506, 601, 602, 603, 604, 605, 606, 701, 702, 703, 704, 705, 706 }.Concat(Enumerable.Range(707, 26));
            data.AddRange(codes.Select(c => $"П_{c}=1"));
            // The caller's values come last and override the defaults.
            Write(file, data.Concat(values));
        }

        /// <summary>
        /// Лицензия, как её выпускает поставщик: через LicenceExportCard
        /// </summary>
        public static void Licence(uint counter, DateTime date)
        {
            var licence = new LicenceExportCard(
                new UserInfo { Name = "user", Password = "secret" },
                new Operator { Number = "12345", FullName = "ООО Техосмотр", ShortName = "Техосмотр", Town = "Самара",
                    Address = "ул. Мира, 1", Phone = "123-45-67", Email = "to@example.ru", Type = OperatorType.Individual,
                    IndividualName = "Сидоров С.С.", Status = OperatorStatus.Active },
                new Point { Identity = "П1", Town = "Самара", Address = "ул. Мира, 2", Status = PointStatus.Suspended });
            licence.Counter = counter;
            licence.Date = date;
            LicenceExportCard.EncryptAndSerialize(licence);
        }

        /// <summary>
        /// Показать форму и дождаться обработки Shown
        /// </summary>
        public void Show()
        {
            // Watched before Show so the VisibleChanged handler is in place when the form first
            // becomes visible.
            Watch(new EditForm());
            Form.Show();
            Pump(() => shown);
        }

        private static void Pump(Func<bool> until)
        {
            // Gives up after 20 seconds and fails the assertion instead of hanging.
            var end = DateTime.Now.AddSeconds(20);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(until(), "ожидание формы");
        }

        /// <summary>
        /// Состояние, которое оставляет пройденная проверка ключа в LoadFromTxt, и то, что затем
        /// делает EditForm_Load без кода поставщика: удаляет вкладку браузера
        /// </summary>
        private static void PassKeyCheck(EditForm form)
        {
            var tabs = Get<TabControl>(form, "tabControl");
            tabs.Enabled = true;
            var ini = Read("WinInspection.ini");
            // Automatic sending is on only when Send_Automate is exactly "1".
            Set(form, "bSend_Automate", ini.ContainsKey("Send_Automate") && ini["Send_Automate"] == "1");
            // Index 3 is the browser tab. Removing it shifts any later tabs down by one.
            tabs.TabPages.Remove(tabs.TabPages[3]);
            if (Get<ushort>(form, "mode") != 1) Get<TextBox>(form, "tbPassword").PasswordChar = '*';
        }

        /// <summary>
        /// Запуск программы через её точку входа
        /// </summary>
        public void Start(params string[] args)
        {
            typeof(EditForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        public T F<T>(string name) => Get<T>(Form, name);

        public void Click(string button) => Click(Form, button);

        /// <summary>
        /// Открыть вкладку с кнопкой и нажать её
        /// </summary>
        public static void Click(EditForm form, string name)
        {
            var button = Get<Button>(form, name);
            Control page = button;
            // Walks up to the tab page holding the button. A button not placed on a tab page makes
            // this throw.
            while (!(page is TabPage))
                page = page.Parent;
            var tabs = (TabControl)page.Parent;
            // PerformClick does nothing for a button that can't be selected, and a button on a
            // hidden tab page can't be.
            tabs.SelectedTab = (TabPage)page;
            Application.DoEvents();
            button.PerformClick();
            // Lets messages queued by the click handler run before the test checks results.
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private instance field of EditForm by name. T must match the field's type, e.g.
        /// ushort for mode.
        /// </summary>
        public static T Get<T>(object form, string name) =>
            (T)typeof(EditForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        public static void Set(object form, string name, object value) =>
            typeof(EditForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);

        public void Dispose()
        {
            timer.Stop();
            Form?.Dispose();
            // The current directory is moved out first, because Windows won't delete a folder that
            // is a process's current directory.
            Environment.CurrentDirectory = Path.GetTempPath();
            // Files still locked are left behind so cleanup never fails a test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
