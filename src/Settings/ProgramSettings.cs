/*
 * Loads and stores the program configuration together with the advertisement and licence data. It
 * also applies the settings that take effect at once: the per-user Windows Run entry and the
 * database refresh timer. Read creates the data folder and, when no configuration file exists,
 * writes one from imported or default values before loading the device list. Save persists
 * everything and reapplies the same side effects.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Sprawdzarka.Common;

namespace Sprawdzarka.Settings
{
    public static class ProgramSettings
    {
        /// <summary>
        /// Opened writable when the class is first used. A value stored in this key makes Windows
        /// start the program when the user logs on.
        /// </summary>
        private static RegistryKey RejestrSpr = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

        public static void Save()
        {
            Parametry.Save(Program.Plik_KonfiguracjaProgramu);
            if (Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows)
            {
                // The value is named LorrerioSprawdzarka and stores the executable path; setting
                // it again overwrites the old path.
                RejestrSpr.SetValue("LorrerioSprawdzarka", System.Windows.Forms.Application.ExecutablePath);
            }
            else
            {
                // Passing false means no exception is thrown when the value is already missing.
                RejestrSpr.DeleteValue("LorrerioSprawdzarka", false);
            }

            Program.Reklamy.Save();
            Program.Licencje.Save();
            Program.timerDB.Stop();
            if (Parametry.Program_OdczytBazyCzas != 0)
            {
                // Converts minutes to milliseconds: 5 becomes 300000. Above 35791 minutes the
                // product exceeds the Int32 range.
                Program.timerDB.Interval = Parametry.Program_OdczytBazyCzas * 60000;
                Program.timerDB.Start();
            }
        }

        public static void Read()
        {
            if (!Directory.Exists(Program.Katalog_Danych))
            {
                Directory.CreateDirectory(Program.Katalog_Danych);
            }

            Program.Reklamy.Read();
            Program.Licencje.Read();
            if (File.Exists(Program.Plik_KonfiguracjaProgramu))
            {
               Parametry.Odczytaj(Program.Plik_KonfiguracjaProgramu);
               Log.Instance.Info("Konfiguracja programu została odczytana");
            }
            else
            {
                // Without the main file, settings are imported from the
                // Plik_KonfiguracjaProgramu_v213 path if it exists. In either case they are then
                // written to the main file, so the next start takes the first branch.
                if (File.Exists(Program.Plik_KonfiguracjaProgramu_v213))
                {
                    Parametry.Odczytaj(Program.Plik_KonfiguracjaProgramu_v213);

                    Log.Instance.Info("Import konfiguracji z wcześniejszej wersji programu");

                    if (DeletePreviousConfiguration())
                    {
                        Log.Instance.Info("Usunięto poprzednią konfigurację programu");
                    }
                }

                Parametry.Save(Program.Plik_KonfiguracjaProgramu);

                Program.Reklamy.Save();
                Program.Licencje.Save();

                Log.Instance.Info("Nowa konfiguracja programu została utworzona");
            }

            if (Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows)
            {
                RejestrSpr.SetValue("LorrerioSprawdzarka", System.Windows.Forms.Application.ExecutablePath);
            }
            else
            {
                RejestrSpr.DeleteValue("LorrerioSprawdzarka", false);
            }

            Program.timerDB.Stop();
            if (Parametry.Program_OdczytBazyCzas != 0)
            {
                Int32 minuta = 60000;
                Program.timerDB.Interval = Parametry.Program_OdczytBazyCzas * minuta;
                Program.timerDB.Start();
            }

            Program.Urzadzenia.WczytajUrzadzeniaZKonfiguracji();
        }

        private static bool DeletePreviousConfiguration()
        {
            bool usunieto = true;
            string katalog = Directory.GetParent(Program.Plik_KonfiguracjaProgramu_v213).ToString();

            if (Directory.Exists(katalog))
            {
                foreach (string plik in Directory.GetFiles(katalog))
                {
                    // Matches by substring, not by extension, so "a.xml.bak" is deleted too. All
                    // such files in that folder are tried, and a single failed delete makes the
                    // result false.
                    if (plik.Contains(".osl") || plik.Contains(".xml") || plik.Contains(".ini") || plik.Contains(".log"))
                    {
                        try
                        {
                            File.Delete(plik);
                        }
                        catch
                        {
                            usunieto = false;
                        }
                    }
                }
            }

            return usunieto;
        }
    }
}
