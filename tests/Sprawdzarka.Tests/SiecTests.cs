using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Sprawdzarka.Network;
using Sprawdzarka.Settings;
using Xunit;

namespace Sprawdzarka.Tests
{
    /// <summary>
    /// Serwer i terminale na adresach pętli zwrotnej; tests/run uruchamia je w przestrzeni sieci z samym loopbackiem.
    /// </summary>
    public class SiecTests : ParametryTest
    {
        /// <summary>
        /// Terminal address; binding the test sockets to it makes the server see it as the device's
        /// source address.
        /// </summary>
        private const string Terminal = "127.0.0.2";

        public SiecTests()
        {
            IPAdressServer.Setup("127.0.0.1");
            Program.Urzadzenia = new ListaUrzadzen();
            Program.Towary = new BazaDanych();
            Parametry.Program_RodzajDanych = "txt";
            Towar maslo = new Towar { Kod = "5901234123457", Nazwa = "Masło ekstra", Opis = "" };
            maslo.CenaSet("599");
            Program.Towary.Dodaj(maslo);
        }

        /// <summary>
        /// Collects UTF-8 text until it contains the marker and returns early if the peer closes
        /// the connection. A receive that waits more than 10 s throws SocketException.
        /// </summary>
        private static string Odbierz(Socket gniazdo, string szukany)
        {
            StringBuilder odebrane = new StringBuilder();
            byte[] bufor = new byte[4096];
            gniazdo.ReceiveTimeout = 10000;
            while (!odebrane.ToString().Contains(szukany))
            {
                int n = gniazdo.Receive(bufor);
                if (n == 0)
                    break;
                odebrane.Append(Encoding.UTF8.GetString(bufor, 0, n));
            }
            return odebrane.ToString();
        }

        private static string SkanTcp(string kod, int port, string koniec = "\u0003")
        {
            // The server runs on a background thread so that the test can act as the client. Stop
            // in finally ends it even when an assertion or a timeout throws.
            SerwerTcp serwer = new SerwerTcp(port);
            new Thread(serwer.Start) { IsBackground = true }.Start();
            try
            {
                using (Socket terminal = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    terminal.Bind(new IPEndPoint(IPAddress.Parse(Terminal), 0));
                    // Connect is retried every 100 ms while the server starts. After 20 failed
                    // attempts the filter no longer matches, and the SocketException fails the
                    // test.
                    for (int proba = 0; !terminal.Connected; proba++)
                    {
                        try
                        {
                            // Z "Dowolnym adapterem sieciowym" serwer słucha na każdym adresie, nie tylko na 127.0.0.1.
                            terminal.Connect(IPAddress.Parse("127.0.0.4"), port);
                        }
                        catch (SocketException) when (proba < 20)
                        {
                            Thread.Sleep(100);
                        }
                    }
                    // Serwer najpierw prosi o informacje o urządzeniu (ESC 0xFC).
                    Odbierz(terminal, "\u001B");
                    // Device info is sent before any scan. The loop then waits up to 5 s for the
                    // list's only entry to carry the serial number; Single throws if the list
                    // holds anything other than one device.
                    terminal.Send(Encoding.ASCII.GetBytes("Serial number: SN-TCP|IP-Address: " + Terminal + "|micro-sd: OK\n"));
                    for (int proba = 0; proba < 50 && Program.Urzadzenia.ListaGet().Single().NumerSeryjny != "SN-TCP"; proba++)
                        Thread.Sleep(100);
                    terminal.Send(Encoding.ASCII.GetBytes("SN-TCP|" + kod + "\n"));
                    return Odbierz(terminal, koniec);
                }
            }
            finally
            {
                serwer.Stop();
            }
        }

        [Fact]
        public void Odczyt_kodu_przez_TCP_daje_towar()
        {
            Towar chleb = new Towar { Kod = "123", Nazwa = "Chleb żytni", Opis = "" };
            chleb.CenaSet("349");
            Program.Towary.Dodaj(chleb);
            // Dwa skany, które przyszły w jednym odczycie, dostają po odpowiedzi.
            string ekran = SkanTcp("5901234123457\nSN-TCP|123", 19101, "DEMO Chleb żytni");

            // Reading stopped at the bread's name, so the butter reply must already be in the same
            // text, with its price shown as demo zł.
            Assert.Contains("DEMO Masło ekstra", ekran);
            Assert.Contains("demo zł", ekran);
            Sprawdzarka wpis = Program.Urzadzenia.ListaGet().Single();
            Assert.Equal(Terminal, wpis.AdresIp);
            // Wpis z listy (z informacji o urządzeniu) dzieli połączenie i widzi jego zamknięcie.
            for (int proba = 0; proba < 50 && wpis.tcpClient.Connected; proba++)
                Thread.Sleep(100);
            // By now SkanTcp has closed the terminal socket and stopped the server, and the loop
            // above has given the entry's connection up to 5 s to see that.
            Assert.False(wpis.tcpClient.Connected);
        }

        [Fact]
        public void Zly_kod_aktywacyjny_jest_odrzucany()
        {
            string ekran = SkanTcp("{1234567890}", 19102);

            Assert.Contains("jest nieprawidłowy", ekran);
            Assert.Empty(Program.Licencje.Lista);
        }

