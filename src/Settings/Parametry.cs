/*
 * Holds every program and terminal setting as a public static field with its default value, and
 * stores them in a text file with one Name=Value line per field. Save writes each field through
 * reflection. Odczytaj reads each line back into the field with the same name, converting the text
 * by the field's type, and ParseText extracts the name part. Fields missing from the file keep the
 * defaults set here, and lines that name no field are ignored.
 */
using System;
using System.IO;
using System.Reflection;

namespace Sprawdzarka.Settings
{
    internal static class Parametry
    {
        /// <summary>
        /// Every public static field is saved and read under its exact name. Renaming one, or
        /// changing its type, means values in existing files no longer load into it.
        /// </summary>
        public static string WersjaProgramu = "";

        public static string Program_RodzajDanych = "test";
        /// <summary>
        /// Minutes between database reads. ProgramSettings multiplies this by 60000 for the timer
        /// interval, and 0 keeps the timer stopped.
        /// </summary>
        public static int Program_OdczytBazyCzas = 0;
        /// <summary>
        /// Booleans are saved as True or False, and Convert.ToBoolean reads those back in any
        /// letter case. Text such as 1 fails to convert and leaves the default.
        /// </summary>
        public static bool Program_MinimalizujPrzyStarcie = false;
        public static bool Program_SystemLojalnosciowyOdczytujKarty = false;
        public static bool Program_ZapisujWLoguOdczytaneKody = false;
        public static bool Program_ZapisujWLoguAktualizacjeBazyTowarow = false;
        public static string Program_Waluta = "zł";

        //SQL
        public static string Sql_Serwer = "";
        public static string Sql_Uzytkownik = "";
        public static string Sql_Haslo = "";
        public static string Sql_BazaDanych = "";
        public static bool Sql_NtAuthorization = false;
        public static string Sql_Program = "";
        public static string Sql_Cena = "";
        public static string Sql_Magazyn = "";
        public static string Sql_Plik = "";
        public static bool Sql_OpisTowaru = false;

        public static string SqlOracle_Serwer = "";
		public static int SqlOracle_Port = 0;
		public static string SqlOracle_ServiceName = "";
		public static string SqlOracle_Uzytkownik = "";
		public static string SqlOracle_Haslo = "";
        //TXT
        public static string Txt_Plik = "";
        public static bool Txt_StalaSzerokosc = false;
        /// <summary>
        /// Int32 and int are the same type, so fields of either spelling go through the Int32
        /// branch of Odczytaj.
        /// </summary>
        public static Int32 Txt_DlugoscRekordu = 0;
        /// <summary>
        /// Strings are loaded untrimmed, so a space after '=' becomes part of this separator.
        /// Numbers and booleans accept such spaces.
        /// </summary>
        public static string Txt_Separator = ",";
        public static string Txt_Kwalifikator = "";
        public static Int32 Txt_KodKreskowy = 1;
        public static int Txt_KodKreskowy_Poczatek = 0;
        public static int Txt_KodKreskowy_Koniec = 0;
        public static Int32 Txt_NazwaTowaru = 2;
        public static int Txt_NazwaTowaru_Poczatek = 0;
        public static int Txt_NazwaTowaru_Koniec = 0;
        public static Int32 Txt_OpisTowaru = 0;
        public static int Txt_OpisTowaru_Poczatek = 0;
        public static int Txt_OpisTowaru_Koniec = 0;
        public static Int32 Txt_Cena = 3;
        public static int Txt_Cena_Poczatek = 0;
        public static int Txt_Cena_Koniec = 0;
        public static bool Txt_Cena_w_groszach = true;
        public static string Txt_Kodowanie = "windows-1250";
        //Sprawdzarki
        public static string Sprawdzarka_Adresy_Urzadzen = ""; //strings separated by ";", it can be for example: 192.168.1.111;192.168.1.112;192.168.1.113;192.168.20.60;192.168.20.61
        /// <summary>
        /// Display options like this are plain strings, so Odczytaj accepts any text without
        /// checking it against a list of choices.
        /// </summary>
        public static string Sprawdzarka_Nazwa_Pozycja = "Do lewej";
        public static string Sprawdzarka_Nazwa_Czcionka = "Normalna";
        public static int Sprawdzarka_Nazwa_Dlugosc = 54;
        public static string Sprawdzarka_Opis_Pozycja = "Do lewej";
        public static string Sprawdzarka_Opis_Czcionka = "Normalna";
        public static int Sprawdzarka_Opis_Dlugosc = 54;
        public static string Sprawdzarka_Cena_Pozycja = "Do prawej";
        public static string Sprawdzarka_Cena_Czcionka = "Duża";
        public static string Sprawdzarka_Wyswietl_Pierwsze = "Nazwa";
        public static string Sprawdzarka_Komunikat_Czcionka = "Duża";
        public static string Sprawdzarka_Komunikat_1 = "Nierozpoznany";
        public static string Sprawdzarka_Komunikat_2 = "kod kreskowy!";
        public static string Sprawdzarka_Komunikat_3 = "";

