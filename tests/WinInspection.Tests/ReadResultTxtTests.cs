/*
 * Checks ReadResultTxt directly: parsing windows-1251 key=value lines, saving under another name
 * beside the file that was read, and the exception for a missing file.
 */
using System.IO;
using WindowsInspection;
using Xunit;

namespace WinInspection.Tests
{
    public class ReadResultTxtTests
    {
        [Fact]
        public void ReadsKeyValuesAndSavesBesideTheFileRead()
        {
            using (var ui = new Ui())
            {
                var file = ui.Dk + "\\result.txt";
                // Worked input: Формула=a=b keeps a=b as its value, so only the first = splits the
                // line. The line with no = is expected to be dropped, leaving 2 entries.
                File.WriteAllText(file, "Собственник_Ф=Иванов\r\nФормула=a=b\r\nбез значения\r\n", Ui.Win1251);

                var txt = new ReadResultTxt(file);
                Assert.Equal("Иванов", txt.Data["Собственник_Ф"]);
                Assert.Equal("a=b", txt.Data["Формула"]);
                Assert.Equal(2, txt.Data.Count);

                txt.SetFileNameForSave("\\result_res.txt");
                txt.Data["CardResult"] = "5";
                txt.Save();

                var saved = Ui.Read(Path.Combine(ui.Dk, "result_res.txt"));
                Assert.Equal("Иванов", saved["Собственник_Ф"]);
                Assert.Equal("5", saved["CardResult"]);
                // A fresh read of the source file shows that Save left it unchanged.
                Assert.False(new ReadResultTxt(file).Data.ContainsKey("CardResult"));
            }
        }

        [Fact]
        public void MissingFileThrowsWithoutMessageInSilence()
        {
            using (var ui = new Ui())
            {
                Assert.Throws<FileNotFoundException>(() => new ReadResultTxt(ui.Dk + "\\result.txt"));
                Assert.Empty(ui.Messages);
            }
        }
    }
}