        [Fact]
        public void Odczyt_kodu_przez_UDP_daje_towar()
        {
            // Unlike the TCP tests, the device is put on the list directly, with its serial
            // number, before the scan is sent.
            Program.Urzadzenia.ListaSprawdzarekDodaj(new Sprawdzarka(Terminal) { NumerSeryjny = "SN-UDP" });
            SerwerUdp serwer = new SerwerUdp(19000);
            serwer.Start();
            try
            {
                using (Socket terminal = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    terminal.Bind(new IPEndPoint(IPAddress.Parse(Terminal), 19000));
                    terminal.SendTo(Encoding.ASCII.GetBytes("SN-UDP|5901234123457\n"), new IPEndPoint(IPAddress.Loopback, 19000));

                    Assert.Contains("DEMO Masło ekstra", Odbierz(terminal, "\u0003"));
                }
            }
            finally
            {
                serwer.Stop();
            }
            // Zatrzymany serwer UDP (np. tymczasowy z wyszukiwania) nie sprawdza już urządzeń pingiem.
            Program.timerOnLine.Interval = 100;
            // The 100 ms interval set just above gives the shared timer several ticks during this
            // wait. 5000 is set right after, so later tests don't run with the short interval.
            Thread.Sleep(500);
            Program.timerOnLine.Interval = 5000;
            Assert.False(Program.Urzadzenia.ListaGet().Single().OnLine);
        }

        [Fact]
        public void Wyszukiwanie_dodaje_urzadzenie_ktore_odpowiada()
        {
            using (UdpClient terminal = new UdpClient())
            {
                IPAddress grupa = IPAddress.Parse("239.255.255.250");
                terminal.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                terminal.Client.Bind(new IPEndPoint(grupa, 19200));
                terminal.JoinMulticastGroup(grupa, IPAddress.Parse(Terminal));
                new Thread(() =>
                {
                    IPEndPoint nadawca = new IPEndPoint(IPAddress.Any, 0);
                    // Datagrams without the request text are skipped; the background thread blocks
                    // here until the search sends one.
                    while (!Encoding.ASCII.GetString(terminal.Receive(ref nadawca)).Contains("CIT-DISCOVER-REQUEST")) { }
                    // Newline-separated lines in the same form as the TCP device info. The scanner
                    // line ends in 1D, which the test expects to set Czytnik1D.
                    byte[] info = Encoding.ASCII.GetBytes("Device name: Terminal\nSerial number: SN-SZUKANY\nIP-Address: " + Terminal
                        + "\nmicro-sd: OK\nApplication version: 2.1.5\nApplication build nr: 100\nscanner: Firmware v1.3.2; 1D\n");
                    using (UdpClient odpowiedz = new UdpClient(new IPEndPoint(IPAddress.Parse(Terminal), 0)))
                        odpowiedz.Send(info, info.Length, nadawca);
                }) { IsBackground = true }.Start();

                new WyszukiwanieUrzadzen().Szukaj(true);

                Sprawdzarka znalezione = null;
                for (int proba = 0; proba < 100 && znalezione == null; proba++)
                {
                    Thread.Sleep(100);
                    znalezione = Program.Urzadzenia.ListaGet().FirstOrDefault(s => s.NumerSeryjny == "SN-SZUKANY");
                }
                Assert.NotNull(znalezione);
                Assert.Equal(Terminal, znalezione.AdresIp);
                Assert.Equal("2.1.5", znalezione.WersjaFirmware);
                Assert.True(znalezione.Czytnik1D);
            }
        }

        [Fact]
        public void Konfiguracja_i_baza_trafiaja_na_FTP_terminala()
        {
            string ftp = Path.Combine(Katalog, "ftp");
            Directory.CreateDirectory(Path.Combine(ftp, "img"));
            Program.Urzadzenia.ListaSprawdzarekDodaj(new Sprawdzarka(Terminal) { NumerSeryjny = "SN-FTP", WersjaFirmware = "2.1.5", Karta = "OK" });
            Parametry.SprawdzarkaSiecTrybPracy = "Sprawdzarka";
            // Bez serwera FTP wysyłka się nie udaje i nie jest liczona; baza idzie przy następnym odczycie.
            Assert.Equal(0, Program.Towary.WyslijBaze(false));
            Assert.Equal(0, Program.Towary.WyslijBaze(true));
            // Starts a writable Python FTP server on the terminal address and port 21, rooted at
            // the test folder. The 1.5 s pause gives it time to start listening.
            Process serwerFtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i " + Terminal + " -p 21 -w -d " + ftp) { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                Thread.Sleep(1500);

                // With the server up, the one device gets both the configuration and the product
                // file, so each call counts 1.
                Assert.Equal(1, Program.Urzadzenia.WyslijKonfiguracje());
                Assert.Equal(1, Program.Towary.WyslijBaze(true));

                string konfiguracja = File.ReadAllText(Path.Combine(ftp, "config.txt"));
                Assert.Contains("SprawdzarkaSiecAdresSerwera = 127.0.0.1", konfiguracja);
                Assert.Contains("SprawdzarkaKomunikatBezczynnyLinia1Tekst = DEMO Welcome", konfiguracja);
                string baza = File.ReadAllText(Directory.GetFiles(ftp, "offlinedb-*.csv").Single());
                Assert.Contains("5901234123457,format1,Masło ekstra,demo zł,", baza);
            }
            finally
            {
                serwerFtp.Kill();
            }
        }
    }
}
