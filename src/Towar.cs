/*
 * Holds one product found by barcode: code, name, description, unit and prices, with the text
 * fields passed through Dodatki.RemovalOfProhibitedCharacters on assignment. Prices are set either
 * as numbers or as strings parsed by Dodatki.CenaParse. CenaToString picks the price that fits the
 * code type, then formats it for the licence and appends the configured currency. For weighed
 * codes the price is the weight from the code times the per-kg price, rounded to grosze. Kopia
 * returns a memberwise copy.
 */
using System;
using System.IO.Ports;
using Sprawdzarka.Settings;
using Sprawdzarka.Common;

namespace Sprawdzarka
{
    public class Towar
    {
        #region Zmienne_i_funkcje

        private string          _kod;
        private string          _nazwa;
        private string          _opis;
        private double          _cena;
        private double          _cenazakg;
        private double          _cenazkodu;

        /// <summary>
        /// The setter filters the value, so Kod can read back different from what was assigned; the
        /// constructor's empty assignments go through the same filter.
        /// </summary>
        public string Kod
        {
            get { return _kod; }
            set { _kod = Dodatki.RemovalOfProhibitedCharacters(value); }
        }
        public string Nazwa {
            get { return _nazwa; }
            set { _nazwa = Dodatki.RemovalOfProhibitedCharacters(value); } 
        }
        public string Opis {
            get { return _opis; }
            set { _opis = Dodatki.RemovalOfProhibitedCharacters(value); }
        }
        public string JednostkaMiary {get; set;}

        // Gdy jest to kod wagowy
        public bool CzyKodWagowy { get; set; }
        /// <summary>
        /// Defaults to true, so a weighed code is priced as WagaZKodu times CenaZaKg unless this is
        /// cleared, in which case CenaZKodu is used.
        /// </summary>
        public bool CzyWaga { get; set; }
        /// <summary>
        /// Parsed with Double.Parse under the current culture only when a weighed price is built;
        /// an empty or malformed value throws FormatException there.
        /// </summary>
        public string WagaZKodu { get; set; }

        public Towar()
        {
            _cena = 0.0;
            _cenazakg = 0.0;
            _cenazkodu = 0.0;
            Kod = "";
            Nazwa = "";
            Opis = "";
            JednostkaMiary = "";

            CzyKodWagowy = false;
            CzyWaga = true;
            WagaZKodu = "";
        }

        public double Cena
        {
            get { return _cena; }
            set { _cena = value; }
        }
        public double CenaZKodu
        {
            get { return _cenazkodu; }
            set { _cenazkodu = value; }
        }
        public double CenaZaKg   // dla kodów wagowych
        {
            get { return _cenazakg; }
            set { _cenazakg = value; }
        }
        /// <summary>
        /// The string setters replace the stored number with CenaParse's result, while the numeric
        /// property setters store the value as given.
        /// </summary>
        public void CenaSet(string cena)
        {
            _cena = Dodatki.CenaParse(cena);
        }
        public void CenaZaKgSet(string cena)
        {
            _cenazakg = Dodatki.CenaParse(cena);
        }
        public void CenaZKoduSet(string cena)
        {
            _cenazkodu = Dodatki.CenaParse(cena);
        }
        
        /// <summary>
        /// MemberwiseClone copies every field. All of them are strings, doubles or bools, so
        /// changing the copy leaves the original unchanged.
        /// </summary>
        public Towar Kopia()
        {
            return (Towar)MemberwiseClone();
        }

        // Zwraca cenę w odpowiednim formacie (0.00 waluta)
        public string CenaToString(Licencja licencja)
        {
            // Not weighed gives Cena. Weighed with CzyWaga gives weight times the per-kg price.
            // Weighed without CzyWaga gives CenaZKodu.
            string strCena = "";
            if (CzyKodWagowy)
                if (CzyWaga)
                    strCena = _cenaWgWagiKodu(licencja);
                else
                    strCena = _cenatostring(CenaZKodu, licencja);
            else
                strCena = _cenatostring(Cena, licencja);
            return strCena;
        }
        public string CenaZaKgToString(Licencja licencja)
        {
            return _cenatostring(CenaZaKg, licencja);
        }
        public string CenaZKoduToString(Licencja licencja)
        {
            return _cenatostring(CenaZKodu, licencja);
        }