        //konfiguracja w urządzeniach

        //Konfiguracja ogólna
        public static string SprawdzarkaOgolneKontrast = "2";
        public static string SprawdzarkaOgolneGlosnosc = "4";
        public static string SprawdzarkaOgolneTypSygnalu = "1";
        public static bool SprawdzarkaOgolneWylaczDzwiekSkanera = false;

        //Konfiguracja sieci
        public static string SprawdzarkaSiecTrybPracy = "Komputer"; //[Urz.Docelowe|Komputer|Autonomiczny] - do czego służą skanery
        public static string SprawdzarkaSiecRodzajPolaczenia = "TCP"; //[UDP|TCP]
        public static Int32 SprawdzarkaSiecPortUDP = 9000; //1000-65534
        public static Int32 SprawdzarkaSiecPortTCP = 9101; //1000-65534
        public static Int32 SprawdzarkaSiecPortWyszukiwania = 19200; //10000-65534
        public static string SprawdzarkaSiecAdresSerwera = "";

        //konfiguracja czytnika 1D
        public static string SprawdzarkaCzytnikTrybSkanowania = "Tryb czujnika";
        public static string SprawdzarkaCzytnikPodswietlanieDiodami = "Włączone";

        //konfiguracja czytnika 2D
        public static string SprawdzarkaCzytnik2DOdczytywaneKody = "Tylko 1D"; //[Tylko 1D|Tylko 2D|Jednocześnie 2D i 1D]
        public static string SprawdzarkaCzytnik2DWielokrotnyOdczyt = "Możliwy po ponownym podłożeniu"; //[Disable|Enable|Możliwy po ponownym podłożeniu dokumentu]
        public static string SprawdzarkaCzytnik2DOświetlenieKoduCzerwone = "Migające"; //[Wyłączone|Włączone|Migające]
        public static string SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia = "Niska"; //[Niska|Wysoka]
        public static string SprawdzarkaCzytnik2DCelownikZielony = "Migający"; //[Wyłączony|Włączony|Migający]

        //konfiguracja typu kodu kreskowego dla czytnika 1D
        public static bool SprawdzarkaCzytnikKodyUccEan128 = true;
        public static bool SprawdzarkaCzytnikKodyEan8 = true;
        public static bool SprawdzarkaCzytnikKodyEan13 = true;
        public static bool SprawdzarkaCzytnikKodyUpcE = true;
        public static bool SprawdzarkaCzytnikKodyUpcA = true;
        public static bool SprawdzarkaCzytnikKodyInterleaved2of5 = false;
        public static bool SprawdzarkaCzytnikKodyCode39 = false;
        public static bool SprawdzarkaCzytnikKodyCodebar = false;
        //kolejne
        public static bool SprawdzarkaCzytnikKodyCode93 = false;
        public static bool SprawdzarkaCzytnikKodyGS1Databar = true;
        public static bool SprawdzarkaCzytnikKodyISBN = false;
        public static bool SprawdzarkaCzytnikKodyCode11 = false;
        public static bool SprawdzarkaCzytnikKodyMatrix2of5 = false;
        public static bool SprawdzarkaCzytnikKodyItf14 = false;
        public static bool SprawdzarkaCzytnikKodyMsiPlessey = false;
        public static bool SprawdzarkaCzytnikKodyPlessey = false;
        public static bool SprawdzarkaCzytnikKodyStandard2of5 = false;
        public static bool SprawdzarkaCzytnikKodyIndustrial2of5 = false;
        public static bool SprawdzarkaCzytnikKodyPDF417 = false;
        public static bool SprawdzarkaCzytnikKodyQRCode = false;
        public static bool SprawdzarkaCzytnikKodyAztec = false;
        public static bool SprawdzarkaCzytnikKodyDataMatrix = false;
        public static bool SprawdzarkaCzytnikKodyChineseSensible = false;

        //komunikat bezczynny
        public static string SprawdzarkaKomunikatBezczynnyLinia1Tekst = "Welcome";
        public static int SprawdzarkaKomunikatBezczynnyLinia1PozX = 0;
        public static int SprawdzarkaKomunikatBezczynnyLinia1PozY = 10;
        public static string SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer = "Góra";
        public static string SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor = "Środek";
        public static string SprawdzarkaKomunikatBezczynnyLinia1Czcionka = "Duża";

