/*
 * Turns a password into a tagged text form and back. EncodePasswordToBase64 appends the current
 * Windows account's domain SID to the password, Base64-encodes the UTF-8 bytes, strips the padding
 * and puts the marker and a dash in front. DecodeFrom64 reverses those steps and accepts the
 * result only if the same SID text appears in it, so a value made under another domain SID decodes
 * to an empty string. CheckIfEncoded tests only the marker-and-dash shape. Both conversions report
 * failure by showing an error box, logging and returning an empty string instead of throwing.
 */
using System;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace EasyCallPlugin.Converters
{
    public static class EncryptDecryptConverter
    {
        private static readonly string encodedIndicator = "$MYENC$V1$";

        /// <summary>
        /// Read once, when the class is first used, so every encode and decode in this process uses
        /// the same SID text.
        /// </summary>
        private static readonly string uid = WindowsIdentity.GetCurrent().Owner.AccountDomainSid.ToString();

        public static string EncodePasswordToBase64(string password)
        {
            try
            {
                string encoded = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password + uid));
                // The padding is removed here and rebuilt in DecodeFrom64 from the length. For
                // example, 4 input bytes give 8 characters ending in "==", which are stored as 6;
                // since 6 % 4 == 2, "==" is added back.
                encoded = encoded.TrimEnd('=');

                return encodedIndicator + "-" + encoded;
            }
            catch (Exception ex)
            {
                MessageBox.Show("NIe udało się zakodować hasła", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Serilog.Log.Information($"Unable to encode password\n Exception: {ex}");
                return string.Empty;
            }
        }

        public static string DecodeFrom64(string encodedData)
        {
            try
            {
                if (string.IsNullOrEmpty(encodedData))
                    throw new ArgumentException("Encoded data cannot be null or empty");

                var splitArray = encodedData.Split('-');
                if (splitArray.Length != 2 || splitArray[0] != encodedIndicator)
                    throw new FormatException("Encoded data is not in the correct format");

                string base64EncodedData = splitArray[1];
                // A remainder of 0 needs nothing. A remainder of 1 cannot come from
                // EncodePasswordToBase64 and makes FromBase64String throw, which ends in the catch
                // block.
                switch (base64EncodedData.Length % 4)
                {
                    case 2:
                        base64EncodedData += "==";
                        break;
                    case 3:
                        base64EncodedData += "=";
                        break;
                }

                var encodedDataAsBytes = System.Convert.FromBase64String(base64EncodedData);
                System.Text.Decoder utf8Decoder = new UTF8Encoding().GetDecoder();
                char[] decodedChar = new char[utf8Decoder.GetCharCount(encodedDataAsBytes, 0, encodedDataAsBytes.Length)];
                utf8Decoder.GetChars(encodedDataAsBytes, 0, encodedDataAsBytes.Length, decodedChar, 0);
                string result = new string(decodedChar);

                if (result.Contains(uid))
                    result = result.Replace(uid, string.Empty);
                else
                {
                    result = string.Empty;
                    throw new FormatException("Encoded data does not contain proper uid");
                }

                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show("NIe udało się odkodować hasła", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Serilog.Log.Information($"Unable to decode password\n Exception: {ex}");
                return string.Empty;
            }
        }

        public static bool CheckIfEncoded(string password)
        {
            // The password must not be null, because Split is called on it directly.
            string[] splitArray = password.Split('-');
            if (splitArray.Length != 2)
                return false;

            if (splitArray[0] != encodedIndicator)
                return false;

            return true;
        }

    }
}
