/*
 * Converts between strings and bytes with an encoding picked by name or by code page. The name
 * lookup in Kodowanie serves the string-to-bytes, bytes-to-string and extension methods, so the
 * "FORcom Market 3" mapping applies to all three. Any other name goes to Encoding.GetEncoding,
 * which throws for names it does not know.
 */
using System.Text;

namespace Sprawdzarka.Common
{
    public static class StringConvert
    {
        public static byte[] ToByteArray(string tekst, string kodowanie)
        {
            return Kodowanie(kodowanie).GetBytes(tekst);
        }

        public static byte[] ToByteArray(string tekst, int stronaKodowa)
        {
            return Encoding.GetEncoding(stronaKodowa).GetBytes(tekst);
        }

        /// <summary>
        /// "FORcom Market 3" to znacznik formatu, nie nazwa kodowania: jak w czytniku plików BazaDanych
        /// oznacza UTF-8.
        /// </summary>
        internal static Encoding Kodowanie(string nazwa)
        {
            // Equals here is ordinal and case-sensitive, so "forcom market 3" is passed on to
            // GetEncoding.
            return nazwa.Equals("FORcom Market 3") ? Encoding.UTF8 : Encoding.GetEncoding(nazwa);
        }
    }

    public static class ByteArrayConvert
    {
        public static string ToString(byte[] dane, string kodowanie)
        {
            return StringConvert.Kodowanie(kodowanie).GetString(dane);
        }
    }

    public static class StringExtensions
    {
        public static byte[] ToByteArray(this string tekst, string kodowanie)
        {
            return StringConvert.ToByteArray(tekst, kodowanie);
        }
    }
}