        public static string SprawdzarkaKomunikatBezczynnyLinia2Tekst = "Scan your product";
        public static int SprawdzarkaKomunikatBezczynnyLinia2PozX = 0;
        public static int SprawdzarkaKomunikatBezczynnyLinia2PozY = 50;
        public static string SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer = "Góra";
        public static string SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor = "Środek";
        public static string SprawdzarkaKomunikatBezczynnyLinia2Czcionka = "Mała";

        public static string SprawdzarkaKomunikatBezczynnyLinia3Tekst = "↓ ↓ ↓ ↓";
        public static int SprawdzarkaKomunikatBezczynnyLinia3PozX = 0;
        public static int SprawdzarkaKomunikatBezczynnyLinia3PozY = 80;
        public static string SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer = "Góra";
        public static string SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor = "Środek";
        public static string SprawdzarkaKomunikatBezczynnyLinia3Czcionka = "Mała";

        public static int SprawdzarkaKomunikatBezczynnyGrafikaPozX = 0;
        public static int SprawdzarkaKomunikatBezczynnyGrafikaPozY = 0;
        public static string SprawdzarkaKomunikatBezczynnyGrafikaPlik = "";
        public static bool SprawdzarkaKomunikatBezczynnyGrafika = false;

        //komunikat o błędzie
        public static string SprawdzarkaKomunikatBladLinia1Tekst = "Please ask";
        public static int SprawdzarkaKomunikatBladLinia1PozX = 0;
        public static int SprawdzarkaKomunikatBladLinia1PozY = 30;
        public static string SprawdzarkaKomunikatBladLinia1WyrownanieVer = "Góra";
        public static string SprawdzarkaKomunikatBladLinia1WyrownanieHor = "Środek";
        public static string SprawdzarkaKomunikatBladLinia1Czcionka = "Mała";

        public static string SprawdzarkaKomunikatBladLinia2Tekst = "for assistance";
        public static int SprawdzarkaKomunikatBladLinia2PozX = 0;
        public static int SprawdzarkaKomunikatBladLinia2PozY = 60;
        public static string SprawdzarkaKomunikatBladLinia2WyrownanieVer = "Góra";
        public static string SprawdzarkaKomunikatBladLinia2WyrownanieHor = "Środek";
        public static string SprawdzarkaKomunikatBladLinia2Czcionka = "Mała";

        public static int SprawdzarkaKomunikatBladCzasWyswietlania = 1; //w sekundach

        //komunikat wyświetlania czasu
        public static int SprawdzarkaKomunikatCzasWyswietlania = 3; //w sekundach

        //kody wagowe
        public static string SprawdzarkaKodyWagowe = ""; //format 00LLLLIIVVVCCCCC - L-kod wagi, I-tabela numer, V-towaru numer, C-cena towaru
        public static bool SprawdzarkiWyszukujStart = true;
        /// <summary>
        /// When true, ProgramSettings writes the executable path into the current user's Run
        /// registry key; when false, it removes that value.
        /// </summary>
        public static bool SprawdzarkaUruchamiajPrzyStarcieWidows = false;

        //serwer
        public static string SprawdzarkaSerwerAdapterSieciowy = "";
        /// <summary>
        /// While this is true, IPAdressServer.GetListen returns IPAddress.Any; otherwise it returns
        /// the address resolved by IPAdressServer.Setup.
        /// </summary>
        public static bool SprawdzarkaSerwerDowolnyAdapterSieciowy = true;
        public static bool SprawdzarkaWyswietlajCeneZaKg = true;

        //reklamy
        public static bool Sprawdzarka_Reklamy_Wyswietl = false;
        public static int Sprawdzarka_Reklamy_Wyswietl_PoCzasie = 60;
        public static int Sprawdzarka_Reklamy_Wyswietl_Kolejna = 60;
        public static int Sprawdzarka_Reklamy_Przerwa_Pomiedzy_Reklamami = 60;
        public static string Sprawdzarka_Reklamy_Wyswietl_Sposob = "Kolejno";

