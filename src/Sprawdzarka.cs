/*
 * Represents one device: its connection, identity, firmware versions, licence and advertisement
 * timing, together with its TCP traffic. The TCP server gives an instance an accepted TcpClient
 * and runs OdbieranieTcp on a thread. That loop reads until the stream ends, splits each read into
 * lines and answers barcode scans with product or activation messages. Because more than one entry
 * for the same address can sit in Program.Urzadzenia, MessageIsDisplayed copies the advertisement
 * idle state to each of them. When the connection ends, the client is closed and replaced with a
 * fresh, unconnected TcpClient.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Sprawdzarka.Common;
using Sprawdzarka.Device;
using Sprawdzarka.Settings;

namespace Sprawdzarka
{
    public class Sprawdzarka
    {
        private bool _onLine;

        public TcpClient tcpClient { get; set; }
        public Thread threadClient { get; set; }
        /// <summary>
        /// The setter acts only on a change. Going online with a non-empty address logs the connect
        /// and calls Send with an empty array, which Send turns into the DiscoveryRequest command;
        /// going offline logs the disconnect. AdresIp must not be null when the value changes,
        /// because its Length is read.
        /// </summary>
        public bool OnLine
        {
            get { return _onLine; }
            set
            {
                bool zmiana = true;
                if(_onLine == value)
                    zmiana = false;
                _onLine = value;
                if (zmiana)
                    if (AdresIp.Length > 0)
                        if (_onLine)
                        {
                            Log.Instance.Info("Urządzenie '{0}' zostało podłączone do serwera", AdresIp);
                            Send(new byte[0], "UTF-8");
                        }
                        else
                            Log.Instance.Error("Urządzenie '{0}' zostało odłączone do serwera", AdresIp);
            }
        }
        public string AdresIp { get; set; }

        public string NumerSeryjny { get; set; }
        public string Karta { get; set; }

        public string WersjaNazwa { get; set; }
        public string WersjaFirmware { get; set; }
        public string WersjaBuild { get; set; }
        public string WersjaHardware { get; set; }
        public string WersjaCzytnikWersja { get; set; }
        public string WersjaCzytnikWersjaAplikacja { get; set; }

        public bool Czytnik1D { get; set; }
        
        public Licencja Licencja { get; set; }

        /// <summary>
        /// Holds the moment of the last shown message as DateTime.Now ticks wrapped in a TimeSpan.
        /// It is a point in time, not a duration.
        /// </summary>
        public TimeSpan ReklamaCzasWyswietleniaOstatniej { get; set; }
        public bool ReklamaSpoczynek { get; set; }
        public bool AktualizacjaPrzerwanie { get; set; }
        public bool AktualizacjaWTrakcie { get; set; }
        public string BazaOffLineMD5 { get; set; }
        public string BazaOffLineMD5_nowa { get; set; }


        /// <summary>
        /// All strings start empty, not null. AdresIp is set before OnLine, and assigning false
        /// matches the field's default, so the setter neither logs nor sends.
        /// </summary>
        public Sprawdzarka()
        {
            WersjaNazwa = ""; WersjaFirmware = ""; WersjaBuild = ""; WersjaHardware = ""; WersjaCzytnikWersja = ""; WersjaCzytnikWersjaAplikacja = "";
            AdresIp = ""; NumerSeryjny = ""; Karta = "";
            OnLine = false;
            Licencja = new Licencja();
            AktualizacjaPrzerwanie = false;
            ReklamaSpoczynek = true;
            ReklamaCzasWyswietleniaOstatniej = new System.TimeSpan(System.DateTime.Now.Ticks);
            BazaOffLineMD5 = ""; BazaOffLineMD5_nowa = "";
        }
        public Sprawdzarka(TcpClient client)
            : this()
        {
            AdresIp = client.Client.RemoteEndPoint.ToString().Split(':')[0];
            tcpClient = client;
        }
        public Sprawdzarka(string adresIp)
            : this()
        {
            AdresIp = adresIp;
        }

        /// <summary>
        /// Writes only when a client exists and reports Connected; otherwise it returns false
        /// without error. An empty message stands for DiscoveryRequest in code page 1252. The
        /// logged text is decoded with Program.Towary.Kodowanie. Each successful write resets the
        /// advertisement idle timing through MessageIsDisplayed.
        /// </summary>
        public bool Send(byte[] message, string kodowanie)
        {
            bool wyslano = false;
            try
            {
                if(tcpClient != null)
                    if(tcpClient.Connected)
                    {
                        byte[] data;
                        if(message.Length == 0)
                        {
                            data = StringConvert.ToByteArray(EscapeCommand.DiscoveryRequest, 1252);
                            Log.Instance.Debug("Wysłano (TCP) komunikat do urządzenia: DiscoveryRequest");
                        }
                        else
                        {
                            data = message;
                            string str = ByteArrayConvert.ToString(message, Program.Towary.Kodowanie);
                            Log.Instance.Debug("Wysłano (TCP) komunikat do urządzenia: {0}", str);
                        }
                        tcpClient.GetStream().Write(data, 0, data.Length);
                        tcpClient.GetStream().Flush();
                        MessageIsDisplayed();
                        wyslano = true;
                    }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas wysyłanie(TCP) danych do urządzenia napotkano błąd. Komunikat błędu: {0}", ex.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
            }

            return wyslano;
        }
        /// <summary>
        /// Uses the same connection checks as Send, but an empty message becomes GetFirmwareVersion
        /// in UTF-8. With reklama true it skips MessageIsDisplayed, so sending an advertisement
        /// does not restart the advertisement idle timer. Errors are logged without details and
        /// give false.
        /// </summary>
        public bool WyslijTcp(byte[] message, bool reklama)
        {
            bool wyslano = false;
            try
            {
                if (message.Length == 0)
                {
                    message = StringConvert.ToByteArray(EscapeCommand.GetFirmwareVersion, "UTF-8");
                }
                if (tcpClient != null)
                    if (tcpClient.Connected)
                    {
                        tcpClient.GetStream().Write(message, 0, message.Length);
                        tcpClient.GetStream().Flush();
                        if(!reklama)
                            MessageIsDisplayed();
                        wyslano = true;
                    }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas wysyłanie(TCP) danych do urządzenia napotkano błąd. Komunikat błędu: {0}", ex.Message);
            }

            return wyslano;
        }
        /// <summary>
        /// Blocking read loop for one connection on a dedicated thread. A read exception or a
        /// zero-byte read, meaning the peer closed, ends it. Each read is decoded as ASCII, so
        /// bytes above 127 become '?', then split on '\n'. For example, one read holding a
        /// device-info line and a scan line yields two separate calls.
        /// </summary>
        public void OdbieranieTcp()
        {
            NetworkStream networkStream = tcpClient.GetStream();
            byte[] Buffer = new byte[4096];
            int bytesRead = 0;
            try
            {
                while (true)
                {
                    bytesRead = 0;
                    try
                    {
                        bytesRead = networkStream.Read(Buffer, 0, 4096);
                    }
                    catch
                    {
                        break;
                    }
                    if (bytesRead == 0)
                        break;

                    string s = new ASCIIEncoding().GetString(Buffer, 0, bytesRead);
                    // Jeden odczyt może nieść kilka linii (np. informacje o urządzeniu i skan);
                    // każda jest obsługiwana osobno, tak jak podział pojedynczej linii z '\n'.
                    foreach (string linia in s.Split('\n'))
                    {
                        if (linia.Length > 0)
                            ProcessReceivedData(new string[] { linia, "" });
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas obsługi urządzenia napotkano błąd. Komunikat błędu: {0}", ex.Message);
            }
            finally
            {
                // Rozłączenie urządzenia
                Log.Instance.Error("Urządzenie '{0}' zostało odłączone od serwera", AdresIp);
                // Zamknięte połączenie widzą też inne obiekty urządzenia, które je dzielą (lista urządzeń).
                tcpClient.Close();
                // A fresh unconnected TcpClient, rather than null, keeps tcpClient non-null, so
                // the online check and Send see Connected false instead of failing.
                tcpClient = new TcpClient();
                threadClient = null;
                Program.Urzadzenia.ZmianaListy = true;
            }
        }

        /// <summary>
        /// Uses the same split on '|' as the UDP server: more than two fields are device
        /// information, two are 'serial|code', and anything else is logged as invalid. Replies go
        /// back over this connection, and the scanning serial number is not checked against the
        /// list.
        /// </summary>
        private void ProcessReceivedData(string[] data)
        {
            string[] dataCodeVersions = data[0].Split('|');
            if (dataCodeVersions.Length > 2)
            {
                DeviceInfoConverter converter = new DeviceInfoConverter();
                Sprawdzarka sprawdzarka = converter.GetDevice(dataCodeVersions);
                Program.Urzadzenia.ListaSprawdzarekDodaj(sprawdzarka);
            }
            else if (dataCodeVersions.Length == 2)       // kod kreskowy
            {
                string serialNumber = dataCodeVersions[0];
                string codeValue = dataCodeVersions[1];
                Dodatki.LogowanieOdczytanegoKoduKreskowego(AdresIp, serialNumber, codeValue);
                
                if (Device.DeviceActivationCode.IsActivationCodeReaded(codeValue))
                {
                    string activationCodeResponse = Device.DeviceActivationCode.Check(serialNumber, codeValue);
                    Send(Dodatki.KomunikatNaSprawdzarke(activationCodeResponse), "UTF-8");
                }
                else
                {
                    try
                    {   
                        object towar = Program.Towary.Pobierz(codeValue.Replace("\n", "").Replace("*", ""));
                        if (Parametry.Program_RodzajDanych.Equals("test"))
                        {
                            // In test mode the product may be null and is still answered.
                            Send(Dodatki.KomunikatTestowyNaSprawdzarke(towar), "UTF-8");
                            MessageIsDisplayed();
                        }
                        else if (towar != null)
                        {
                            // A Demo or Nieaktywna licence is switched to Pelna in memory only
                            // when this device's own non-empty serial number matches the scan and
                            // Program.Licencje holds a licence with that serial number.
                            if (Licencja.Rodzaj == ELicencje.Demo || Licencja.Rodzaj == ELicencje.Nieaktywna)
                            {
                                if (!string.IsNullOrEmpty(NumerSeryjny) && NumerSeryjny == serialNumber
                                    && Program.Licencje.Lista.Exists(l => l.NumerSeryjny == NumerSeryjny))
                                {
                                    Licencja.Rodzaj = ELicencje.Pelna;   // za pomocą WWW zdarzyła się aktywna licencja, ale nie zostala aktywowana w programie
                                }
                            }

                            Send(Dodatki.KomunikatNaSprawdzarke(towar, Licencja, false), "UTF-8");
                            MessageIsDisplayed();
                        }
                        else
                        {
                            Log.Instance.Warning("W bazie danych nie istniaje kod kreskowy -> '{0}'", codeValue);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.Error("Podczas odbierania (TCP) danych z urządzenia napotkano błąd. Komunikat błędu: {0}", ex.Message);
                        Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
                    }
                }
            }
            else
            {
                string msg = string.Join("|", data);
                // The line is never empty here, and the join appends '|' plus the empty second
                // element, so dropping the last character removes exactly that trailing '|'.
                // Example: 'abc' is joined to 'abc|' and logged as 'abc'.
                msg = msg.Substring(0, msg.Length - 1);
                Log.Instance.Error("Podczas obsługi urządzenia napotkano błąd. Odebrano nieprawidłowe dane: '{0}'", msg);
            }
        }

        /// <summary>
        /// Matches other entries by address, not by reference, and skips this instance. With no
        /// other entry for the address, only this object changes.
        /// </summary>
        public void MessageIsDisplayed()
        {
            ReklamaCzasWyswietleniaOstatniej = new System.TimeSpan(System.DateTime.Now.Ticks);
            ReklamaSpoczynek = true;
            // Odczyty TCP obsługuje obiekt z chwili połączenia, a lista urządzeń (reklamy) trzyma
            // nowszy obiekt tego samego urządzenia.
            foreach (Sprawdzarka urzadzenie in Program.Urzadzenia.ListaGet())
            {
                if (urzadzenie != this && urzadzenie.AdresIp.Equals(AdresIp))
                {
                    urzadzenie.ReklamaCzasWyswietleniaOstatniej = ReklamaCzasWyswietleniaOstatniej;
                    urzadzenie.ReklamaSpoczynek = true;
                }
            }
        }
    }
}
