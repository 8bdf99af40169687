// Zastępnik serwera SQL Server: prosty program konsolowy napisany po to, by uruchamiać
// Sprawdzarkę bez prawdziwego serwera. Mówi tyle protokołu TDS 7.4, ile potrzebuje
// klient System.Data.SqlClient z Mono, i odpowiada danymi z plików CSV
// (katalog = baza danych, plik <tabela>.csv = tabela). Nie wykonuje żadnego SQL:
// bez złączeń, bez WHERE, bez ORDER BY – zwraca cały plik tabeli wymienionej po pierwszym FROM.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Sprawdzarka.Zastepniki
{
    class Program
    {
        /// <summary>Katalog z bazami: jeden podkatalog na bazę, jeden plik CSV na tabelę.</summary>
        public static string KatalogDanych;

        static readonly object BlokadaKonsoli = new object();

        static int Main(string[] args)
        {
            string adres = "127.0.0.1";
            int port = 1433;
            KatalogDanych = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane");

            for (int i = 0; i < args.Length; i++)
            {
                string wartosc = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--adres": adres = wartosc; i++; break;
                    case "--port": port = int.Parse(wartosc); i++; break;
                    case "--dane": KatalogDanych = Path.GetFullPath(wartosc); i++; break;
                    default:
                        Console.Error.WriteLine("Użycie: mono SqlServerStub.exe [--adres 127.0.0.1] [--port 1433] [--dane KATALOG]");
                        return 2;
                }
            }

            if (!Directory.Exists(KatalogDanych))
            {
                Console.Error.WriteLine("Brak katalogu z danymi: " + KatalogDanych);
                return 1;
            }

            TcpListener nasluch = new TcpListener(IPAddress.Parse(adres), port);
            nasluch.Start();
            Wypisz(string.Format("Zastępnik SQL Server nasłuchuje na {0}:{1}, dane: {2} (bazy: {3})",
                adres, port, KatalogDanych, string.Join(", ", Bazy())));

            int numerPolaczenia = 0;
            while (true)
            {
                TcpClient klient = nasluch.AcceptTcpClient();
                numerPolaczenia++;
                Polaczenie polaczenie = new Polaczenie(klient, 50 + numerPolaczenia);
                Thread watek = new Thread(polaczenie.Obsluz);
                watek.IsBackground = true;
                watek.Start();
            }
        }

        public static void Wypisz(string tekst)
        {
            lock (BlokadaKonsoli)
            {
                Console.WriteLine(tekst);
            }
        }

        /// <summary>Nazwy baz, czyli podkatalogów katalogu danych.</summary>
        public static List<string> Bazy()
        {
            return Directory.GetDirectories(KatalogDanych)
                .Select(k => Path.GetFileName(k))
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// Zwraca nazwę bazy tak, jak nazywa się jej katalog (wielkość liter bez znaczenia),
        /// "master" dla bazy master (istnieje zawsze, choć nie ma w niej tabel) albo null.
        /// </summary>
        public static string ZnajdzBaze(string nazwa)
        {
            string znaleziona = Bazy().FirstOrDefault(b => string.Equals(b, nazwa, StringComparison.OrdinalIgnoreCase));
            if (znaleziona == null && string.Equals(nazwa, "master", StringComparison.OrdinalIgnoreCase))
                znaleziona = "master";
            return znaleziona;
        }

        /// <summary>Ścieżka pliku &lt;tabela&gt;.csv w katalogu bazy (wielkość liter bez znaczenia) albo null.</summary>
        public static string ZnajdzPlikTabeli(string baza, string tabela)
        {
            string katalogBazy = Path.Combine(KatalogDanych, baza);
            if (!Directory.Exists(katalogBazy))
                return null;
            return Directory.GetFiles(katalogBazy, "*.csv").FirstOrDefault(p =>
                string.Equals(Path.GetFileNameWithoutExtension(p), tabela, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Czyta plik CSV (UTF-8, przecinki, pierwszy wiersz to nagłówek, pola mogą być w
        /// cudzysłowach, "" oznacza cudzysłów w polu). Puste wiersze są pomijane.
        /// </summary>
        public static List<string[]> CzytajCsv(string sciezka)
        {
            string tekst = File.ReadAllText(sciezka, Encoding.UTF8);
            List<string[]> wiersze = new List<string[]>();
            List<string> pola = new List<string>();
            StringBuilder pole = new StringBuilder();
            bool wCudzyslowie = false;
            bool poleZCudzyslowem = false;

            for (int i = 0; i <= tekst.Length; i++)
            {
                char znak = i < tekst.Length ? tekst[i] : '\n';   // sztuczny koniec wiersza na końcu pliku

                if (wCudzyslowie)
                {
                    if (znak == '"' && i + 1 < tekst.Length && tekst[i + 1] == '"') { pole.Append('"'); i++; }
                    else if (znak == '"') wCudzyslowie = false;
                    else if (i < tekst.Length) pole.Append(znak);
                }
                else if (znak == '"' && pole.Length == 0) { wCudzyslowie = true; poleZCudzyslowem = true; }
                else if (znak == ',') { pola.Add(pole.ToString()); pole.Clear(); poleZCudzyslowem = false; }
                else if (znak == '\r') { }
                else if (znak == '\n')
                {
                    pola.Add(pole.ToString());
                    bool pustyWiersz = pola.Count == 1 && pola[0].Length == 0 && !poleZCudzyslowem;
                    if (!pustyWiersz)
                        wiersze.Add(pola.ToArray());
                    pola.Clear();
                    pole.Clear();
                    poleZCudzyslowem = false;
                }
                else pole.Append(znak);
            }
            return wiersze;
        }
    }

    /// <summary>Jedno połączenie klienta, obsługiwane we własnym wątku.</summary>
    class Polaczenie
    {
        // Typy pakietów TDS.
        const byte PakietWsadSql = 0x01, PakietRpc = 0x03, PakietOdpowiedz = 0x04, PakietPrzerwanie = 0x06,
                   PakietLogin7 = 0x10, PakietPrelogin = 0x12;
        // Bity statusu pakietu.
        const byte StatusKoniecKomunikatu = 0x01, StatusResetPolaczenia = 0x08, StatusResetBezTransakcji = 0x10;
        // Tokeny odpowiedzi.
        const byte TokenColMetadata = 0x81, TokenBlad = 0xAA, TokenLoginAck = 0xAD, TokenWiersz = 0xD1,
                   TokenEnvChange = 0xE3, TokenDone = 0xFD;
        // Status tokenu DONE.
        const ushort DoneKoniec = 0x00, DoneBlad = 0x02, DoneLiczba = 0x10, DonePrzerwano = 0x20;
        const ushort PolecenieSelect = 0xC1;
        // Kolacja SQL_Latin1_General_CP1_CI_AS (LCID 0x0409, CI, AS, strona kodowa 1252).
        static readonly byte[] Kolacja = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        // Najdłuższa wartość tekstowa w znakach (kolumny NVARCHAR(4000)); dłuższe są obcinane.
        const int MaksZnakow = 4000;

        readonly TcpClient klient;
        readonly NetworkStream strumien;
        readonly int spid;
        readonly string opisKlienta;
        int rozmiarPakietu = 4096;
        byte numerPakietu = 1;
        string bazaZLogowania = "master";
        string baza = "master";

        public Polaczenie(TcpClient klient, int spid)
        {
            this.klient = klient;
            this.spid = spid;
            strumien = klient.GetStream();
            opisKlienta = klient.Client.RemoteEndPoint.ToString();
        }

        public void Obsluz()
        {
            try
            {
                while (true)
                {
                    byte typ, status;
                    byte[] tresc = CzytajKomunikat(out typ, out status);
                    if (tresc == null)
                        break;   // klient zamknął połączenie

                    // Połączenie wzięte z puli: klient oczekuje powrotu do bazy z logowania.
                    if ((status & (StatusResetPolaczenia | StatusResetBezTransakcji)) != 0)
                        baza = bazaZLogowania;

                    if (typ == PakietPrelogin)
                        OdpowiedzNaPrelogin();
                    else if (typ == PakietLogin7)
                    {
                        if (!Zaloguj(tresc))
                            break;
                    }
                    else if (typ == PakietWsadSql)
                        WykonajPolecenie(TekstWsadu(tresc));
                    else if (typ == PakietRpc)
                        WykonajPolecenie(TekstRpc(tresc));
                    else if (typ == PakietPrzerwanie)
                        Wyslij(Done(DonePrzerwano, 0, 0));
                    else
                    {
                        // Other request types, such as bulk load or transaction manager requests,
                        // end the connection here, whereas SQL Server accepts them.
                        Wypisz("nieobsługiwany typ pakietu 0x" + typ.ToString("X2") + ", rozłączam");
                        break;
                    }
                }
            }
            catch (IOException) { }   // zerwane połączenie
            catch (Exception ex)
            {
                Wypisz("błąd: " + ex);
            }
            finally
            {
                klient.Close();
            }
        }

        void Wypisz(string tekst)
        {
            Program.Wypisz("[" + opisKlienta + "] " + tekst);
        }

        // ---------------------------------------------------------------- pakiety

        /// <summary>Czyta komunikat złożony z jednego lub kilku pakietów (do bitu końca komunikatu).</summary>
        byte[] CzytajKomunikat(out byte typ, out byte status)
        {
            MemoryStream komunikat = new MemoryStream();
            typ = 0;
            status = 0;
            while (true)
            {
                byte[] naglowek = CzytajBajty(8);
                if (naglowek == null)
                    return null;
                typ = naglowek[0];
                if (komunikat.Length == 0)
                    status = naglowek[1];
                int dlugosc = (naglowek[2] << 8) | naglowek[3];
                byte[] dane = CzytajBajty(dlugosc - 8);
                if (dane == null)
                    return null;
                komunikat.Write(dane, 0, dane.Length);
                if ((naglowek[1] & StatusKoniecKomunikatu) != 0)
                    return komunikat.ToArray();
            }
        }

        byte[] CzytajBajty(int ile)
        {
            byte[] bufor = new byte[ile];
            int przeczytane = 0;
            while (przeczytane < ile)
            {
                int n = strumien.Read(bufor, przeczytane, ile - przeczytane);
                if (n <= 0)
                    return null;
                przeczytane += n;
            }
            return bufor;
        }

        /// <summary>Wysyła odpowiedź, dzieląc ją na pakiety nie dłuższe niż uzgodniony rozmiar.</summary>
        void Wyslij(params byte[][] czesci)
        {
            byte[] dane = czesci.SelectMany(c => c).ToArray();
            int naPakiet = rozmiarPakietu - 8;
            int pozycja = 0;
            do
            {
                int ile = Math.Min(naPakiet, dane.Length - pozycja);
                bool ostatni = pozycja + ile >= dane.Length;
                byte[] pakiet = new byte[8 + ile];
                pakiet[0] = PakietOdpowiedz;
                pakiet[1] = ostatni ? StatusKoniecKomunikatu : (byte)0;
                pakiet[2] = (byte)(pakiet.Length >> 8);
                pakiet[3] = (byte)pakiet.Length;
                pakiet[4] = (byte)(spid >> 8);
                pakiet[5] = (byte)spid;
                pakiet[6] = numerPakietu++;
                pakiet[7] = 0;
                Array.Copy(dane, pozycja, pakiet, 8, ile);
                strumien.Write(pakiet, 0, pakiet.Length);
                pozycja += ile;
            } while (pozycja < dane.Length);
            strumien.Flush();
        }

        // ---------------------------------------------------------------- logowanie

        void OdpowiedzNaPrelogin()
        {
            // Opcje: VERSION (6 bajtów), ENCRYPTION = NOT_SUP (bez TLS), INSTOPT, MARS; 0xFF kończy listę.
            byte[][] opcje =
            {
                new byte[] { 0x00, 16, 0, 0x07, 0xD0, 0, 0 },   // wersja 16.0.2000
                new byte[] { 0x01, 2 },                          // szyfrowanie nieobsługiwane
                new byte[] { 0x02, 0 },                          // instancja zgodna
                new byte[] { 0x04, 0 },                          // bez MARS
            };
            MemoryStream odpowiedz = new MemoryStream();
            int przesuniecie = opcje.Length * 5 + 1;
            foreach (byte[] opcja in opcje)
            {
                int dlugosc = opcja.Length - 1;
                odpowiedz.Write(new byte[] { opcja[0], (byte)(przesuniecie >> 8), (byte)przesuniecie,
                                             (byte)(dlugosc >> 8), (byte)dlugosc }, 0, 5);
                przesuniecie += dlugosc;
            }
            odpowiedz.WriteByte(0xFF);
            foreach (byte[] opcja in opcje)
                odpowiedz.Write(opcja, 1, opcja.Length - 1);
            Wyslij(odpowiedz.ToArray());
        }

        /// <summary>Obsługuje LOGIN7. Zwraca false, gdy logowanie się nie udało (połączenie trzeba zamknąć).</summary>
        bool Zaloguj(byte[] login)
        {
            int zadanyRozmiar = BitConverter.ToInt32(login, 8);
            string uzytkownik = TekstZLoginu(login, 40);
            string zadanaBaza = TekstZLoginu(login, 68);
            if (zadanaBaza.Length == 0)
                zadanaBaza = "master";

            // Only the requested database is checked. The user name appears only in messages and
            // the password is never read, so any credentials are accepted, unlike SQL Server,
            // which rejects a login with a wrong user or password.
            string znaleziona = Program.ZnajdzBaze(zadanaBaza);
            if (znaleziona == null)
            {
                Wypisz(string.Format("logowanie '{0}' do bazy '{1}' odrzucone: nie ma takiej bazy", uzytkownik, zadanaBaza));
                Wyslij(Blad(4060, 1, 11, "Cannot open database \"" + zadanaBaza + "\" requested by the login. The login failed."),
                       Blad(18456, 1, 14, "Login failed for user '" + uzytkownik + "'."),
                       Done(DoneBlad, 0, 0));
                return false;
            }

            baza = bazaZLogowania = znaleziona;
            int nowyRozmiar = Math.Max(512, Math.Min(32767, zadanyRozmiar));
            Wyslij(EnvChangeTekst(1, baza, "master"),
                   EnvChangeKolacja(),
                   LoginAck(),
                   EnvChangeTekst(4, nowyRozmiar.ToString(), rozmiarPakietu.ToString()),
                   Done(DoneKoniec, 0, 0));
            rozmiarPakietu = nowyRozmiar;
            Wypisz(string.Format("zalogowano '{0}', baza {1}", uzytkownik, baza));
            return true;
        }

        /// <summary>Tekst UCS-2 z LOGIN7: pod wskazanym miejscem leżą przesunięcie i długość w znakach.</summary>
        static string TekstZLoginu(byte[] login, int miejsce)
        {
            int przesuniecie = BitConverter.ToUInt16(login, miejsce);
            int znakow = BitConverter.ToUInt16(login, miejsce + 2);
            return Encoding.Unicode.GetString(login, przesuniecie, znakow * 2);
        }

        // ---------------------------------------------------------------- polecenia

        /// <summary>Tekst wsadu SQL: po nagłówkach ALL_HEADERS (pierwsze 4 bajty to ich długość).</summary>
        static string TekstWsadu(byte[] tresc)
        {
            int poczatek = DlugoscNaglowkow(tresc);
            return Encoding.Unicode.GetString(tresc, poczatek, tresc.Length - poczatek);
        }

        static int DlugoscNaglowkow(byte[] tresc)
        {
            int dlugosc = tresc.Length >= 4 ? BitConverter.ToInt32(tresc, 0) : 0;
            return dlugosc >= 4 && dlugosc <= tresc.Length ? dlugosc : 0;
        }

        /// <summary>
        /// Z wywołania RPC (sp_executesql) bierze pierwszy parametr – tekst polecenia (NVARCHAR).
        /// Pozostałe parametry są pomijane.
        /// </summary>
        string TekstRpc(byte[] tresc)
        {
            int p = DlugoscNaglowkow(tresc);
            int dlugoscNazwy = BitConverter.ToUInt16(tresc, p); p += 2;
            if (dlugoscNazwy == 0xFFFF)
                p += 2;                                  // numer procedury (10 = sp_executesql)
            else
                p += dlugoscNazwy * 2;                   // nazwa procedury
            p += 2;                                      // flagi opcji
            int dlugoscNazwyParametru = tresc[p]; p += 1 + dlugoscNazwyParametru * 2;
            p += 1;                                      // status parametru
            byte typ = tresc[p]; p += 1;
            if (typ == 0x63)                             // NTEXT (tak Mono wysyła polecenia dłuższe niż 4000 znaków)
            {
                p += 4 + 5;                              // największa długość i kolacja
                int dlugosc = BitConverter.ToInt32(tresc, p); p += 4;
                return dlugosc < 0 ? "" : Encoding.Unicode.GetString(tresc, p, dlugosc);
            }
            if (typ != 0xE7 && typ != 0xEF)              // NVARCHAR, NCHAR
            {
                Wypisz("RPC: nieobsługiwany typ pierwszego parametru 0x" + typ.ToString("X2"));
                return "";
            }
            int maksDlugosc = BitConverter.ToUInt16(tresc, p); p += 2;
            p += 5;                                      // kolacja
            if (maksDlugosc != 0xFFFF)
            {
                int dlugosc = BitConverter.ToUInt16(tresc, p); p += 2;
                return dlugosc == 0xFFFF ? "" : Encoding.Unicode.GetString(tresc, p, dlugosc);
            }
            // NVARCHAR(MAX): długość całkowita (8 bajtów), potem kawałki poprzedzone długością, 0 kończy.
            p += 8;
            MemoryStream tekst = new MemoryStream();
            while (true)
            {
                int kawalek = BitConverter.ToInt32(tresc, p); p += 4;
                if (kawalek == 0)
                    break;
                tekst.Write(tresc, p, kawalek);
                p += kawalek;
            }
            return Encoding.Unicode.GetString(tekst.ToArray());
        }

        static readonly Regex WzorUse = new Regex(@"^use(\s*\[(?<baza>[^\]]+)\]|\s+(?<baza>[^\s;\[]+))",
            RegexOptions.IgnoreCase);
        static readonly Regex WzorSelect = new Regex(@"^[\s(]*select\b", RegexOptions.IgnoreCase);
        // Nazwa po pierwszym FROM: części w nawiasach kwadratowych, cudzysłowach lub zwykłe, rozdzielone kropkami.
        static readonly Regex WzorFrom = new Regex(
            @"\bfrom\s+(?<nazwa>(\[[^\]]*\]|""[^""]*""|[\w#@$]+)(\s*\.\s*(\[[^\]]*\]|""[^""]*""|[\w#@$]*))*)",
            RegexOptions.IgnoreCase);

        void WykonajPolecenie(string sql)
        {
            string tekst = sql.Trim();
            Match use = WzorUse.Match(tekst);
            Match from = WzorFrom.Match(tekst);

            // A batch that begins with USE only switches the database. Statements after it in the
            // same batch are not run and return no results, unlike SQL Server, which runs the
            // whole batch.
            if (use.Success)
                ZmienBaze(use.Groups["baza"].Value.Trim('"'));
            else if (WzorSelect.IsMatch(tekst) && from.Success)
                Wybierz(from.Groups["nazwa"].Value);
            else
            {
                // Statements that are neither USE nor SELECT ... FROM, such as INSERT, UPDATE or
                // CREATE, change nothing and get a bare DONE. SQL Server would carry them out or
                // report an error.
                Wypisz(baza + ": " + Skrot(tekst) + " -> bez wyniku");
                Wyslij(Done(DoneKoniec, 0, 0));
            }
        }

        void ZmienBaze(string nazwa)
        {
            string znaleziona = Program.ZnajdzBaze(nazwa);
            if (znaleziona == null)
            {
                Wypisz("use " + nazwa + " -> nie ma takiej bazy");
                Wyslij(Blad(911, 1, 16, "Database '" + nazwa + "' does not exist. Make sure that the name is entered correctly."),
                       Done(DoneBlad, 0, 0));
                return;
            }
            string stara = baza;
            baza = znaleziona;
            Wypisz("use " + nazwa + " -> baza " + baza);
            Wyslij(EnvChangeTekst(1, baza, stara), Done(DoneKoniec, 0, 0));
        }

        /// <summary>Odpowiada na SELECT całą zawartością tabeli (pliku CSV) – bez filtrowania i sortowania.</summary>
        void Wybierz(string nazwaZZapytania)
        {
            // Only the last part of a dotted name is used. Database and schema prefixes are
            // dropped, and the table is looked up in the current database, unlike SQL Server,
            // which honours three-part names such as db.dbo.t.
            string tabela = nazwaZZapytania.Split('.').Last().Trim().Trim('[', ']', '"');
            string[] kolumny;
            List<string[]> wiersze;

            // A name ending in sysdatabases, queried from any database, lists only the folders
            // under the data directory in a single name column. So master appears only if it has a
            // folder, whereas SQL Server's sysdatabases always includes master and has many more
            // columns.
            if (string.Equals(tabela, "sysdatabases", StringComparison.OrdinalIgnoreCase))
            {
                kolumny = new[] { "name" };
                wiersze = Program.Bazy().Select(b => new[] { b }).ToList();
            }
            else
            {
                string plik = Program.ZnajdzPlikTabeli(baza, tabela);
                if (plik == null)
                {
                    Wypisz(baza + ": SELECT z " + nazwaZZapytania + " -> brak pliku " + tabela + ".csv");
                    Wyslij(Blad(208, 1, 16, "Invalid object name '" + nazwaZZapytania + "'."), Done(DoneBlad, PolecenieSelect, 0));
                    return;
                }
                List<string[]> csv = Program.CzytajCsv(plik);
                if (csv.Count == 0)
                {
                    Wypisz(baza + ": plik " + plik + " jest pusty (brak nagłówka)");
                    Wyslij(Blad(50000, 1, 16, "Plik " + Path.GetFileName(plik) + " nie ma wiersza nagłówka."), Done(DoneBlad, PolecenieSelect, 0));
                    return;
                }
                kolumny = csv[0];
                wiersze = csv.Skip(1).ToList();
            }

            List<byte[]> odpowiedz = new List<byte[]>();
            odpowiedz.Add(ColMetadata(kolumny));
            foreach (string[] wiersz in wiersze)
                odpowiedz.Add(Wiersz(wiersz, kolumny.Length));
            odpowiedz.Add(Done(DoneLiczba, PolecenieSelect, wiersze.Count));
            Wyslij(odpowiedz.ToArray());
            Wypisz(string.Format("{0}: SELECT z {1} -> wierszy: {2}", baza, tabela, wiersze.Count));
        }

        static string Skrot(string tekst)
        {
            tekst = Regex.Replace(tekst, @"\s+", " ");
            return tekst.Length > 80 ? tekst.Substring(0, 80) + "…" : tekst;
        }

        // ---------------------------------------------------------------- tokeny

        /// <summary>Token o zmiennej długości: typ, długość (2 bajty), treść.</summary>
        static byte[] Token(byte typ, byte[] tresc)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(typ);
            w.Write((ushort)tresc.Length);
            w.Write(tresc);
            return m.ToArray();
        }

        /// <summary>B_VARCHAR: długość w znakach (1 bajt) i tekst UCS-2.</summary>
        static void PiszBVarchar(BinaryWriter w, string tekst)
        {
            if (tekst.Length > 255)
                tekst = tekst.Substring(0, 255);
            w.Write((byte)tekst.Length);
            w.Write(Encoding.Unicode.GetBytes(tekst));
        }

        static byte[] EnvChangeTekst(byte rodzaj, string nowa, string stara)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(rodzaj);
            PiszBVarchar(w, nowa);
            PiszBVarchar(w, stara);
            return Token(TokenEnvChange, m.ToArray());
        }

        /// <summary>ENVCHANGE typu 7: kolacja (bez niej klient Mono pada na pierwszym poleceniu z parametrami).</summary>
        static byte[] EnvChangeKolacja()
        {
            MemoryStream m = new MemoryStream();
            m.WriteByte(7);
            m.WriteByte((byte)Kolacja.Length);
            m.Write(Kolacja, 0, Kolacja.Length);
            m.WriteByte(0);                              // stara wartość: pusta
            return Token(TokenEnvChange, m.ToArray());
        }

        static byte[] LoginAck()
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write((byte)1);                                   // interfejs SQL_TSQL
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });     // TDS 7.4
            PiszBVarchar(w, "Microsoft SQL Server");
            w.Write(new byte[] { 16, 0, 0x07, 0xD0 });          // wersja serwera 16.0.2000
            return Token(TokenLoginAck, m.ToArray());
        }

        static byte[] Blad(int numer, byte stan, byte klasa, string komunikat)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(numer);
            w.Write(stan);
            w.Write(klasa);
            w.Write((ushort)komunikat.Length);
            w.Write(Encoding.Unicode.GetBytes(komunikat));
            // The server name is fixed and the line number is always 1, whereas SQL Server reports
            // its own server name and the batch line where the error arose.
            PiszBVarchar(w, "SqlServerStub");                  // nazwa serwera
            PiszBVarchar(w, "");                               // nazwa procedury
            w.Write(1);                                        // numer wiersza
            return Token(TokenBlad, m.ToArray());
        }

        static byte[] Done(ushort status, ushort polecenie, long liczbaWierszy)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(TokenDone);
            w.Write(status);
            w.Write(polecenie);
            w.Write(liczbaWierszy);
            return m.ToArray();
        }

        /// <summary>Opis kolumn wyniku: wszystkie jako NVARCHAR(4000).</summary>
        static byte[] ColMetadata(string[] kolumny)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(TokenColMetadata);
            w.Write((ushort)kolumny.Length);
            foreach (string kolumna in kolumny)
            {
                w.Write(0);                                    // typ użytkownika
                w.Write((ushort)0x0001);                       // flagi: dopuszcza NULL
                w.Write((byte)0xE7);                           // NVARCHAR
                w.Write((ushort)(MaksZnakow * 2));             // największa długość w bajtach
                w.Write(Kolacja);
                PiszBVarchar(w, kolumna.Trim());
            }
            return m.ToArray();
        }

        /// <summary>Wiersz wyniku: każda wartość jako tekst; brakujące pola to puste napisy.</summary>
        static byte[] Wiersz(string[] wartosci, int liczbaKolumn)
        {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            w.Write(TokenWiersz);
            for (int i = 0; i < liczbaKolumn; i++)
            {
                string wartosc = i < wartosci.Length ? wartosci[i] : "";
                if (wartosc.Length > MaksZnakow)
                    wartosc = wartosc.Substring(0, MaksZnakow);
                byte[] bajty = Encoding.Unicode.GetBytes(wartosc);
                // Values are never sent as NULL (length 0xFFFF), even though the columns are
                // declared nullable. An empty CSV field arrives as an empty string, unlike SQL
                // Server, which sends NULL values with that marker.
                w.Write((ushort)bajty.Length);
                w.Write(bajty);
            }
            return m.ToArray();
        }
    }
}
