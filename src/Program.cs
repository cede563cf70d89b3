/*
 * Starts the Windows Forms application. It sets rendering defaults before any control exists, then
 * creates EditForm. The form calls SetSettingMode only when the first argument is exactly
 * "setting", and the message loop runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsInspection
{
    static class Program
    {
        /// <summary>
        /// Точка входа. Параметр "setting" - режим настройки лицензии
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var form = new EditForm();
            if (args.Length > 0 && args[0] == "setting")
                form.SetSettingMode();
            Application.Run(form);
        }
    }
}