        /// <summary>
        /// Away-from-zero rounding turns 0.125 into 0.13 where to-even would give 0.12. ToString
        /// follows the current culture, so the separator may be ',' or '.', and the string overload
        /// handles both.
        /// </summary>
        private string _cenatostring(double cena, Licencja licencja)
        {
            // Zaokrąglenie do groszy, bo niżej nadmiarowe cyfry są obcinane.
            return _cenatostring(Math.Round(cena, 2, MidpointRounding.AwayFromZero).ToString(), licencja);
        }
        /// <summary>
        /// Only Pelna and Podstawowa licences show a number; any other licence gets 'demo' followed
        /// by the currency. In txt mode with Txt_Cena_w_groszach, text without a comma is read as
        /// grosze: '5' gives '0.05', '45' gives '0.45', '1234' gives '12.34'.
        /// </summary>
        private string _cenatostring(string cena, Licencja licencja)
        {
            string value = "";
            if(licencja.Rodzaj == ELicencje.Pelna || licencja.Rodzaj == ELicencje.Podstawowa)
            {   
                string cenaString = cena;

                if (Parametry.Program_RodzajDanych.Equals("txt") && Parametry.Txt_Cena_w_groszach)
                {
                    // With a comma the text is padded or cut to two decimals: '12,5' gives
                    // '12,50', '12,' gives '12,00', and '12,345' gives '12,34'. The comma becomes
                    // '.' at the end.
                    if (cenaString.IndexOf(",") > 0)
                    {
                        if (cenaString.IndexOf(",") + 2 > cenaString.Length)
                            value += cenaString + "00";
                        else if (cenaString.IndexOf(",") + 3 > cenaString.Length)
                            value += cenaString + "0";
                        else
                            value += cenaString.Substring(0, cenaString.IndexOf(",") + 3);
                    }
                    else if (cenaString.Length == 1)
                        value += cenaString.Insert(0, "0.0");
                    else if (cenaString.Length == 2)
                        value += cenaString.Insert(0, "0.");
                    else
                        value += cenaString.Insert(cenaString.Length - 2, ".");
                }
                else
                {
                    // The same padding and cutting applies to '.', and a value with no separator
                    // gets '.00' appended, so '7' gives '7.00'.
                    if (cenaString.IndexOf(",") > 0)
                    {
                        if (cenaString.IndexOf(",") + 2 > cenaString.Length)
                            value += cenaString + "00";
                        else if (cenaString.IndexOf(",") + 3 > cenaString.Length)
                            value += cenaString + "0";
                        else
                            value += cenaString.Substring(0, cenaString.IndexOf(",") + 3);
                    }
                    else if (cenaString.IndexOf(".") > 0)
                    {
                        if (cenaString.IndexOf(".") + 2 > cenaString.Length)
                            value += cenaString + "00";
                        else if (cenaString.IndexOf(".") + 3 > cenaString.Length)
                            value += cenaString + "0";
                        else
                            value += cenaString.Substring(0, cenaString.IndexOf(".") + 3);
                    }
                    else if (!cenaString.Contains(",") && !cenaString.Contains("."))
                        value += cenaString + ".00";
                    else
                        value += cenaString;
                }
            }
            else
                value = "demo";
            
            // The comma is turned into '.', and a space plus Parametry.Program_Waluta is appended
            // in every case, including 'demo'.
            value = value.Replace(",", ".");
            value += " " + Parametry.Program_Waluta;
            return value;
        }
        /// <summary>
        /// Example: WagaZKodu '1.5' with CenaZaKg 10 gives 15, formatted as '15.00' plus the
        /// currency. '1.5' parses this way only under a culture whose decimal separator is '.'.
        /// </summary>
        private string _cenaWgWagiKodu(Licencja licencja)
        {
            // Cena za kg jest w złotych (CenaZaKgSet), wynik zaokrąglony do groszy.
            double cena = Math.Round(Double.Parse(WagaZKodu) * _cenazakg, 2, MidpointRounding.AwayFromZero);
            return _cenatostring(cena, licencja);
        }
        #endregion
    }
}
