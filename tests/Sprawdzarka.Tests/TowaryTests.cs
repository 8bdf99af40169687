/*
 * Tests BazaDanych loading products from a text file, split by a separator or by fixed width. It
 * also tests building terminal messages and looking up weighed items. The Plik helper writes the
 * content in the given encoding and points the text-file parameters at it, with prices in grosze.
 * Each test sets the layout parameters before ZaladujBaze, which returns the number of products
 * read.
 */
using System.Data;
using System.IO;
using System.Text;
using Sprawdzarka.Settings;
using Xunit;

namespace Sprawdzarka.Tests
{
    public class TowaryTests : ParametryTest
    {
        private string Plik(string tresc, string kodowanie)
        {
            string plik = Path.Combine(Katalog, "towary.txt");
            // The bytes are written in the named encoding, so reading must decode them with the
            // same Txt_Kodowanie.
            File.WriteAllBytes(plik, Encoding.GetEncoding(kodowanie).GetBytes(tresc));
            Parametry.Program_RodzajDanych = "txt";
            Parametry.Txt_Plik = plik;
            Parametry.Txt_Kodowanie = kodowanie;
            Parametry.Txt_Cena_w_groszach = true;
            return plik;
        }

        [Fact]
        public void Plik_z_separatorem_i_kwalifikatorem()
        {
            // The blank line between the records is skipped, giving 2. Prices in grosze, 599 and
            // 349, appear as 5.99 zł and 3.49 zł whether or not they are quoted.
            Plik("5901234123457;\"Masło ekstra\";\"Kostka 200 g\";\"599\"\r\n\r\n123;\"Chleb żytni\";\"\";349\r\n", "windows-1250");
            Parametry.Txt_StalaSzerokosc = false;
            Parametry.Txt_Separator = ";";
            Parametry.Txt_Kwalifikator = "\"";
            Parametry.Txt_KodKreskowy = 1;
            Parametry.Txt_NazwaTowaru = 2;
            Parametry.Txt_OpisTowaru = 3;
            Parametry.Txt_Cena = 4;

            BazaDanych baza = new BazaDanych();
            Assert.Equal(2, baza.ZaladujBaze());

            DataTable tabela = baza.BazaToDataTable(0);
            Assert.Equal("5901234123457", tabela.Rows[0]["kod"]);
            Assert.Equal("Masło ekstra", tabela.Rows[0]["nazwa"]);
            Assert.Equal("Kostka 200 g", tabela.Rows[0]["opis"]);
            Assert.Equal("5.99 zł", tabela.Rows[0]["cenanowa"]);
            Assert.Equal("Chleb żytni", tabela.Rows[1]["nazwa"]);
            Assert.Equal("3.49 zł", tabela.Rows[1]["cenanowa"]);

            // Plik FORcom Market 3 z separatorem jest czytany jako UTF-8.
            Plik("123;\"Bułka\";\"\";\"59\"\r\n", "utf-8");
            // Txt_Kodowanie holds a program name here rather than an encoding. Reloading the same
            // BazaDanych returns 1.
            Parametry.Txt_Kodowanie = "FORcom Market 3";
            Assert.Equal(1, baza.ZaladujBaze());
            Assert.Equal("Bułka", baza.BazaToDataTable(0).Rows[0]["nazwa"]);
        }

