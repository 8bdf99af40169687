/*
 * Checks how the firmware list treats two main-firmware images found newer first: the later, older
 * image must not replace the newer one, so one entry stays, with version 2.1.10, and a 2.1.9 main
 * firmware still passes SprawdzFirmware. Plain text ordering would rank 2.1.9 above 2.1.10.
 */
using System.IO;
using Xunit;

namespace Sprawdzarka.Tests
{
    public class FirmwareTests : ParametryTest
    {
        [Fact]
        public void Najnowszy_plik_danego_rodzaju_zostaje_na_liscie()
        {
            // Dwa katalogi, żeby kolejność plików była pewna: najpierw nowszy, potem starszy.
            string nowy = Directory.CreateDirectory(Path.Combine(Katalog, "nowy")).FullName;
            string stary = Directory.CreateDirectory(Path.Combine(Katalog, "stary")).FullName;
            File.WriteAllText(Path.Combine(nowy, "cit-firmware-2.1.10.image"), "");
            File.WriteAllText(Path.Combine(stary, "cit-firmware-2.1.9.image"), "");

            ListaFirmware lista = new ListaFirmware(nowy);
            lista.Katalog = stary;
            lista.SprawdzFirmwareNaDysku();

            Firmware glowny = Assert.Single(lista.Lista);
            Assert.Equal(EFirmware.Glowny, glowny.Rodzaj);
            Assert.StartsWith("2.1.10", glowny.Wersja);
            Assert.True(lista.SprawdzFirmware(new Firmware("2.1.9", "", EFirmware.Glowny)));
        }
    }
}
