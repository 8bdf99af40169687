/*
 * Finds devices on the network and fills Program.Urzadzenia with them. Szukaj runs everything on a
 * background thread. It sends a multicast discovery request in two rounds and adds each reply.
 * Then, if any device still has no serial number, it sends a TCP discovery command to each
 * pingable device while a UDP server runs. Finally it logs how many devices were found and how
 * many remain unidentified. The search panel is shown and hidden around this only for a non-silent
 * search.
 */
using Sprawdzarka.Common;
using Sprawdzarka.Device;
using Sprawdzarka.Network;
using Sprawdzarka.Settings;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Sprawdzarka
{
    public class WyszukiwanieUrzadzen
    {
        /// <summary>
        /// Number of distinct IP addresses that answered the last Wyszukaj call; it stays 0 until a
        /// search completes.
        /// </summary>
        private int _liczbaZnalezionychUrzadzen { get; set; }

        public WyszukiwanieUrzadzen()
        {
            this._liczbaZnalezionychUrzadzen = 0;
        }

        public WyszukiwanieUrzadzen(bool czyWyszukac)
            : this()
        {
            // Searching here needs both the caller's request and the SprawdzarkiWyszukujStart
            // setting; the wait blocks the constructing thread before the silent search starts.
            if (czyWyszukac == true && Parametry.SprawdzarkiWyszukujStart == true)
            {
                Dodatki.Poczekaj5sekund();
                this.Szukaj(czyCicheSzukanie: true);
            }
        }

        public void Szukaj(bool czyCicheSzukanie)
        {
            // A background thread keeps the caller free and does not keep the process alive if the
            // application exits mid-search.
            new Thread(
    () =>
    {
        if (!czyCicheSzukanie)
        {
            PanelWyszukiwanieUrzadzen.Pokaz();
        }
        Log.Instance.Info("Rozpoczęto wyszukiwanie urządzeń");
        Program.Urzadzenia.WyczyscInformacjeoUrzadzeniach();
        // Unidentified devices are queried only after the multicast search and a pause, and they
        // are counted after that query and its own pause.
        this.Wyszukaj();
        Dodatki.Poczekaj2sekund();
        this.OdpytajNiezidentyfikowaneUrzadzenia();
        int nieznalezioneUrzadzenia = this.LiczbaNiezidentyfikowanychUrzadzen();
        string komunikat = string.Format("Zakończono poszukiwania urządzeń. Znaleziono {0} urządzeń, {1} urządzeń pozostało nierozpoznanych", this._liczbaZnalezionychUrzadzen, nieznalezioneUrzadzenia);
        Log.Instance.Info(komunikat);
        if (!czyCicheSzukanie)
        {
            PanelWyszukiwanieUrzadzen.Ukryj();
        }
    }) { IsBackground = true }.Start();
        }

        private void OdpytajNiezidentyfikowaneUrzadzenia()
        {
            if (this.CzySaNiezidentyfikowaneUrzadzenia() == true)
            {
                bool ServerWasRun = false;
                // A UDP server is started only when none is running, and only a server started
                // here is stopped at the end; ServerWasRun records that case.
                if (Program.sUdp == null)
                {
                    ServerWasRun = true;
                    Program.sUdp = new SerwerUdp(Parametry.SprawdzarkaSiecPortUDP);
                    Program.sUdp.Start();
                }

                List<Sprawdzarka> lista = Program.Urzadzenia.ListaGet();
                byte[] command_Discovery = StringConvert.ToByteArray(EscapeCommand.GetDiscoveryInfo, "UTF-8");
                // The command goes to every listed device that answers a ping, identified or not,
                // and the server stays up through the wait that follows.
                foreach (Sprawdzarka sprawdzarka in lista)
                {
                    if (Dodatki.SendPing(sprawdzarka.AdresIp))
                    {
                        sprawdzarka.WyslijTcp(command_Discovery, false);
                    }
                }
                Dodatki.Poczekaj2sekund();

                if (ServerWasRun)
                {
                    Program.sUdp.Stop();
                    Program.sUdp = null;
                }
            }
        }

        private void Wyszukaj()
        {
            string multicastAddress = "239.255.255.250";
            int multicastPort = Parametry.SprawdzarkaSiecPortWyszukiwania;
            byte[] discoveryRequestMessage = System.Text.Encoding.ASCII.GetBytes(EscapeCommand.DiscoveryRequest);
            List<string> znalezioneUrzadzenia = new List<string>();

            try
            {
                // Two rounds are made, each with a fresh socket bound to the search port and
                // joined to the multicast group; a device may answer in both.
                for (int licznikPoszukiwan = 0; licznikPoszukiwan < 2; licznikPoszukiwan++)
                {
                    using (var udpClient = new UdpClient())
                    {
                        udpClient.Client.Bind(new IPEndPoint(IPAdressServer.GetListen(), multicastPort));
                        udpClient.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(IPAddress.Parse(multicastAddress)));
                        udpClient.Client.SendTimeout = 1000;
                        udpClient.Client.ReceiveTimeout = 1000;

                        var endPoint = new IPEndPoint(IPAddress.Parse(multicastAddress), 19200);
                        udpClient.Send(discoveryRequestMessage, discoveryRequestMessage.Length, endPoint);

                        var anyEndPoint = new IPEndPoint(IPAddress.Any, multicastPort);
                        try
                        {
                            // This loop ends only through an exception. The 1000 ms receive
                            // timeout raises SocketError.TimedOut, which ends the round normally.
                            while (true)
                            {
                                // Receive blocks up to the 1000 ms timeout and overwrites
                                // anyEndPoint with the sender's address; the lines of the reply go
                                // to DeviceInfoConverter.
                                Byte[] bytes = udpClient.Receive(ref anyEndPoint);
                                string[] urzadzenie_tablica = System.Text.Encoding.ASCII.GetString(bytes).Split('\n');

                                Sprawdzarka sprawdzarka = new DeviceInfoConverter().GetDevice(urzadzenie_tablica);
                                // Replies without an IP address are dropped. Every other reply is
                                // added to Program.Urzadzenia, even a repeat, while
                                // znalezioneUrzadzenia keeps each IP once: device A answering in
                                // both rounds and device B in one give a count of 2.
                                if (sprawdzarka.AdresIp.Length > 0)
                                {
                                    Program.Urzadzenia.ListaSprawdzarekDodaj(sprawdzarka);

                                    if (znalezioneUrzadzenia.FindAll(x => x.Equals(sprawdzarka.AdresIp)).Count == 0)
                                    {
                                        znalezioneUrzadzenia.Add(sprawdzarka.AdresIp);
                                    }
                                }
                            }
                        }
                        catch (SocketException scex)
                        {
                            // A timeout just ends this round and the next one begins; any other
                            // socket error is logged, and break ends all rounds.
                            if (scex.ErrorCode != (int)SocketError.TimedOut)
                            {
                                Log.Instance.Error("Podczas wyszukiwania urządzeń napotkano błąd. Komunikat błędu: [{0}] {1}", scex.ErrorCode, scex.Message);
                                Log.Instance.Debug("Szczegóły błędu: [{0}] {1}", scex.ErrorCode, scex.ToString());
                                break;
                            }
                        }
                    }
                }

            }
            catch (SocketException scex)
            {
                // Reached by failures outside the receive loop, such as binding the socket or
                // joining the group; a timeout here is not logged.
                if (scex.ErrorCode != (int)SocketError.TimedOut)
                {
                    Log.Instance.Error("Podczas wyszukiwania urządzeń napotkano błąd. Komunikat błędu: [{0}] {1}", scex.ErrorCode, scex.Message);
                    Log.Instance.Debug("Szczegóły błędu [{0}]: {1}", scex.ErrorCode, scex.ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas wyszukiwania urządzeń napotkano błąd. Komunikat błędu: {0}", ex.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
            }

            // Set even after an error, counting the IPs collected before it.
            this._liczbaZnalezionychUrzadzen = znalezioneUrzadzenia.Count;
        }

        private bool CzySaNiezidentyfikowaneUrzadzenia()
        {
            return (this.LiczbaNiezidentyfikowanychUrzadzen() > 0);
        }

        private int LiczbaNiezidentyfikowanychUrzadzen()
        {
            int liczba = 0;
            List<Sprawdzarka> listaUrzadzen = Program.Urzadzenia.ListaGet();

            foreach (Sprawdzarka u in listaUrzadzen)
            {
                // A device counts as unidentified while its serial number is "sprawdzam..." or
                // empty.
                if (u.NumerSeryjny.Equals("sprawdzam...") || (u.NumerSeryjny.Equals(string.Empty)))
                {
                    liczba++;
                }
            }

            return liczba;
        }

        private List<string> NiezidentyfikowaneUrzadzenia()
        {
            List<string> listaUrzadzen = new List<string>();
            List<Sprawdzarka> urzadzenia = Program.Urzadzenia.ListaGet();

            foreach (Sprawdzarka u in urzadzenia)
            {
                // Same test as LiczbaNiezidentyfikowanychUrzadzen, returning the IP addresses
                // instead of a count.
                if (u.NumerSeryjny.Equals("sprawdzam...") || (u.NumerSeryjny.Equals(string.Empty)))
                {
                    listaUrzadzen.Add(u.AdresIp);
                }
            }

            return listaUrzadzen;
        }
    }
}
