using System;
using System.IO;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using TechInspection.Domain.DataContracts;

namespace WindowsInspection
{
    /// <summary>
    /// Лицензия на выгрузку диагностических карт: оператор ТО, пункт ТО,
    /// пользователь выгрузки, количество оставшихся выгрузок и срок действия.
    /// Хранится в зашифрованном файле рядом с WinInspection.ini
    /// </summary>
    [DataContract]
    public class LicenceExportCard
    {
        /// <summary>
        /// Файл лицензии в текущей папке
        /// </summary>
        public static string FileName = "WinInspection.lic";

        private const string Password = "WinInspection.LicenceExportCard";
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("EAISTO.Arm_Expert");

        [DataMember]
        public Operator Teh_Operator { get; set; }

        [DataMember]
        public UserInfo User_Info { get; set; }

        [DataMember]
        public Point Point_TO { get; set; }

        /// <summary>
        /// Оставшееся количество выгрузок
        /// </summary>
        [DataMember]
        public uint Counter { get; set; }

        /// <summary>
        /// Срок действия лицензии
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        public LicenceExportCard()
        {
        }

        public LicenceExportCard(UserInfo user, Operator teh_operator, Point point)
        {
            User_Info = user;
            Teh_Operator = teh_operator;
            Point_TO = point;
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(Password, Salt, 1000))
            {
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
            }
            return aes;
        }

        /// <summary>
        /// Зашифровать и записать лицензию в файл
        /// </summary>
        public static void EncryptAndSerialize(LicenceExportCard licence)
        {
            using (var aes = CreateAes())
            using (var file = File.Create(FileName))
            using (var crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                new DataContractSerializer(typeof(LicenceExportCard)).WriteObject(crypto, licence);
            }
        }

        /// <summary>
        /// Прочитать и расшифровать лицензию из файла
        /// </summary>
        public static LicenceExportCard DecryptAndDeserialize()
        {
            using (var aes = CreateAes())
            using (var file = File.OpenRead(FileName))
            using (var crypto = new CryptoStream(file, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                return (LicenceExportCard)new DataContractSerializer(typeof(LicenceExportCard)).ReadObject(crypto);
            }
        }
    }
}
