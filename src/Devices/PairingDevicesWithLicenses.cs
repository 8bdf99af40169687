using System.Linq;

namespace Sprawdzarka.Devices
{
    /// <summary>
    /// Utworzenie obiektu łączy urządzenia z licencjami: każde urządzenie dostaje licencję ze swoim
    /// numerem seryjnym albo nową licencję Demo.
    /// </summary>
    public class PairingDevicesWithLicenses
    {
        public PairingDevicesWithLicenses(bool zmianaListy)
        {
            foreach (Sprawdzarka urzadzenie in Program.Urzadzenia.ListaGet())
            {
                Licencja licencja = Program.Licencje.Lista.FirstOrDefault(l => l.NumerSeryjny == urzadzenie.NumerSeryjny) ?? new Licencja();
                Program.Urzadzenia.AktualizujLicencję(urzadzenie, licencja);
            }

            if (zmianaListy)
            {
                Program.Urzadzenia.ZmianaListy = true;
            }
        }
    }
}
