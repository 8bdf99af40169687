/*
 * Holds the shared list of checker devices keyed by IP address, keeps their addresses in the
 * program settings as a ';'-joined string, and pushes configuration, graphics and a refresh
 * command to every device. Lista is static, so all instances share one list, and the constructor
 * replaces it. ListaSprawdzarekDodaj and UsunUrzadzenie save the address list after each change,
 * and WczytajUrzadzeniaZKonfiguracji reads it back through ListaSprawdzarekDodaj. ListaGet hands
 * out copies, so callers such as the ad timer can iterate while the list changes; UrzadzeniaLock
 * guards only the two update methods.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Xml.Serialization;

using Sprawdzarka;
using Sprawdzarka.Common;
using Sprawdzarka.Device;
using Sprawdzarka.Devices;

namespace Sprawdzarka
{
    class ListaUrzadzen
    {
        /// <summary>
        /// Set to true after adds, clears and removals; nothing in this class resets it.
        /// </summary>
        public bool ZmianaListy = false;

        /// <summary>
        /// Static, so creating another ListaUrzadzen through the constructor replaces this one
        /// shared list for every user of it.
        /// </summary>
        public static List<Sprawdzarka> Lista { get; set; }

        /// <summary>
        /// Writer lock taken only by AktualizujLicencję and AktualizujOnLine; the other members
        /// read and change Lista without it.
        /// </summary>
        private static ReaderWriterLock UrzadzeniaLock = new ReaderWriterLock();

        public ListaUrzadzen()
        {
            Lista = new List<Sprawdzarka>();
        }

        /// <summary>
        /// Dodaje sprawdzarkę do listy
        /// </summary>
        /// <param name="sprawdzarka">Lista sprawdzarek</param>
        /// <returns>prawda oznacza że dodano nową lokację</returns>
        public bool ListaSprawdzarekDodaj(Sprawdzarka sprawdzarka)
        {
            bool bAdd = true;

            try
            {
                for (var i = 0; i < Lista.Count; i++)
                {
                    // Devices match by exact IP string. An existing entry is replaced by the new
                    // object, but if the old one held a TCP client, that client and its thread
                    // carry over whenever the new object has none, so refreshing a device's data
                    // keeps its open connection. For example, an entry for address A with a live
                    // client, replaced by a fresh object for A, keeps the client, and the method
                    // returns false.
                    if (sprawdzarka.AdresIp.Equals(Lista[i].AdresIp))
                    {
                        // W przypadku uzupełnienia połączenia z urządzeniem tcp 
                        // trzeba przekazać dane połączenia
                        if (Lista[i].tcpClient != null)
                        {
                            TcpClient tcpClient = Lista[i].tcpClient;
                            Thread threadClient = Lista[i].threadClient;

                            Lista[i] = sprawdzarka;

                            if (Lista[i].tcpClient == null)
                            {
                                Lista[i].tcpClient = tcpClient;
                            }

                            if (Lista[i].threadClient == null)
                            {
                                Lista[i].threadClient = threadClient;
                            }
                        }
                        else
                        {
                            Lista[i] = sprawdzarka;
                        }

                        bAdd = false;
                        break;
                    }
                }

                // A device not already in the list is appended only when its IP is non-empty.
                if(bAdd && sprawdzarka.AdresIp.Length > 0)
                {
                    Lista.Add(sprawdzarka);
                    Log.Instance.Info("Urządzenie '{0}' zostało dodane", sprawdzarka.AdresIp);
                }
                else
                {
                    // Also logged when an empty address was rejected, not only on an update; an
                    // empty address is not added, so the result is false.
                    bAdd = false;
                    Log.Instance.Info("Dane urządzenia '{0}' zostały zaktualizowane", sprawdzarka.AdresIp);
                }
            }
            finally
            {
                // Runs even when the loop throws: the address list is written to settings and a
                // PairingDevicesWithLicenses is created with true, so each call costs a settings
                // write.
                ZapisUrzadzen();
                new PairingDevicesWithLicenses(true);
            }

            // Set only when no exception escaped, though the finally block has run either way.
            ZmianaListy = true;
            return bAdd;
        }

        /// <summary>
        /// Stores the IPs joined by ';', so two devices A and B give "A;B", then saves the settings
        /// file; WczytajUrzadzeniaZKonfiguracji splits this string back.
        /// </summary>
        private static void ZapisUrzadzen()
        {
            string[] wynik = Lista.Select(s => s.AdresIp).ToArray();
            // nie wysyłamy ponieważ ustawienie można mieć takie sprawdzarki są wskazane w trybie offline
            global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Adresy_Urzadzen = string.Join(";", wynik);
            global::Sprawdzarka.Settings.ProgramSettings.Save();
        }

        public void AktualizujLicencję(Sprawdzarka sprawdzarka, Licencja licencja)
        {
            // The query is lazy and runs only inside the lock. AcquireWriterLock throws after 500
            // ms; it is taken before the try, so finally releases only a lock that is held.
            var urzadzenia = Lista.Where(s => s.NumerSeryjny.Equals(sprawdzarka.NumerSeryjny));

            UrzadzeniaLock.AcquireWriterLock(500);
            try
            {
                if (urzadzenia.Count() > 0)
                {
                    // Aktualizacja informacji
                    urzadzenia.First().Licencja = licencja;
                }
            }
            finally
            {
                UrzadzeniaLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Same pattern as AktualizujLicencję: it matches by NumerSeryjny, updates only the first
        /// match, and does so under the writer lock with a 500 ms timeout.
        /// </summary>
        public void AktualizujOnLine(Sprawdzarka sprawdzarka, bool onLine)
        {
            var urzadzenia = Lista.Where(s => s.NumerSeryjny.Equals(sprawdzarka.NumerSeryjny));

            UrzadzeniaLock.AcquireWriterLock(500);
            try
            {
                if (urzadzenia.Count() > 0)
                {
                    // Aktualizacja informacji
                    urzadzenia.First().OnLine = onLine;
                }
            }
            finally
            {
                UrzadzeniaLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Each device is rebuilt with only its IP and its TCP connection, which drops its serial
        /// number and licence.
        /// </summary>
        public void WyczyscInformacjeoUrzadzeniach()
        {
            // The copy is taken before Lista is replaced, so the loop reads the old entries while
            // the new list fills.
            List<Sprawdzarka> tmp = ListaGet();
            Lista = new List<Sprawdzarka>();
            foreach(Sprawdzarka sprawdzarka in tmp)
            {
                Sprawdzarka tmpSprawdzarka = new Sprawdzarka();
                tmpSprawdzarka.AdresIp = sprawdzarka.AdresIp;
                tmpSprawdzarka.tcpClient = sprawdzarka.tcpClient;
                tmpSprawdzarka.threadClient = sprawdzarka.threadClient;
                Lista.Add(tmpSprawdzarka);
            }
            ZmianaListy = true;
        }

        /// <summary>
        /// Sends a configuration built for each device's licence type to every device not marked
        /// AktualizacjaPrzerwanie, and returns how many sends succeeded; failures are logged and
        /// not counted. After each device, the result of Create is passed to Dodatki.UsunPlik,
        /// whether it was sent or not.
        /// </summary>
        public int WyslijKonfiguracje()
        {
            int ret = 0;

            string zawartoscPliku = string.Empty;

            foreach (Sprawdzarka urzadzenie in Lista)
            {
                // Niewysyłaj plików na urządzenia w trakcie wszystkiego
                if (urzadzenie.AktualizacjaPrzerwanie == false)
                {
                    zawartoscPliku = new PriceChecerConfigurationFile().Create(urzadzenie.Licencja.Rodzaj);
                    if (zawartoscPliku.Length > 0)
                    {
                        if (new Network.SendFile(zawartoscPliku).Data(urzadzenie.AdresIp) == true)
                        {
                            Log.Instance.Info("Konfigurację wysłano do urządzenia '{0}'", urzadzenie.AdresIp);
                            ret++;
                        }
                        else
                        {
                            Log.Instance.Error("Podczas wysyłania konfiguracji do urządzenia '{0}' wystąpił błąd", urzadzenie.AdresIp);
                        }
                    }

                    Dodatki.UsunPlik(zawartoscPliku);
                }
            }

            return ret;
        }

        /// <summary>
        /// Sends the file at plik to every device not marked AktualizacjaPrzerwanie and counts
        /// successes. Afterwards it deletes plik whenever the path is non-empty, whether or not any
        /// send worked, so it should get a copy such as the one from PrzygotowanieGrafiki, not the
        /// configured original.
        /// </summary>
        public int WyslijPlikGrafiki(string plik)
        {
            int ret = 0;

            foreach (Sprawdzarka urzadzenie in Lista)
            {
                // Niewysyłaj plików na urządzenia w trakcie wszystkiego
                if (urzadzenie.AktualizacjaPrzerwanie == false)
                {
                    if (new Network.SendFile(plik).Image(urzadzenie.AdresIp))
                    {
                        Log.Instance.Info("Wysłano plik do urządzenia '{0}'", urzadzenie.AdresIp);
                        ret++;
                    }
                    else
                    {
                        Log.Instance.Error("Podczas wysyłania pliku do urządzenia '{0}' wystąpił błąd", urzadzenie.AdresIp);
                    }
                }
            }

            if (plik.Length > 0)
            {
                File.Delete(plik);
            }

            return ret;
        }

        /// <summary>
        /// Copies the configured idle graphic to welcome.gif in the temp folder, overwriting any
        /// older copy, and returns that path. If the configured file is missing, it logs the error
        /// and returns an empty string.
        /// </summary>
        public string PrzygotowanieGrafiki()
        {
            string plik = System.IO.Path.GetTempPath() + "welcome.gif";

            if (File.Exists(global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPlik)) 
            {
                File.Copy(global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPlik, plik, true);
            }
            else 
            {
                plik = string.Empty;
                Log.Instance.Error("Podczas wysyłania pliku do urządzeń wystąpił błąd: Plik '{0}' nie istnieje", global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPlik);
            }

            return plik;
        }

        /// <summary>
        /// Sends the same two-character command to every device. The transport is chosen from the
        /// settings string here, not from Program.Polaczenie, and over TCP each device's Send is
        /// called with no OnLine check.
        /// </summary>
        public void OdswiezGrafikeUrzadzen()
        {
            byte[] komunikat = ("\x1B" + "ý").ToByteArray("UTF-8");

            if (global::Sprawdzarka.Settings.Parametry.SprawdzarkaSiecRodzajPolaczenia.Equals("TCP"))
            {
                foreach (Sprawdzarka urzadzenie in Lista)
                {
                    urzadzenie.Send(komunikat, "UTF-8");
                }
            }
            else
            {
                foreach (Sprawdzarka urzadzenie in Lista)
                {
                    Program.sUdp.Send(komunikat, urzadzenie.AdresIp);
                }
            }
        }

        /// <summary>
        /// Odczytuje listę sprawdzarek
        /// </summary>
        /// <returns>Lista sprawdzarek</returns>
        public List<Sprawdzarka> ListaGet()
        {
            // A shallow copy: callers can iterate while Lista changes, but the Sprawdzarka objects
            // are shared, so changes made to them show in the list.
            return new List<Sprawdzarka>(Lista);
        }

        public void OdswierzDaneUrzadzen()
        {
            new WyszukiwanieUrzadzen().Szukaj(true);
        }

        public void WczytajUrzadzeniaZKonfiguracji()
        {
            // An empty setting splits into one empty string, which the length check skips, as it
            // does empty pieces between doubled ';'. Each address goes through
            // ListaSprawdzarekDodaj, which saves settings and creates a pairing object once per
            // address.
            string[] adresyIp = global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Adresy_Urzadzen.Split(';');
            foreach (var adresip in adresyIp)
            {
                if (adresip.Length > 0)
                {
                    ListaSprawdzarekDodaj(new Sprawdzarka(adresip));
                }
            }
        }

        internal void UsunUrzadzenie(Sprawdzarka SzukaneUrzadzenie)
        {
            // First throws InvalidOperationException when no device has both the same IP and the
            // same serial number. The device is disconnected before it is removed, and then the
            // address list is saved.
            Sprawdzarka urzadzenie = Lista.Where(s => s.AdresIp.Equals(SzukaneUrzadzenie.AdresIp) && s.NumerSeryjny.Equals(SzukaneUrzadzenie.NumerSeryjny)).First();
            OdlaczUrzadzenie(urzadzenie);
            Lista.Remove(urzadzenie);
            ZapisUrzadzen();
            Log.Instance.Info("Urządzenie '{0}' zostało usunięte z listy", SzukaneUrzadzenie.AdresIp);

            ZmianaListy = true;
        }

        /// <summary>
        /// Closes the socket and aborts the client thread, ignoring any error from either, so
        /// removal goes on even if the connection is already gone.
        /// </summary>
        private static void OdlaczUrzadzenie(Sprawdzarka urzadzenie)
        {
            if (urzadzenie.tcpClient != null)
            {
                try
                {
                    urzadzenie.tcpClient.Client.Disconnect(false);
                }
                catch { }
            }

            if (urzadzenie.threadClient != null)
            {
                try
                {
                    urzadzenie.threadClient.Abort();
                }
                catch { }
            }
        }
    }
}
