/*
 * Keeps a remembered U, P and remember flag in the file defUAndP.rem beside the executable. Save
 * encrypts each value with Rijndael and writes the result as XML. GetRemeber_UAndP reads the file
 * and decrypts each value back, and Empty overwrites it with blanks and "false". Encrypt and
 * Decrypt derive the same key and IV from the fixed PASSWORD and SALT on every call, so values
 * written in one run decrypt in the next. Failures are logged, not thrown.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using BraleVo.LogManager;

namespace BrariNex.FormPage.Login
{
    /// <summary>
    /// 记住登录用户名、密码
    /// </summary>
    internal class RemeberHelper
    {

        private static readonly string PASSWORD;

        private static readonly byte[] SALT ;

        private static readonly int KEY_LEN;

        private const int IV_LEN = 16;

        /// <summary>
        /// Field initializers run before this body, so path's "" is replaced here with the full
        /// file path.
        /// </summary>
        static RemeberHelper()
        {
            PASSWORD = "Remeber";
            SALT = Encoding.ASCII.GetBytes(PASSWORD);
            // 32 bytes gives a 256-bit key; IV_LEN of 16 matches Rijndael's default 128-bit block.
            KEY_LEN = 32;
           
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "defUAndP.rem");
        }



        private static readonly string path = "";

        #region 数据保存

        public static void Save(Remeber_UAndP uAndP)
        {
            try
            {
                var xmls = new XmlSerializer(typeof (Remeber_UAndP));
                // A separate instance is serialized so the caller's object keeps its plain values.
                var uAndPLite =new Remeber_UAndP();
;
                // FileMode.Create truncates any existing file, so each Save fully replaces the
                // previous contents.
                using (var fs = new FileStream(path, FileMode.Create))
                {
                    uAndPLite.U = Encrypt(uAndP.U);
                    uAndPLite.P = Encrypt(uAndP.P);
                    uAndPLite.RemeberValue = Encrypt(uAndP.RemeberValue);

                    xmls.Serialize(fs, uAndPLite);
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【RemeberHelper.Save】");
            }
        }

        #endregion

        #region Read

        public static Remeber_UAndP GetRemeber_UAndP()
        {
            var remeber_UAndP=new Remeber_UAndP();
            try
            {
                var xmls = new XmlSerializer(typeof(Remeber_UAndP));
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (var reader = new XmlTextReader(fs))
                    {
                        reader.DtdProcessing = DtdProcessing.Prohibit;
                        reader.XmlResolver = null;
                        reader.Normalization = false;
                        // A missing or malformed file throws into the catch. The method then
                        // returns an object with all properties null, whose IsRemeber is false.
                        var model = xmls.Deserialize(reader) as Remeber_UAndP;
                        remeber_UAndP.P = Decrypt(model.P);
                        remeber_UAndP.U = Decrypt(model.U);
                        remeber_UAndP.RemeberValue = Decrypt(model.RemeberValue);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【RemeberHelper.GetRemeber_UAndP】");
            }
            return remeber_UAndP;
        }
        #endregion

        public static void Empty()
        {
            try
            {
                // RemeberValue "false" makes IsRemeber false on the next read; the empty strings
                // are stored as empty elements.
                Save(new Remeber_UAndP
                {
                    P = "",
                    U ="",
                    RemeberValue = "false"
                });
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【RemeberHelper.Empty】");
            }
        }


        #region 加密解密

        private static string Encrypt(string plainText)
        {
            // Null or empty input maps to an empty string with no ciphertext, and Decrypt maps it
            // back the same way.
            if (string.IsNullOrEmpty(plainText))
                return string.Empty;
            // Key and IV come from consecutive bytes of one derivation, the key first and then the
            // IV. Decrypt must request them in the same order and lengths.
            var key = new PasswordDeriveBytes(PASSWORD, SALT);
            var algorithm = Rijndael.Create();
            algorithm.Key = key.GetBytes(KEY_LEN);
            algorithm.IV = key.GetBytes(IV_LEN);

            var encryptor = algorithm.CreateEncryptor();
            using (var stream = new MemoryStream())
            {
                using (var writer = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                {
                    var data = Encoding.UTF8.GetBytes(plainText);
                    writer.Write(data, 0, data.Length);
                    writer.FlushFinalBlock();
                    // Base64 lets the ciphertext sit as XML text.
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        private static string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
                return string.Empty;
            var key = new PasswordDeriveBytes(PASSWORD, SALT);
            var algorithm = Rijndael.Create();
            algorithm.Key = key.GetBytes(KEY_LEN);
            algorithm.IV = key.GetBytes(IV_LEN);

            var decryptor = algorithm.CreateDecryptor();
            try
            {
                using (var stream = new MemoryStream())
                {
                    using (var writer = new CryptoStream(stream, decryptor, CryptoStreamMode.Write))
                    {
                        var data = Convert.FromBase64String(cipherText);
                        writer.Write(data, 0, data.Length);
                        writer.FlushFinalBlock();
                        return Encoding.UTF8.GetString(stream.ToArray());
                    }
                }
            }
            catch
            {
                // Bad Base64, a different key or a padding error all come back as an empty string.
                return string.Empty;
            }

        }

        #endregion

    }
}
