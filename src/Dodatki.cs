using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Windows.Forms;


using System.Xml.XPath;

using System.Timers;
using System.Text.RegularExpressions;

using System.Net;

using System.Data.SqlClient;
using System.Data.OleDb;

using System.IO;
using System.IO.Ports; 

using System.Net.NetworkInformation;
using System.Net.Mime;

using System.Management;

using Sprawdzarka.Settings;
using Sprawdzarka.Common;

namespace Sprawdzarka
{
    public class Dodatki
    {
        /// <summary>
        /// Wraps a free text in one segment and follows it with a second segment holding the fixed
        /// text "Sprawdzarka test".
        /// </summary>
        public static Byte[] KomunikatNaSprawdzarke(string wiadomosc)
        {
            return (StringConvert.ToByteArray("\u001B%" + "\u001BB0" + "\u001B.0" + wiadomosc + "\u0003" + "\u001BB2" + "\u001B.7" + "Sprawdzarka test" + "\u0003", "UTF-8"));
        }

        /// <summary>
        /// Builds the message for a scanned item. An object whose exact type is Towar goes to
        /// TowarNaKomunikat, and any other object is cast to KartaLojalnosciowa. A Demo licence
        /// sets the "DEMO " prefix that both builders use.
        /// </summary>
        public static Byte[] KomunikatNaSprawdzarke(object dane, Licencja licencja, bool ZapisFormatu)
        {
            string wynik = "";
            string demo = "";

            if (licencja.Rodzaj == ELicencje.Demo)
                demo = "DEMO ";

            // The check compares exact types, so an instance of a subclass of Towar falls through
            // to the KartaLojalnosciowa cast.
            if (dane.GetType() == typeof(Towar))
            {
                Towar towar = (Towar)dane;

                wynik = TowarNaKomunikat(licencja, ZapisFormatu, wynik, demo, towar);
            }
            else
            {
                KartaLojalnosciowa Karta = (KartaLojalnosciowa)dane;
                wynik = KartaNaKomunikat(wynik, demo, Karta);
            }

            return StringConvert.ToByteArray(wynik, "UTF-8");
        }

