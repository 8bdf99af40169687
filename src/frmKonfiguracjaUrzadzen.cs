/*
 * Edits the device settings through public fields that the caller fills in before showing the form
 * and reads back after it closes. On Load, the server-address list is filled first. Wczytaj then
 * copies every field into its control, and only then is ladowanieFormy cleared, so the
 * connection-type handler prompts only for changes the user makes. Zatwierdź checks the graphic
 * file, lets Zapisz copy every control back into its field, and closes with DialogResult.OK.
 * Anuluj closes with Cancel and leaves every field as it was. SprawdzarkaSiecRodzajPolaczenia must
 * not be null before Load, because Wczytaj calls Equals on it.
 */
using System;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmKonfiguracjaUrzadzen : Form
    {
        /// <summary>
        /// Only builds the controls. No field values reach them until the Load event runs Wczytaj,
        /// so the caller can assign the public fields at any point before the form is shown.
        /// </summary>
        public frmKonfiguracjaUrzadzen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires on every index change, including the one caused by Wczytaj assigning Text during
        /// load. It prompts only after load, and declining puts the stored type back. It then
        /// reloads the port box from the stored port of whichever type the combo now shows.
        /// </summary>
        private void SprawdzarkaSiecRodzajPolaczenia_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool czyWykonac = false;
            // While ladowanieFormy is true (during Wczytaj, or during the revert below), the
            // change is accepted without asking.
            if (ladowanieFormy == false)
            {
                if (MessageBox.Show("Zmiana rozdzaju połączenia z urządzeniami wymaga ponownego uruchomienia aplikacji\nKontynuować?", "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    czyWykonac = true;
                }
                else
                {
                    czyWykonac = false;
                }
            }
            else
            {
                czyWykonac = true;
            }

            // On "No", the flag is raised so that the SelectedIndexChanged raised by the Text
            // assignment takes the silent branch instead of prompting a second time. It is lowered
            // again afterwards, because this path runs only after load has finished.
            if (czyWykonac == false)
            {
                ladowanieFormy = true;
                SprawdzarkaSiecRodzajPolaczenia_cmb.Text = SprawdzarkaSiecRodzajPolaczenia;
                ladowanieFormy = false;
            }

            // Any text other than "TCP", including an empty selection, shows the UDP port.
            // Example: stored UDP 5000 and TCP 6000, user types 7000 while on UDP and then
            // confirms a switch to TCP. The box now shows 6000, and the 7000 is lost because
            // Zapisz writes only the port of the selected type.
            if (SprawdzarkaSiecRodzajPolaczenia_cmb.Text.Equals("TCP"))
            {
                SprawdzarkaSiecPort_num.Value = SprawdzarkaSiecPortTcp;
            }
            else
            {
                SprawdzarkaSiecPort_num.Value = SprawdzarkaSiecPortUdp;
            }
        }

        /// <summary>
        /// Zapisz is not called, so the public fields keep the values they had when the form
        /// opened, and the caller can tell from the Cancel result not to use them.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saving is allowed when the idle-screen graphic is switched off, or when its path names
        /// an existing file. Otherwise an error box is shown and the form stays open with no field
        /// changed.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            bool zmiana = false;
            if (SprawdzarkaKomunikatBezczynnyGrafika_ckb.Checked == false)
            {
                zmiana = true;
            }
            else
            {
                // File.Exists returns false for an empty or malformed path instead of throwing, so
                // a blank path with the graphic enabled falls into the error branch.
                if (System.IO.File.Exists(SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Text) == true)
                {
                    zmiana = true;
                }
            }
            if (zmiana == true)
            {
                // Fields are written before DialogResult is set, so a caller that reads them after
                // an OK result sees the new values.
                Zapisz();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Błędna lokalizacja pliku z grafią", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverse of Wczytaj. Combo values are stored as their displayed Text, for example the
        /// Polish item captions, so the caller receives those strings rather than indices.
        /// Checkboxes become bools, and numeric boxes are cast to int, which is exact because they
        /// use no decimal places.
        /// </summary>
        private void Zapisz()
        {
            SprawdzarkaOgolneKontrast = SprawdzarkaOgolneKontrast_cmb.Text;
            SprawdzarkaOgolneGlosnosc = SprawdzarkaOgolneGlosnosc_cmb.Text;
            SprawdzarkaOgolneTypSygnalu = SprawdzarkaOgolneTypSygnalu_cmb.Text;
            SprawdzarkaOgolneWylaczDzwiekSkanera = SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Checked;

            // Work mode and connection type are read from DropDownList combos, so each holds one
            // of the listed items, or an empty string when nothing is selected.
            SprawdzarkaSiecTrybPracy = SprawdzarkaSiecTrybPracy_cmb.Text;
            SprawdzarkaSiecRodzajPolaczenia = SprawdzarkaSiecRodzajPolaczenia_cmb.Text;

            if (SprawdzarkaSiecRodzajPolaczenia_cmb.Text.Equals("TCP"))
            {
                // Only the port of the currently selected type is written, so the other type's
                // stored port is left unchanged. The cast is exact because the control holds whole
                // numbers up to 65535.
                SprawdzarkaSiecPortTcp = (int)SprawdzarkaSiecPort_num.Value;
            }
            else
            {
                SprawdzarkaSiecPortUdp = (int)SprawdzarkaSiecPort_num.Value;
            }

            // Text is taken as shown. This combo is editable and bound to the adapter list, so the
            // value may be a full list entry or something the user typed.
            SprawdzarkaSiecAdresSerwera = SprawdzarkaSiecAdresSerwera_cmb.Text;

            // Reader and 2D-reader options are copied the same way as their item captions. The 2D
            // options are saved regardless of which reader model is in use.
            SprawdzarkaCzytnikTrybSkanowania = SprawdzarkaCzytnikTrybSkanowania_cmb.Text;
            SprawdzarkaCzytnikPodswietlanieDiodami = SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Text;

            SprawdzarkaCzytnik2DOdczytywaneKody = SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Text;
            SprawdzarkaCzytnik2DWielokrotnyOdczyt = SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Text;
            SprawdzarkaCzytnik2DOświetlenieKoduCzerwone = SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Text;
            SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia = SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Text;
            SprawdzarkaCzytnik2DCelownikZielony = SprawdzarkaCzytnik2DCelownikZielony_cmb.Text;

            // Each barcode checkbox maps one to one onto its bool field. The ones marked (*) on
            // screen are saved like the rest.
            SprawdzarkaCzytnikKodyUccEan128 = SprawdzarkaCzytnikKodyUccEan128_ckb.Checked;
            SprawdzarkaCzytnikKodyEan8 = SprawdzarkaCzytnikKodyEan8_ckb.Checked;
            SprawdzarkaCzytnikKodyEan13 = SprawdzarkaCzytnikKodyEan13_ckb.Checked;
            SprawdzarkaCzytnikKodyUpcE = SprawdzarkaCzytnikKodyUpcE_ckb.Checked;
            SprawdzarkaCzytnikKodyUpcA = SprawdzarkaCzytnikKodyUpcA_ckb.Checked;
            SprawdzarkaCzytnikKodyInterleaved2of5 = SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Checked;
            SprawdzarkaCzytnikKodyCode39 = SprawdzarkaCzytnikKodyCode39_ckb.Checked;
            SprawdzarkaCzytnikKodyCodebar = SprawdzarkaCzytnikKodyCodebar_ckb.Checked;
            SprawdzarkaCzytnikKodyCode93 = SprawdzarkaCzytnikKodyCode93_ckb.Checked;
            SprawdzarkaCzytnikKodyGS1Databar = SprawdzarkaCzytnikKodyGS1Databar_ckb.Checked;
            SprawdzarkaCzytnikKodyISBN = SprawdzarkaCzytnikKodyISBN_ckb.Checked;
            SprawdzarkaCzytnikKodyCode11 = SprawdzarkaCzytnikKodyCode11_ckb.Checked;
            SprawdzarkaCzytnikKodyMatrix2of5 = SprawdzarkaCzytnikKodyMatrix2of5_ckb.Checked;
            SprawdzarkaCzytnikKodyItf14 = SprawdzarkaCzytnikKodyItf14_ckb.Checked;
            SprawdzarkaCzytnikKodyMsiPlessey = SprawdzarkaCzytnikKodyMsiPlessey_ckb.Checked;
            SprawdzarkaCzytnikKodyPlessey = SprawdzarkaCzytnikKodyPlessey_ckb.Checked;
            SprawdzarkaCzytnikKodyStandard2of5 = SprawdzarkaCzytnikKodyStandard2of5_ckb.Checked;
            SprawdzarkaCzytnikKodyIndustrial2of5 = SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Checked;
            SprawdzarkaCzytnikKodyPDF417 = SprawdzarkaCzytnikKodyPDF417_ckb.Checked;
            SprawdzarkaCzytnikKodyQRCode = SprawdzarkaCzytnikKodyQRCode_ckb.Checked;
            SprawdzarkaCzytnikKodyAztec = SprawdzarkaCzytnikKodyAztec_ckb.Checked;
            SprawdzarkaCzytnikKodyDataMatrix = SprawdzarkaCzytnikKodyDataMatrix_ckb.Checked;
            SprawdzarkaCzytnikKodyChineseSensible = SprawdzarkaCzytnikKodyChineseSensible_ckb.Checked;

            // Idle-message lines: text up to 100 characters (the box's MaxLength), X in 0..240 and
            // Y in 0..128 as limited by the numeric boxes. The alignment and font combos are
            // editable, so their Text is not guaranteed to be one of the listed items.
            SprawdzarkaKomunikatBezczynnyLinia1Tekst = SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.Text;
            SprawdzarkaKomunikatBezczynnyLinia1PozX = (int)SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia1PozY = (int)SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer = SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor = SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia1Czcionka = SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Text;

            SprawdzarkaKomunikatBezczynnyLinia2Tekst = SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.Text;
            SprawdzarkaKomunikatBezczynnyLinia2PozX = (int)SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia2PozY = (int)SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer = SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor = SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia2Czcionka = SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Text;

            SprawdzarkaKomunikatBezczynnyLinia3Tekst = SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.Text;
            SprawdzarkaKomunikatBezczynnyLinia3PozX = (int)SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia3PozY = (int)SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Value;
            SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer = SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor = SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Text;
            SprawdzarkaKomunikatBezczynnyLinia3Czcionka = SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Text;

            // The not-found message has two lines, with the same layout limits as the idle lines.
            SprawdzarkaKomunikatBladLinia1Tekst = SprawdzarkaKomunikatBladLinia1Tekst_txt.Text;
            SprawdzarkaKomunikatBladLinia1PozX = (int)SprawdzarkaKomunikatBladLinia1PozX_num.Value;
            SprawdzarkaKomunikatBladLinia1PozY = (int)SprawdzarkaKomunikatBladLinia1PozY_num.Value;
            SprawdzarkaKomunikatBladLinia1WyrownanieVer = SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Text;
            SprawdzarkaKomunikatBladLinia1WyrownanieHor = SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Text;
            SprawdzarkaKomunikatBladLinia1Czcionka = SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Text;

            SprawdzarkaKomunikatBladLinia2Tekst = SprawdzarkaKomunikatBladLinia2Tekst_txt.Text;
            SprawdzarkaKomunikatBladLinia2PozX = (int)SprawdzarkaKomunikatBladLinia2PozX_num.Value;
            SprawdzarkaKomunikatBladLinia2PozY = (int)SprawdzarkaKomunikatBladLinia2PozY_num.Value;
            SprawdzarkaKomunikatBladLinia2WyrownanieVer = SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Text;
            SprawdzarkaKomunikatBladLinia2WyrownanieHor = SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Text;
            SprawdzarkaKomunikatBladLinia2Czcionka = SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Text;

            // The server-wait time is limited to 1..15 seconds and the product-info time to 3..15
            // seconds by the controls' Minimum and Maximum.
            SprawdzarkaKomunikatBladCzasWyswietlania = (int)SprawdzarkaKomunikatBladCzasWyswietlania_num.Value;
            SprawdzarkaKomunikatCzasWyswietlania = (int)SprawdzarkaKomunikatCzasWyswietlania_num.Value;

            // Graphic position and path are saved even when the graphic checkbox is off. A
            // disabled control keeps and returns its last value.
            SprawdzarkaKomunikatBezczynnyGrafikaPozX = (int)SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Value;
            SprawdzarkaKomunikatBezczynnyGrafikaPozY = (int)SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Value;
            SprawdzarkaKomunikatBezczynnyGrafikaPlik = SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Text;
            SprawdzarkaKomunikatBezczynnyGrafika = SprawdzarkaKomunikatBezczynnyGrafika_ckb.Checked;
        }

        /// <summary>
        /// Runs once from Load while ladowanieFormy is still true. Each NumericUpDown assignment
        /// requires the stored value to lie within that box's range, otherwise it throws and
        /// loading stops partway.
        /// </summary>
        private void Wczytaj()
        {
            SprawdzarkaOgolneKontrast_cmb.Text = SprawdzarkaOgolneKontrast;
            SprawdzarkaOgolneGlosnosc_cmb.Text = SprawdzarkaOgolneGlosnosc;
            SprawdzarkaOgolneTypSygnalu_cmb.Text = SprawdzarkaOgolneTypSygnalu;
            SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Checked = SprawdzarkaOgolneWylaczDzwiekSkanera;

            SprawdzarkaSiecTrybPracy_cmb.Text = SprawdzarkaSiecTrybPracy;
            // Assigning Text here raises SelectedIndexChanged, which takes the silent branch and
            // already sets the port box. The branch below then sets it again from the same stored
            // field.
            SprawdzarkaSiecRodzajPolaczenia_cmb.Text = SprawdzarkaSiecRodzajPolaczenia;

            if (SprawdzarkaSiecRodzajPolaczenia.Equals("TCP"))
            {
                // NumericUpDown.Value throws when given a value outside Minimum..Maximum. The
                // stored port must be 1..65535 before the dialog loads, and the field defaults to
                // 0.
                SprawdzarkaSiecPort_num.Value = SprawdzarkaSiecPortTcp;
            }
            else
            {
                SprawdzarkaSiecPort_num.Value = SprawdzarkaSiecPortUdp;
            }

            try
            {
                // Entries read "address (adapter)", so the stored address is matched with the " ("
                // after it; FindString returns -1 when nothing matches. Items[-1] then throws, and
                // the catch selects the first address instead. The selection stays empty only when
                // the adapter list has no entries.
                SprawdzarkaSiecAdresSerwera_cmb.SelectedItem = SprawdzarkaSiecAdresSerwera_cmb.Items[SprawdzarkaSiecAdresSerwera_cmb.FindString(SprawdzarkaSiecAdresSerwera + " (")];
            }
            catch
            {
                // The fallback leaves the selection untouched when the bound list is empty, so the
                // server-address text stays blank.
                if (SprawdzarkaSiecAdresSerwera_cmb.Items.Count > 0)
                {
                    SprawdzarkaSiecAdresSerwera_cmb.SelectedItem = SprawdzarkaSiecAdresSerwera_cmb.Items[0];
                }
            }

            SprawdzarkaCzytnikTrybSkanowania_cmb.Text = SprawdzarkaCzytnikTrybSkanowania;
            SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Text = SprawdzarkaCzytnikPodswietlanieDiodami;
            
            SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Text = SprawdzarkaCzytnik2DOdczytywaneKody;
            SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Text = SprawdzarkaCzytnik2DWielokrotnyOdczyt;
            SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Text = SprawdzarkaCzytnik2DOświetlenieKoduCzerwone;
            SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Text = SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia;
            SprawdzarkaCzytnik2DCelownikZielony_cmb.Text = SprawdzarkaCzytnik2DCelownikZielony;

            SprawdzarkaCzytnikKodyUccEan128_ckb.Checked = SprawdzarkaCzytnikKodyUccEan128;
            SprawdzarkaCzytnikKodyEan8_ckb.Checked = SprawdzarkaCzytnikKodyEan8;
            SprawdzarkaCzytnikKodyEan13_ckb.Checked = SprawdzarkaCzytnikKodyEan13;
            SprawdzarkaCzytnikKodyUpcE_ckb.Checked = SprawdzarkaCzytnikKodyUpcE;
            SprawdzarkaCzytnikKodyUpcA_ckb.Checked = SprawdzarkaCzytnikKodyUpcA;
            SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Checked = SprawdzarkaCzytnikKodyInterleaved2of5;
            SprawdzarkaCzytnikKodyCode39_ckb.Checked = SprawdzarkaCzytnikKodyCode39;
            SprawdzarkaCzytnikKodyCodebar_ckb.Checked = SprawdzarkaCzytnikKodyCodebar;
            SprawdzarkaCzytnikKodyCode93_ckb.Checked = SprawdzarkaCzytnikKodyCode93;
            SprawdzarkaCzytnikKodyGS1Databar_ckb.Checked = SprawdzarkaCzytnikKodyGS1Databar;
            SprawdzarkaCzytnikKodyISBN_ckb.Checked = SprawdzarkaCzytnikKodyISBN;
            SprawdzarkaCzytnikKodyCode11_ckb.Checked = SprawdzarkaCzytnikKodyCode11;
            SprawdzarkaCzytnikKodyMatrix2of5_ckb.Checked = SprawdzarkaCzytnikKodyMatrix2of5;
            SprawdzarkaCzytnikKodyItf14_ckb.Checked = SprawdzarkaCzytnikKodyItf14;
            SprawdzarkaCzytnikKodyMsiPlessey_ckb.Checked = SprawdzarkaCzytnikKodyMsiPlessey;
            SprawdzarkaCzytnikKodyPlessey_ckb.Checked = SprawdzarkaCzytnikKodyPlessey;
            SprawdzarkaCzytnikKodyStandard2of5_ckb.Checked = SprawdzarkaCzytnikKodyStandard2of5;
            SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Checked = SprawdzarkaCzytnikKodyIndustrial2of5;
            SprawdzarkaCzytnikKodyPDF417_ckb.Checked = SprawdzarkaCzytnikKodyPDF417;
            SprawdzarkaCzytnikKodyQRCode_ckb.Checked = SprawdzarkaCzytnikKodyQRCode;
            SprawdzarkaCzytnikKodyAztec_ckb.Checked = SprawdzarkaCzytnikKodyAztec;
            SprawdzarkaCzytnikKodyDataMatrix_ckb.Checked = SprawdzarkaCzytnikKodyDataMatrix;
            SprawdzarkaCzytnikKodyChineseSensible_ckb.Checked = SprawdzarkaCzytnikKodyChineseSensible;

            SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.Text = SprawdzarkaKomunikatBezczynnyLinia1Tekst;
            // Positions must be 0..240 for X and 0..128 for Y. The fields' initial 0 fits both
            // ranges.
            SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Value = SprawdzarkaKomunikatBezczynnyLinia1PozX;
            SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Value = SprawdzarkaKomunikatBezczynnyLinia1PozY;
            SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer;
            SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor;
            SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia1Czcionka;

            SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.Text = SprawdzarkaKomunikatBezczynnyLinia2Tekst;
            SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Value = SprawdzarkaKomunikatBezczynnyLinia2PozX;
            SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Value = SprawdzarkaKomunikatBezczynnyLinia2PozY;
            SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer;
            SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor;
            SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia2Czcionka;

            SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.Text = SprawdzarkaKomunikatBezczynnyLinia3Tekst;
            SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Value = SprawdzarkaKomunikatBezczynnyLinia3PozX;
            SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Value = SprawdzarkaKomunikatBezczynnyLinia3PozY;
            SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer;
            SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor;
            SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Text = SprawdzarkaKomunikatBezczynnyLinia3Czcionka;

            SprawdzarkaKomunikatBladLinia1Tekst_txt.Text = SprawdzarkaKomunikatBladLinia1Tekst;
            SprawdzarkaKomunikatBladLinia1PozX_num.Value = SprawdzarkaKomunikatBladLinia1PozX;
            SprawdzarkaKomunikatBladLinia1PozY_num.Value = SprawdzarkaKomunikatBladLinia1PozY;
            SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Text = SprawdzarkaKomunikatBladLinia1WyrownanieVer;
            SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Text = SprawdzarkaKomunikatBladLinia1WyrownanieHor;
            SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Text = SprawdzarkaKomunikatBladLinia1Czcionka;

            SprawdzarkaKomunikatBladLinia2Tekst_txt.Text = SprawdzarkaKomunikatBladLinia2Tekst;
            SprawdzarkaKomunikatBladLinia2PozX_num.Value = SprawdzarkaKomunikatBladLinia2PozX;
            SprawdzarkaKomunikatBladLinia2PozY_num.Value = SprawdzarkaKomunikatBladLinia2PozY;
            SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Text = SprawdzarkaKomunikatBladLinia2WyrownanieVer;
            SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Text = SprawdzarkaKomunikatBladLinia2WyrownanieHor;
            SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Text = SprawdzarkaKomunikatBladLinia2Czcionka;

            // The wait time must be 1..15 and the info time 3..15 before loading. Both fields
            // start at 0, which is below each box's Minimum, so the caller has to assign them
            // first.
            SprawdzarkaKomunikatBladCzasWyswietlania_num.Value = SprawdzarkaKomunikatBladCzasWyswietlania;
            SprawdzarkaKomunikatCzasWyswietlania_num.Value = SprawdzarkaKomunikatCzasWyswietlania;

            SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Value = SprawdzarkaKomunikatBezczynnyGrafikaPozX;
            SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Value = SprawdzarkaKomunikatBezczynnyGrafikaPozY;
            SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Text = SprawdzarkaKomunikatBezczynnyGrafikaPlik;
            // Setting Checked raises CheckedChanged only when the value actually changes, so an
            // unchanged false would leave the graphic controls enabled.
            SprawdzarkaKomunikatBezczynnyGrafika_ckb.Checked = SprawdzarkaKomunikatBezczynnyGrafika;

            // Called explicitly so the enabled state always matches the checkbox, whether or not
            // the assignment above raised the event.
            GrafikaAktywna();
        }

        /// <summary>
        /// Enables or disables the graphic position boxes, path box and picker button together,
        /// following the checkbox. Disabling does not clear their values.
        /// </summary>
        private void GrafikaAktywna()
        {
            if (SprawdzarkaKomunikatBezczynnyGrafika_ckb.Checked == true)
            {
                SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Enabled = true;
                SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Enabled = true;
                SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Enabled = true;
                SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Enabled = true;
            }
            else
            {
                SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Enabled = false;
                SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Enabled = false;
                SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Enabled = false;
                SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the picker limited to .gif files. On OK the full chosen path replaces the text
        /// box. On Cancel, or if the dialog throws, the swallowed exception leaves the path
        /// unchanged.
        /// </summary>
        private void SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Pliki graficzne (*.gif)|*.gif";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Text = openFileDialog1.FileName;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Order matters: the address list must be bound before Wczytaj searches it, and the flag
        /// is cleared last so that none of Wczytaj's own assignments trigger the restart prompt.
        /// </summary>
        private void frmKonfiguracjaUrzadzen_Load(object sender, EventArgs e)
        {
            PobierzLokalneAdresyIP();
            Wczytaj();
            ladowanieFormy = false;
        }

        /// <summary>
        /// Binding a DataSource replaces the combo's items with the returned list. Wczytaj then
        /// looks up the stored address among these entries.
        /// </summary>
        private void PobierzLokalneAdresyIP()
        {
            SprawdzarkaSiecAdresSerwera_cmb.DataSource = Dodatki.ListaAdapterowNazwa();
        }

        /// <summary>
        /// Keeps the graphic controls' enabled state in step when the user toggles the checkbox
        /// after load.
        /// </summary>
        private void SprawdzarkaKomunikatBezczynnyGrafika_ckb_CheckedChanged(object sender, EventArgs e)
        {
            GrafikaAktywna();
        }

     }
}
