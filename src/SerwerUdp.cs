/*
 * Receives device datagrams on one UDP socket and answers them on the same socket. Start binds and
 * posts an asynchronous receive. Each completion decodes the buffer, hands the text to a new
 * background thread and posts the next receive, so one receive is outstanding at a time. Only the
 * first line of a datagram is parsed, split on '|': more than two fields are device information
 * added to the shared list, and exactly two are a serial number and a scanned code, answered with
 * an activation response or a product message. A shared five-second timer pings every listed
 * device to keep OnLine current.
 */
using Sprawdzarka.Common;
using Sprawdzarka.Device;
using Sprawdzarka.Network;
using Sprawdzarka.Settings;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public class SerwerUdp
    {
        private Socket              _clientSocket;
        private EndPoint            _epServer;
        private byte[]              _byteData;
        /// <summary>
        /// The constructor overwrites this value. It is both the bound local port and Send's
        /// default destination port, so replies go to the same port number on the device.
        /// </summary>
        private int                 _port    = 9000;

        /// <summary>
        /// The ping check is attached to the shared Program.timerOnLine, which is set to 5000 ms
        /// and started. Stop later detaches the handler but leaves the timer running.
        /// </summary>
        public SerwerUdp(int Port)
        {
            _byteData = new byte[1024];
            _port = Port;

            Program.timerOnLine.Interval = 5000;
            Program.timerOnLine.Elapsed += new System.Timers.ElapsedEventHandler(timerOnLine_Elapsed);
            Program.timerOnLine.Start();
        }

        public void Start()
        {
            try
            {

                // The same socket serves receiving and sending, so Send relies on Start having
                // created it; before that, Send ends in its general catch and returns false.
                _clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

                _epServer = new IPEndPoint(IPAdressServer.GetListen(), _port);
                _clientSocket.Bind(_epServer);

                _byteData = new byte[1024];
                _clientSocket.BeginReceiveFrom(_byteData, 0, _byteData.Length, SocketFlags.None, ref _epServer, new AsyncCallback(OnReceive), null);
            }
            catch (SocketException ex)
            {
                Log.Instance.Error("Podczas uruchamiania serwera UDP wystąpił błąd. Komunikat błędu: [{0}] {1}", ex.ErrorCode, ex.Message);
                Log.Instance.Debug("Szczegóły błędu [{0}]: {1}", ex.ErrorCode, ex.ToString());
            }
        }

        /// <summary>
        /// Closing the socket completes the outstanding receive with ObjectDisposedException, which
        /// OnReceive ignores, so the receive chain ends without an error log.
        /// </summary>
        public void Stop()
        {
            Program.timerOnLine.Elapsed -= timerOnLine_Elapsed;
            _clientSocket.Close();
        }

        private void timerOnLine_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                bool sprawdzone = false;
                bool online = false;
                foreach (Sprawdzarka sprawdzarka in Program.Urzadzenia.ListaGet())
                {
                    // Each device is pinged one after another on the timer thread, so a tick takes
                    // longer as the list grows. An entry is updated through AktualizujOnLine only
                    // when its state changed.
                    online = Dodatki.SendPing(sprawdzarka.AdresIp);
                    if (sprawdzarka.OnLine != online)
                    {
                        Program.Urzadzenia.AktualizujOnLine(sprawdzarka, online);
                        sprawdzone = true;
                    }
                }
                if (sprawdzone)
                    Program.Urzadzenia.ZmianaListy = true;
            }
            catch (Exception ex)
            {
                Log.Instance.Debug("Bład podczas sprawdzania czy urządzenie jest on-line: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Completes a send queued by Send; an ObjectDisposedException means Stop closed the socket
        /// and is not logged.
        /// </summary>
        private void OnSend(IAsyncResult ar)
        {
            try
            {
                _clientSocket.EndSend(ar);
            }
            catch (ObjectDisposedException)
            {
                // Zostało zwolnione zasoby - zatrzymanie serwera, więc nie ma potrzeby logować informację
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas wysyłania danych przez Serwer UDP wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
                Log.Instance.Debug("clientSocket: {0}", (_clientSocket == null).ToString());
                Log.Instance.Debug("clientSocket.LocalEndPoint: {0}", _clientSocket.LocalEndPoint.ToString());
            }
        }

        /// <summary>
        /// The whole 1024-byte buffer is decoded with the product encoding, not just the bytes
        /// received, so the unused zero bytes at its end come out as '\0'. These are turned into
        /// spaces and trimmed. Processing runs on its own background thread so the next receive can
        /// be posted at once. Any other error is logged and a fresh receive is posted, so one bad
        /// datagram does not stop listening.
        /// </summary>
        private void OnReceive(IAsyncResult ar)
        {  
            try
            {              
                _clientSocket.EndReceive(ar);
                string receivedData = ByteArrayConvert.ToString(_byteData, Program.Towary.Kodowanie);
                Thread ReceiveThread = new Thread(Receive) { IsBackground=true};
                ReceiveThread.Start(receivedData.Replace('\0', ' ').Trim());

                _byteData = new byte[1024];
                _clientSocket.BeginReceiveFrom(_byteData, 0, _byteData.Length, SocketFlags.None, ref _epServer, new AsyncCallback(OnReceive), null);
            }
            catch (ObjectDisposedException)
            {
                // Zostało zwolnione zasoby - zatrzymanie serwera, więc nie ma potrzeby logować informację
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas odbierania danych przez Serwer UDP wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());

                // Błąd jednego odbioru (np. zresetowane połączenie po wysłaniu do urządzenia
                // z zamkniętym portem) nie kończy odbierania.
                try
                {
                    _byteData = new byte[1024];
                    _clientSocket.BeginReceiveFrom(_byteData, 0, _byteData.Length, SocketFlags.None, ref _epServer, new AsyncCallback(OnReceive), null);
                }
                catch (ObjectDisposedException)
                {
                    // Serwer zatrzymany w międzyczasie.
                }
            }

        }

        /// <summary>
        /// The text arrives as object because the thread is started with a parameter. It is split
        /// into lines, but ProcessReceivedData bases its decision on the first line alone.
        /// </summary>
        private void Receive(object data)
        {
            string[] linie = data.ToString().Split('\n');
            ProcessReceivedData(linie);
        }

        /// <summary>
        /// Example: a first line 'ABC|123' has two fields, so ABC is looked up as a serial number
        /// and 123 as a code. 'A|B|C' goes to DeviceInfoConverter. A single field is logged as
        /// invalid.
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
                // Scans are accepted only from a serial number already in the list. An unknown one
                // starts a device search and the scan goes unanswered.
                Sprawdzarka sprawdzarka = Program.Urzadzenia.ListaGet().Where(s => s.NumerSeryjny == serialNumber).FirstOrDefault();
                if (sprawdzarka == null)
                {
                    Log.Instance.Info("Wykryto niezidentyfikowane urządzenie - '{0}'", serialNumber);
                    new WyszukiwanieUrzadzen().Szukaj(true);
                    return;
                }
                else
                    Dodatki.LogowanieOdczytanegoKoduKreskowego(sprawdzarka.AdresIp, serialNumber, codeValue);

                // Activation codes are checked against the scanning serial number and the result
                // is sent back as a message. They are not looked up as products.
                if (Device.DeviceActivationCode.IsActivationCodeReaded(codeValue))
                {
                    string activationCodeResponse = Device.DeviceActivationCode.Check(serialNumber, codeValue);
                    Send(Dodatki.KomunikatNaSprawdzarke(activationCodeResponse), sprawdzarka.AdresIp);
                }
                else
                {
                    try
                    {
                        // Newlines and asterisks are removed before lookup, so '*123*' looks up
                        // '123'.
                        object towar = Program.Towary.Pobierz(codeValue.Replace("\n", "").Replace("*", ""));
                        // In test mode every scan is answered, even when no product is found, with
                        // a message built from the possibly null towar.
                        if (Parametry.Program_RodzajDanych.Equals("test"))
                        {
                            Send(Dodatki.KomunikatTestowyNaSprawdzarke(towar), sprawdzarka.AdresIp);
                            sprawdzarka.MessageIsDisplayed();
                        }
                        else if (towar != null)
                        {
                            // The licence sent is the list entry's licence as stored; this path
                            // does not change its Rodzaj the way the TCP path does.
                            Send(Dodatki.KomunikatNaSprawdzarke(towar, sprawdzarka.Licencja, false), sprawdzarka.AdresIp);
                            sprawdzarka.MessageIsDisplayed();
                        }
                        else
                        {
                            Log.Instance.Warning("W bazie danych nie istniaje kod kreskowy -> '{0}'", codeValue);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.Error("Podczas odbierania (UDP) danych z urządzenia napotkano błąd. Komunikat błędu: {0}", ex.Message);
                        Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
                    }
                }
            }
            else
            {
                // The lines are joined with '|' for the log and the last character is dropped. The
                // Length check keeps Substring from receiving -1 when the joined text is empty.
                string msg = string.Join("|", data);
                if (msg.Length > 0)
                    msg = msg.Substring(0, msg.Length - 1);
                Log.Instance.Error("Podczas obsługi urządzenia napotkano błąd. Odebrano nieprawidłowe dane: '{0}'", msg);
            }
        }

        public bool Send(byte[] message, string addressIp)
        {
            return Send(message, addressIp, _port);
        }

        /// <summary>
        /// BeginSendTo only queues the datagram, so true means the send was started; a failure
        /// during transmission shows up later in OnSend, not here. IPAddress.Parse runs before the
        /// try, so an invalid address string throws to the caller rather than returning false.
        /// </summary>
        public bool Send(byte[] message, string addressIp, int port)
        {
            bool wyslano = true;
            IPAddress ipAddress = IPAddress.Parse(addressIp);
            try
            {
                EndPoint epClient = new IPEndPoint(ipAddress, port);
                _clientSocket.BeginSendTo(message, 0, message.Length, SocketFlags.None, epClient, new AsyncCallback(OnSend), null);

                Log.Instance.Debug("WysylanieDanychUdp {0}:{1}", addressIp, port);
                Log.Instance.Debug("WysylanieDanychUdp epClient {0}", epClient.ToString());
            }
            catch (SocketException se)
            {
                Log.Instance.Debug("WysylanieDanychUdp na '{0}' Błąd [{1}]: {2}", addressIp, se.ErrorCode, se.ToString());
                wyslano = false;
            }
            catch (Exception ex)
            {
                Log.Instance.Debug("WysylanieDanychUdp Błąd [sUDP.5]: {0}", ex.ToString());
                wyslano = false;
            }
            
            return wyslano;
        }
    }
}