        /// <summary>
        /// Appends to wynik the two text slots and then the price segment. The
        /// Sprawdzarka_Wyswietl_Pierwsze setting decides which slot holds the name and which holds
        /// the description. With ZapisFormatu set, each slot gets the placeholder characters '{',
        /// '}' or '|' in place of real text. A null towar returns wynik unchanged.
        /// </summary>
        private static string TowarNaKomunikat(Licencja licencja, bool ZapisFormatu, string wynik, string demo, Towar towar)
        {
            if (towar != null)
            {
                int indexPierwszy = 0;
                int indexDrugi = 0;

                wynik += "\u001B%";

                // Any value other than "Nazwa" puts the description in slot 1 and the name in slot
                // 2.
                if (Parametry.Sprawdzarka_Wyswietl_Pierwsze.Equals("Nazwa"))
                {
                    indexPierwszy = 1;
                    indexDrugi = 2;
                }
                else
                {
                    indexPierwszy = 2;
                    indexDrugi = 1;
                }

                // Runs two passes, slot 1 and then slot 2, so the text written first always lands
                // in slot 1, whatever the order setting is.
                for (int cykl = 1; cykl <= 2; cykl++)
                {
                    if (cykl == indexPierwszy)
                    {
                        // Unknown font values fall back to the same code as "Normalna".
                        switch (Parametry.Sprawdzarka_Nazwa_Czcionka)
                        {
                            case "Normalna": wynik += "\u001BB0"; break;
                            case "Duża": wynik += "\u001BB1"; break;
                            default: wynik += "\u001BB0"; break;
                        }

                        // Slot 1 and slot 2 use different sets of three position codes. Each set
                        // is chosen by the same Do lewej / Środek / Do prawej setting, and unknown
                        // values fall back to the left-hand code of the set.
                        if (indexPierwszy == 1)
                        {
                            switch (Parametry.Sprawdzarka_Nazwa_Pozycja)
                            {
                                case "Do lewej": wynik += "\u001B.9"; break;
                                case "Środek": wynik += "\u001B.:"; break;
                                case "Do prawej": wynik += "\u001B.;"; break;
                                default: wynik += "\u001B.9"; break;
                            }
                        }
                        else
                        {
                            switch (Parametry.Sprawdzarka_Nazwa_Pozycja)
                            {
                                case "Do lewej": wynik += "\u001B.3"; break;
                                case "Środek": wynik += "\u001B.4"; break;
                                case "Do prawej": wynik += "\u001B.5"; break;
                                default: wynik += "\u001B.3"; break;
                            }
                        }

                        if (ZapisFormatu)
                            wynik += "{\u0003";
                        else
                        {
                            // A limit of 0 or less disables trimming. The demo prefix counts
                            // toward the limit, but only the name itself is cut. Example: a limit
                            // of 10 with "Chleb razowy" (12 characters) gives "Chleb razo" before
                            // wrapping.
                            if (Parametry.Sprawdzarka_Nazwa_Dlugosc > 0 && ((towar.Nazwa.Length + demo.Length) > Parametry.Sprawdzarka_Nazwa_Dlugosc))
                            {
                                // The wrapping is done with Online false, so lines are split with
                                // \n.
                                wynik += demo + Dodatki.PodzielNaWiersze(Parametry.Sprawdzarka_Nazwa_Czcionka, towar.Nazwa.Substring(0, Math.Min(towar.Nazwa.Length, Parametry.Sprawdzarka_Nazwa_Dlugosc)), false);
                            }
                            else
                            {
                                wynik += demo + Dodatki.PodzielNaWiersze(Parametry.Sprawdzarka_Nazwa_Czcionka, towar.Nazwa, false);
                            }

                            wynik += "\u0003";
                        }
                    }

                    if (cykl == indexDrugi)
                    {

                        // The description slot is written only when the data source supplies a
                        // description. For "sql" that means Sql_OpisTowaru is on. For "txt" with
                        // fixed width, both the start and end positions must be non-zero; for
                        // "txt" without fixed width, Txt_OpisTowaru must be positive. Otherwise
                        // slot 2 (or slot 1) is left out completely.
                        if ((Parametry.Program_RodzajDanych.Equals("sql") && Parametry.Sql_OpisTowaru == true) || (Parametry.Program_RodzajDanych.Equals("txt") && (Parametry.Txt_StalaSzerokosc ? Parametry.Txt_OpisTowaru_Poczatek != 0 && Parametry.Txt_OpisTowaru_Koniec != 0 : Parametry.Txt_OpisTowaru > 0))
                            )
                        {
                            switch (Parametry.Sprawdzarka_Opis_Czcionka)
                            {
                                case "Normalna": wynik += "\u001BB0"; break;
                                case "Duża": wynik += "\u001BB1"; break;
                                default: wynik += "\u001BB0"; break;
                            }

                            if (indexDrugi == 1)
                            {
                                switch (Parametry.Sprawdzarka_Opis_Pozycja)
                                {
                                    case "Do lewej": wynik += "\u001B.9"; break;
                                    case "Środek": wynik += "\u001B.:"; break;
                                    case "Do prawej": wynik += "\u001B.;"; break;
                                    default: wynik += "\u001B.9"; break;
                                }
                            }
                            else
                            {
                                switch (Parametry.Sprawdzarka_Opis_Pozycja)
                                {
                                    case "Do lewej": wynik += "\u001B.3"; break;
                                    case "Środek": wynik += "\u001B.4"; break;
                                    case "Do prawej": wynik += "\u001B.5"; break;
                                    default: wynik += "\u001B.3"; break;
                                }
                            }

                            if (ZapisFormatu)
                                wynik += "}\u0003";
                            else
                            {

                                // Same trimming rule as for the name, applied with the
                                // description's own length limit.
                                if (Parametry.Sprawdzarka_Opis_Dlugosc > 0 && ((towar.Opis.Length + demo.Length) > Parametry.Sprawdzarka_Opis_Dlugosc))
                                {
                                    wynik += demo + Dodatki.PodzielNaWiersze(Parametry.Sprawdzarka_Opis_Czcionka, towar.Opis.Substring(0, Math.Min(towar.Opis.Length, Parametry.Sprawdzarka_Opis_Dlugosc)), false);
                                }
                                else
                                {
                                    wynik += demo + Dodatki.PodzielNaWiersze(Parametry.Sprawdzarka_Opis_Czcionka, towar.Opis, false);
                                }
                                wynik += "\u0003";
                            }
                        }
                    }
                }



                // When a per-kg price exists, the price segment always uses the "Normalna" font
                // code and ignores the price font setting.
                if (decimal.Parse(towar.CenaZaKg.ToString().Replace('.', ',')) > 0)
                    wynik += "\u001BB0";
                else
                {
                    switch (Parametry.Sprawdzarka_Cena_Czcionka)
                    {
                        case "Normalna": wynik += "\u001BB0"; break;
                        case "Duża": wynik += "\u001BB1"; break;
                        default: wynik += "\u001BB0"; break;
                    }
                }

                switch (Parametry.Sprawdzarka_Cena_Pozycja)
                {
                    case "Do lewej": wynik += "\u001B.6"; break;
                    case "Środek": wynik += "\u001B.7"; break;
                    case "Do prawej": wynik += "\u001B.8"; break;
                    // Unlike the text slots, an unknown price position falls back to the code used
                    // for "Do prawej".
                    default: wynik += "\u001B.8"; break;
                }

                if (ZapisFormatu)
                    wynik += "|\u0003";
                else
                {
                    // The "Cena towaru: " label is added only when a second line with the per-kg
                    // price may follow.
                    if (towar.CenaZaKg > 0)
                        wynik += "Cena towaru: ";

                    wynik += towar.CenaToString(licencja);

                    // The per-kg line is placed after \r inside the same segment, and only when
                    // the setting is on and the per-kg price is positive.
                    if (Parametry.SprawdzarkaWyswietlajCeneZaKg && towar.CenaZaKg > 0)
                    {
                        wynik += "\rCena za kg/l: ";
                        wynik += towar.CenaZaKgToString(licencja);
                    }
                    wynik += "\u0003";
                }
            }
            return wynik;
        }

