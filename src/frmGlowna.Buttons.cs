/*
 * Handlers for the main form's buttons move settings between the shared Settings.Parametry object
 * and the device dialog, start transmissions to the devices and manage the advertisement list. The
 * configuration handler copies every setting into a frmKonfiguracjaUrzadzen dialog and shows it
 * modally. It copies the values back only when the user confirms with OK. The two send handlers
 * run the transmission on a background thread and both end in KomunikatOZakonczeniuTransmisji,
 * which compares the number of successful transmissions with the size of the device list to pick
 * an info or a warning message. The advertisement handlers fill a frmReklama dialog with the names
 * from Program.Reklamy.Lista, call the matching add, change or remove method and then rebuild the
 * list box with ReklamyOdswierz.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmGlowna : Form
    {
        /// <summary>
        /// Konfigurowanie czytników
        /// </summary>
        private void spr_btnKonfiguracja_Click(object sender, EventArgs e)
        {
            // Every setting the dialog edits is pushed into it before ShowDialog, so it opens with
            // the current values. A setting added here must also be copied back in the OK branch
            // below, otherwise edits made to it in the dialog are dropped.
            frmKonfiguracjaUrzadzen Konfiguracja = new frmKonfiguracjaUrzadzen();

            Konfiguracja.SprawdzarkaOgolneKontrast = Settings.Parametry.SprawdzarkaOgolneKontrast;
            Konfiguracja.SprawdzarkaOgolneGlosnosc = Settings.Parametry.SprawdzarkaOgolneGlosnosc;
            Konfiguracja.SprawdzarkaOgolneTypSygnalu = Settings.Parametry.SprawdzarkaOgolneTypSygnalu;
            Konfiguracja.SprawdzarkaOgolneWylaczDzwiekSkanera = Settings.Parametry.SprawdzarkaOgolneWylaczDzwiekSkanera;

            // Network settings. The property names differ in case between the two sides (PortTcp
            // and PortUdp on the dialog, PortTCP and PortUDP in Settings), so each pair has to be
            // matched by hand when one is added or renamed.
            Konfiguracja.SprawdzarkaSiecTrybPracy = Settings.Parametry.SprawdzarkaSiecTrybPracy;
            Konfiguracja.SprawdzarkaSiecRodzajPolaczenia = Settings.Parametry.SprawdzarkaSiecRodzajPolaczenia;
            Konfiguracja.SprawdzarkaSiecPortTcp = Settings.Parametry.SprawdzarkaSiecPortTCP;
            Konfiguracja.SprawdzarkaSiecPortUdp = Settings.Parametry.SprawdzarkaSiecPortUDP;
            Konfiguracja.SprawdzarkaSiecAdresSerwera = Settings.Parametry.SprawdzarkaSiecAdresSerwera;
            
            Konfiguracja.SprawdzarkaCzytnikTrybSkanowania = Settings.Parametry.SprawdzarkaCzytnikTrybSkanowania;
            Konfiguracja.SprawdzarkaCzytnikPodswietlanieDiodami = Settings.Parametry.SprawdzarkaCzytnikPodswietlanieDiodami;

            Konfiguracja.SprawdzarkaCzytnik2DOdczytywaneKody = Settings.Parametry.SprawdzarkaCzytnik2DOdczytywaneKody;
            Konfiguracja.SprawdzarkaCzytnik2DWielokrotnyOdczyt = Settings.Parametry.SprawdzarkaCzytnik2DWielokrotnyOdczyt;
            Konfiguracja.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone = Settings.Parametry.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone;
            Konfiguracja.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia = Settings.Parametry.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia;
            Konfiguracja.SprawdzarkaCzytnik2DCelownikZielony = Settings.Parametry.SprawdzarkaCzytnik2DCelownikZielony;
            
            // One value per barcode symbology. They are copied in the same order as in the OK
            // branch, so comparing the two blocks line by line shows a missing pair.
            Konfiguracja.SprawdzarkaCzytnikKodyUccEan128 = Settings.Parametry.SprawdzarkaCzytnikKodyUccEan128;
            Konfiguracja.SprawdzarkaCzytnikKodyEan8 = Settings.Parametry.SprawdzarkaCzytnikKodyEan8;
            Konfiguracja.SprawdzarkaCzytnikKodyEan13 = Settings.Parametry.SprawdzarkaCzytnikKodyEan13;
            Konfiguracja.SprawdzarkaCzytnikKodyUpcE = Settings.Parametry.SprawdzarkaCzytnikKodyUpcE;
            Konfiguracja.SprawdzarkaCzytnikKodyUpcA = Settings.Parametry.SprawdzarkaCzytnikKodyUpcA;
            Konfiguracja.SprawdzarkaCzytnikKodyInterleaved2of5 = Settings.Parametry.SprawdzarkaCzytnikKodyInterleaved2of5;
            Konfiguracja.SprawdzarkaCzytnikKodyCode39 = Settings.Parametry.SprawdzarkaCzytnikKodyCode39;
            Konfiguracja.SprawdzarkaCzytnikKodyCodebar = Settings.Parametry.SprawdzarkaCzytnikKodyCodebar;
            Konfiguracja.SprawdzarkaCzytnikKodyCode93 = Settings.Parametry.SprawdzarkaCzytnikKodyCode93;
            Konfiguracja.SprawdzarkaCzytnikKodyGS1Databar = Settings.Parametry.SprawdzarkaCzytnikKodyGS1Databar;
            Konfiguracja.SprawdzarkaCzytnikKodyISBN = Settings.Parametry.SprawdzarkaCzytnikKodyISBN;
            Konfiguracja.SprawdzarkaCzytnikKodyCode11 = Settings.Parametry.SprawdzarkaCzytnikKodyCode11;
            Konfiguracja.SprawdzarkaCzytnikKodyMatrix2of5 = Settings.Parametry.SprawdzarkaCzytnikKodyMatrix2of5;
            Konfiguracja.SprawdzarkaCzytnikKodyItf14 = Settings.Parametry.SprawdzarkaCzytnikKodyItf14;
            Konfiguracja.SprawdzarkaCzytnikKodyMsiPlessey = Settings.Parametry.SprawdzarkaCzytnikKodyMsiPlessey;
            Konfiguracja.SprawdzarkaCzytnikKodyPlessey = Settings.Parametry.SprawdzarkaCzytnikKodyPlessey;
            Konfiguracja.SprawdzarkaCzytnikKodyStandard2of5 = Settings.Parametry.SprawdzarkaCzytnikKodyStandard2of5;
            Konfiguracja.SprawdzarkaCzytnikKodyIndustrial2of5 = Settings.Parametry.SprawdzarkaCzytnikKodyIndustrial2of5;
            Konfiguracja.SprawdzarkaCzytnikKodyPDF417 = Settings.Parametry.SprawdzarkaCzytnikKodyPDF417;
            Konfiguracja.SprawdzarkaCzytnikKodyQRCode = Settings.Parametry.SprawdzarkaCzytnikKodyQRCode;
            Konfiguracja.SprawdzarkaCzytnikKodyAztec = Settings.Parametry.SprawdzarkaCzytnikKodyAztec;
            Konfiguracja.SprawdzarkaCzytnikKodyDataMatrix = Settings.Parametry.SprawdzarkaCzytnikKodyDataMatrix;
            Konfiguracja.SprawdzarkaCzytnikKodyChineseSensible = Settings.Parametry.SprawdzarkaCzytnikKodyChineseSensible;

            // The idle message has three text lines, each described by six values: text, X and Y
            // position, vertical and horizontal alignment and font. The error message further down
            // uses the same six values for its two lines.
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1Tekst = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1Tekst;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1PozX = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1PozX;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1PozY = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1PozY;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1Czcionka = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1Czcionka;

            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2Tekst = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2Tekst;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2PozX = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2PozX;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2PozY = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2PozY;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2Czcionka = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2Czcionka;

            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3Tekst = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3Tekst;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3PozX = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3PozX;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3PozY = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3PozY;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3Czcionka = Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3Czcionka;

            // Settings for the idle screen graphic. The Grafika flag copied here is the one
            // spr_btnWyslijKonfiguracje_Click checks to decide whether a graphic file is prepared
            // and sent before the configuration.
            Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPozX = Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPozX;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPozY = Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPozY;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPlik = Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPlik;
            Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafika = Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafika;

            Konfiguracja.SprawdzarkaKomunikatBladLinia1Tekst = Settings.Parametry.SprawdzarkaKomunikatBladLinia1Tekst;
            Konfiguracja.SprawdzarkaKomunikatBladLinia1PozX = Settings.Parametry.SprawdzarkaKomunikatBladLinia1PozX;
            Konfiguracja.SprawdzarkaKomunikatBladLinia1PozY = Settings.Parametry.SprawdzarkaKomunikatBladLinia1PozY;
            Konfiguracja.SprawdzarkaKomunikatBladLinia1WyrownanieVer = Settings.Parametry.SprawdzarkaKomunikatBladLinia1WyrownanieVer;
            Konfiguracja.SprawdzarkaKomunikatBladLinia1WyrownanieHor = Settings.Parametry.SprawdzarkaKomunikatBladLinia1WyrownanieHor;
            Konfiguracja.SprawdzarkaKomunikatBladLinia1Czcionka = Settings.Parametry.SprawdzarkaKomunikatBladLinia1Czcionka;

            Konfiguracja.SprawdzarkaKomunikatBladLinia2Tekst = Settings.Parametry.SprawdzarkaKomunikatBladLinia2Tekst;
            Konfiguracja.SprawdzarkaKomunikatBladLinia2PozX = Settings.Parametry.SprawdzarkaKomunikatBladLinia2PozX;
            Konfiguracja.SprawdzarkaKomunikatBladLinia2PozY = Settings.Parametry.SprawdzarkaKomunikatBladLinia2PozY;
            Konfiguracja.SprawdzarkaKomunikatBladLinia2WyrownanieVer = Settings.Parametry.SprawdzarkaKomunikatBladLinia2WyrownanieVer;
            Konfiguracja.SprawdzarkaKomunikatBladLinia2WyrownanieHor = Settings.Parametry.SprawdzarkaKomunikatBladLinia2WyrownanieHor;
            Konfiguracja.SprawdzarkaKomunikatBladLinia2Czcionka = Settings.Parametry.SprawdzarkaKomunikatBladLinia2Czcionka;

            // Two display times, one for the error message and one without Blad in its name. Like
            // the other values, both pass through the dialog without any conversion.
            Konfiguracja.SprawdzarkaKomunikatBladCzasWyswietlania = Settings.Parametry.SprawdzarkaKomunikatBladCzasWyswietlania;
            Konfiguracja.SprawdzarkaKomunikatCzasWyswietlania = Settings.Parametry.SprawdzarkaKomunikatCzasWyswietlania;

            // Only an OK result writes anything back. On Cancel or when the window is closed,
            // Settings.Parametry keeps the values it had before, because nothing is assigned to it
            // outside this branch.
            if (Konfiguracja.ShowDialog() == DialogResult.OK)
            {
                Settings.Parametry.SprawdzarkaOgolneKontrast = Konfiguracja.SprawdzarkaOgolneKontrast;
                Settings.Parametry.SprawdzarkaOgolneGlosnosc = Konfiguracja.SprawdzarkaOgolneGlosnosc;
                Settings.Parametry.SprawdzarkaOgolneTypSygnalu = Konfiguracja.SprawdzarkaOgolneTypSygnalu;
                Settings.Parametry.SprawdzarkaOgolneWylaczDzwiekSkanera = Konfiguracja.SprawdzarkaOgolneWylaczDzwiekSkanera;

                Settings.Parametry.SprawdzarkaSiecTrybPracy = Konfiguracja.SprawdzarkaSiecTrybPracy;
                Settings.Parametry.SprawdzarkaSiecRodzajPolaczenia = Konfiguracja.SprawdzarkaSiecRodzajPolaczenia; 
                Settings.Parametry.SprawdzarkaSiecPortTCP = Konfiguracja.SprawdzarkaSiecPortTcp;
                Settings.Parametry.SprawdzarkaSiecPortUDP = Konfiguracja.SprawdzarkaSiecPortUdp;
                // Unlike every other value, the server address is not stored as the dialog returns
                // it. It first goes through Dodatki.CorrectAdressIp, and the returned string is
                // what Settings keeps, so reopening the dialog shows that string rather than the
                // original input.
                Settings.Parametry.SprawdzarkaSiecAdresSerwera = Dodatki.CorrectAdressIp(Konfiguracja.SprawdzarkaSiecAdresSerwera);

                
                Settings.Parametry.SprawdzarkaCzytnikTrybSkanowania = Konfiguracja.SprawdzarkaCzytnikTrybSkanowania;
                Settings.Parametry.SprawdzarkaCzytnikPodswietlanieDiodami = Konfiguracja.SprawdzarkaCzytnikPodswietlanieDiodami;

                Settings.Parametry.SprawdzarkaCzytnik2DOdczytywaneKody = Konfiguracja.SprawdzarkaCzytnik2DOdczytywaneKody;
                Settings.Parametry.SprawdzarkaCzytnik2DWielokrotnyOdczyt = Konfiguracja.SprawdzarkaCzytnik2DWielokrotnyOdczyt;
                Settings.Parametry.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone = Konfiguracja.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone; 
                Settings.Parametry.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia = Konfiguracja.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia;
                Settings.Parametry.SprawdzarkaCzytnik2DCelownikZielony = Konfiguracja.SprawdzarkaCzytnik2DCelownikZielony;

                Settings.Parametry.SprawdzarkaCzytnikKodyUccEan128 =Konfiguracja.SprawdzarkaCzytnikKodyUccEan128;
                Settings.Parametry.SprawdzarkaCzytnikKodyEan8 = Konfiguracja.SprawdzarkaCzytnikKodyEan8;
                Settings.Parametry.SprawdzarkaCzytnikKodyEan13 = Konfiguracja.SprawdzarkaCzytnikKodyEan13;
                Settings.Parametry.SprawdzarkaCzytnikKodyUpcE = Konfiguracja.SprawdzarkaCzytnikKodyUpcE;
                Settings.Parametry.SprawdzarkaCzytnikKodyUpcA = Konfiguracja.SprawdzarkaCzytnikKodyUpcA;
                Settings.Parametry.SprawdzarkaCzytnikKodyInterleaved2of5 = Konfiguracja.SprawdzarkaCzytnikKodyInterleaved2of5;
                Settings.Parametry.SprawdzarkaCzytnikKodyCode39 = Konfiguracja.SprawdzarkaCzytnikKodyCode39;
                Settings.Parametry.SprawdzarkaCzytnikKodyCodebar = Konfiguracja.SprawdzarkaCzytnikKodyCodebar;
                Settings.Parametry.SprawdzarkaCzytnikKodyCode93 = Konfiguracja.SprawdzarkaCzytnikKodyCode93;
                Settings.Parametry.SprawdzarkaCzytnikKodyGS1Databar = Konfiguracja.SprawdzarkaCzytnikKodyGS1Databar;
                Settings.Parametry.SprawdzarkaCzytnikKodyISBN = Konfiguracja.SprawdzarkaCzytnikKodyISBN;
                Settings.Parametry.SprawdzarkaCzytnikKodyCode11 = Konfiguracja.SprawdzarkaCzytnikKodyCode11;
                Settings.Parametry.SprawdzarkaCzytnikKodyMatrix2of5 = Konfiguracja.SprawdzarkaCzytnikKodyMatrix2of5;
                Settings.Parametry.SprawdzarkaCzytnikKodyItf14 = Konfiguracja.SprawdzarkaCzytnikKodyItf14;
                Settings.Parametry.SprawdzarkaCzytnikKodyMsiPlessey = Konfiguracja.SprawdzarkaCzytnikKodyMsiPlessey;
                Settings.Parametry.SprawdzarkaCzytnikKodyPlessey = Konfiguracja.SprawdzarkaCzytnikKodyPlessey;
                Settings.Parametry.SprawdzarkaCzytnikKodyStandard2of5 = Konfiguracja.SprawdzarkaCzytnikKodyStandard2of5;
                Settings.Parametry.SprawdzarkaCzytnikKodyIndustrial2of5 = Konfiguracja.SprawdzarkaCzytnikKodyIndustrial2of5;
                Settings.Parametry.SprawdzarkaCzytnikKodyPDF417 = Konfiguracja.SprawdzarkaCzytnikKodyPDF417;
                Settings.Parametry.SprawdzarkaCzytnikKodyQRCode = Konfiguracja.SprawdzarkaCzytnikKodyQRCode;
                Settings.Parametry.SprawdzarkaCzytnikKodyAztec = Konfiguracja.SprawdzarkaCzytnikKodyAztec;
                Settings.Parametry.SprawdzarkaCzytnikKodyDataMatrix = Konfiguracja.SprawdzarkaCzytnikKodyDataMatrix;
                Settings.Parametry.SprawdzarkaCzytnikKodyChineseSensible = Konfiguracja.SprawdzarkaCzytnikKodyChineseSensible;

                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1Tekst = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1Tekst;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1PozX = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1PozX;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1PozY = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1PozY;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia1Czcionka = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia1Czcionka;

                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2Tekst = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2Tekst;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2PozX = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2PozX;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2PozY = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2PozY;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia2Czcionka = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia2Czcionka;

                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3Tekst = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3Tekst;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3PozX = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3PozX;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3PozY = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3PozY;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyLinia3Czcionka = Konfiguracja.SprawdzarkaKomunikatBezczynnyLinia3Czcionka;

                Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPozX = Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPozX;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPozY = Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPozY;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafikaPlik = Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafikaPlik;
                Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafika = Konfiguracja.SprawdzarkaKomunikatBezczynnyGrafika;

                Settings.Parametry.SprawdzarkaKomunikatBladLinia1Tekst = Konfiguracja.SprawdzarkaKomunikatBladLinia1Tekst;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia1PozX = Konfiguracja.SprawdzarkaKomunikatBladLinia1PozX;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia1PozY = Konfiguracja.SprawdzarkaKomunikatBladLinia1PozY;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia1WyrownanieVer = Konfiguracja.SprawdzarkaKomunikatBladLinia1WyrownanieVer;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia1WyrownanieHor = Konfiguracja.SprawdzarkaKomunikatBladLinia1WyrownanieHor;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia1Czcionka = Konfiguracja.SprawdzarkaKomunikatBladLinia1Czcionka;

                Settings.Parametry.SprawdzarkaKomunikatBladLinia2Tekst = Konfiguracja.SprawdzarkaKomunikatBladLinia2Tekst;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia2PozX = Konfiguracja.SprawdzarkaKomunikatBladLinia2PozX;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia2PozY = Konfiguracja.SprawdzarkaKomunikatBladLinia2PozY;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia2WyrownanieVer = Konfiguracja.SprawdzarkaKomunikatBladLinia2WyrownanieVer;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia2WyrownanieHor = Konfiguracja.SprawdzarkaKomunikatBladLinia2WyrownanieHor;
                Settings.Parametry.SprawdzarkaKomunikatBladLinia2Czcionka = Konfiguracja.SprawdzarkaKomunikatBladLinia2Czcionka;

                Settings.Parametry.SprawdzarkaKomunikatBladCzasWyswietlania = Konfiguracja.SprawdzarkaKomunikatBladCzasWyswietlania;
                Settings.Parametry.SprawdzarkaKomunikatCzasWyswietlania = Konfiguracja.SprawdzarkaKomunikatCzasWyswietlania;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            // Every read of its properties must stay above this call.
            Konfiguracja.Dispose();
        }

        /// <summary>
        /// Wysyłanie konfiguracji na sprawdzarkę
        /// </summary>
        private void spr_btnWyslijKonfiguracje_Click(object sender, EventArgs e)
        {            
            // The transmission runs on a new thread, so the click handler returns at once while
            // the devices are contacted. The lambda reads Settings.Parametry when the thread runs,
            // not at the moment of the click.
            Thread watek = new Thread(() =>
            {
                // When the idle screen uses a graphic, the steps run in a fixed order.
                // PrzygotowanieGrafiki returns a file name, that file is sent with
                // WyslijPlikGrafiki, and then OdswiezGrafikeUrzadzen is called. Only after these
                // steps does the configuration itself go out. The graphic steps contribute nothing
                // to the count used for the final message.
                if (Settings.Parametry.SprawdzarkaKomunikatBezczynnyGrafika)
                {
                    string plikGrafiki = Program.Urzadzenia.PrzygotowanieGrafiki();
                    Program.Urzadzenia.WyslijPlikGrafiki(plikGrafiki);
                    Program.Urzadzenia.OdswiezGrafikeUrzadzen();
                }
                // WyslijKonfiguracje returns how many devices received the configuration
                // correctly. PrzygotowanieKomunikatu later compares that number with the size of
                // the device list.
                int IloscPrawidlowychTransmisji = Program.Urzadzenia.WyslijKonfiguracje();
                KomunikatOZakonczeniuTransmisji(IloscPrawidlowychTransmisji, eTypTransmisji.Konfiguracja);
            });
            // IsBackground is set before Start, so a transmission still in progress does not keep
            // the process alive when the application exits. The thread is ended together with the
            // process.
            watek.IsBackground = true;
            watek.Start();
            // This runs on the UI thread right after Start and does not wait for the transmission,
            // so it overlaps with the sending done by the worker thread.
            Program.UrzadeniaOdswierzanieInformacji(true);
        }

        /// <summary>
        /// Wysyłanie Bazy towarowej na sprawdzarkę
        /// </summary>
        private void spr_btnWyslijBazeDoSprawdzarek_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as sending the configuration: a background thread performs
            // the whole transmission and reports through KomunikatOZakonczeniuTransmisji. Unlike
            // that handler, no refresh of device information is started here.
            Thread watek = new Thread(() =>
            {
                // WyslijBaze returns the number of devices that received the goods database
                // correctly. The false argument is passed on unchanged, and its effect is decided
                // inside WyslijBaze.
                int IloscPrawidlowychTransmisji = Program.Towary.WyslijBaze(false);
                KomunikatOZakonczeniuTransmisji(IloscPrawidlowychTransmisji, eTypTransmisji.BazaTowarowa);
            });
            watek.IsBackground = true;
            watek.Start();
        }
        /// <summary>
        /// Turns the count of successful transmissions into a message shown through
        /// KomunikatWyswietl. A full success gets the Info icon and any other result gets the
        /// Warning icon, using the text built by PrzygotowanieKomunikatu.
        /// </summary>
        private void KomunikatOZakonczeniuTransmisji(int IloscPrawidlowychTransmisji, eTypTransmisji TypTransmisji)
        {
            string Komunikat = string.Empty;
            if (PrzygotowanieKomunikatu(IloscPrawidlowychTransmisji, TypTransmisji, out Komunikat))
                KomunikatWyswietl(Komunikat, ToolTipIcon.Info);
            else
                KomunikatWyswietl(Komunikat, ToolTipIcon.Warning);
        }
        /// <summary>
        /// Builds the message text and returns true only when the number of successful
        /// transmissions equals the number of devices in Program.Urzadzenia. For example, with 5
        /// devices and 3 successes the else branch runs: the text reports 3 of 5 devices and false
        /// is returned, which selects the Warning icon. With 0 devices and 0 successes the counts
        /// are equal, so the success text is produced.
        /// </summary>
        private static bool PrzygotowanieKomunikatu(int IloscPrawidlowychTransmisji, eTypTransmisji TypTransmisji, out string Komunikat)
        {
            bool Wynik = true;
            // The device count is read when the message is built, after the transmission has
            // returned, so it reflects the list at that moment. Only exact equality counts as
            // success, so a success count above the list size also falls into the error branch.
            int Ilosc = Program.Urzadzenia.ListaGet().Count;
            string OpisTransmisji = string.Empty;
            // The description is inserted into the message sentence. An enum value with no case
            // here leaves it as an empty string, and the message is then built without a subject.
            switch (TypTransmisji)
            {
                case eTypTransmisji.BazaTowarowa:
                    OpisTransmisji = "bazę towarową";
                    break;
                case eTypTransmisji.Konfiguracja:
                    OpisTransmisji = "konfigurację";
                    break;
                default:
                    break;
            }
            if (Ilosc == IloscPrawidlowychTransmisji)
            {
                Komunikat = string.Format("{0} wysłano do wszystkich urządzeń", Dodatki.UppercaseFirst(OpisTransmisji));
            }
            else
            {
                // The format puts {2}, the description, at the start of the second line, while {0}
                // and {1} are the successful and total counts. The argument order therefore
                // differs from the order in the text.
                Komunikat =
                    string.Format("Podczas transmisji wystąpił błąd.\n{2} wysłano do {0} z {1} urządzeń",
                        IloscPrawidlowychTransmisji, Ilosc, Dodatki.UppercaseFirst(OpisTransmisji));
                Wynik = false;
            }
            return Wynik;
        }

        /// <summary>
        /// Wyszukiwanie urządzeń w sieci
        /// </summary>
        private void spr_btnSprawdz_Click(object sender, EventArgs e)
        {
            // Starts the device search with Szukaj(false). The search object is local to the
            // handler and is not kept after the call returns.
            WyszukiwanieUrzadzen szukanie = new WyszukiwanieUrzadzen();
            szukanie.Szukaj(false);
        }

        /// <summary>
        /// Dodanie reklamy do listy reklama
        /// </summary>
        private void rek_btnReklamaDodaj_Click(object sender, EventArgs e)
        {
            // For a new advertisement the dialog gets Edycja set to false, an empty Reklama to
            // fill and the names of all existing advertisements.
            frmReklama okno_reklama = new frmReklama();
            okno_reklama.Edycja = false;
            okno_reklama.reklama = new Reklama();
            okno_reklama.listaReklam = new List<string>();

            foreach (Reklama reklama in Program.Reklamy.Lista)
            {
                okno_reklama.listaReklam.Add(reklama.Nazwa);
            }

            // On OK, the object the dialog holds in its reklama field is added and the list box is
            // rebuilt. On cancel nothing is added.
            if (okno_reklama.ShowDialog() == DialogResult.OK)
            {
                Program.Reklamy.DodajReklame(okno_reklama.reklama);
                ReklamyOdswierz();
            }
            // Disposed explicitly for the same reason as the configuration dialog: a modal form is
            // not disposed when it closes.
            okno_reklama.Dispose();
        }

        /// <summary>
        /// Modyfikuj wybraną reklame
        /// </summary>
        private void rek_btnReklamaZmien_Click(object sender, EventArgs e)
        {
            // When nothing is selected, the button does nothing.
            if (rek_lbxReklamy.SelectedItem != null)
            {
                // The name is captured before the dialog opens. ZmienReklame therefore receives
                // the name the advertisement had when it was selected, even if the dialog changes
                // Nazwa.
                String nazwa = rek_lbxReklamy.SelectedItem.ToString();
                frmReklama okno_reklama = new frmReklama();
                okno_reklama.Edycja = true;
                // Starts as an empty Reklama and is replaced below by the matching list entry. It
                // stays empty only when no name in Lista equals the selected item.
                okno_reklama.reklama = new Reklama();
                okno_reklama.listaReklam = new List<string>();

                foreach (Reklama reklama in Program.Reklamy.Lista)
                {
                    okno_reklama.listaReklam.Add(reklama.Nazwa);
                    // string.Equals with an object argument returns true only when that object is
                    // a string with the same characters, so a match requires the list box to hold
                    // plain strings. The loop has no break, so with duplicate names the last match
                    // is handed to the dialog, while every name is still added to listaReklam.
                    if (reklama.Nazwa.Equals(rek_lbxReklamy.SelectedItem))
                    {
                        okno_reklama.reklama = reklama;
                    }
                }

                if (okno_reklama.ShowDialog() == DialogResult.OK)
                {
                    // ZmienReklame receives the old name and the edited object. The list box is
                    // rebuilt only after an OK result.
                    Program.Reklamy.ZmienReklame(nazwa, okno_reklama.reklama);
                    ReklamyOdswierz();
                }
                okno_reklama.Dispose();
            }
        }

        /// <summary>
        /// Usuń wybraną reklame
        /// </summary>
        private void rek_btnReklamaUsun_Click(object sender, EventArgs e)
        {
            if (rek_lbxReklamy.SelectedItem != null)
            {
                // Looks through Lista for an advertisement whose name equals the selected item,
                // using the same string comparison as the edit handler.
                foreach (Reklama reklama in Program.Reklamy.Lista)
                {
                    if (reklama.Nazwa.Equals(rek_lbxReklamy.SelectedItem))
                    {
                        Program.Reklamy.UsunReklame(reklama);
                        // The break ends the loop right after UsunReklame. At most one
                        // advertisement is removed per click, and the enumeration of Lista does
                        // not continue after the removal call.
                        break;
                    }
                }
                // ReklamyOdswierz runs whether or not a matching name was found.
                ReklamyOdswierz();
            }
        }
    }
}
