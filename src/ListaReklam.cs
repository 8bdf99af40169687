/*
 * Keeps the list of ads shown on the checker devices, saves it as an XML-serialised list in the
 * data folder, and on a timer builds each device's ad message and sends it over TCP or UDP. On
 * first read it can import an older XML table format. Program wires TimerElapsed to a 500 ms
 * timer, and each tick goes through wyswietlReklame, which uses the settings to decide whether to
 * re-send the current ad, stay silent, or advance with NowaReklama. ReklamaDoWyswietlenia reads
 * the current entry through PobierzReklame and turns its three lines into an escape-coded byte
 * message. The list's OnAdd event is wired to Reklamy_OnAdd, which saves the file, so imports and
 * edits are written as they happen.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Xml.Serialization;

using Sprawdzarka;
using Sprawdzarka.Common;

namespace Sprawdzarka
{
    /// <summary>
    /// Ads are identified by Nazwa: DodajReklame skips a name already present, and ZmienReklame and
    /// UsunReklame find entries by it.
    /// </summary>
    public class ListaReklam : Dodatki
    {
        // Lista reklam w komunikatach
        public MyList<Reklama> Lista { get; set; }
        // plik z konfiguracją reklam
        private static string Plik_Reklamy = Program.Katalog_Danych + "reklamy.osl";
        // troche roboty programisty przy zmianie sposobu przechowywania reklam
        // trzeba zrobic plik kompatybilny w obie strony
        // nowa wersja ma trzymać plik "reklamy.osl" a  stara  plik "SprawdzarkiReklama.xml"
        private static string Plik_Reklamy_Stary = "SprawdzarkiReklama.xml";

        /// <summary>
        /// Set to true on every addition, and no code in this class sets it back to false, so other
        /// code can read it to notice that the list changed.
        /// </summary>
        public bool ZmianaListy = false;

        // ostatnia wyswietlona reklama
        private int AktualnaReklama = -1;
        // licznik do wyświetlania reklamt z przerwa
        private Random random;
        // ostatni raz czas w sekundach od 00:00 kiedy dodarza licznik od reklam
        private TimeSpan OstatniaZmianaReklamy;

        /// <summary>
        /// Lista starts empty with the OnAdd handler attached. AktualnaReklama stays at -1 until
        /// NowaReklama first runs, and PobierzReklame's fallback to the first ad covers any message
        /// built before then.
        /// </summary>
        public ListaReklam()
        {
            this.Lista = new MyList<Reklama>();
            random = new Random();
            this.Lista.OnAdd += new EventHandler(this.Reklamy_OnAdd);
        }

        /// <summary>
        /// Runs for each ad added to Lista: it marks the change, writes the whole list to disk
        /// through Save, then refreshes the display. Each accepted ad therefore costs one file
        /// write, so an import of N new ads writes the file N times.
        /// </summary>
        public void Reklamy_OnAdd(object sender, EventArgs e)
        {
            ZmianaListy = true;
            Save();
            WyswietlListeReklam();
        }

        public void WyswietlListeReklam()
        {
        }

        /// <summary>
        /// Builds one message for the current ad: an ESC % header, then for each of the three lines
        /// a font code, a placement code, the line text and a 0x03 terminator. For the Demo licence
        /// every line gets the "DEMO " prefix. If anything throws, the error is logged and whatever
        /// was built so far is returned, possibly only the two header characters, which
        /// wyswietlReklame filters out with its length check.
        /// </summary>
        public byte[] ReklamaDoWyswietlenia(ELicencje licencja)
        {
            string komunikat = "";
            string demo = "";
            // PobierzReklame never returns null: with an empty list it gives a new Reklama, so
            // field values that match no case fall to the default branches below.
            Reklama reklama = PobierzReklame();
            try
            {

                if (licencja == ELicencje.Demo)
                    demo = "DEMO ";

                komunikat = "\x1b" + '%';

                // Font "Normalna" maps to ESC B 0 and "Duża" to ESC B 1; any other value,
                // including null, falls back to ESC B 0.
                switch (reklama.Czcionka1)
                {
                    case "Normalna": komunikat += "\x1b" + 'B' + '0';  break;
                    case "Duża": komunikat += "\x1b" + 'B' + '1'; break;
                    default: komunikat += "\x1b" + 'B' + '0';  break;
                }

                // Alignment and position pick one digit from 0 to 8, laid out as row times three
                // plus column. The rows Góra, Środek and Dół are 0, 1 and 2, and the columns Do
                // lewej, Środek and Do prawej are 0, 1 and 2. For example, Do prawej with Dół
                // gives 2*3+2 = 8. An unknown position keeps the column but uses the middle row
                // (Do lewej gives 3), while an unknown alignment gives 0 whatever the position.
                switch (reklama.Wyrownanie1)
                {
                    case "Do lewej": switch (reklama.Polozenie1)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '0'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '3'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '6'; break;
                            default: komunikat += "\x1b" + '.' + '3'; break;
                        } break;
                    case "Środek": switch (reklama.Polozenie1)
                        {
                            case "Góra":  komunikat += "\x1b" + '.' + '1'; break;
                            case "Środek":  komunikat += "\x1b" + '.' + '4'; break;
                            case "Dół":  komunikat += "\x1b" + '.' + '7'; break;
                            default:  komunikat += "\x1b" + '.' + '4'; break;
                        } break;
                    case "Do prawej": switch (reklama.Polozenie1)
                        {
                            case "Góra":  komunikat += "\x1b" + '.' + '2'; break;
                            case "Środek":  komunikat += "\x1b" + '.' + '5'; break;
                            case "Dół":  komunikat += "\x1b" + '.' + '8'; break;
                            default:  komunikat += "\x1b" + '.' + '5'; break;
                        } break;
                    default: komunikat += "\x1b" + '.' + '0'; break;
                }

                // The DEMO prefix is added before splitting, so it counts toward the text
                // PodzielNaWiersze lays out for that font.
                komunikat += PodzielNaWiersze(reklama.Czcionka1, demo + reklama.Linia1,false);
                // 0x03 closes each of the three line blocks, and the receiving device sees three
                // such blocks in a row.
                komunikat += '\x03';

                switch (reklama.Czcionka2)
                {
                    case "Normalna": komunikat += "\x1b" + 'B' + '0'; break;
                    case "Duża": komunikat += "\x1b" + 'B' + '1'; break;
                    default: komunikat += "\x1b" + 'B' + '0'; break;
                }

                switch (reklama.Wyrownanie2)
                {
                    case "Do lewej":
                        switch (reklama.Polozenie2)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '0'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '3'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '6'; break;
                            default: komunikat += "\x1b" + '.' + '3'; break;
                        } break;
                    case "Środek":
                        switch (reklama.Polozenie2)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '1'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '4'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '7'; break;
                            default: komunikat += "\x1b" + '.' + '4'; break;
                        } break;
                    case "Do prawej":
                        switch (reklama.Polozenie2)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '2'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '5'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '8'; break;
                            default: komunikat += "\x1b" + '.' + '5'; break;
                        } break;
                    default: komunikat += "\x1b" + '.' + '0'; break;
                }


                komunikat += PodzielNaWiersze(reklama.Czcionka2, demo + reklama.Linia2,false);
                komunikat += '\x03';

                switch (reklama.Czcionka3)
                {
                    case "Normalna": komunikat += "\x1b" + 'B' + '0'; break;
                    case "Duża": komunikat += "\x1b" + 'B' + '1'; break;
                    default: komunikat += "\x1b" + 'B' + '0'; break;
                }

                switch (reklama.Wyrownanie3)
                {
                    case "Do lewej":
                        switch (reklama.Polozenie3)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '0'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '3'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '6'; break;
                            default: komunikat += "\x1b" + '.' + '3'; break;
                        } break;
                    case "Środek":
                        switch (reklama.Polozenie3)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '1'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '4'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '7'; break;
                            default: komunikat += "\x1b" + '.' + '4'; break;
                        } break;
                    case "Do prawej":
                        switch (reklama.Polozenie3)
                        {
                            case "Góra": komunikat += "\x1b" + '.' + '2'; break;
                            case "Środek": komunikat += "\x1b" + '.' + '5'; break;
                            case "Dół": komunikat += "\x1b" + '.' + '8'; break;
                            default: komunikat += "\x1b" + '.' + '5'; break;
                        } break;
                    default: komunikat += "\x1b" + '.' + '0'; break;
                }

                komunikat += PodzielNaWiersze(reklama.Czcionka3, demo + reklama.Linia3,false);
                komunikat += '\x03';

            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas tworzenia tekstu reklamy wystąpił błąd. Komunikat błędu: {0}", ex.Message);
            }

            // Encoded by the ToByteArray extension with the UTF-8 name; the length later checked
            // in wyswietlReklame is this byte count, not the character count.
            return komunikat.ToByteArray("UTF-8");
        }

        /// <summary>
        /// Advances AktualnaReklama. In Kolejno mode it steps by one and wraps, so with 3 ads it
        /// goes 0, 1, 2, 0. Any other setting value picks a random index from 0 to Count-1, which
        /// can repeat the same ad. With an empty list both modes give 0, and PobierzReklame then
        /// falls back to a new Reklama.
        /// </summary>
        public void NowaReklama()
        {
            if (global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Sposob.Equals("Kolejno"))
            {
                AktualnaReklama++;
                if (AktualnaReklama >= Lista.Count)
                {
                    AktualnaReklama = 0;
                }
            }
            else
            {
                // kolejna wartość
                AktualnaReklama = random.Next(0, Lista.Count);
            }
        }

        /// <summary>
        /// Adds the ad only when no ad with the same Nazwa exists. The comparison is exact and
        /// case-sensitive, and a duplicate is dropped without notice. The loop scans the whole list
        /// even after a match. An accepted ad goes through Lista.Add, whose OnAdd event this class
        /// handles with Reklamy_OnAdd.
        /// </summary>
        public void DodajReklame(Reklama reklama)
        {
            bool bNowy = true;

            foreach (Reklama r in Lista)
            {
                if (reklama.Nazwa.Equals(r.Nazwa))
                {
                    bNowy = false;
                }
            }

            if (bNowy)
            {
                Lista.Add(reklama);
            }
        }

        /// <summary>
        /// Replaces the first ad named staraReklama with reklama; if none matches, reklama is
        /// simply appended. The new entry goes to the end of the list, so its place in Kolejno
        /// order changes. The new name is not checked against the others, so renaming onto an
        /// existing name leaves two entries with that name. Saving happens through the add handler,
        /// not here.
        /// </summary>
        public void ZmienReklame(string staraReklama, Reklama reklama)
        {
            // znajdz dane reklamy
            foreach (Reklama r in Lista)
            {
                if (staraReklama.Equals(r.Nazwa))
                {
                    Lista.Remove(r);
                    // Leaving the loop right after Remove keeps the foreach from going on over a
                    // list it has just changed.
                    break;
                }
            }

            Lista.Add(reklama);

            return;
        }

        /// <summary>
        /// Removes the first ad whose Nazwa equals reklama's, then saves; Save runs even when
        /// nothing matched and rewrites the file unchanged. AktualnaReklama is not adjusted, so if
        /// it now points past the end, PobierzReklame falls back to the first ad.
        /// </summary>
        public void UsunReklame(Reklama reklama)
        {
            // znajdz dane reklamy
            foreach (Reklama r in Lista)
            {
                if (reklama.Nazwa.Equals(r.Nazwa))
                {
                    Lista.Remove(r);
                    break;
                }
            }

            Save();

            return;
        }

        /// <summary>
        /// Zwraca dane reklamy,ktora ma byc wyswietlona
        /// </summary>
        /// <returns>Zestaw danych reklamy</returns>
        private Reklama PobierzReklame()
        {
            Reklama reklama = new Reklama();

            try
            {
                // AktualnaReklama can be -1 before the first NowaReklama, or past the end after a
                // removal. The catch then takes index 0, or keeps the new empty Reklama when the
                // list is empty.
                reklama = Lista[AktualnaReklama];       // dane reklamy
            }
            catch
            {
                if (Lista.Count > 0)                    // domyślna pierwsza reklama
                {
                    reklama = Lista[0];
                }
            }

            return reklama;
        }

        /// <summary>
        /// Handler for the 500 ms ad timer set up in Program. It does work only when ads are
        /// enabled in settings, at least one ad exists and at least one device is known. Any
        /// exception is dropped here without logging.
        /// </summary>
        public void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl && Lista.Count > 0 && Program.Urzadzenia.ListaGet().Count > 0)
                {
                    wyswietlReklame();
                }
            }
            catch
            {
                ;
            }
        }

        private void wyswietlReklame()
        {
            try
            {
                byte[] komunikat;
                // teraz counts ticks from DateTime's zero point, not from midnight, so it and
                // OstatniaZmianaReklamy compare as absolute times.
                TimeSpan teraz = new TimeSpan(DateTime.Now.Ticks);
                TimeSpan czas;
                TimeSpan czasNieaktywnosci;
                bool bReklamaOk = false;
                // rozpoczęcie procedury wysyłania danych tylko jeśli wybrano ją wykonywac
                if (global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl == true)
                {

                    // Jeżeli czas od ostatniej reklamy jest większy niż przerwa pomiędzy wysyłaniem reklam
                    // i komunikatów to mozemy wyświetlic reklamę

                    czas = teraz - OstatniaZmianaReklamy;

                    // With Wyswietl_Kolejna 30, KomunikatCzasWyswietlania 5 and
                    // Przerwa_Pomiedzy_Reklamami 10, this test passes when less than 25 s or more
                    // than 40 s have passed since the last change. For the first 25 s the same ad
                    // is re-sent on every tick, from 25 to 40 s nothing is sent, and after 40 s
                    // the inner test switches ads.
                    if (((int)czas.TotalSeconds <
                            global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Kolejna - global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatCzasWyswietlania
                        ) || 
                        ((int)czas.TotalSeconds >
                            global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Kolejna + global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Przerwa_Pomiedzy_Reklamami
                        ))
                    {
                        // True on the very first run, when OstatniaZmianaReklamy is still zero,
                        // and in the later-than-window case; either way it restarts the interval
                        // and advances to the next ad. In the early case the current ad is only
                        // re-sent. On the first run czas is huge, so the outer test passes as
                        // well.
                        if (OstatniaZmianaReklamy.TotalSeconds == 0 ||
                            (int)czas.TotalSeconds >= global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Kolejna - global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatCzasWyswietlania
                            )
                        {
                            OstatniaZmianaReklamy = teraz;

                            NowaReklama();
                        }

                        // użycie kopii listy żeby nie robić locka
                        foreach (Sprawdzarka urzadzenie in Program.Urzadzenia.ListaGet())
                        {
                            // The message is rebuilt for each device because the DEMO prefix
                            // depends on that device's licence type.
                            komunikat = ReklamaDoWyswietlenia(urzadzenie.Licencja.Rodzaj);

                            // Every message starts with the two header characters ESC and %, so a
                            // length of 2 or less means building failed before any line was added.
                            if (komunikat.Length > 2)
                            {
                                // The try covers one device, so an error with one device is logged
                                // and the loop goes on to the rest.
                                try
                                {
                                    bReklamaOk = false;
                                    if (urzadzenie.AdresIp.Length > 0)
                                    {
                                        // A device in ReklamaSpoczynek gets ads again only once
                                        // ReklamaCzasWyswietleniaOstatniej is at least
                                        // Wyswietl_PoCzasie minus KomunikatCzasWyswietlania
                                        // seconds old, for example 55 s with 60 and 5. Clearing
                                        // the flag here means later ticks send to it without this
                                        // check.
                                        if (urzadzenie.ReklamaSpoczynek == true)        // Reklama czasowo wyłączona
                                        {
                                            czasNieaktywnosci = (teraz - urzadzenie.ReklamaCzasWyswietleniaOstatniej);

                                            if ((czasNieaktywnosci.TotalSeconds >= (global::Sprawdzarka.Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_PoCzasie - global::Sprawdzarka.Settings.Parametry.SprawdzarkaKomunikatCzasWyswietlania)))     // wyłączenie ograniczenia 
                                            {
                                                urzadzenie.ReklamaSpoczynek = false;
                                                bReklamaOk = true;
                                            }
                                        }
                                        else
                                        {
                                            bReklamaOk = true;
                                        }

                                        // Jeżeli jest wysyłana aktualizacja to nie wysyłaj reklamy ponieważ spowoduje przerwanie aktualizacji
                                        if (urzadzenie.AktualizacjaWTrakcie)
                                        {
                                            bReklamaOk = false;
                                        }

                                        if (bReklamaOk)
                                        {
                                            // Devices with the Podstawowa licence never receive
                                            // ads. Over TCP only devices marked OnLine are sent
                                            // to; over UDP the datagram goes out whatever OnLine
                                            // says.
                                            if (urzadzenie.Licencja.Rodzaj != ELicencje.Podstawowa)
                                            {
                                                if (Program.Polaczenie == EPolaczenie.TCP)
                                                {
                                                    if (urzadzenie.OnLine)
                                                    {
                                                        urzadzenie.WyslijTcp(komunikat, true);
                                                    }
                                                }
                                                else
                                                {
                                                    Program.sUdp.Send(komunikat, urzadzenie.AdresIp);
                                                }
                                            }
                                        }

                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Instance.Error("Podczas wysyłanie reklamy do urządzenia " + urzadzenie.AdresIp + " wystąpił błąd. Komunikat błędu: " + ex.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas rozsyłania reklam wystąpił błąd. Komunikat błędu: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Serializes Program.Reklamy.Lista, not this.Lista, so it is correct only for the global
        /// instance. Write errors are logged.
        /// </summary>
        public void Save()
        {
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(MyList<Reklama>));
                // StreamWriter replaces the whole file on each save. Nothing here creates the
                // folder from Program.Katalog_Danych, so if it is missing the write fails and is
                // only logged.
                using (StreamWriter myWriter = new StreamWriter(Plik_Reklamy))
                {
                    mySerializer.Serialize(myWriter, Program.Reklamy.Lista);
                }
                return;
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas zapisu reklam wystąpił błąd. Komunikat błędu: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Chooses one source, in this order: the new file in the data folder, then the old XML
        /// file relative to the current working directory, then the old file next to the
        /// executable. If none exists, the list stays as it was and only the debug line is logged.
        /// The old-format branches have no try here, so an exception from a malformed old file goes
        /// to the caller.
        /// </summary>
        public void Read()
        {
            if (File.Exists(Plik_Reklamy))
            {
                this.ReadAds();
            }
            else if (File.Exists(Plik_Reklamy_Stary))
            {
                // konwersja pliku xml z reklamami do nowego formatu osl
                this.OdczytajStaraKonfiguracje(Plik_Reklamy_Stary);
            }
            else if (File.Exists(Application.StartupPath + "\\" + Plik_Reklamy_Stary))
            {
                // konwersja pliku xml z reklamami do nowego formatu osl
                this.OdczytajStaraKonfiguracje(Application.StartupPath + "\\" + Plik_Reklamy_Stary);
            }

            Log.Instance.Debug("Wczytano reklamy");
        }

        /// <summary>
        /// Deserialises into a temporary list and swaps it into Lista only on success, so a corrupt
        /// file leaves the current list untouched and is only logged. The swapped-in list object
        /// has no handler yet, so OnAdd must be wired again here or later additions would stop
        /// saving.
        /// </summary>
        private void ReadAds()
        {
            // Lista reklam w komunikatach
            MyList<Reklama> tmpLista = new MyList<Reklama>();
            try
            {
                // plik z konfiguracją reklam
                if (File.Exists(Plik_Reklamy))
                {
                    XmlSerializer formatter = new XmlSerializer(typeof(MyList<Reklama>));
                    // Deserializuje listę
                    using (StreamReader reader = new StreamReader(Plik_Reklamy))
                    {
                        tmpLista = (MyList<Reklama>)formatter.Deserialize(reader);

                    }
                    this.Lista = tmpLista;
                    this.Lista.OnAdd +=
                         new EventHandler(this.Reklamy_OnAdd);
                }
                else
                {
                    ImportOldAdFile();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas odczytu reklam wystąpił błąd. Komunikat błędu: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Passes each ad from ReadOldAd through DodajReklame, so names already present are skipped
        /// and each accepted ad is saved by the add handler.
        /// </summary>
        private void ImportOldAdFile()
        {
            ReadOldAd oldFile = new ReadOldAd();
            if (oldFile.IsFileExists())
            {
                foreach (var reklama in oldFile.GetFromFile())
                {
                    DodajReklame(reklama);
                }
            }
        }

        /// <summary>
        /// Reads the old format into a DataTable and copies its lowercase columns one to one onto
        /// Reklama's properties. A missing column makes the row indexer throw, and that is not
        /// caught here. Each row goes through DodajReklame, so rows with a repeated nazwa are
        /// dropped and each accepted row triggers a save to the new file, which Read then picks on
        /// the next start.
        /// </summary>
        public void OdczytajStaraKonfiguracje(string plik)
        {
            DataTable dataTable = new DataTable();
            dataTable.ReadXml(plik);

            // Import danych z poprzedniej wersji
            foreach (DataRow row in dataTable.Rows)
            {
                Reklama reklama = new Reklama();

                // ToString on a DBNull cell gives an empty string, so empty cells become empty
                // text rather than null.
                reklama.Nazwa = row["nazwa"].ToString();
                reklama.Polozenie1 = row["polozenie1"].ToString();
                reklama.Linia1 = row["linia1"].ToString();
                reklama.Czcionka1 = row["czcionka1"].ToString();
                reklama.Wyrownanie1 = row["wyrownanie1"].ToString();
                reklama.Polozenie2 = row["polozenie2"].ToString();
                reklama.Linia2 = row["linia2"].ToString();
                reklama.Czcionka2 = row["czcionka2"].ToString();
                reklama.Wyrownanie2 = row["wyrownanie2"].ToString();
                reklama.Polozenie3 = row["polozenie3"].ToString();
                reklama.Linia3 = row["linia3"].ToString();
                reklama.Czcionka3 = row["czcionka3"].ToString();
                reklama.Wyrownanie3 = row["wyrownanie3"].ToString();

                DodajReklame(reklama);
            }
        }
    }

}