        [Fact]
        public void Plik_o_stalej_szerokosci()
        {
            // Rekord: kod 1-13, nazwa 14-23, opis 24-35, cena 36-39 i znak nowej linii (40 znaków).
            Plik("5901234123457Chleb     Krojony 500g0349\n0000000000123Bułka żytnPaczka 6 szt0059\n", "windows-1250");
            Parametry.Txt_StalaSzerokosc = true;
            Parametry.Txt_DlugoscRekordu = 40;
            Parametry.Txt_KodKreskowy_Poczatek = 1;
            Parametry.Txt_KodKreskowy_Koniec = 13;
            Parametry.Txt_NazwaTowaru_Poczatek = 14;
            Parametry.Txt_NazwaTowaru_Koniec = 23;
            // The description column number is zero while its positions are set. The message check
            // below shows the description is still read from positions 24–35.
            Parametry.Txt_OpisTowaru = 0;
            Parametry.Txt_OpisTowaru_Poczatek = 24;
            Parametry.Txt_OpisTowaru_Koniec = 35;
            Parametry.Txt_Cena_Poczatek = 36;
            Parametry.Txt_Cena_Koniec = 39;

            BazaDanych baza = new BazaDanych();
            Assert.Equal(2, baza.ZaladujBaze());

            DataTable tabela = baza.BazaToDataTable(0);
            // The second record's name field holds exactly the ten characters Bułka żytn, and 0059
            // grosze becomes 0.59 zł.
            Assert.Equal("0000000000123", tabela.Rows[1]["kod"]);
            Assert.Equal("Bułka żytn", tabela.Rows[1]["nazwa"]);
            Assert.Equal("0.59 zł", tabela.Rows[1]["cenanowa"]);

            // Opis wczytany według pozycji trafia do komunikatu dla terminala.
            Towar chleb = Assert.IsType<Towar>(baza.Pobierz("5901234123457"));
            Assert.Contains("DEMO Krojony 500g\u0003", Encoding.UTF8.GetString(Dodatki.KomunikatNaSprawdzarke(chleb, new Licencja(), false)));
        }

        [Fact]
        public void Komunikat_towaru_z_licencja_demo()
        {
            Parametry.Program_RodzajDanych = "txt";
            Parametry.Txt_OpisTowaru = 3;
            Towar towar = new Towar { Kod = "5901234123457", Nazwa = "Masło ekstra", Opis = "Kostka 200 g" };
            towar.CenaSet("599");

            // With a new Licencja, the name and the description get a DEMO prefix and the price
            // shows as demo zł instead of 5.99 zł.
            string tekst = Encoding.UTF8.GetString(Dodatki.KomunikatNaSprawdzarke(towar, new Licencja(), false));

            Assert.Equal("\u001B%\u001BB0\u001B.9DEMO Masło ekstra\u0003\u001BB0\u001B.3DEMO Kostka 200 g\u0003\u001BB1\u001B.8demo zł\u0003", tekst);
        }

        [Fact]
        public void Kod_wagowy_wedlug_szablonu()
        {
            Parametry.Program_RodzajDanych = "sql";
            Parametry.SprawdzarkaWyswietlajCeneZaKg = true;
            // Against 2100123012505 the template reads the prefix 21, the product digits 00123
            // (matched to code 123), the weight 01,250 and a last digit 5. The newline at the end
            // of the scan is accepted.
            Parametry.SprawdzarkaKodyWagowe = "21kkkkkWWwwwx|";
            BazaDanych baza = new BazaDanych();
            Towar ser = new Towar { Kod = "123", Nazwa = "Ser gouda" };
            ser.CenaZaKgSet("29.90");
            baza.Dodaj(ser);

            Towar towar = Assert.IsType<Towar>(baza.Pobierz("2100123012505\n"));

            Assert.True(towar.CzyKodWagowy);
            Assert.True(towar.CzyWaga);
            Assert.Equal("01,250", towar.WagaZKodu);
            Assert.Equal("Ser gouda", towar.Nazwa);
            Licencja pelna = new Licencja { Rodzaj = ELicencje.Pelna };
            string komunikat = Encoding.UTF8.GetString(Dodatki.KomunikatNaSprawdzarke(towar, pelna, false));
            Assert.Contains("Cena za kg/l: 29.90 zł", komunikat);
            // 1.250 kg × 29.90 zł = 37.375 zł, shown as 37.38 zł.
            Assert.Contains("37.38 zł", komunikat);
            // Prefix 22 doesn't match the template, so the lookup finds nothing.
            Assert.Null(baza.Pobierz("2200123012505"));
            // Odczyt wagowy nie zmienia towaru w bazie.
            Assert.False(Assert.IsType<Towar>(baza.Pobierz("123")).CzyKodWagowy);

            // In test mode, Pobierz returns a product whose description is the scanned code.
            Parametry.Program_RodzajDanych = "test";
            Assert.Equal("2100123012505", Assert.IsType<Towar>(baza.Pobierz("2100123012505")).Opis);
        }
    }
}
