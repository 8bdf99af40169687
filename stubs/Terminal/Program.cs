// Atrapa (zastępnik) sieciowej sprawdzarki cen – urządzenia, którego na tych maszynach nie ma.
// Napisana wyłącznie na podstawie tego, co program Sprawdzarka wysyła i czego oczekuje
// (src/SerwerTcp.cs, SerwerUdp.cs, Sprawdzarka.cs, WyszukiwanieUrzadzen.cs,
// Device/DeviceInfoConverter.cs, Dodatki.cs, ListaReklam.cs, ListaUrzadzen.cs, Network/SendFile.cs);
// nie odtwarza oprogramowania prawdziwego terminala.
//
// Co robi:
//  - wyszukiwanie: gniazdo UDP 239.255.255.250:19200 (ReuseAddress, członek grupy na własnym adresie);
//    na CIT-DISCOVER-REQUEST odpowiada liniami "klucz: wartość" (łączonymi '\n') do nadawcy;
//  - TCP (domyślnie): łączy się ze swojego adresu z serwerem 127.0.0.1:9101, ponawia co 3 s;
//    na ESC 0xFC (informacje o urządzeniu) odpowiada liniami łączonymi '|' zakończonymi '\n';
//    na tekst CIT-DISCOVER-REQUEST wysłany przez TCP NIE odpowiada;
//  - UDP: datagramy do serwera na port 9000, nadawane i odbierane na własnym adresie na tym samym porcie;
//  - każda linia ze standardowego wejścia to odczytany kod: "numer|kod\n";
//  - każdy odebrany komunikat jest wypisywany tak, jak pokazałby go ekran terminala;
//  - FTP: uruchamia Debianowy pyftpdlib (anonimowy, z zapisem) na swoim adresie, pliki trafiają do katalogu.

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Sprawdzarka.Terminal
{
    /// <summary>Ustawienia z wiersza poleceń.</summary>
    internal class Ustawienia
    {
        public IPAddress Adres = IPAddress.Parse("127.0.0.2");
        public IPAddress Serwer = IPAddress.Parse("127.0.0.1");
        public bool TrybUdp = false;
        public int PortTcp = 9101;
        public int PortUdp = 9000;
        public int PortWyszukiwania = 19200;
        public string NumerSeryjny = null;
        public string NazwaUrzadzenia = "Terminal-atrapa";
        public string WersjaAplikacji = "2.1.5";
        public string Build = "100";
        public string WersjaSprzetu = "1.0";
        public string Skaner = "Firmware v1.3.2; 1D";
        public string KartaMicroSd = "OK";
        public string KatalogFtp = null;
        public int PortFtp = 21;
        public bool BezFtp = false;
        public bool Czekaj = false;

        public static readonly string Pomoc =
@"Terminal.exe – atrapa sieciowej sprawdzarki cen (uruchamiać w przestrzeni sieci z samym loopbackiem)

Opcje (wszystkie opcjonalne):
  --adres IP             własny adres terminala (domyślnie 127.0.0.2)
  --tryb tcp|udp         rodzaj połączenia (domyślnie tcp)
  --numer TEKST          numer seryjny (domyślnie ATRAPA + ostatni bajt adresu, np. ATRAPA002)
  --wersja TEKST         wersja aplikacji/firmware (domyślnie 2.1.5)
  --skaner TEKST         linia skanera (domyślnie ""Firmware v1.3.2; 1D"")
  --karta TEKST          wartość micro-sd (domyślnie OK; """" = brak karty)
  --ftp-katalog KATALOG  katalog serwera FTP (domyślnie /tmp/terminal-ADRES)
  --bez-ftp              nie uruchamiaj serwera FTP
  --czekaj               po końcu standardowego wejścia pracuj dalej (do Ctrl+C)
  --pomoc                ten opis

Standardowe wejście: każda linia to odczytany kod kreskowy; /info wysyła informacje o urządzeniu,
/koniec kończy pracę.";

        public static Ustawienia Wczytaj(string[] args)
        {
            var u = new Ustawienia();
            for (int i = 0; i < args.Length; i++)
            {
                string opcja = args[i];
                Func<string> wartosc = () =>
                {
                    if (i + 1 >= args.Length)
                        throw new ArgumentException("brak wartości opcji " + opcja);
                    return args[++i];
                };
                switch (opcja)
                {
                    case "--adres": u.Adres = IPAddress.Parse(wartosc()); break;
                    case "--tryb":
                        string tryb = wartosc().ToLowerInvariant();
                        if (tryb != "tcp" && tryb != "udp")
                            throw new ArgumentException("--tryb przyjmuje tcp albo udp");
                        u.TrybUdp = tryb == "udp";
                        break;
                    case "--numer": u.NumerSeryjny = wartosc(); break;
                    case "--wersja": u.WersjaAplikacji = wartosc(); break;
                    case "--skaner": u.Skaner = wartosc(); break;
                    case "--karta": u.KartaMicroSd = wartosc(); break;
                    case "--ftp-katalog": u.KatalogFtp = wartosc(); break;
                    case "--bez-ftp": u.BezFtp = true; break;
                    case "--czekaj": u.Czekaj = true; break;
                    case "--pomoc":
                        Wyjscie.Pisz(Pomoc);
                        Environment.Exit(0);
                        break;
                    default: throw new ArgumentException("nieznana opcja " + opcja + " (zob. --pomoc)");
                }
            }
            if (u.Adres.AddressFamily != AddressFamily.InterNetwork)
                throw new ArgumentException("--adres musi być adresem IPv4");
            if (u.NumerSeryjny == null)
                u.NumerSeryjny = "ATRAPA" + u.Adres.GetAddressBytes()[3].ToString("000");
            if (u.KatalogFtp == null)
                u.KatalogFtp = Path.Combine(Path.GetTempPath(), "terminal-" + u.Adres);
            return u;
        }

        /// <summary>
        /// Linie "klucz: wartość" w postaci, którą czyta DeviceInfoConverter. Wartość jest tam brana
        /// tylko do drugiego ':', a '|' i '\n' rozdzielają linie – takie znaki w wartościach psują odczyt.
        /// </summary>
        public List<string> InformacjeOUrzadzeniu()
        {
            return new List<string>
            {
                "Device name: " + NazwaUrzadzenia,
                "Serial number: " + NumerSeryjny,
                "IP-Address: " + Adres,
                "micro-sd: " + KartaMicroSd,
                "Application version: " + WersjaAplikacji,
                "Application build nr: " + Build,
                "Hardware version: " + WersjaSprzetu,
                "scanner: " + Skaner,
            };
        }
    }

    /// <summary>Wspólne, bezpieczne wątkowo wyjście (UTF-8, opróżniane po każdym wpisie).</summary>
    internal static class Wyjscie
    {
        private static readonly object _blokada = new object();
        private static readonly TextWriter _out =
            new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };

        public static void Pisz(params string[] linie)
        {
            lock (_blokada)
            {
                foreach (string linia in linie)
                    _out.WriteLine(linia);
                _out.Flush();
            }
        }

        public static void Pisz(IEnumerable<string> linie)
        {
            Pisz(linie.ToArray());
        }

        public static string Czas()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }
    }

    /// <summary>
    /// Zamienia bajty od serwera na czytelny obraz ekranu: ESC % nowy ekran, ESC B n czcionka,
    /// ESC . n pozycja, 0x03 koniec bloku, '\r'/'\n' nowa linia, ESC 0xFC/ü informacje, ESC ý odświeżenie, inne nieznane.
    /// Stan (niepełne polecenie, niepełny znak UTF-8) przechodzi między kolejnymi odczytami TCP.
    /// </summary>
    internal class Ekran
    {
        private const byte ESC = 0x1B;
        private const byte KONIEC_BLOKU = 0x03;
        private static readonly byte[] DiscoverRequest = Encoding.ASCII.GetBytes("CIT-DISCOVER-REQUEST");
        private static readonly byte[] DiscoverRequestKoniec = Encoding.ASCII.GetBytes("RESPONSE-TO-SENDER-ADDRESS");

        private readonly List<byte> _zaleglosc = new List<byte>();
        private readonly Decoder _dekoder = new UTF8Encoding(false).GetDecoder();
        private List<string> _linie;
        private readonly StringBuilder _linia = new StringBuilder();
        private bool _ekranOtwarty;

        /// <summary>Liczba poleceń ESC 0xFC (prośba o informacje o urządzeniu) w przetworzonych danych.</summary>
        public int ZapytaniaOInformacje { get; private set; }

        /// <param name="koniecWiadomosci">true dla datagramu UDP: niczego nie zostawiaj na później.</param>
        public List<string> Przetworz(byte[] dane, int dlugosc, bool koniecWiadomosci)
        {
            _linie = new List<string>();
            ZapytaniaOInformacje = 0;
            for (int k = 0; k < dlugosc; k++)
                _zaleglosc.Add(dane[k]);
            byte[] b = _zaleglosc.ToArray();
            _zaleglosc.Clear();

            int i = 0;
            while (i < b.Length)
            {
                if (b[i] == ESC)
                {
                    int zuzyte = Polecenie(b, i, koniecWiadomosci);
                    if (zuzyte == 0)
                    {
                        // niepełne polecenie na końcu odczytu – poczekaj na resztę
                        for (int k = i; k < b.Length; k++)
                            _zaleglosc.Add(b[k]);
                        break;
                    }
                    i += zuzyte;
                }
                else if (b[i] == KONIEC_BLOKU)
                {
                    Tekst(true);
                    ZamknijLinie();
                    i++;
                }
                else if (ZaczynaSie(b, i, DiscoverRequest))
                {
                    Tekst(true);
                    int koniec = Znajdz(b, i, DiscoverRequestKoniec);
                    int j;
                    if (koniec >= 0)
                        j = koniec + DiscoverRequestKoniec.Length;
                    else
                        for (j = i; j < b.Length && b[j] != ESC && b[j] != KONIEC_BLOKU; j++) { }
                    Komunikat("odebrano CIT-DISCOVER-REQUEST (" + (j - i) + " B) – terminal na to przez to połączenie nie odpowiada, zignorowano");
                    i = j;
                }
                else
                {
                    int j = i;
                    while (j < b.Length && b[j] != ESC && b[j] != KONIEC_BLOKU && !(j > i && ZaczynaSie(b, j, DiscoverRequest)))
                        j++;
                    DodajTekst(_dekoder, b, i, j - i, false);
                    i = j;
                }
            }

            if (koniecWiadomosci)
            {
                if (_zaleglosc.Count > 0)
                {
                    Komunikat("niepełne polecenie: " + Hex(_zaleglosc.ToArray(), _zaleglosc.Count));
                    _zaleglosc.Clear();
                }
                Tekst(true);
            }
            ZamknijLinie();
            if (_ekranOtwarty)
            {
                _linie.Add("+-----------------------------------------------");
                _ekranOtwarty = false;
            }
            return _linie;
        }

        /// <summary>Obsługuje polecenie od ESC na pozycji i; zwraca liczbę zużytych bajtów albo 0, gdy jest niepełne.</summary>
        private int Polecenie(byte[] b, int i, bool koniecWiadomosci)
        {
            if (i + 1 >= b.Length)
                return koniecWiadomosci ? Nieznane(b, i, 1) : 0;
            Tekst(true);
            byte kod = b[i + 1];
            switch (kod)
            {
                case (byte)'%':
                    ZamknijLinie();
                    if (_ekranOtwarty)
                        _linie.Add("+-----------------------------------------------");
                    _linie.Add("+--- nowy ekran, wyczyszczony (ESC %) ----------");
                    _ekranOtwarty = true;
                    return 2;
                case (byte)'B':
                case (byte)'.':
                    if (i + 2 >= b.Length)
                        return koniecWiadomosci ? Nieznane(b, i, 2) : 0;
                    char arg = (char)b[i + 2];
                    if (kod == 'B')
                        _linia.Append("[czcionka " + arg + OpisCzcionki(arg) + "] ");
                    else
                        _linia.Append("[pozycja " + arg + OpisPozycji(arg) + "] ");
                    return 3;
                case 0xFC: return InformacjeOUrzadzeniu("ESC 0xFC (cp1252)", 2);
                case 0xC3:
                    // polecenia zakodowane w UTF-8: ü = C3 BC, ý = C3 BD
                    if (i + 2 >= b.Length)
                        return koniecWiadomosci ? Nieznane(b, i, 2) : 0;
                    switch (b[i + 2])
                    {
                        case 0xBC: return InformacjeOUrzadzeniu("ESC ü (UTF-8 C3 BC)", 3);
                        case 0xBD: Komunikat("ESC ý (UTF-8 C3 BD) – odświeżenie grafiki/stanu"); return 3;
                    }
                    return Nieznane(b, i, 1);
                default:
                    return Nieznane(b, i, 2);
            }
        }

        private int InformacjeOUrzadzeniu(string opis, int dlugosc)
        {
            Komunikat(opis + " – prośba o informacje o urządzeniu");
            ZapytaniaOInformacje++;
            return dlugosc;
        }

        private int Nieznane(byte[] b, int i, int dlugosc)
        {
            dlugosc = Math.Min(dlugosc, b.Length - i);
            Komunikat("nieznane polecenie: " + Hex(b.Skip(i).Take(dlugosc).ToArray(), dlugosc));
            return dlugosc;
        }

        private static string OpisCzcionki(char n)
        {
            switch (n)
            {
                case '0': return " (normalna)";
                case '1': return " (duża)";
                default: return "";
            }
        }

        /// <summary>0–8: kolumna + 3 × wiersz (jak w ListaReklam); 9, ':' i ';' – lewo/środek/prawo (TowarNaKomunikat).</summary>
        private static string OpisPozycji(char p)
        {
            string[] kolumny = { "do lewej", "środek", "do prawej" };
            string[] wiersze = { "góra", "środek", "dół" };
            if (p >= '0' && p <= '8')
                return " (" + wiersze[(p - '0') / 3] + ", " + kolumny[(p - '0') % 3] + ")";
            if (p >= '9' && p <= ';')
                return " (" + kolumny[p - '9'] + ")";
            return "";
        }

        private readonly List<char> _tekst = new List<char>();

        private void DodajTekst(Decoder dekoder, byte[] b, int od, int ile, bool flush)
        {
            char[] znaki = new char[dekoder.GetCharCount(b, od, ile, flush)];
            dekoder.GetChars(b, od, ile, znaki, 0, flush);
            _tekst.AddRange(znaki);
            Tekst(false);
        }

        /// <summary>Przenosi zdekodowany tekst do linii ekranu; '\r' i '\n' łamią linię.</summary>
        private void Tekst(bool flush)
        {
            if (flush)
            {
                char[] reszta = new char[_dekoder.GetCharCount(new byte[0], 0, 0, true)];
                _dekoder.GetChars(new byte[0], 0, 0, reszta, 0, true);
                _tekst.AddRange(reszta);
            }
            foreach (char c in _tekst)
            {
                if (c == '\r' || c == '\n')
                {
                    _linie.Add("| " + _linia);
                    _linia.Clear();
                }
                else if (c < ' ')
                    _linia.Append("<0x" + ((int)c).ToString("X2") + ">");
                else
                    _linia.Append(c);
            }
            _tekst.Clear();
        }

        private void ZamknijLinie()
        {
            if (_linia.Length > 0)
            {
                _linie.Add("| " + _linia);
                _linia.Clear();
            }
        }

        private void Komunikat(string opis)
        {
            ZamknijLinie();
            _linie.Add("  * " + opis);
        }

        private static bool ZaczynaSie(byte[] b, int od, byte[] wzor)
        {
            if (od + wzor.Length > b.Length)
                return false;
            for (int k = 0; k < wzor.Length; k++)
                if (b[od + k] != wzor[k])
                    return false;
            return true;
        }

        private static int Znajdz(byte[] b, int od, byte[] wzor)
        {
            for (int k = od; k + wzor.Length <= b.Length; k++)
                if (ZaczynaSie(b, k, wzor))
                    return k;
            return -1;
        }

        public static string Hex(byte[] b, int dlugosc)
        {
            var sb = new StringBuilder();
            for (int k = 0; k < dlugosc; k++)
                sb.Append(k == 0 ? "" : " ").Append(b[k].ToString("X2"));
            return sb.ToString();
        }
    }

    internal static class Program
    {
        private static Ustawienia _u;
        private static readonly object _blokadaTcp = new object();
        private static Socket _tcp;            // bieżące połączenie z serwerem (tryb TCP)
        private static Socket _udp;            // gniazdo własny-adres:port-UDP (tryb UDP)
        private static Process _ftp;
        private static int _zakonczono;

        private static int Main(string[] args)
        {
            try
            {
                _u = Ustawienia.Wczytaj(args);
            }
            catch (Exception ex)
            {
                Wyjscie.Pisz("Błąd w wierszu poleceń: " + ex.Message, "", Ustawienia.Pomoc);
                return 2;
            }

            // Bez Console.CancelKeyPress: pod Mono włącza on sterownik terminala (wyłącza echo wpisywanych
            // kodów). Ctrl+C kończy atrapę od razu, a pyftpdlib kończy się razem z nią (ta sama grupa
            // procesów w terminalu i --pdeathsig).
            AppDomain.CurrentDomain.ProcessExit += (s, e) => ZatrzymajFtp();

            Wyjscie.Pisz("Atrapa terminala " + _u.Adres + ", numer seryjny " + _u.NumerSeryjny
                + ", tryb " + (_u.TrybUdp ? "UDP" : "TCP") + ", serwer " + _u.Serwer + ":" + (_u.TrybUdp ? _u.PortUdp : _u.PortTcp));
            Wyjscie.Pisz("Informacje o urządzeniu: " + string.Join(" | ", _u.InformacjeOUrzadzeniu()));

            if (!_u.BezFtp)
                UruchomFtp();

            Watek("wyszukiwanie", Wyszukiwanie);
            if (_u.TrybUdp)
                Watek("udp", OdbieranieUdp);
            else
                Watek("tcp", PolaczenieTcp);

            Wyjscie.Pisz("Wpisz kod kreskowy i Enter, aby zasymulować skan (/info – wyślij informacje, /koniec – zakończ).");
            var wejscie = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
            string linia;
            while ((linia = wejscie.ReadLine()) != null)
            {
                linia = linia.Trim('\r', '\n');
                if (linia.Length == 0)
                    continue;   // pusty kod wywołałby po stronie serwera wyjątek i zerwanie połączenia
                if (linia == "/koniec")
                    break;
                if (linia == "/info")
                    WyslijInformacje(null, "na życzenie");
                else
                    Skan(linia);
            }

            if (_u.Czekaj && linia == null)
            {
                Wyjscie.Pisz("Koniec standardowego wejścia – pracuję dalej (--czekaj), Ctrl+C kończy.");
                Thread.Sleep(Timeout.Infinite);
            }
            Zakoncz(linia == null ? "koniec standardowego wejścia" : "/koniec");
            return 0;
        }

        private static void Watek(string nazwa, ThreadStart praca)
        {
            new Thread(() =>
            {
                try { praca(); }
                catch (Exception ex) { Wyjscie.Pisz("[" + nazwa + "] błąd: " + ex.Message); }
            }) { IsBackground = true, Name = nazwa }.Start();
        }

        private static void Zakoncz(string powod)
        {
            if (Interlocked.Exchange(ref _zakonczono, 1) != 0)
                return;
            Wyjscie.Pisz("Kończenie pracy (" + powod + ").");
            ZatrzymajFtp();
            lock (_blokadaTcp)
                _tcp?.Close();
            _udp?.Close();
            Environment.Exit(0);
        }

        // ---------------------------------------------------------------- wyszukiwanie (multicast)

        /// <summary>
        /// Serwer wysyła CIT-DISCOVER-REQUEST na 239.255.255.250:19200 z gniazda adres-serwera:19200
        /// i czyta odpowiedzi na tym gnieździe; odpowiedź to linie "klucz: wartość" łączone '\n'.
        /// </summary>
        private static void Wyszukiwanie()
        {
            IPAddress grupa = IPAddress.Parse("239.255.255.250");
            var gniazdo = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            gniazdo.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            gniazdo.Bind(new IPEndPoint(grupa, _u.PortWyszukiwania));
            gniazdo.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(grupa, _u.Adres));
            Wyjscie.Pisz("[wyszukiwanie] nasłuch na " + grupa + ":" + _u.PortWyszukiwania + " (grupa dołączona na " + _u.Adres + ")");

            var nadawca = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            nadawca.Bind(new IPEndPoint(_u.Adres, 0));

            byte[] bufor = new byte[2048];
            while (true)
            {
                EndPoint od = new IPEndPoint(IPAddress.Any, 0);
                int n = gniazdo.ReceiveFrom(bufor, ref od);
                string tekst = Encoding.UTF8.GetString(bufor, 0, n);
                if (tekst.Contains("CIT-DISCOVER-REQUEST"))
                {
                    byte[] odpowiedz = Encoding.UTF8.GetBytes(string.Join("\n", _u.InformacjeOUrzadzeniu()));
                    nadawca.SendTo(odpowiedz, od);
                    Wyjscie.Pisz("[" + Wyjscie.Czas() + "] [wyszukiwanie] CIT-DISCOVER-REQUEST od " + od + " – odpowiedź wysłana (" + odpowiedz.Length + " B)");
                }
                else
                {
                    Wyjscie.Pisz("[" + Wyjscie.Czas() + "] [wyszukiwanie] od " + od + " nieznany datagram (" + n + " B), pominięto");
                }
            }
        }

        // ---------------------------------------------------------------- TCP

        private static void PolaczenieTcp()
        {
            bool zgloszonoBrak = false;
            byte[] bufor = new byte[4096];
            while (true)
            {
                var gniazdo = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    // najpierw własny adres, żeby serwer rozpoznał terminal po IP
                    gniazdo.Bind(new IPEndPoint(_u.Adres, 0));
                    gniazdo.Connect(new IPEndPoint(_u.Serwer, _u.PortTcp));
                }
                catch (SocketException ex)
                {
                    gniazdo.Close();
                    if (!zgloszonoBrak)
                        Wyjscie.Pisz("[" + Wyjscie.Czas() + "] [tcp] brak połączenia z " + _u.Serwer + ":" + _u.PortTcp + " (" + ex.SocketErrorCode + "), ponawiam co 3 s");
                    zgloszonoBrak = true;
                    Thread.Sleep(3000);
                    continue;
                }
                zgloszonoBrak = false;
                lock (_blokadaTcp)
                    _tcp = gniazdo;
                Wyjscie.Pisz("[" + Wyjscie.Czas() + "] [tcp] połączono " + gniazdo.LocalEndPoint + " -> " + gniazdo.RemoteEndPoint);

                var ekran = new Ekran();
                try
                {
                    int n;
                    while ((n = gniazdo.Receive(bufor)) > 0)
                    {
                        // komunikat zapisany przez serwer w kilku częściach zbierz w jeden wydruk
                        while (n < bufor.Length && gniazdo.Poll(100000, SelectMode.SelectRead) && gniazdo.Available > 0)
                            n += gniazdo.Receive(bufor, n, bufor.Length - n, SocketFlags.None);
                        Odebrano(ekran, bufor, n, false, "TCP " + _u.Serwer + ":" + _u.PortTcp, null);
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }

                lock (_blokadaTcp)
                    _tcp = null;
                gniazdo.Close();
                if (_zakonczono != 0)
                    return;
                Wyjscie.Pisz("[" + Wyjscie.Czas() + "] [tcp] serwer zamknął połączenie, ponowna próba za 3 s");
                Thread.Sleep(3000);
            }
        }

        // ---------------------------------------------------------------- UDP

        /// <summary>Serwer odpowiada na adres-urządzenia:port-UDP, więc terminal nasłuchuje na tym samym porcie.</summary>
        private static void OdbieranieUdp()
        {
            _udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _udp.Bind(new IPEndPoint(_u.Adres, _u.PortUdp));
            Wyjscie.Pisz("[udp] nasłuch na " + _u.Adres + ":" + _u.PortUdp);
            byte[] bufor = new byte[65536];
            while (true)
            {
                EndPoint od = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try
                {
                    n = _udp.ReceiveFrom(bufor, ref od);
                }
                catch (SocketException ex)
                {
                    // np. ICMP „port nieosiągalny” po wysłaniu do serwera, który nie słucha
                    Wyjscie.Pisz("[udp] " + ex.SocketErrorCode);
                    continue;
                }
                Odebrano(new Ekran(), bufor, n, true, "UDP " + od, od);
            }
        }

        // ---------------------------------------------------------------- wspólne

        private static void Odebrano(Ekran ekran, byte[] bufor, int n, bool koniecWiadomosci, string zrodlo, EndPoint nadawcaUdp)
        {
            var linie = new List<string> { "[" + Wyjscie.Czas() + "] << " + zrodlo + ", " + n + " B" };
            linie.AddRange(ekran.Przetworz(bufor, n, koniecWiadomosci));
            Wyjscie.Pisz(linie);
            for (int k = 0; k < ekran.ZapytaniaOInformacje; k++)
                WyslijInformacje(nadawcaUdp, "odpowiedź na ESC 0xFC");
        }

        /// <summary>Informacje o urządzeniu jako jedna linia: pola łączone '|', na końcu jeden '\n'.</summary>
        private static void WyslijInformacje(EndPoint nadawcaUdp, string powod)
        {
            string tekst = string.Join("|", _u.InformacjeOUrzadzeniu());
            if (Wyslij(Encoding.UTF8.GetBytes(tekst + "\n"), nadawcaUdp))
                Wyjscie.Pisz("[" + Wyjscie.Czas() + "] >> informacje o urządzeniu (" + powod + "): " + tekst);
        }

        private static void Skan(string kod)
        {
            string tekst = _u.NumerSeryjny + "|" + kod;
            Wyjscie.Pisz("[" + Wyjscie.Czas() + "] >> skan: " + tekst);
            Wyslij(Encoding.UTF8.GetBytes(tekst + "\n"), null);
        }

        private static bool Wyslij(byte[] dane, EndPoint nadawcaUdp)
        {
            try
            {
                if (_u.TrybUdp)
                {
                    if (_udp == null)
                    {
                        Wyjscie.Pisz("[udp] gniazdo jeszcze nie gotowe – nie wysłano");
                        return false;
                    }
                    _udp.SendTo(dane, nadawcaUdp ?? new IPEndPoint(_u.Serwer, _u.PortUdp));
                    return true;
                }
                lock (_blokadaTcp)
                {
                    if (_tcp == null)
                    {
                        Wyjscie.Pisz("[tcp] brak połączenia z serwerem – nie wysłano");
                        return false;
                    }
                    _tcp.Send(dane);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Wyjscie.Pisz("Błąd wysyłania: " + ex.Message);
                return false;
            }
        }

        // ---------------------------------------------------------------- FTP

        /// <summary>
        /// Debianowy pyftpdlib: anonimowy, z zapisem, na własnym adresie. Program wysyła pliki do katalogu
        /// głównego, a grafiki do img/, który musi istnieć. Przez setpriv --pdeathsig (util-linux), gdy jest,
        /// pyftpdlib kończy się także wtedy, gdy atrapę zabije sygnał.
        /// </summary>
        private static void UruchomFtp()
        {
            Directory.CreateDirectory(Path.Combine(_u.KatalogFtp, "img"));
            string argumenty = "-m pyftpdlib -i " + _u.Adres + " -p " + _u.PortFtp + " -w -d \"" + _u.KatalogFtp + "\"";
            var psi = new ProcessStartInfo
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
            };
            psi.EnvironmentVariables["PYTHONWARNINGS"] = "ignore";   // bez ostrzeżenia o zapisie dla anonimowego
            if (File.Exists("/usr/bin/setpriv"))
            {
                psi.FileName = "/usr/bin/setpriv";
                psi.Arguments = "--pdeathsig TERM /usr/bin/python3 " + argumenty;
            }
            else
            {
                psi.FileName = "/usr/bin/python3";
                psi.Arguments = argumenty;
            }
            try
            {
                _ftp = Process.Start(psi);
            }
            catch (Exception ex)
            {
                Wyjscie.Pisz("[ftp] nie udało się uruchomić /usr/bin/python3 -m pyftpdlib: " + ex.Message);
                return;
            }
            DataReceivedEventHandler doWyjscia = (s, e) => { if (e.Data != null) Wyjscie.Pisz("[ftp] " + e.Data); };
            _ftp.OutputDataReceived += doWyjscia;
            _ftp.ErrorDataReceived += doWyjscia;
            _ftp.BeginOutputReadLine();
            _ftp.BeginErrorReadLine();
            if (_ftp.WaitForExit(700))
                Wyjscie.Pisz("[ftp] pyftpdlib zakończył się od razu (kod " + _ftp.ExitCode + ") – port " + _u.PortFtp
                    + " zajęty, brak uprawnień (port < 1024 wymaga roota) albo brak pakietu python3-pyftpdlib?");
            else
                Wyjscie.Pisz("[ftp] ftp://" + _u.Adres + ":" + _u.PortFtp + "/ (anonimowy, zapis) -> " + _u.KatalogFtp + " (pid " + _ftp.Id + ")");
        }

        private static void ZatrzymajFtp()
        {
            Process ftp = Interlocked.Exchange(ref _ftp, null);
            if (ftp == null)
                return;
            try
            {
                if (!ftp.HasExited)
                {
                    ftp.Kill();
                    ftp.WaitForExit(2000);
                    Wyjscie.Pisz("[ftp] serwer FTP zatrzymany");
                }
            }
            catch (Exception) { }
        }
    }
}