        /// <summary>
        /// Ignores the incoming wynik and starts a new message. The first segment holds the
        /// customer name, wrapped with \r. The second holds the label "Liczba punktów: ", and the
        /// third holds the points count. Under a demo licence the third segment shows the demo text
        /// instead of the points.
        /// </summary>
        private static string KartaNaKomunikat(string wynik, string demo, KartaLojalnosciowa Karta)
        {
            wynik = "\u001B%";
            wynik += "\u001BB0";
            wynik += "\u001B.:";
            wynik += "\r";
            wynik += Dodatki.PodzielNaWiersze("Normalna", Karta.NazwaKontrahenta, true) + "\r";
            wynik += "\u0003";
            wynik += "\u001BB0";
            wynik += "\u001B.6";
            wynik += "Liczba punktów: ";
            wynik += "\u0003";
            wynik += "\u001BB1";
            wynik += "\u001B.8";

            if (demo.Length <= 0)
            {
                wynik += Karta.LiczbaPunktow;
            }
            else
            {
                wynik += demo;
            }
            wynik += "\u0003";
            return wynik;
        }

        /// <summary>
        /// Builds a diagnostic message that shows the raw read value and its length. For weighted
        /// barcodes it also shows the code and the weight or price taken from it. A footer with the
        /// application version is always added. A full licence object is created so that
        /// CenaZKoduToString formats the price without the demo rules.
        /// </summary>
        public static Byte[] KomunikatTestowyNaSprawdzarke(object Dane)
        {
            string wynik = "";

            if (Dane.GetType() == typeof(Towar))
            {
                Towar Towar = (Towar)Dane;
                Licencja licencja = new Licencja();
                licencja.Rodzaj = ELicencje.Pelna;

                wynik = "\u001B%";
                wynik += "\u001BB0";
                wynik += "\u001B.0";

                //wyświetlanie odczytu
                wynik += "kod: " + Towar.Opis + "\r" + "długość: " + (Towar.Opis.Length) + "\r\r";

                if (Towar.CzyKodWagowy == true)
                {
                    // CzyWaga chooses between showing the weight taken from the code and the price
                    // taken from the code.
                    wynik += "Kod Wagowy\rkod: " + Towar.Kod + "\r";

                    if (Towar.CzyWaga == true)
                        wynik += "waga: " + Towar.WagaZKodu + "\r";
                    else
                        wynik += "cena:" + Towar.CenaZKoduToString(licencja) + "\r";
                }
                wynik += "\u0003";
            }



            else if (Dane.GetType() == typeof(KartaLojalnosciowa))
            {
                KartaLojalnosciowa Karta = (KartaLojalnosciowa)Dane;
                Licencja licencja = new Licencja();
                licencja.Rodzaj = ELicencje.Pelna;

                wynik = "\u001B%";
                wynik += "\u001BB0";
                wynik += "\u001B.0";



                //wyświetlanie odczytu
                wynik += "kod: " + Karta.NumerKarty + "\r" + "długość: " + (Karta.NumerKarty.Length) + "\r\r";
                wynik += "\u0003";
            }


            // This footer is added for every input. If Dane is neither Towar nor
            // KartaLojalnosciowa, the message holds only this footer, without the leading ESC %
            // segment.
            wynik += "\u001BB2";
            wynik += "\u001B.7";
            wynik += "Sprawdzarka " + System.Windows.Forms.Application.ProductVersion;


            wynik += "\u0003";
            return StringConvert.ToByteArray(wynik, "UTF-8");
        }

