/*
 * Holds the server address, resolved by Setup and read by Get and GetListen. Before Setup runs,
 * Get returns null.
 */
using System.Net;
using Sprawdzarka.Settings;

namespace Sprawdzarka.Network
{
    public static class IPAdressServer
    {
        public static IPAddress _ipAdress;

        /// <summary>
        /// Tries the text as a literal address, then as a host name (taking its first DNS address),
        /// then the first address of this computer, and finally loopback. After Setup the field is
        /// therefore never null.
        /// </summary>
        public static void Setup(string ipAdress)
        {
            try
            {
                _ipAdress = IPAddress.Parse(ipAdress);

            }
            catch
            {
                try
                {
                    _ipAdress = Dns.GetHostByName(ipAdress).AddressList[0];
                }
                catch
                {
                    try
                    {
                        _ipAdress = Dns.GetHostAddresses(Dns.GetHostName())[0];
                    }
                    catch
                    {
                        _ipAdress = IPAddress.Loopback;
                    }
                }
            }
        }

        internal static IPAddress Get()
        {
            return _ipAdress;
        }

        // Adres nasłuchu serwerów i wyszukiwania: z "Dowolny adapter sieciowy" wszystkie adresy komputera.
        // Terminalom podaje się adres z Get().
        internal static IPAddress GetListen()
        {
            return Parametry.SprawdzarkaSerwerDowolnyAdapterSieciowy ? IPAddress.Any : _ipAdress;
        }
    }
}
