/*
 * Turns document text into bytes and picks a text encoding, both driven by the integer setting
 * UsingEncoding, where 1 selects UTF-8, 2 selects windows-1251 and any other value falls back to
 * UTF-8.
 */
using System;
using System.Text;

namespace EdiAgentRESTConnector
{
    class EncodingHelper
    {
        /// <summary>
        /// Each enum value is one more than its name's index here, so WIN1251 = 2 matches index 1.
        /// </summary>
        public static string[] encodingsStrings = new string[2] { "UTF-8", "WINDOWS-1251" };
        public enum Encodings
        {
            UTF8 = 1,
            WIN1251 = 2
        }

        /// <summary>
        /// Encodes the string as windows-1251 and then converts those bytes to UTF-8, so the result
        /// is UTF-8 bytes of the text as far as 1251 can represent it.
        /// </summary>
        static byte[] from1251ToUtf8(string win1251Str)
        {
            Encoding win1251 = Encoding.GetEncoding("windows-1251");
            Encoding utf8 = Encoding.UTF8;
            byte[] win1251Bytes = win1251.GetBytes(win1251Str);
            byte[] utf8Bytes = Encoding.Convert(win1251, utf8, win1251Bytes);

            return utf8Bytes;
        }

        private static byte[] getUtf8Bytes(string utf8String)
        {
            return Encoding.UTF8.GetBytes(utf8String);
        }

        public static byte[] getEncodedBytes(string documentString)
        {
            switch (Properties.Settings.Default.UsingEncoding)
            {
                case (int)Encodings.UTF8:
                    return getUtf8Bytes(documentString);
                case (int)Encodings.WIN1251:
                    return from1251ToUtf8(documentString);
                default:
                    return getUtf8Bytes(documentString);
            }
        }

        public static Encoding getEncoding()
        {
            switch (Properties.Settings.Default.UsingEncoding)
            {
                case (int)Encodings.UTF8:
                    return System.Text.Encoding.UTF8;
                case (int)Encodings.WIN1251:
                    return System.Text.Encoding.GetEncoding("windows-1251");
                default:
                    return System.Text.Encoding.UTF8;
            }
        }
    }
}
