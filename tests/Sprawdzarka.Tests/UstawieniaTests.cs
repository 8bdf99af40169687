/*
 * Tests settings, advertisements, licences and logging through the shared Program objects.
 * Settings are saved and read back, and the Windows Run key is checked for the autostart entry.
 * Advertisement text is compared under demo and full licences, and a licence with a bad code must
 * be rejected both when checked and when read from file. The log is checked for filtering, debug
 * mode and observer notification.
 */
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Sprawdzarka.Common;
using Sprawdzarka.Settings;
using Xunit;

namespace Sprawdzarka.Tests
{
    public class UstawieniaTests : ParametryTest
    {
        private class Obserwator : IObserver
        {
            public int Zmiany;

            public void OnChange()
            {
                Zmiany++;
            }
        }

        [Fact]
        public void Zapis_ustawien_wraca_przy_odczycie_z_autostartem()
        {
            // The key is opened once and read after each save, so GetValue reports the autostart
            // entry's current state.
            RegistryKey autostart = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            Program.Urzadzenia = new ListaUrzadzen();
            Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows = true;
            Parametry.Sprawdzarka_Adresy_Urzadzen = "127.0.0.9";
            ProgramSettings.Save();
            Assert.NotNull(autostart.GetValue("LorrerioSprawdzarka"));

            Parametry.Sprawdzarka_Adresy_Urzadzen = "";
            // Read rebuilds the device list from the saved addresses, so the cleared field comes
            // back as one device at 127.0.0.9.
            ProgramSettings.Read();

            Assert.Equal("127.0.0.9", Program.Urzadzenia.ListaGet().Single().AdresIp);

            Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows = false;
            ProgramSettings.Save();
            Assert.Null(autostart.GetValue("LorrerioSprawdzarka"));
            // The base class restores fields but not the saved file, so the file is saved again
            // with no addresses and the device list is reset.
            Parametry.Sprawdzarka_Adresy_Urzadzen = "";
            Parametry.Save(Program.Plik_KonfiguracjaProgramu);
            Program.Urzadzenia = new ListaUrzadzen();
        }

        [Fact]
        public void Tekst_reklamy_z_czcionkami_polozeniem_i_demo()
        {
            ListaReklam reklamy = new ListaReklam();
            reklamy.Lista = new MyList<Reklama> { new Reklama {
                Nazwa = "Promocja",
                Linia1 = "Tanie masło", Czcionka1 = "Duża", Wyrownanie1 = "Środek", Polozenie1 = "Góra",
                Linia2 = "dziś", Czcionka2 = "Normalna", Wyrownanie2 = "Do prawej", Polozenie2 = "Dół",
                Linia3 = "", Czcionka3 = "Normalna", Wyrownanie3 = "Do lewej", Polozenie3 = "Środek" } };

            // The demo and full strings differ only in the DEMO prefixes, so the font, alignment
            // and position codes don't depend on the licence. The empty third line becomes a bare
            // DEMO.
            Assert.Equal("\u001B%\u001BB1\u001B.1DEMO Tanie masło\u0003\u001BB0\u001B.8DEMO dziś\u0003\u001BB0\u001B.3DEMO\u0003",
                ByteArrayConvert.ToString(reklamy.ReklamaDoWyswietlenia(ELicencje.Demo), "UTF-8"));
            Assert.Equal("\u001B%\u001BB1\u001B.1Tanie masło\u0003\u001BB0\u001B.8dziś\u0003\u001BB0\u001B.3\u0003",
                ByteArrayConvert.ToString(reklamy.ReklamaDoWyswietlenia(ELicencje.Pelna), "UTF-8"));
        }

        [Fact]
        public void Licencja_ze_zlym_kodem_nie_trafia_na_liste()
        {
            Assert.False(Program.Licencje.Sprawdz("SN-0001", "1234567890"));
            Assert.Empty(Program.Licencje.Lista);

            // Licencja dopisana do pliku bez prawidłowego kodu jest pomijana przy odczycie.
            Directory.CreateDirectory(Program.Katalog_Danych);
            // Writes a full licence for the same serial number with the same bad code, which Read
            // must drop. The file is deleted afterwards so later tests read no licences.
            File.WriteAllText(Program.Katalog_Danych + "licencje.osl", "<?xml version=\"1.0\"?><ArrayOfLicencja><Licencja NumerSeryjny=\"SN-0001\">"
                + "<Rodzaj>Pelna</Rodzaj><KodLicencji>1234567890</KodLicencji><Nazwa>Pełna</Nazwa></Licencja></ArrayOfLicencja>");
            Program.Licencje.Read();
            Assert.Empty(Program.Licencje.Lista);
            File.Delete(Program.Katalog_Danych + "licencje.osl");
        }

        [Fact]
        public void Log_zapisuje_wpisy_i_powiadamia_obserwatorow()
        {
            Obserwator obserwator = new Obserwator();
            Ikona.StatusOdczytany();
            Log.Instance.Subscribe(obserwator);
            // Setup with no arguments leaves debug entries out of the log.
            new ProgramMode().Setup(new string[0]);

            Log.Instance.Warning("Ostrzeżenie testowe {0}", 17);
            Log.Instance.Debug("Niewidoczny wpis debug");
            Log.Instance.Unsubscribe(obserwator);
            Log.Instance.Info("Po wypisaniu obserwatora");

            string log = Log.Instance.ReadLog();
            Assert.Contains("[Ostrzezenie] Ostrzeżenie testowe 17", log);
            Assert.Contains("Po wypisaniu obserwatora", log);
            Assert.DoesNotContain("Niewidoczny wpis debug", log);
            // The warning and the hidden debug entry both came while subscribed, yet the count is
            // 1. So the filtered entry notified nobody, and the info after unsubscribing isn't
            // counted.
            Assert.Equal(1, obserwator.Zmiany);
            Assert.True(Ikona.Zolta);
            Assert.False(Ikona.Czerwona);

            new ProgramMode().Setup(new[] { "debug" });
            Log.Instance.Debug("Widoczny wpis debug");
            Assert.Contains("[Debug] Widoczny wpis debug", Log.Instance.ReadLog());
            // The debug mode outlives the ProgramMode instance, as the entry above shows, so it is
            // switched off again for later tests.
            new ProgramMode().Setup(new string[0]);
        }
    }
}
