/*
 * Checks that the old advertisement XML file is imported into the current advertisement store. The
 * test writes the old file into its temporary folder and makes that folder the working directory.
 * It then reads Program.Reklamy and expects the fields mapped and the new file written.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Sprawdzarka.Tests
{
    public class ImportTests : ParametryTest
    {
        /// <summary>
        /// Captured when the instance is created, before the constructor changes the working
        /// directory.
        /// </summary>
        private readonly string _katalogRoboczy = Environment.CurrentDirectory;

        public ImportTests()
        {
            Directory.CreateDirectory(Program.Katalog_Danych);
            // Without this, a file left by an earlier run could satisfy the final check on its
            // own.
            File.Delete(Program.Katalog_Danych + "reklamy.osl");
            Environment.CurrentDirectory = Katalog;
        }

        public override void Dispose()
        {
            // Restored before the base class deletes the temporary folder, which is still the
            // working directory at this point.
            Environment.CurrentDirectory = _katalogRoboczy;
            base.Dispose();
        }

        [Fact]
        public void Stary_plik_reklam_jest_przenoszony_do_nowego()
        {
            DataTable stare = new DataTable("Sprawdzarki_Reklama");
            string[] kolumny = { "nazwa", "polozenie1", "linia1", "czcionka1", "wyrownanie1", "polozenie2", "linia2", "czcionka2", "wyrownanie2", "polozenie3", "linia3", "czcionka3", "wyrownanie3" };
            foreach (string kolumna in kolumny)
                stare.Columns.Add(kolumna);
            stare.Rows.Add("Promocja", "Góra", "Tanie masło", "Duża", "Środek", "Środek", "tylko dziś", "Normalna", "Do lewej", "Dół", "", "Normalna", "Do prawej");
            stare.WriteXml(Path.Combine(Katalog, "SprawdzarkiReklama.xml"), XmlWriteMode.WriteSchema);

            Program.Reklamy.Read();

            Reklama reklama = Program.Reklamy.Lista.Single(r => r.Nazwa == "Promocja");
            Assert.Equal("Tanie masło", reklama.Linia1);
            Assert.Equal("Duża", reklama.Czcionka1);
            Assert.Equal("Dół", reklama.Polozenie3);
            Assert.Contains("Tanie masło", File.ReadAllText(Program.Katalog_Danych + "reklamy.osl"));
            // Program.Reklamy is shared, so the imported entry is removed to leave later tests an
            // unchanged list.
            Program.Reklamy.UsunReklame(reklama);
        }
    }
}
