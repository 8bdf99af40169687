/*
 * Accepts device TCP connections in a blocking loop and ties each one to a Sprawdzarka entry in
 * the shared device list, with a background thread reading from it. After each accept it sends the
 * GetDiscoveryInfo command and starts a separate pairing thread. A five-second shared timer copies
 * each device socket's Connected flag into OnLine and raises ZmianaListy when any value changed.
 */
using Sprawdzarka.Common;
using Sprawdzarka.Devices;
using Sprawdzarka.Network;
using Sprawdzarka.Settings;
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public class SerwerTcp
    {
        private TcpListener tcpListener;

        /// <summary>
        /// The online check is hooked onto Program.timerOnLine, which other code also uses, and the
        /// timer starts here; the listener does not listen until Start runs.
        /// </summary>
        public SerwerTcp(int port)
        {
            Program.timerOnLine.Interval = 5000;
            Program.timerOnLine.Elapsed += new System.Timers.ElapsedEventHandler(timerOnLine_Elapsed);
            Program.timerOnLine.Start();

            tcpListener = new TcpListener(IPAdressServer.GetListen(), port);
        }


        /// <summary>
        /// Runs on the caller's thread and does not return while accepting. The loop ends only when
        /// an exception escapes, for example after Stop closes the listening socket, and the inner
        /// catch logs it at debug level. The outer catch covers tcpListener.Start itself failing,
        /// such as when the port is taken.
        /// </summary>
        public void Start()
        {
            try
            {
                tcpListener.Start();
                try
                {
                    while (true)
                    {
                        TcpClient clientTcp = tcpListener.AcceptTcpClient();

                        Sprawdzarka sprawdzarka = AddDevice(clientTcp);
                        // The address is the remote endpoint text before the first ':', so the
                        // port part is dropped.
                        sprawdzarka.AdresIp = clientTcp.Client.RemoteEndPoint.ToString().Split(':')[0];
                        Thread clientThread = new Thread(new ThreadStart(sprawdzarka.OdbieranieTcp));
                        clientThread.Name = "odbieranie_" + sprawdzarka.AdresIp + "_" + clientThread.ManagedThreadId;
                        clientThread.IsBackground = true;
                        clientThread.Start();
                        sprawdzarka.threadClient = clientThread;
                        Program.Urzadzenia.ListaSprawdzarekDodaj(sprawdzarka);
                        // The command is encoded with code page 1252 and sent with reklama false,
                        // so the send also counts as a displayed message for advertisement timing.
                        sprawdzarka.WyslijTcp(StringConvert.ToByteArray(EscapeCommand.GetDiscoveryInfo, 1252), false);

                        RunPairingDevicesWithLicenses(sprawdzarka);
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Debug("Błąd startu serwera TCP: {0}", ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas uruchamiania serwera TCP wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());
            }
        }

        private static void RunPairingDevicesWithLicenses(Sprawdzarka device)
        {
            // The work happens inside the PairingDevicesWithLicenses constructor. The thread is a
            // foreground thread and is neither stored nor joined.
            Thread pairingDevicesWithLicensesThread = new Thread(() => new Devices.PairingDevicesWithLicenses(true));
            pairingDevicesWithLicensesThread.Name = "parowanie_" + device.AdresIp + "_" + pairingDevicesWithLicensesThread.ManagedThreadId;
            pairingDevicesWithLicensesThread.Start();
        }

        /// <summary>
        /// A reconnecting device is matched by IP address and gets the new TcpClient, keeping its
        /// serial number and licence. When no entry matches, First throws, and that exception is
        /// the path that creates and adds a new device.
        /// </summary>
        private static Sprawdzarka AddDevice(TcpClient tcpClient)
        {
            Sprawdzarka sprawdzarka = null;
            try
            {
                //szukanie urządzenia na liście
                string deviceIp = tcpClient.Client.RemoteEndPoint.ToString().Split(':')[0];
                sprawdzarka = Program.Urzadzenia.ListaGet().Where(s => s.AdresIp.Equals(deviceIp)).First();
                sprawdzarka.tcpClient = tcpClient;
            }
            catch (Exception ex)
            {
                Log.Instance.Debug("Błąd podczas wyszukiwania urządzeń: {0}", ex.ToString());
                //jesli jeszcze nie ma urzadzenia to je dodajemy
                sprawdzarka = new Sprawdzarka(tcpClient);
                sprawdzarka.AdresIp = tcpClient.Client.RemoteEndPoint.ToString().Split(':')[0];
                Program.Urzadzenia.ListaSprawdzarekDodaj(sprawdzarka);
            }

            return sprawdzarka;
        }


        public void Stop()
        {
            tcpListener.Server.Close();
        }

        /// <summary>
        /// A device counts as online only if it has a TcpClient whose Connected is true. OnLine is
        /// assigned only on a change, which triggers the property's logging and discovery send.
        /// AktualizujOnLine runs for every device on every tick.
        /// </summary>
        private void timerOnLine_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                bool sprawdzone = false;
                bool online = false;
                foreach (Sprawdzarka sprawdzarka in Program.Urzadzenia.ListaGet())
                {
                    if (sprawdzarka.tcpClient != null)
                        online = sprawdzarka.tcpClient.Connected;
                    else
                        online = false;
                    if (sprawdzarka.OnLine != online)
                    {
                        sprawdzarka.OnLine = online;
                        sprawdzone = true;
                    }
                    Program.Urzadzenia.AktualizujOnLine(sprawdzarka, sprawdzarka.OnLine);
                }
                if (sprawdzone)
                    Program.Urzadzenia.ZmianaListy = true;
            }
            catch (Exception ex)
            {
                Log.Instance.Debug("Bład podczas sprawdzania czy urządzenie jest on-line: {0}", ex.ToString());
            }
        }
    }
}
