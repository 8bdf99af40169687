/*
 * Recognises a licence code wrapped in curly braces, checks it against the device's serial number
 * and returns the message to show.
 */
using Sprawdzarka.Common;
using System.Windows.Forms;

namespace Sprawdzarka.Device
{
    public class DeviceActivationCode
    {
        public static bool IsActivationCodeReaded(string barcode)
        {
            // Index 0 is read first, so the string must not be empty. "{}" also passes.
            return
                barcode[0] == '{' &&
                barcode[barcode.Length - 1] == '}';
        }

        public static string Check(string serialNumber, string barcode)
        {
            string response = string.Empty;
            // Strips the two braces, so "{AB12}" becomes "AB12". A string shorter than two
            // characters throws here.
            string code = barcode.Substring(1, barcode.Length - 2);
            if (Program.Licencje.Sprawdz(serialNumber, code))
            {
                response = "Wprowadzono prawidłowy\n numer licencji \nAktualna licencja \nPEŁNA";
            }
            else
            {
                response = "Wprowadzony\nnumer licencji\njest nieprawidłowy";
            }

            return response;
        }
    }
}
