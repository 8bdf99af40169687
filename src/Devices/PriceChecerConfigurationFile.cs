using System;
using System.IO;
using System.Reflection;
using Sprawdzarka.Common;
using Sprawdzarka.Network;
using Sprawdzarka.Settings;

namespace Sprawdzarka.Devices
{
    /// <summary>
    /// Plik konfiguracji sprawdzarki: ustawienia urządzeń z Parametry (ogólne, sieć, czytniki, kody,
    /// komunikaty, grafika, czasy), jedno "klucz = wartość" w wierszu.
    /// </summary>
    public class PriceChecerConfigurationFile
    {
        private static readonly string[] Grupy = { "SprawdzarkaOgolne", "SprawdzarkaSiec", "SprawdzarkaCzytnik", "SprawdzarkaKomunikat" };

        /// <summary>
        /// Zwraca ścieżkę pliku tymczasowego albo "" gdy nie udało się go zapisać.
        /// </summary>
        public string Create(ELicencje licencja)
        {
            string plik = Path.Combine(Path.GetTempPath(), "config.txt");
            try
            {
                using (StreamWriter sw = new StreamWriter(plik, false))
                {
                    foreach (FieldInfo fi in typeof(Parametry).GetFields())
                    {
                        if (Array.Exists(Grupy, g => fi.Name.StartsWith(g)))
                        {
                            string wartosc = Convert.ToString(fi.GetValue(null));
                            // Terminal musi znać adres serwera: bez ustawienia jest nim adres serwera programu.
                            if (fi.Name == "SprawdzarkaSiecAdresSerwera" && wartosc.Length == 0 && IPAdressServer.Get() != null)
                                wartosc = IPAdressServer.Get().ToString();
                            // Jak każdy tekst na sprawdzarkę z licencją Demo.
                            if (licencja == ELicencje.Demo && fi.Name.StartsWith("SprawdzarkaKomunikatBezczynnyLinia") && fi.Name.EndsWith("Tekst"))
                                wartosc = "DEMO " + wartosc;
                            sw.WriteLine("{0} = {1}", fi.Name, wartosc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas tworzenia pliku konfiguracji urządzeń wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                plik = string.Empty;
            }

            return plik;
        }
    }
}