        /// <summary>
        /// Each line that names a field sets the result to true, and each failed conversion sets it
        /// to false. The return value therefore reflects only the last matching line. It is false
        /// when the file is absent or has no matching line. A failed line leaves that field at its
        /// earlier value.
        /// </summary>
        public static bool Odczytaj(String plik)
        {
            bool odczytano = false;

            if (File.Exists(plik))
            {
                // StreamReader detects a byte order mark and otherwise reads UTF-8, and the
                // StreamWriter in Save writes UTF-8, so Polish text survives a save and reload.
                using (StreamReader sr = new StreamReader(plik))
                {
                    if (sr == null)
                        return odczytano;

                    String linia = "";

                    // Each line is compared with every field. A name that appears on two lines is
                    // applied twice, and the later value stays.
                    while ((linia = sr.ReadLine()) != null)
                    {
                        foreach (FieldInfo fi in typeof(Parametry).GetFields())
                        {
                            // The name is the text before the first '=' and must match the field
                            // name exactly, case and spaces included. " Sql_Serwer=x", with a
                            // leading space, matches nothing.
                            if (fi.Name == ParseText(linia, "=", 0))
                            {
                                // Everything after the first "=" is the value, so a value may hold
                                // "="; a line with no "=" gives an empty value.
                                String sCont = linia.IndexOf('=') >= 0 ? linia.Substring(linia.IndexOf('=') + 1) : "";
                                try
                                {
                                    odczytano = true;
                                    // Types are matched against TypeCode names. The CLR names of
                                    // bool and int are Boolean and Int32, so they compare equal. A
                                    // field of any other type matches no branch and keeps its
                                    // value.
                                    if (fi.FieldType.Name == TypeCode.Boolean.ToString())
                                    {
                                        // For a static field, SetValue ignores its target
                                        // argument, so passing the FieldInfo works. This continue
                                        // moves to the next field, not the next line.
                                        fi.SetValue(fi, Convert.ToBoolean(sCont));
                                        continue;
                                    }
                                    if (fi.FieldType.Name == TypeCode.Int32.ToString())
                                    {
                                        // Convert.ToInt32 uses the current culture and throws on
                                        // empty or non-numeric text such as "abc", or on values
                                        // above 2147483647. The catch then leaves the field
                                        // unchanged.
                                        fi.SetValue(fi, Convert.ToInt32(sCont));
                                        continue;
                                    }
                                    if (fi.FieldType.Name == TypeCode.UInt64.ToString())
                                    {
                                        fi.SetValue(fi, Convert.ToUInt64(sCont));
                                        continue;
                                    }
                                    if (fi.FieldType.Name == TypeCode.String.ToString())
                                    {
                                        fi.SetValue(fi, Convert.ToString(sCont));
                                        continue;
                                    }
                                    if (fi.FieldType.Name == TypeCode.Char.ToString())
                                    {
                                        // Convert.ToChar needs exactly one character. No field
                                        // here is of type char, ulong or decimal, so this branch
                                        // and the UInt64 and Decimal branches match none of the
                                        // current fields.
                                        fi.SetValue(fi, Convert.ToChar(sCont));
                                        continue;
                                    }
                                    if (fi.FieldType.Name == TypeCode.Decimal.ToString())
                                    {
                                        fi.SetValue(fi, Convert.ToDecimal(sCont));
                                        continue;
                                    }
                                }
                                catch
                                {
                                    odczytano = false;
                                }
                            }
                        }
                    }
                }
            }

            return odczytano;
        }

        /// <summary>
        /// Creates the folder if needed, then writes one Name=Value line per public field. Returns
        /// false only when the folder or file cannot be created or written. A field whose value
        /// fails to convert is simply left out.
        /// </summary>
        public static bool Save(String plik)
        {
            bool zapisano = true;

            try
            {
                FileInfo plikInfo = new FileInfo(plik);

                if (!Directory.Exists(plikInfo.DirectoryName))
                {
                    Directory.CreateDirectory(plikInfo.DirectoryName);
                }

                // false opens the file for overwriting, so lines in the old file that name no
                // field are not carried over.
                using (StreamWriter sw = new StreamWriter(plik, false))
                {
                    foreach (FieldInfo fi in typeof(Parametry).GetFields())
                    {
                        try
                        {
                            // Convert.ToString gives True or False for a bool and current-culture
                            // digits for a number, which are the forms Odczytaj parses back.
                            sw.WriteLine(fi.Name + "=" + Convert.ToString(fi.GetValue(fi)));
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
                zapisano = false;
            }


            return zapisano;
        }

        /// <summary>
        /// Splits tresc on the first character of separator and returns the part at index nr_pola,
        /// or an empty string if that part does not exist or separator is empty. With index 0, a
        /// line without the separator is returned whole, so a bare field name still matches.
        /// </summary>
        private static String ParseText(String tresc, String separator, Int32 nr_pola)
        {
            String dane = "";

            try
            {
                dane = tresc.Split(separator.ToCharArray()[0])[nr_pola];
            }
            catch
            {
            }

            return dane;
        }
    }
}
