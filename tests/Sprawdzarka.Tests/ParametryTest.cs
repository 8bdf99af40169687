/*
 * Provides the base class for every test here and tests that Parametry.Save and Odczytaj
 * round-trip values. The base class snapshots all public fields of Parametry and gives each test
 * its own temporary folder. Parallel runs are disabled because the tests change shared static
 * state: Parametry, Program members and the working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Sprawdzarka.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sprawdzarka.Tests
{
    /// <summary>
    /// Klasa bazowa testów: zapamiętuje Parametry i przywraca je po teście, daje katalog tymczasowy.
    /// </summary>
    public abstract class ParametryTest : IDisposable
    {
        private readonly Dictionary<FieldInfo, object> _parametry = new Dictionary<FieldInfo, object>();
        protected readonly string Katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected ParametryTest()
        {
            // xUnit builds a new instance for each test, so each test snapshots the values it
            // starts with, and Dispose writes them back.
            foreach (FieldInfo fi in typeof(Parametry).GetFields())
                _parametry[fi] = fi.GetValue(null);
            Directory.CreateDirectory(Katalog);
        }

        public virtual void Dispose()
        {
            foreach (KeyValuePair<FieldInfo, object> p in _parametry)
                p.Key.SetValue(null, p.Value);
            Directory.Delete(Katalog, true);
        }
    }

    public class ParametryTests : ParametryTest
    {
        [Fact]
        public void Save_i_Odczytaj_przywracaja_wartosci_a_zla_linia_zostawia_pole()
        {
            // The dane subfolder is never created here, so Save is expected to create it.
            string plik = Path.Combine(Katalog, "dane", "config.ini");
            Parametry.Program_Waluta = "złoty żółć";
            Parametry.Program_OdczytBazyCzas = 7;
            Parametry.Txt_Cena_w_groszach = false;
            Parametry.Sql_Haslo = "ha=sło=";
            Assert.True(Parametry.Save(plik));

            Parametry.Program_Waluta = "";
            Parametry.Program_OdczytBazyCzas = 0;
            Parametry.Txt_Cena_w_groszach = true;
            Parametry.Sql_Haslo = "";
            Assert.True(Parametry.Odczytaj(plik));
            Assert.Equal("złoty żółć", Parametry.Program_Waluta);
            Assert.Equal(7, Parametry.Program_OdczytBazyCzas);
            Assert.False(Parametry.Txt_Cena_w_groszach);
            Assert.Equal("ha=sło=", Parametry.Sql_Haslo);

            // A non-numeric value for an integer field makes Odczytaj return false, while the
            // field keeps the 7 from the earlier read.
            File.AppendAllText(plik, "Program_OdczytBazyCzas=pięć\n");
            Assert.False(Parametry.Odczytaj(plik));
            Assert.Equal(7, Parametry.Program_OdczytBazyCzas);
        }
    }
}
