/*
 * Dialog for one device, found by serial number, that lists four parts with the device's version,
 * the newest matching file in Program.WersjeFirmware and a status, then sends the chosen files.
 * Load finds the device and builds the rows through PrzygotujCzesci, DodajCzesc and UstalStatus.
 * The Aktualizuj button marks the statuses and starts a background thread running WyslijCzesci.
 * That thread sends each file with SendFile and passes every row change back to the UI thread
 * through WywolajWOknie. Both threads write the Status fields, but row texts change only on the UI
 * thread.
 */
using Sprawdzarka.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmAktualizacja : Form
    {
        /// <summary>
        /// Numer seryjny aktualizowanego urządzenia. Musi być ustawiony przed pokazaniem okna.
        /// </summary>
        public string NumerSeryjnyUrzadzenia { get; set; }

        /// <summary>
        /// Jedna część urządzenia (wiersz tabeli): wersja w urządzeniu, najnowszy plik i status.
        /// </summary>
        private class CzescAktualizacji
        {
            /// <summary>
            /// Compared with the combo selection, cast to eAktualizacja, in CzyWybrana.
            /// </summary>
            public eAktualizacja Rodzaj;
            public string Nazwa;
            /// <summary>
            /// Null or empty means the status can only be nieznany, even when a file exists.
            /// </summary>
            public string WersjaUrzadzenia;
            // null gdy w katalogu firmware nie ma pliku tego rodzaju
            public Firmware Plik;
            // false dla aplikacji czytnika w urządzeniu z czytnikiem 1D
            public bool Dotyczy;
            public eAktualizacjaStatus Status;
            /// <summary>
            /// Row in lvCzesci. SubItems[3] is the Status column, matching the column order set in
            /// the designer.
            /// </summary>
            public ListViewItem Wiersz;
        }

        /// <summary>
        /// Set once in Load; while null, the update button stays disabled and the click handler
        /// returns.
        /// </summary>
        private Sprawdzarka urzadzenie = null;
        private List<CzescAktualizacji> czesci = new List<CzescAktualizacji>();

        public frmAktualizacja()
        {
            InitializeComponent();
        }

        private void frmAktualizacja_Load(object sender, EventArgs e)
        {
            // Kolejność pozycji odpowiada kolejności w eAktualizacja.
            cmbZakres.Items.Clear();
            cmbZakres.Items.AddRange(new object[] { "Wszystko", "Firmware główny", "Firmware czytnika", "Aplikacja czytnika", "Logo" });
            cmbZakres.SelectedIndex = (int)eAktualizacja.Wszystko;

            // Null or empty serial numbers and numbers not in the device list both lead to the
            // disabled state below.
            urzadzenie = ZnajdzUrzadzenie(NumerSeryjnyUrzadzenia);
            if (urzadzenie == null)
            {
                lblUrzadzenie.Text = "Nie znaleziono urządzenia";
                cmbZakres.Enabled = false;
                btnAktualizuj.Enabled = false;
                return;
            }

            lblUrzadzenie.Text = string.Format("Urządzenie: {0}   Adres IP: {1}", urzadzenie.NumerSeryjny, urzadzenie.AdresIp);
            PrzygotujCzesci();
        }

        private static Sprawdzarka ZnajdzUrzadzenie(string numerSeryjny)
        {
            if (string.IsNullOrEmpty(numerSeryjny))
            {
                return null;
            }

            // Linear search with ordinal, case-sensitive comparison; the first device with an
            // equal serial number wins.
            foreach (Sprawdzarka urz in Program.Urzadzenia.ListaGet())
            {
                if (numerSeryjny.Equals(urz.NumerSeryjny))
                {
                    return urz;
                }
            }
            return null;
        }

        /// <summary>
        /// Najnowszy plik danego rodzaju z katalogu firmware albo null, gdy takiego nie ma.
        /// </summary>
        private static Firmware NajnowszyPlik(EFirmware rodzaj)
        {
            Firmware najnowszy = null;
            foreach (Firmware firmware in Program.WersjeFirmware.Lista)
            {
                if (firmware.Rodzaj != rodzaj)
                {
                    continue;
                }
                // The first file of the kind becomes the candidate, and a later file replaces it
                // only when the comparison is positive. With equal versions the first one seen
                // stays.
                if (najnowszy == null || Dodatki.CzyFirmwareNowy(najnowszy.Wersja, firmware.Wersja) > 0)
                {
                    najnowszy = firmware;
                }
            }
            return najnowszy;
        }

        private void PrzygotujCzesci()
        {
            czesci.Clear();
            lvCzesci.Items.Clear();

            // The reader file kind follows the device's reader type, so a 1D device is never
            // offered a 2D reader file.
            EFirmware rodzajCzytnika = urzadzenie.Czytnik1D ? EFirmware.Czytnik1D : EFirmware.Czytnik2D;

            DodajCzesc(eAktualizacja.FirmwareGlowny, "Firmware główny", urzadzenie.WersjaFirmware, EFirmware.Glowny, true);
            DodajCzesc(eAktualizacja.FirmwareCzytnika, "Firmware czytnika", urzadzenie.WersjaCzytnikWersja, rodzajCzytnika, true);
            // Aplikacja czytnika istnieje tylko w czytniku 2D.
            DodajCzesc(eAktualizacja.AplikacjaCzynika, "Aplikacja czytnika", urzadzenie.WersjaCzytnikWersjaAplikacja, EFirmware.Czytnik2DAplikacja, !urzadzenie.Czytnik1D);
            // Urządzenie nie podaje wersji logo, więc jego status zawsze jest nieznany.
            DodajCzesc(eAktualizacja.Logo, "Logo", null, EFirmware.Logo, true);
        }

        private void DodajCzesc(eAktualizacja rodzaj, string nazwa, string wersjaUrzadzenia, EFirmware rodzajPliku, bool dotyczy)
        {
            CzescAktualizacji czesc = new CzescAktualizacji();
            czesc.Rodzaj = rodzaj;
            czesc.Nazwa = nazwa;
            czesc.WersjaUrzadzenia = wersjaUrzadzenia;
            czesc.Dotyczy = dotyczy;
            // Parts that do not apply get no file, which makes UstalStatus return zakazany and the
            // row show "nie dotyczy".
            czesc.Plik = dotyczy ? NajnowszyPlik(rodzajPliku) : null;
            czesc.Status = UstalStatus(czesc.WersjaUrzadzenia, czesc.Plik, dotyczy);

            czesc.Wiersz = new ListViewItem(new string[] {
                nazwa,
                string.IsNullOrEmpty(wersjaUrzadzenia) ? "-" : wersjaUrzadzenia,
                czesc.Plik == null ? "-" : czesc.Plik.Wersja,
                TekstStatusu(czesc) });

            czesci.Add(czesc);
            lvCzesci.Items.Add(czesc.Wiersz);
        }

        private static eAktualizacjaStatus UstalStatus(string wersjaUrzadzenia, Firmware plik, bool dotyczy)
        {
            // The checks run in order: no file or not applicable, then unknown device version,
            // then a version that cannot be compared. Only after these does SprawdzFirmware
            // decide. For Logo, the null version gives nieznany when a file exists and zakazany
            // when none does.
            if (!dotyczy || plik == null)
            {
                return eAktualizacjaStatus.zakazany;
            }
            if (string.IsNullOrEmpty(wersjaUrzadzenia))
            {
                return eAktualizacjaStatus.nieznany;
            }
            // -2 oznacza wersję, której nie da się porównać.
            if (Dodatki.CzyFirmwareNowy(wersjaUrzadzenia, plik.Wersja) == -2)
            {
                return eAktualizacjaStatus.nieznany;
            }
            // The probe Firmware has the device's version, no path and the file's kind; a true
            // result is shown as "wymaga aktualizacji".
            if (Program.WersjeFirmware.SprawdzFirmware(new Firmware(wersjaUrzadzenia, "", plik.Rodzaj)))
            {
                return eAktualizacjaStatus.wymaga_aktualizacji;
            }
            return eAktualizacjaStatus.wersja_aktualna;
        }

        private static string TekstStatusu(CzescAktualizacji czesc)
        {
            switch (czesc.Status)
            {
                case eAktualizacjaStatus.wersja_aktualna:
                    return "aktualna";
                case eAktualizacjaStatus.wymaga_aktualizacji:
                    return "wymaga aktualizacji";
                case eAktualizacjaStatus.oczekuje_na_aktualizacje:
                    return "oczekuje";
                case eAktualizacjaStatus.aktualizuje:
                    return "aktualizuje...";
                case eAktualizacjaStatus.zaktualizowany:
                    return "zaktualizowano";
                case eAktualizacjaStatus.blad:
                    return "błąd";
                case eAktualizacjaStatus.pominiety:
                    return "pominięto";
                case eAktualizacjaStatus.zakazany:
                    // zakazany covers both missing-file and not-applicable parts, and Dotyczy
                    // tells them apart.
                    return czesc.Dotyczy ? "brak pliku" : "nie dotyczy";
                default:
                    // Also reached for eAktualizacjaStatus.nieznany, which has no case of its own.
                    return "wersja nieznana";
            }
        }

        private static bool CzyWybrana(CzescAktualizacji czesc, eAktualizacja zakres)
        {
            // Wszystko selects every part; any other range selects only the part of that kind.
            return zakres == eAktualizacja.Wszystko || zakres == czesc.Rodzaj;
        }

        private void btnAktualizuj_Click(object sender, EventArgs e)
        {
            if (urzadzenie == null || cmbZakres.SelectedIndex < 0)
            {
                return;
            }

            eAktualizacja zakres = (eAktualizacja)cmbZakres.SelectedIndex;
            List<CzescAktualizacji> doWyslania = new List<CzescAktualizacji>();

            foreach (CzescAktualizacji czesc in czesci)
            {
                // Parts with no file are never sent; this also leaves out non-applicable parts,
                // whose Plik is always null.
                if (CzyWybrana(czesc, zakres) && czesc.Plik != null)
                {
                    doWyslania.Add(czesc);
                }
            }

            if (doWyslania.Count == 0)
            {
                // Reached, for example, when Logo is chosen and no logo file exists.
                MessageBox.Show("Brak plików do wysłania dla wybranej części!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Części niewybrane są pomijane; wybrane bez pliku zostają z dotychczasowym statusem.
            foreach (CzescAktualizacji czesc in czesci)
            {
                if (doWyslania.Contains(czesc))
                {
                    czesc.Status = eAktualizacjaStatus.oczekuje_na_aktualizacje;
                }
                else if (!CzyWybrana(czesc, zakres))
                {
                    czesc.Status = eAktualizacjaStatus.pominiety;
                }
                // Every row is redrawn, including selected parts without a file that keep their
                // old status.
                czesc.Wiersz.SubItems[3].Text = TekstStatusu(czesc);
            }

            // Disabled so a second click cannot start another thread for the same device;
            // ZakonczAktualizacje enables them again.
            cmbZakres.Enabled = false;
            btnAktualizuj.Enabled = false;
            Cursor = Cursors.WaitCursor;

            // Copied to a local so the thread's lambda holds this device and not the form field.
            Sprawdzarka urz = urzadzenie;
            // A background thread does not keep the process alive if the program exits during a
            // send.
            new Thread(new ThreadStart(() => WyslijCzesci(urz, doWyslania))) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Działa w wątku w tle. Na czas wysyłania urządzenie jest wyłączone z reklam i innych
        /// wysyłek; flagi są zdejmowane zawsze, także po wyjątku.
        /// </summary>
        private void WyslijCzesci(Sprawdzarka urz, List<CzescAktualizacji> doWyslania)
        {
            // Counts each failed part, plus one for an exception that stops the loop. After such
            // an exception the current part stays "aktualizuje" and later parts stay "oczekuje".
            int bledy = 0;
            urz.AktualizacjaWTrakcie = true;
            urz.AktualizacjaPrzerwanie = true;
            try
            {
                foreach (CzescAktualizacji czesc in doWyslania)
                {
                    // Shown before the blocking send, so the user sees which part is in progress.
                    UstawStatus(czesc, eAktualizacjaStatus.aktualizuje);

                    // SendFile sam loguje błędy połączenia i zwraca false.
                    if (new Network.SendFile(czesc.Plik.Plik).Data(urz.AdresIp))
                    {
                        Log.Instance.Info("Zaktualizowano urządzenie '{0}' ({1}) plikiem '{2}' w wersji {3}", urz.AdresIp, czesc.Nazwa, czesc.Plik.Plik, czesc.Plik.Wersja);
                        UstawStatus(czesc, eAktualizacjaStatus.zaktualizowany);
                    }
                    else
                    {
                        Log.Instance.Error("Nie udało się zaktualizować urządzenia '{0}' ({1}) plikiem '{2}'", urz.AdresIp, czesc.Nazwa, czesc.Plik.Plik);
                        UstawStatus(czesc, eAktualizacjaStatus.blad);
                        bledy++;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas aktualizacji urządzenia '{0}' napotkano błąd. Komunikat błędu: {1}", urz.AdresIp, ex.Message);
                bledy++;
            }
            finally
            {
                urz.AktualizacjaWTrakcie = false;
                urz.AktualizacjaPrzerwanie = false;
                // Runs after the flags are cleared, so the final message appears only once the
                // device is released. If the form is already gone, this call is skipped.
                WywolajWOknie(() => ZakonczAktualizacje(bledy));
            }
        }

        private void UstawStatus(CzescAktualizacji czesc, eAktualizacjaStatus status)
        {
            czesc.Status = status;
            // Status changes at once on the worker thread, and only the row text is passed to the
            // UI thread.
            WywolajWOknie(() => { czesc.Wiersz.SubItems[3].Text = TekstStatusu(czesc); });
        }

        /// <summary>
        /// Uruchamia akcję w wątku okna; gdy okna już nie ma, akcja jest pomijana.
        /// </summary>
        private void WywolajWOknie(MethodInvoker akcja)
        {
            try
            {
                if (IsHandleCreated && !IsDisposed)
                {
                    // Invoke is synchronous, so the worker waits until the row is redrawn before
                    // going on.
                    this.Invoke(akcja);
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Always runs on the UI thread, through WywolajWOknie from the worker's finally block.
        /// </summary>
        private void ZakonczAktualizacje(int bledy)
        {
            cmbZakres.Enabled = true;
            btnAktualizuj.Enabled = true;
            Cursor = Cursors.Default;

            if (bledy == 0)
            {
                MessageBox.Show("Aktualizacja zakończona.", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Aktualizacja zakończona z błędami. Szczegóły w podglądzie zdarzeń.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Closing during a send does not stop the thread; it keeps sending, and its UI updates
            // are skipped once the form is disposed.
            this.Close();
        }
    }
}
