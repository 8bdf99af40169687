/*
 * Tests loading products and loyalty cards over SQL. Each test starts the SqlServerStub process
 * under mono on port 14330, waits for it to accept connections and points Parametry at it. Dispose
 * kills the process before the base class restores Parametry. Each test then changes only the
 * program type, the database name or the culture, and calls ZaladujBaze on a new BazaDanych.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Sprawdzarka.Common;
using Sprawdzarka.Settings;
using Xunit;

namespace Sprawdzarka.Tests
{
    /// <summary>
    /// Towary z SQL Server przez zastępnik z stubs/SqlServer, uruchamiany przez test.
    /// </summary>
    public class SqlTests : ParametryTest
    {
        private const int Port = 14330;
        private readonly Process _serwer;

        public SqlTests()
        {
            // The path is relative to the test output folder: five levels up, then into
            // stubs/SqlServer.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SqlServer/bin/Debug/net48/SqlServerStub.exe");
            _serwer = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits up to about 5 s, probing the port with a throwaway TCP connection every 100
            // ms. The loop ends without an error if the port never opens.
            for (int proba = 0; proba < 50; proba++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Parametry.Program_RodzajDanych = "sql";
            // Host and port joined by a comma, the form used in SQL Server connection strings.
            Parametry.Sql_Serwer = "127.0.0.1," + Port;
            Parametry.Sql_Uzytkownik = "sa";
            Parametry.Sql_Haslo = "haslo";
            Parametry.Sql_NtAuthorization = false;
            Parametry.Sql_Program = "PC Market";
            Parametry.Sql_Cena = "Detaliczna";
            Parametry.Sql_BazaDanych = "PCMarket";
        }

        public override void Dispose()
        {
            _serwer.Kill();
            base.Dispose();
        }

        [Fact]
        public void Towary_i_karty_PC_Market()
        {
            Parametry.Program_SystemLojalnosciowyOdczytujKarty = true;
            BazaDanych baza = new BazaDanych();

            // With loyalty-card reading switched on, six items are expected. Pobierz returns a
            // Towar for a product code and a KartaLojalnosciowa for a card number.
            Assert.Equal(6, baza.ZaladujBaze());
            Assert.Equal("Masło ekstra 82%", baza.BazaToDataTable(0).Rows[1]["nazwa"]);
            Towar kawa = Assert.IsType<Towar>(baza.Pobierz("5900001000045"));
            Assert.Equal(18.99, kawa.Cena);
            KartaLojalnosciowa karta = Assert.IsType<KartaLojalnosciowa>(baza.Pobierz("9900000000028"));
            Assert.Equal("Zofia Wiśniewska", karta.NazwaKontrahenta);
            Assert.Equal("45", karta.LiczbaPunktow);
        }

        [Fact]
        public void Towary_WF_Mag_z_jednostka_i_cena_za_kg()
        {
            Parametry.Sql_Program = "WF-Mag";
            Parametry.Sql_BazaDanych = "WFMag";
            BazaDanych baza = new BazaDanych();
            // Ceny z kropką wychodzą tak samo w systemie z kropką dziesiętną.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            // The thread's culture is restored in finally, so the en-US setting doesn't leak into
            // later tests that run on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Assert.Equal(5, baza.ZaladujBaze());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
            Towar kielbasa = Assert.IsType<Towar>(baza.Pobierz("2000456"));
            Assert.Equal("kg", kielbasa.JednostkaMiary);
            Assert.Equal(24.90, kielbasa.CenaZaKg);
        }

        [Fact]
        public void Nieudane_polaczenie_daje_blad_i_wpis_w_logu()
        {
            // The name points to a database that doesn't exist, so the connection fails.
            // Log.Instance is shared, so ReadLog returns this test's entry among any earlier ones.
            Parametry.Sql_BazaDanych = "NieMaTakiejBazy";

            // Wynik ujemny: odczyt z timera nie wysyła wtedy pustej bazy do urządzeń.
            Assert.True(new BazaDanych().ZaladujBaze() < 0);
            Assert.Contains("Połączenie z bazą danych SQL nie powiodło się", Log.Instance.ReadLog());
        }
    }
}
