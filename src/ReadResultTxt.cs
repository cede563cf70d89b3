using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace WindowsInspection
{
    /// <summary>
    /// Чтение и запись текстового файла вида "ключ=значение"
    /// (result.txt программы диагностической карты, WinInspection.ini)
    /// </summary>
    public class ReadResultTxt
    {
        private static readonly Encoding FileEncoding = Encoding.GetEncoding(1251);

        /// <summary>
        /// Значения файла по ключам
        /// </summary>
        public Dictionary<string, string> Data = new Dictionary<string, string>();

        private string FileName;
        private string SaveFileName;

        public ReadResultTxt(string FileName, bool bSilence = true)
        {
            this.FileName = FileName;
            SaveFileName = FileName;
            if (!File.Exists(FileName))
            {
                if (!bSilence)
                    System.Windows.Forms.MessageBox.Show("Не обнаружен файл " + FileName);
                throw new FileNotFoundException("Не обнаружен файл " + FileName, FileName);
            }
            foreach (var line in File.ReadAllLines(FileName, FileEncoding))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                    Data[line.Substring(0, pos).Trim()] = line.Substring(pos + 1);
            }
        }

        /// <summary>
        /// Сохранять в файл с указанным именем в папке прочитанного файла
        /// </summary>
        /// <param name="Name">имя файла, начиная с разделителя: "\\result_res.txt"</param>
        public void SetFileNameForSave(string Name)
        {
            int pos = FileName.LastIndexOfAny(new[] { '\\', '/' });
            SaveFileName = (pos < 0 ? "." : FileName.Substring(0, pos)) + Name;
        }

        public void Save()
        {
            var lines = new List<string>();
            foreach (var item in Data)
                lines.Add(item.Key + "=" + item.Value);
            File.WriteAllLines(SaveFileName, lines, FileEncoding);
        }
    }
}
