/*
 * Declares the named value sets and the one callback interface that the rest of the program
 * shares. Nothing here holds state or logic, so each type only fixes member names and the integers
 * behind them.
 */
namespace Sprawdzarka {
    public enum EIkona {
        /// <summary>
        /// Values are set explicitly to 0, 1 and 2, so an int stored or passed elsewhere maps to
        /// these members by number.
        /// </summary>
        Biala = 0
            , Zolta = 1
            , Czerwona = 2
    };
    
    /// <summary>
    /// Members take implicit values from 0 in declared order, so inserting one mid-list shifts
    /// every later value.
    /// </summary>
    public enum EKomunikat { Poczatek, Towary, Test, BladPolaczenia };

    public enum ELicencje { 
        Brak
        , Demo
        , Podstawowa
        , Pelna
        , Nieaktywna
    }

    public enum EBazaDanych {
        Test
        ,Txt
        ,Sql
    }

    /// <summary>
    /// Imager to jądro czytnika 2D, które ListaFirmware zapisuje jako Czytnik2D: jedna rzecz pod dwiema
    /// nazwami, więc ma tę samą wartość.
    /// </summary>
    public enum EFirmware {
        /// <summary>
        /// Imager and Czytnik2D both equal 3, so ToString on that value may print either name, and
        /// a switch cannot have separate case labels for both.
        /// </summary>
        Pusty
        ,Glowny
        ,Czytnik1D
        ,Czytnik2D
        ,Czytnik2DAplikacja
        ,Logo
        ,Imager = Czytnik2D
    }

    public enum EPolaczenie { 
        UDP
        ,TCP
    }

    public enum EProgramy { 
        Brak,
        Subiekt,
        PCMarket
    }

    /// <summary>
    /// OnChange takes no arguments, so observers must read the changed state themselves.
    /// </summary>
    public interface IObserver {
        void OnChange();
    }

    public enum eAktualizacja {
        Wszystko
        ,FirmwareGlowny
        ,FirmwareCzytnika
        ,AplikacjaCzynika
        ,Logo
    }

    public enum eAktualizacjaStatus {
        /// <summary>
        /// nieznany is 0, which is the default value of an unassigned field of this type.
        /// </summary>
        nieznany
        ,oczekuje_na_aktualizacje
        ,pominiety
        ,aktualizuje
        ,zaktualizowany
        ,blad
        ,wersja_aktualna
        ,wymaga_aktualizacji
        ,zakazany
        ,sprawdzanie
    }

    public enum eLogStatus {
        Wyjatek
        ,Blad
        ,Informacja
        ,Ostrzezenie
        ,Debug        
    }

    public enum eTypTransmisji {
        BazaTowarowa
        ,Konfiguracja
    }
}