        /// <summary>
        /// Removes double quotes, carriage returns and line feeds, and nothing else.
        /// </summary>
        public static string RemovalOfProhibitedCharacters(string pNapis)
        {
            return pNapis.Replace("\"", "").Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Greedy word wrapping. The dlugosc value picks the line width: 26 for "Normalna", 16 for
        /// "Duża" and 20 for anything else. Online picks \r as the line break, otherwise \n is
        /// used. Example with "Duża", width 16, and "Mleko pełne 3,2% karton": the running lengths
        /// are 6, 12 and 17, so "karton" (17+6 &gt; 16) starts a new line. The result is "Mleko
        /// pełne 3,2%\nkarton".
        /// </summary>
        public static string PodzielNaWiersze(string dlugosc, string napis, Boolean Online)
        {
            int dlugoscLinii = 0;
            int maxDlugoscLinii = 0;
            // Splitting on single spaces means that repeated spaces produce empty words, and each
            // empty word still adds a space.
            string[] wyrazy = napis.Split(' ');

            napis = "";
            switch (dlugosc)
            {
                case "Normalna": maxDlugoscLinii = 26; break;
                case "Duża": maxDlugoscLinii = 16; break;
                default: maxDlugoscLinii = 20; break;
            }

            foreach (string wyraz in wyrazy)
            {

                // The test ignores the trailing space, so a line may reach exactly the maximum
                // width. A first word longer than the width takes this branch too and puts a break
                // at the start, which the final Trim removes.
                if (((dlugoscLinii + wyraz.Length) > maxDlugoscLinii))
                {
                    if (Online == true)
                        napis += "\r" + wyraz + " ";
                    else
                        napis += "\n" + wyraz + " ";

                    // The +1 counts the space appended after the word.
                    dlugoscLinii = wyraz.Length + 1;
                }
                else
                {
                    napis += wyraz + " ";

                    // A word that already begins with \n starts a new line itself, so the running
                    // count restarts at that word's length.
                    if (wyraz.Length > 0 && wyraz[0] == '\n')
                        dlugoscLinii = wyraz.Length;
                    else
                        dlugoscLinii = dlugoscLinii + wyraz.Length + 1;
                }
            }
            return napis.Trim();
        }

        /// <summary>
        /// Returns the MD5 of the file's contents as 32 lowercase hex characters. The file is
        /// opened read-only and shared for reading, and a missing file throws out of the method.
        /// </summary>
        public static string getFilesMD5Hash(string file)
        {
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
            using (System.IO.FileStream stream = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 8192))
            {
                md5.ComputeHash(stream);
                stream.Close();

                // Hash is read after the stream is closed because ComputeHash has already consumed
                // the whole stream.
                byte[] hash = md5.Hash;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                foreach (byte b in hash)
                {
                    sb.Append(string.Format("{0:x2}", b));
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Compares dot-separated versions and reports what nowy is relative to stary: +1 newer, -1
        /// older, 0 equal, and -2 when either contains "brak danych" or a part cannot be parsed.
        /// Non-digits are removed from each part before comparison. Example: stary "1.2.10" and
        /// nowy "1.3" compare 1 with 1, then 3 with 2, giving +1.
        /// </summary>
        public static int CzyFirmwareNowy(string stary, string nowy)
        {
            int zwracanaWartosc = 0;

            // wykrywa systemy które nie mają przypisanego oprogramowania
            if (nowy.IndexOf("brak danych") >= 0)
                zwracanaWartosc = -2;
            else if (stary.IndexOf("brak danych") >= 0)
                zwracanaWartosc = -2;
            else
            {
                string[] staryCzlony = stary.Split('.');
                string[] nowyCzlony = nowy.Split('.');

                // Only the parts both versions have are compared. The extra parts are handled
                // after the loop.
                int iloscIteracji = 0;

                if (staryCzlony.Length > nowyCzlony.Length)
                {
                    iloscIteracji = nowyCzlony.Length;
                }
                else
                {
                    iloscIteracji = staryCzlony.Length;
                }

                try
                {
                    for (int numerElementu = 0; numerElementu < iloscIteracji; numerElementu++)
                    {
                        if (int.Parse(Dodatki.RemoveLetter(nowyCzlony[numerElementu])) > int.Parse(Dodatki.RemoveLetter(staryCzlony[numerElementu])))
                        {
                            zwracanaWartosc = +1;
                            break;
                        }
                        else if (int.Parse(Dodatki.RemoveLetter(nowyCzlony[numerElementu])) < int.Parse(Dodatki.RemoveLetter(staryCzlony[numerElementu])))
                        {
                            zwracanaWartosc = -1;
                            break;
                        }
                    }

                    // When the shared parts are equal, the longer version counts as newer.
                    // Example: "1.2.1" against "1.2" gives +1, but "1.2" against "1.2.1" gives 0.
                    if (zwracanaWartosc == 0)
                    {
                        if (nowyCzlony.Length > staryCzlony.Length)
                        {
                            zwracanaWartosc = +1;
                        }
                    }


                    // A stary version containing "beta" is always reported as older, whatever the
                    // numbers say. This is skipped if parsing already threw.
                    if (stary.IndexOf("beta") >= 0)
                        zwracanaWartosc = +1;
                }
                catch
                {
                    // Reached when a part is empty after removing non-digits, for example "1..2",
                    // or when a part is too large for int.
                    zwracanaWartosc = -2;
                }
            }

            return zwracanaWartosc;
        }

        /// <summary>
        /// Keeps only the digits, so "2b" becomes "2" and "beta" becomes an empty string.
        /// </summary>
        public static string RemoveLetter(string key)
        {
            return System.Text.RegularExpressions.Regex.Replace(key, @"\D", "");
        }
        /// <summary>
        /// Removes only ASCII letters and keeps digits, dots and other symbols.
        /// </summary>
        public static string RemoveLetterOnly(string key)
        {
            return System.Text.RegularExpressions.Regex.Replace(key, @"[a-zA-Z]", "");
        }

        /// <summary>
        /// Accepts only a dotted IPv4 form: exactly four parts, each at most three characters long,
        /// each parsing as an int no greater than 255. An IPv6 address or a host name fails the
        /// four-part test.
        /// </summary>
        public static bool CheckIPValid(string strIP)
        {
            //  split into octets
            char[] splitter = { '.' };
            String[] strOctets = strIP.Split(splitter);
            if (strOctets.Length != 4)
                return false;

            //  check each substring checks out
            foreach (String strOctet in strOctets)
            {
                if (strOctet.Length > 3)
                    return false;
                int iOctet;
                try
                {
                    iOctet = int.Parse(strOctet);
                }
                catch
                {
                    return false;
                }
                if (iOctet > 255)
                    return false;
            }
            return true;
        }

        public static string CorrectAdressIp(string AdressIP)
        {
            string strIP = String.Empty;
            try
            {
                string str = AdressIP.Split(' ')[0];
                if (CheckIPValid(str))
                    strIP = str;
            }
            catch
            {
                strIP = String.Empty;
            }

            return strIP;
        }

        /// <summary>
        /// Sends one ping with the default timeout. It returns true only on a successful reply, and
        /// any exception, such as an unresolvable name, gives false.
        /// </summary>
        public static bool SendPing(string target)
        {
            Ping ping = new Ping();
            try
            {
                PingReply pingReply = ping.Send(target);

                if (pingReply.Status == IPStatus.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                // The finally block disposes the Ping on every path, including the early returns.
                ping.Dispose();
            }
        }

        /// <summary>
        /// Takes the version from a file name by using the third '-' separated part, cutting it at
        /// the first 'b' and dropping one trailing dot. Example: "x-y-2.1.build.image" gives "2.1".
        /// If the name has fewer than three parts, or the cut leaves an empty string, the fallback
        /// returns the name up to its first dot, trimmed to 12 characters plus "...".
        /// </summary>
        public static string WersjaPliku(string plik)
        {
            System.IO.FileInfo fInfo = null;
            string napis = "";

            try
            {
                fInfo = new System.IO.FileInfo(plik);
            }
            catch
            {
                napis = "brak danych";
            }
            try
            {
                // Only the file name is used, never the folder. With no 'b' present, the whole
                // third part is kept, including any extension.
                napis = fInfo.Name.Split('-')[2].Split('b')[0];
                if (napis[napis.Length - 1] != '.')
                    napis = napis.Substring(0, napis.Length);
                else
                    napis = napis.Substring(0, napis.Length - 1);
            }
            catch
            {
                if (fInfo.Name.Split('.')[0].Length > 12)
                    napis = fInfo.Name.Split('.')[0].Substring(0, 12) + "...";
                else
                    napis = fInfo.Name.Split('.')[0].Substring(0, fInfo.Name.Split('.')[0].Length);
            }

            return napis;
        }

        /// <summary>
        /// Returns the host's addresses that pass CheckIPValid. The array keeps the length of the
        /// full address list and is filled from the start, so the slots after the last accepted
        /// address stay null.
        /// </summary>
        public static IPAddress[] ListaAdapterow()
        {
            int i = 0;
            IPAddress[] Ipsy = Dns.GetHostAddresses(Dns.GetHostName());
            IPAddress[] Ipy = new IPAddress[Ipsy.Length];

            foreach (IPAddress ip in Ipsy)
            {
                if (CheckIPValid(ip.ToString())) // warunek żeby w komputerze nie było ip ipv6 bo xpro nie ogarnia
                {
                    Ipy[i++] = ip;
                }
            }

            return Ipy;
        }

        /// <summary>
        /// Lists the IPv4 unicast addresses of Wi-Fi and Ethernet interfaces as "address (interface
        /// name)". Other interface types, such as loopback, are skipped.
        /// </summary>
        public static System.Collections.Generic.List<string> ListaAdapterowNazwa()
        {
            System.Collections.Generic.List<string> Ipsy = new System.Collections.Generic.List<string>();
            foreach (System.Net.NetworkInformation.NetworkInterface netInter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if ((netInter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211) || (netInter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet))
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in netInter.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            Ipsy.Add(String.Format("{0} ({1})", ip.Address.ToString(), netInter.Name));
                        }
                    }
                }
            }
            return Ipsy;
        }

        /// <summary>
        /// Blocks the calling thread, so a call from the UI thread freezes the window for the whole
        /// wait.
        /// </summary>
        public static void Poczekaj5sekund()
        {
            System.Threading.Thread.Sleep(5000);
        }

        public static void Poczekaj2sekund()
        {
            System.Threading.Thread.Sleep(2000);
        }

        /// <summary>
        /// File.Delete does not throw when the file does not exist, but it does throw for an
        /// invalid path or a locked file.
        /// </summary>
        public static void UsunPlik(string plik)
        {
            System.IO.File.Delete(plik);
        }

        /// <summary>
        /// Capitalises only the first character and leaves the rest as it is. Null or empty input
        /// gives an empty string.
        /// </summary>
        public static string UppercaseFirst(string napisPrzekazany)
        {
            string napis = string.Empty;

            if (!string.IsNullOrEmpty(napisPrzekazany))
            {
                napis = char.ToUpper(napisPrzekazany[0]) + napisPrzekazany.Substring(1);

            }

            return napis;
        }

        /// <summary>
        /// Logs only when the Program_ZapisujWLoguOdczytaneKody setting is on. Line feeds are
        /// removed from the code so that each entry stays on one log line, and the IP part is left
        /// out when no address is given.
        /// </summary>
        public static void LogowanieOdczytanegoKoduKreskowego(string AdresIP, string NumerSeryjny, string KodKreskowy)
        {
            if (Parametry.Program_ZapisujWLoguOdczytaneKody)
            {
                if (String.IsNullOrEmpty(AdresIP))
                {
                    Log.Instance.Info("Urządzenie {0}, odczytany kod kreskowy:'{1}'", NumerSeryjny, KodKreskowy.Replace("\n", ""));
                }
                else
                {
                    Log.Instance.Info("Urządzenie {0} / {1}, odczytany kod kreskowy:'{2}'", AdresIP, NumerSeryjny, KodKreskowy.Replace("\n", ""));
                }
            }
        }

        /// <summary>
        /// Takes a comma or a dot as the decimal separator, whatever the system's own separator
        /// is, so the result does not depend on which one the input uses; empty or unparsable
        /// input gives 0.
        /// </summary>
        public static double CenaParse(string cena)
        {
            // Whitespace-only input is replaced with "0", so it returns 0 without reaching the
            // catch.
            double cenaLiczba = 0;

            if (cena.Trim().Length == 0)
                cena = "0";

            try
            {
                // The comma is swapped for a dot, so "12,50" and "12.50" both parse as 12.5 in the
                // invariant culture.
                cenaLiczba = double.Parse(cena.Trim().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                try
                {
                    // Retries the same dotted text in the current culture. If both attempts fail,
                    // the method returns the initial 0.
                    cenaLiczba = double.Parse(cena.Trim().Replace(",", "."));
                }
                catch
                {
                }
            }
            return cenaLiczba;
        }

    }

    /// <summary>
    /// Command strings sent to the devices. They are public static fields that are not readonly, so
    /// any code can replace them at run time.
    /// </summary>
    internal static class EscapeCommand
    {
        public static string ClearScreen = "\u001B$";
        public static string Reboot = "\u001BZ";
        public static string Beep = "\u001B^";
        public static string ShowConfiguration = "\u001B\u00FE";
        public static string BarcodeScannerSleep = "\u001B]0";
        public static string BarcodeScannerWakeup = "\u001B]1";
        public static string WordWrapOff = "\u001B-0";
        public static string WordWrapOn = "\u001B-1";
        public static string GetFirmwareVersion = "\u001B_";
        public static string GetFirmwareVersionInSG15 = "\u001B`";
        public static string GetDiscoveryInfo = "\u001B\u00FC";

        /// <summary>
        /// Discovery text whose lines are separated by \n, except for the last line, which is
        /// preceded by \r instead.
        /// </summary>
        public static string DiscoveryRequest =
        "CIT-DISCOVER-REQUEST\n" +
        "Version: 1\n" +
        "RESPONSE-TO-SENDER-PORT\n" +
        "\rRESPONSE-TO-SENDER-ADDRESS";

        public static string GetNquireState = "\u001B\u00FD";


    }

    /// <summary>
    /// Collects firmware files found in Katalog and keeps one entry per EFirmware kind, always the
    /// newest version seen. It derives from Dodatki so that WersjaPliku can be called without
    /// qualification.
    /// </summary>
    internal class ListaFirmware : Dodatki
    {
        public List<Firmware> Lista { get; set; }
        public string Katalog { get; set; }

        public ListaFirmware()
        {
            this.Lista = new List<Firmware>();
            this.Katalog = "";
        }

        /// <summary>
        /// Scans the folder straight away, so Lista is filled when the constructor returns.
        /// </summary>
        public ListaFirmware(string pKatalog)
        {
            this.Lista = new List<Firmware>();
            this.Katalog = pKatalog;
            this.SprawdzFirmwareNaDysku();
        }

        // sprawdza wszystkie zwkłe firmware i kernele na dysku
        public void SprawdzFirmwareNaDysku()
        {
            string[] foldery;
            try
            {
                foldery = Directory.GetFiles(Katalog, "*.image");
            }
            catch
            {
                return;
            }

            foreach (string firmware in foldery)
            {
                Firmware tmpFirmware = new Firmware();
                System.IO.FileInfo fInfo = null;

                tmpFirmware.Plik = firmware;
                try
                {
                    fInfo = new System.IO.FileInfo(firmware);
                }
                catch
                {
                    continue;
                }
                try
                {
                    // A failure here leaves the version as "0", which CzyFirmwareNowy treats as
                    // older than any version with a non-zero first part.
                    tmpFirmware.Wersja = WersjaPliku(firmware);
                }
                catch
                {
                    tmpFirmware.Wersja = "0";
                }
                // The checks run in order and do not stop at a match, so a name containing several
                // markers takes the kind of the last one. A name with none keeps EFirmware.Pusty
                // from the Firmware constructor.
                if (fInfo.Name.IndexOf("firmware") >= 0) tmpFirmware.Rodzaj = EFirmware.Glowny;
                if (fInfo.Name.IndexOf("cit-em1300kernel") >= 0) tmpFirmware.Rodzaj = EFirmware.Czytnik1D;
                if (fInfo.Name.IndexOf("cit-em2027kernel") >= 0) tmpFirmware.Rodzaj = EFirmware.Czytnik2D;
                if (fInfo.Name.IndexOf("cit-em2027app") >= 0) tmpFirmware.Rodzaj = EFirmware.Czytnik2DAplikacja;
                if (fInfo.Name.IndexOf("cit-logo") >= 0) tmpFirmware.Rodzaj = EFirmware.Logo;

                bool dodacNowa = false;

                foreach (Firmware firm in this.Lista)
                {
                    if (firm.Rodzaj == tmpFirmware.Rodzaj)
                    {
                        // A newer file updates the existing entry in place; an older, equal or
                        // unparsable file of the same kind leaves it. Either way dodacNowa is set,
                        // so each kind has one entry.
                        if (Dodatki.CzyFirmwareNowy(firm.Wersja, tmpFirmware.Wersja) > 0)
                        {
                            firm.Plik = tmpFirmware.Plik;
                            firm.Rodzaj = tmpFirmware.Rodzaj;
                            firm.Wersja = tmpFirmware.Wersja;
                        }
                        dodacNowa = true;
                        break;
                    }
                }

                if (!dodacNowa)
                {
                    Lista.Add(tmpFirmware);
                }
            }

            return;
        }

        /// <summary>
        /// Returns true when Lista has a file of the same kind whose version is newer than the one
        /// given, meaning an update is available. The result is false when no file of that kind
        /// exists, or when the comparison gives 0, -1 or -2.
        /// </summary>
        public bool SprawdzFirmware(Firmware pDoSprawdzenia)
        {
            bool nowszy = false;
            bool znaleziono = false;

            foreach (Firmware firmware in this.Lista)
            {
                if (firmware.Rodzaj == pDoSprawdzenia.Rodzaj)
                {
                    if (Dodatki.CzyFirmwareNowy(pDoSprawdzenia.Wersja, firmware.Wersja) > 0)
                    {
                        nowszy = true;
                        znaleziono = true;
                        break;
                    }
                }
            }

            if (!znaleziono)
            {
                nowszy = false;
            }
            return nowszy;
        }
    }

    /// <summary>
    /// One firmware file: its version text, its path and its kind. The parameterless constructor
    /// sets empty strings and EFirmware.Pusty.
    /// </summary>
    internal class Firmware
    {
        public string Wersja { get; set; }
        public string Plik { get; set; }
        public EFirmware Rodzaj { get; set; }

        public Firmware()
        {
            this.Wersja = "";
            this.Plik = "";
            this.Rodzaj = EFirmware.Pusty;
        }
        public Firmware(string pWersja, string pPlik, EFirmware pRodzaj)
        {
            this.Wersja = pWersja;
            this.Plik = pPlik;
            this.Rodzaj = pRodzaj;
        }

    }

    /// <summary>
    /// Holds the parts of a weighted barcode as strings, together with flags that say whether the
    /// code is a weighted code and whether it carries a weight rather than a price.
    /// </summary>
    public struct SKodWagowy
    {
        public string Kod { get; set; }
        public string Waga { get; set; }
        public string Cena { get; set; }
        public bool CzyKodWagowy { get; set; }
        public bool CzyWaga { get; set; }
    }
}
