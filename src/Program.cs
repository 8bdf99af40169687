/*
 * Starts the application. Main checks that no other copy is running, starts Start on a background
 * thread and waits for it to load settings, then runs the main window and stops the network server
 * when the window closes. Start reads settings, licences, ads and the goods database, starts the
 * ad, tray icon and database timers and raises UstawieniaZaladowane. Only after that does it set
 * up the server adapter, the device search and the TCP or UDP server. The static fields hold the
 * shared lists, timers and servers that the rest of the program reaches through Program.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Timers;

using Sprawdzarka.Common;
using Sprawdzarka.Settings;

using Sprawdzarka.Helpers;

namespace Sprawdzarka
{
    static class Program
    {
        // Protokół komunikacji
        public static EPolaczenie Polaczenie = EPolaczenie.TCP;
        // Katalog danych
        public static string Katalog_Danych = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Novitus\Sprawdzarka\";
        // Katalog Programu
        private static string Katalog_Programu = Application.StartupPath + @"\";
        // plik z parametrami programu
        public static string Plik_KonfiguracjaProgramu = Katalog_Danych + "config.ini";
        // Stary plik konfiguracji w wersji 2.1.3
        public static string Plik_KonfiguracjaProgramu_v213 = Katalog_Programu + "config.ini";
        // Katalog z firmware urządzeń
        public static string Katalog_Firmware = Katalog_Programu + "firmware" + @"\";

        // UPD & TCP serwery
        public static SerwerUdp sUdp = null;
        public static SerwerTcp sTcp = null;
        // ------------------------------------------------------------------
        public static BazaDanych Towary = new BazaDanych();
        // ------------------------------------------------------------------
        public static ListaUrzadzen Urzadzenia = new ListaUrzadzen();
        public static ListaLicencji Licencje = new ListaLicencji();
        public static ListaReklam Reklamy = new ListaReklam();
        public static ListaKartLojalnosciowych KartySystemuLojalnosciowego = new ListaKartLojalnosciowych();
        /// <summary>
        /// Static fields initialise in text order, so Katalog_Firmware above is set before this
        /// constructor call uses it; the same holds for the other paths built from Katalog_Danych
        /// and Katalog_Programu.
        /// </summary>
        public static ListaFirmware WersjeFirmware = new ListaFirmware(Katalog_Firmware);
        // ------------------------------------------------------------------
        public static System.Timers.Timer timerDB = new System.Timers.Timer();
        private static System.Timers.Timer timerRek = new System.Timers.Timer();
        private static System.Timers.Timer timerIcon = new System.Timers.Timer();
        public static System.Timers.Timer timerOnLine = new System.Timers.Timer();

        // Ikony zasobnika wczytane raz: każdy odczyt z Properties.Resources tworzy nową ikonę.
        private static System.Drawing.Icon IkonaNeutralna = Properties.Resources.nquire200_24;
        private static System.Drawing.Icon IkonaCzerwona = Properties.Resources.nquire200_r24;
        private static System.Drawing.Icon IkonaZolta = Properties.Resources.nquire200_y24;

        /// <summary>
        /// Written by the Start thread and polled by Main every 500 ms; Main opens no window until
        /// it is true.
        /// </summary>
        private static bool UstawieniaZaladowane = false;
        // Okno główne z ikoną w zasobniku
        private static frmGlowna OknoGlowne = null;

        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string nazwaProgramu = Assembly.GetExecutingAssembly().GetName().Name;
            Version wersjaProgramu = Assembly.GetExecutingAssembly().GetName().Version;
            Log.Instance.Info("Uruchomienie programu {0} {1}", nazwaProgramu, wersjaProgramu);

            // Domyślnie tryb programu to tryb interface
            new Common.ProgramMode().Setup(args);

            try
            {
                // Returns false when another instance is already running, and then only a message
                // box is shown.
                if (DoRun.Check())
                {
                    // Start runs on a background thread so Main can wait for it; as a background
                    // thread it does not keep the process alive after the window closes.
                    new Thread(new ThreadStart(Start)) { IsBackground = true }.Start();

                    // Czeka na załadowanie ustawień
                    while (UstawieniaZaladowane == false)
                    {
                        Thread.Sleep(500);
                    }

                    Log.Instance.Debug("UstawieniaZaladowane");

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // Blocks until the main window closes. OknoGlowne is set here so the icon
                    // timer can update the tray.
                    Application.Run(OknoGlowne = new frmGlowna());

                    // Zatrzymaj wszystkie procesy
                    if (Polaczenie == EPolaczenie.TCP)
                    {
                        // Start creates only the server that matches Polaczenie, so only that one
                        // is stopped.
                        sTcp.Stop();
                    }
                    else
                    {
                        sUdp.Stop();
                    }

                    Log.Instance.Info("Zamknięcie programu");
                }
                else
                {
                    MessageBox.Show("Program jest już uruchomiony!", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(Exception ex)
            {
                Log.Instance.Error("Podczas działania programu wystąpił błąd. Komunikat błędu: {0}", ex.Message);
            }
        }

        private static void Start()
        {
            Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // Settings are read first because the connection type, timer intervals and network
            // adapter all come from Parametry.
            ProgramSettings.Read();

            // Zmiana wersji programu
            if (Parametry.WersjaProgramu.Equals(appVersion.ToString()) == false)
            {
                Log.Instance.Info("Zmieniono wersję programu");

                Parametry.WersjaProgramu = appVersion.ToString();
                ProgramSettings.Save();

                Log.Instance.Info("Zapisno ustawienia programu");
            }

            // TCP / Udp 
            if (Parametry.SprawdzarkaSiecRodzajPolaczenia.Equals("TCP"))
            {
                Polaczenie = EPolaczenie.TCP;
            }
            else
            {
                Polaczenie = EPolaczenie.UDP;
            }

            Licencje.Read();
            Reklamy.Read();

            // Baza danych na serwerze
            Towary = new BazaDanych();
            Towary.ZaladujBaze();

            Log.Instance.Debug("Załadowano bazę danych");

            // Ustawienie cyklicznego odświeżania reklam
            timerRek.Interval = 500;
            timerRek.Elapsed += Reklamy.TimerElapsed;
            timerRek.Start();

            // Ikona w zasobniku pokazuje błędy i ostrzeżenia z logu
            timerIcon.Interval = 500;
            timerIcon.Elapsed += TimerElapsedIcon;
            timerIcon.Start();

            timerDB.Elapsed += Towary.TimerElapsed;
            if (Parametry.Program_OdczytBazyCzas != 0)
            {
                // The setting is in minutes, so 5 gives 300000 ms. With 0 the database timer stays
                // stopped, though its handler is still attached.
                timerDB.Interval = Parametry.Program_OdczytBazyCzas * 60000;
                timerDB.Start();
            }

            // Set before network setup, so the window opens even when the adapter check below
            // fails and no server is started.
            UstawieniaZaladowane = true;

            Network.IPAdressServer.Setup(Parametry.SprawdzarkaSerwerAdapterSieciowy);

            // Without a valid adapter address Start returns here, so neither the device search nor
            // the TCP or UDP server runs.
            if(Network.IPAdressServer.Get() == null)
            {
                Log.Instance.Error("Nieprawidłowy adapter sieciowy serwera. Aktualny: '{0}'", Parametry.SprawdzarkaSerwerAdapterSieciowy);
                return;
            }

            new WyszukiwanieUrzadzen(true);

            // UPD & TCP serwer
            if (Polaczenie == EPolaczenie.TCP)
            {
                Log.Instance.Info("Uruchomienie serwera TCP");
                sTcp = new SerwerTcp(Parametry.SprawdzarkaSiecPortTCP);
                sTcp.Start();
            }
            else
            {
                Log.Instance.Info("Uruchomienie serwera UDP");
                sUdp = new SerwerUdp(Parametry.SprawdzarkaSiecPortUDP);
                sUdp.Start();
            }
        }

        /// <summary>
        /// Czerwona (błąd) albo żółta (ostrzeżenie) ikona miga na przemian z neutralną, dopóki log
        /// nie zostanie odczytany; bez nich ikona jest neutralna.
        /// </summary>
        private static void TimerElapsedIcon(object sender, ElapsedEventArgs e)
        {
            // Each 500 ms tick flips the phase. Red wins over yellow when both are set, so a red
            // state shows red and neutral in turn, one full cycle per second.
            Ikona.TimmerElapsedIcon_Neutralna = !Ikona.TimmerElapsedIcon_Neutralna;
            System.Drawing.Icon ikona = IkonaNeutralna;
            if (!Ikona.TimmerElapsedIcon_Neutralna && Ikona.Czerwona)
                ikona = IkonaCzerwona;
            else if (!Ikona.TimmerElapsedIcon_Neutralna && Ikona.Zolta)
                ikona = IkonaZolta;

            // The timer starts before the window exists, so early ticks only flip the phase.
            if (OknoGlowne != null)
                OknoGlowne.UstawIkoneZasobnika(ikona);
        }

        /// <summary>
        /// Refreshes device data on a background thread, after a 20 s pause when Czekaj is true, so
        /// the caller returns at once.
        /// </summary>
        public static void UrzadeniaOdswierzanieInformacji(bool Czekaj)
        {
            new Thread(new ThreadStart(() => {
                if (Czekaj == true)
                {
                    Thread.Sleep(20000);
                }

                Log.Instance.Debug("Wczytano reklamy");

                new WyszukiwanieUrzadzen().Szukaj(true);

            }))
            { IsBackground = true }.Start();
        }
    }
}
