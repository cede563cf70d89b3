/*
 * Derives machine-bound codes from the serial number of drive C. GetVolumeInformation formats the
 * 32-bit serial as eight hex digits, or returns an empty string on failure. get_hash prepends a
 * fixed label to that text, hashes the result with SHA-256 and keeps the first eight bytes.
 * get_cod and get_other_cod differ only in the label, so one machine yields two unrelated codes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace WindowsInspection
{
    /// <summary>
    /// Сведения о компьютере для проверки ключа в WinInspection.ini
    /// </summary>
    public class KeyInformation
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetVolumeInformation(
            string lpRootPathName,
            StringBuilder lpVolumeNameBuffer,
            int nVolumeNameSize,
            out uint lpVolumeSerialNumber,
            out uint lpMaximumComponentLength,
            out uint lpFileSystemFlags,
            StringBuilder lpFileSystemNameBuffer,
            int nFileSystemNameSize);

        /// <summary>
        /// Серийный номер тома
        /// </summary>
        /// <param name="Drive">буква диска</param>
        /// <returns>серийный номер, пустая строка если получить не удалось</returns>
        public string GetVolumeInformation(string Drive)
        {
            try
            {
                uint serial, maxLength, flags;
                // Drive is a bare letter, so "C" becomes the root path "C:\". The volume name and
                // file system name buffers are filled but ignored.
                if (GetVolumeInformation(Drive + ":\\", new StringBuilder(256), 256, out serial,
                    out maxLength, out flags, new StringBuilder(256), 256))
                    return serial.ToString("X8");
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
            // Reached when the call returns false or the DLL or entry point is missing. Any other
            // exception propagates to the caller.
            return "";
        }

        private string get_hash(string prefix)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(prefix + GetVolumeInformation("C")));
                var result = new StringBuilder();
                for (int i = 0; i < 8; i++)
                {
                    // The eight bytes give 16 hex digits in four dash-separated groups, such as
                    // 0A1B-2C3D-4E5F-6071, which is 19 characters.
                    if (i > 0 && i % 2 == 0) result.Append('-');
                    result.Append(hash[i].ToString("X2"));
                }
                return result.ToString();
            }
        }

        /// <summary>
        /// Ключ компьютера
        /// </summary>
        public string get_cod()
        {
            return get_hash("WinInspection.KEY:");
        }

        /// <summary>
        /// Код работы без лицензии и с несколькими экспертами
        /// </summary>
        public string get_other_cod()
        {
            return get_hash("WinInspection.UseSomeExperts:");
        }
    }
}
