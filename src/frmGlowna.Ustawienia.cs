/*
 * Moves settings between the static Parametry store and the form's controls, and keeps the
 * settings screen consistent with them. On load, frmGlowna_Load runs Ustawienia_Wczytaj while
 * ProgramLadowanieFormy is true, so WygladFormyGlownej does nothing until it is called once
 * afterwards. ZapiszIZamknij copies the controls back into Parametry, writes them with
 * ProgramSettings.Save, rebuilds the layout, reloads the goods base and reports the result in a
 * tray balloon. WygladFormyGlownej shows or hides panels and pickers for the chosen source and
 * program, refills the price and warehouse pickers, and reselects the saved values. The close and
 * show handlers keep the window in the tray, and the grid handler colours device cells that need
 * attention.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sprawdzarka.Settings;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Management;
using Sprawdzarka.Database;
using System.Linq;
using System.Net.Sockets;
using System.Data.OleDb;


namespace Sprawdzarka
{
    public partial class frmGlowna : Form
    {
        /// <summary>
        /// Ustawienie komponentów z wartościami zapisanymi w pliku konfiguracyjnym.
        /// </summary>
        private void Ustawienia_Wczytaj()
        {
            //1. Razne            
            cmbProgramOdczytBazyCzas.Text = Parametry.Program_OdczytBazyCzas.ToString();

            // Fields are read here in the same order in which ZapiszIZamknij writes them back, so
            // adding a setting means adding a line in both methods.
            txt_txtSciezkaDoPlikuTxt.Text = Settings.Parametry.Txt_Plik;
            txt_ckbStalaSzerokosc.Checked = Settings.Parametry.Txt_StalaSzerokosc;
            txt_numDlugoscRekordu.Value = Settings.Parametry.Txt_DlugoscRekordu;
            txt_txtSeparator.Text = Settings.Parametry.Txt_Separator;
            txt_txtKwalifikator.Text = Settings.Parametry.Txt_Kwalifikator;
            txt_numKodKreskowy.Value = Settings.Parametry.Txt_KodKreskowy;
            txt_numKodKreskowy_Poczatek.Value = Settings.Parametry.Txt_KodKreskowy_Poczatek;
            txt_numKodKreskowy_Koniec.Value = Settings.Parametry.Txt_KodKreskowy_Koniec;
            txt_numNazwa.Value = Settings.Parametry.Txt_NazwaTowaru;
            txt_numNazwa_Poczatek.Value = Settings.Parametry.Txt_NazwaTowaru_Poczatek;
            txt_numNazwa_Koniec.Value = Settings.Parametry.Txt_NazwaTowaru_Koniec;
            txt_numOpis.Value = Settings.Parametry.Txt_OpisTowaru;
            txt_numOpis_Poczatek.Value = Settings.Parametry.Txt_OpisTowaru_Poczatek;
            txt_numOpis_Koniec.Value = Settings.Parametry.Txt_OpisTowaru_Koniec;
            txt_numCena.Value = Settings.Parametry.Txt_Cena;
            txt_numCena_Poczatek.Value = Settings.Parametry.Txt_Cena_Poczatek;
            txt_numCena_Koniec.Value = Settings.Parametry.Txt_Cena_Koniec;
            txt_ckbCenaWGroszach.Checked = Settings.Parametry.Txt_Cena_w_groszach;
            // An empty stored encoding leaves txt_cmbKodowanie with whatever it already holds,
            // instead of blanking the box.
            if (Settings.Parametry.Txt_Kodowanie.Length > 0) txt_cmbKodowanie.Text = Settings.Parametry.Txt_Kodowanie;

            // Both currency boxes, txt_cmbWaluta here and sql_cmbWaluta below, show the same
            // Program_Waluta. On save only txt_cmbWaluta is written back.
            txt_cmbWaluta.Text = Settings.Parametry.Program_Waluta;

            //2. Rodzaj danych            
            switch (Settings.Parametry.Program_RodzajDanych)
            {
                // Only the exact strings "sql" and "txt" select those sources. Any other stored
                // value, including an unset one, selects rbtnTest, which matches the "test" value
                // that ZapiszIZamknij writes for that radio button.
                case "sql":
                    rbtnSQL.Checked = true;
                    break;
                case "txt":
                    rbtnTXT.Checked = true;
                    break;
                default:
                    rbtnTest.Checked = true;
                    break;
            }

            //3. SQL
            sql_cmbSerwerSql.Text = Settings.Parametry.Sql_Serwer;
            sql_txtUzytkownik.Text = Settings.Parametry.Sql_Uzytkownik;
            sql_txtHaslo.Text = Settings.Parametry.Sql_Haslo;
            sql_ckbZintUwierzytelnienie.Checked = Settings.Parametry.Sql_NtAuthorization;
            sql_cmbBazaDanych.Text = Settings.Parametry.Sql_BazaDanych;
            // The program is restored through SelectedItem, but ZapiszIZamknij saves its Text. A
            // stored name that is not among the combo's items therefore selects no item.
            sql_cmbProgram.SelectedItem = Settings.Parametry.Sql_Program;
            sql_ckbOpisTowaru.Checked = Settings.Parametry.Sql_OpisTowaru;
            sql_txtPlikZBaza.Text = Settings.Parametry.Sql_Plik;
            // WygladFormyGlownej later clears and refills these two combos and then reapplies
            // Sql_Cena and Sql_Magazyn, so the selection that finally sticks is made there, not
            // here.
            sql_Cena_cmb.SelectedItem = Settings.Parametry.Sql_Cena;
            sql_Magazyn_cmb.SelectedItem = Settings.Parametry.Sql_Magazyn;
            sql_cmbWaluta.Text = Settings.Parametry.Program_Waluta;

            // These Oracle fields sit in panelSQL_Oracle, which WygladFormyGlownej shows for only
            // one program name.
            sqlOracle_host.Text = Parametry.SqlOracle_Serwer;
            sqlOracle_port.Value = Parametry.SqlOracle_Port;
            sqlOracle_service_name.Text = Parametry.SqlOracle_ServiceName;
            sqlOracle_user.Text = Parametry.SqlOracle_Uzytkownik;
            sqlOracle_pass.Text = Parametry.SqlOracle_Haslo;

            //3. Reklamy
            rek_ckbReklamaWyswietlaj.Checked = Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl;
            rek_numReklamaWyswietlPoCzasie.Value = Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_PoCzasie;
            rek_numReklamaWyswietlKolejna.Value = Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Kolejna;
            rek_numReklamaPrzerwaPomiedzyReklamami.Value = Settings.Parametry.Sprawdzarka_Reklamy_Przerwa_Pomiedzy_Reklamami;
            rek_cmbReklamaWyswietlSp.Text = Settings.Parametry.Sprawdzarka_Reklamy_Wyswietl_Sposob;

            //4. OPCJE
            opc_SprawdzarkiWyszukujStart_ckb.Checked = Settings.Parametry.SprawdzarkiWyszukujStart;
            opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Checked = Settings.Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows;
            opc_SprawdzarkaSiecPortWyszukiwania_num.Value = Settings.Parametry.SprawdzarkaSiecPortWyszukiwania;
            opc_MinimalicujPrzyStarcie_ckb.Checked = Settings.Parametry.Program_MinimalizujPrzyStarcie;
            opc_SerwerDowolnyAdapterSieciowy.Checked = Settings.Parametry.SprawdzarkaSerwerDowolnyAdapterSieciowy;
            opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Checked = Settings.Parametry.SprawdzarkaWyswietlajCeneZaKg;
            opc_Program_ZapisujWLoguOdczytaneKody.Checked = Settings.Parametry.Program_ZapisujWLoguOdczytaneKody;
            opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Checked = Settings.Parametry.Program_ZapisujWLoguAktualizacjeBazyTowarow;
            opc_OdczytKartSystemuLojalnosciowego_ckb.Checked = Settings.Parametry.Program_SystemLojalnosciowyOdczytujKarty;
            opc_SprawdzarkaSiecPortTCP_num.Value = Settings.Parametry.SprawdzarkaSiecPortTCP;
            opc_SprawdzarkaSiecPortUDP_num.Value = Settings.Parametry.SprawdzarkaSiecPortUDP;
            // The adapter list is bound before the selection below, because FindString searches
            // the items this DataSource produces.
            opc_SerwerAdapterSieciowy.DataSource = Dodatki.ListaAdapterowNazwa();
            try
            {
                // Entries read "address (adapter)" and the saved value is the address, matched
                // with the " (" after it. FindString returns -1 when it is not in the list, so the
                // indexer throws. The catch then falls back to the first adapter, or leaves
                // nothing selected when the list is empty.
                opc_SerwerAdapterSieciowy.SelectedItem = opc_SerwerAdapterSieciowy.Items[opc_SerwerAdapterSieciowy.FindString(Parametry.SprawdzarkaSerwerAdapterSieciowy + " (")];
            }
            catch
            {
                if(opc_SerwerAdapterSieciowy.Items.Count>0)
                    opc_SerwerAdapterSieciowy.SelectedItem = opc_SerwerAdapterSieciowy.Items[0];
            }

            // Name and description each have a position, a font and a length. Price has only a
            // position and a font.
            kom_cmbSprNazwaPoz.Text = Parametry.Sprawdzarka_Nazwa_Pozycja;
            kom_cmbSprNazwaCz.Text = Parametry.Sprawdzarka_Nazwa_Czcionka;
            kom_numSprNazwaDlug.Value = Parametry.Sprawdzarka_Nazwa_Dlugosc;

            kom_cmbSprOpisPoz.Text = Parametry.Sprawdzarka_Opis_Pozycja;
            kom_cmbSprOpisCz.Text = Parametry.Sprawdzarka_Opis_Czcionka;
            kom_numSprOpisDlug.Value = Parametry.Sprawdzarka_Opis_Dlugosc;
            

            kom_cmbSprCenaPoz.Text = Parametry.Sprawdzarka_Cena_Pozycja;
            kom_cmbSprCenaCz.Text = Parametry.Sprawdzarka_Cena_Czcionka;


            kom_cmbSprWyswietl.Text = Parametry.Sprawdzarka_Wyswietl_Pierwsze;


            // These refreshes run last. When reached from frmGlowna_Load, ProgramLadowanieFormy is
            // still true while they run.
            UrzadzeniaOdswierz();
            ReklamyOdswierz();
            LicencjeOdswierz();
            KodyWagoweOdswierz();
        }

        /// <summary>
        /// Zapis ustawień z komponentów do pliku konfiguracyjnego (odwrotność Ustawienia_Wczytaj),
        /// ponowne załadowanie towarów i, gdy schowaj, ukrycie okna w zasobniku.
        /// </summary>
        private void ZapiszIZamknij(bool schowaj)
        {
            // Przy źródle SQL najpierw sprawdzenie połączenia.
            if (rbtnSQL.Checked && !TestCichy())
            {
                // The failure is only reported. Execution continues: the settings are still saved
                // and the base reloaded, and a reload that finds no goods then shows the
                // connection-error balloon as well.
                MessageBox.Show("Połączenie z SQL serwerem nie powiodło się.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //1. Razne
            int odczytBazyCzas = 0;
            // TryParse leaves 0 for text that is not a number. For example, "abc" or an empty box
            // is saved as an interval of 0.
            int.TryParse(cmbProgramOdczytBazyCzas.Text, out odczytBazyCzas);
            Parametry.Program_OdczytBazyCzas = odczytBazyCzas;

            //2. Rodzaj danych
            if (rbtnSQL.Checked)
                Parametry.Program_RodzajDanych = "sql";
            else if (rbtnTXT.Checked)
                Parametry.Program_RodzajDanych = "txt";
            else
                Parametry.Program_RodzajDanych = "test";

            // This mirrors Ustawienia_Wczytaj. The (int) casts on the decimal Value properties
            // truncate, so 12.7 would be stored as 12.
            Parametry.Txt_Plik = txt_txtSciezkaDoPlikuTxt.Text;
            Parametry.Txt_StalaSzerokosc = txt_ckbStalaSzerokosc.Checked;
            Parametry.Txt_DlugoscRekordu = (int)txt_numDlugoscRekordu.Value;
            Parametry.Txt_Separator = txt_txtSeparator.Text;
            Parametry.Txt_Kwalifikator = txt_txtKwalifikator.Text;
            Parametry.Txt_KodKreskowy = (int)txt_numKodKreskowy.Value;
            Parametry.Txt_KodKreskowy_Poczatek = (int)txt_numKodKreskowy_Poczatek.Value;
            Parametry.Txt_KodKreskowy_Koniec = (int)txt_numKodKreskowy_Koniec.Value;
            Parametry.Txt_NazwaTowaru = (int)txt_numNazwa.Value;
            Parametry.Txt_NazwaTowaru_Poczatek = (int)txt_numNazwa_Poczatek.Value;
            Parametry.Txt_NazwaTowaru_Koniec = (int)txt_numNazwa_Koniec.Value;
            Parametry.Txt_OpisTowaru = (int)txt_numOpis.Value;
            Parametry.Txt_OpisTowaru_Poczatek = (int)txt_numOpis_Poczatek.Value;
            Parametry.Txt_OpisTowaru_Koniec = (int)txt_numOpis_Koniec.Value;
            Parametry.Txt_Cena = (int)txt_numCena.Value;
            Parametry.Txt_Cena_Poczatek = (int)txt_numCena_Poczatek.Value;
            Parametry.Txt_Cena_Koniec = (int)txt_numCena_Koniec.Value;
            Parametry.Txt_Cena_w_groszach = txt_ckbCenaWGroszach.Checked;
            Parametry.Txt_Kodowanie = txt_cmbKodowanie.Text;

            //3. SQL
            Parametry.Sql_Serwer = sql_cmbSerwerSql.Text;
            Parametry.Sql_Uzytkownik = sql_txtUzytkownik.Text;
            Parametry.Sql_Haslo = sql_txtHaslo.Text;
            Parametry.Sql_NtAuthorization = sql_ckbZintUwierzytelnienie.Checked;
            Parametry.Sql_BazaDanych = sql_cmbBazaDanych.Text;
            // Loading sets SelectedItem, but saving takes Text, which also keeps a name typed in
            // that is not in the list.
            Parametry.Sql_Program = sql_cmbProgram.Text;
            Parametry.Sql_OpisTowaru = sql_ckbOpisTowaru.Checked;
            Parametry.Sql_Plik = sql_txtPlikZBaza.Text;
            // Convert.ToString turns a null selection into an empty string, so saving with no
            // price selected does not throw.
            Parametry.Sql_Cena = Convert.ToString(sql_Cena_cmb.SelectedItem);
            // Warehouse is saved from SelectedValue and price from SelectedItem. This matches how
            // WygladFormyGlownej reselects each of them.
            Parametry.Sql_Magazyn = Convert.ToString(sql_Magazyn_cmb.SelectedValue);

            Parametry.SqlOracle_Serwer = sqlOracle_host.Text;
            Parametry.SqlOracle_Port = (int)sqlOracle_port.Value;
            Parametry.SqlOracle_ServiceName = sqlOracle_service_name.Text;
            Parametry.SqlOracle_Uzytkownik = sqlOracle_user.Text;
            Parametry.SqlOracle_Haslo = sqlOracle_pass.Text;

            //3. Reklamy
            Parametry.Sprawdzarka_Reklamy_Wyswietl = rek_ckbReklamaWyswietlaj.Checked;
            Parametry.Sprawdzarka_Reklamy_Wyswietl_PoCzasie = (int)rek_numReklamaWyswietlPoCzasie.Value;
            Parametry.Sprawdzarka_Reklamy_Wyswietl_Kolejna = (int)rek_numReklamaWyswietlKolejna.Value;
            Parametry.Sprawdzarka_Reklamy_Przerwa_Pomiedzy_Reklamami = (int)rek_numReklamaPrzerwaPomiedzyReklamami.Value;
            Parametry.Sprawdzarka_Reklamy_Wyswietl_Sposob = rek_cmbReklamaWyswietlSp.Text;

            //4. OPCJE
            Parametry.SprawdzarkiWyszukujStart = opc_SprawdzarkiWyszukujStart_ckb.Checked;
            Parametry.SprawdzarkaUruchamiajPrzyStarcieWidows = opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Checked;
            Parametry.SprawdzarkaSiecPortWyszukiwania = (int)opc_SprawdzarkaSiecPortWyszukiwania_num.Value;
            Parametry.Program_MinimalizujPrzyStarcie = opc_MinimalicujPrzyStarcie_ckb.Checked;
            Parametry.SprawdzarkaSerwerDowolnyAdapterSieciowy = opc_SerwerDowolnyAdapterSieciowy.Checked;
            Parametry.SprawdzarkaWyswietlajCeneZaKg = opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Checked;
            Parametry.Program_ZapisujWLoguOdczytaneKody = opc_Program_ZapisujWLoguOdczytaneKody.Checked;
            Parametry.Program_ZapisujWLoguAktualizacjeBazyTowarow = opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Checked;
            Parametry.Program_SystemLojalnosciowyOdczytujKarty = opc_OdczytKartSystemuLojalnosciowego_ckb.Checked;
            Parametry.SprawdzarkaSiecPortTCP = (int)opc_SprawdzarkaSiecPortTCP_num.Value;
            Parametry.SprawdzarkaSiecPortUDP = (int)opc_SprawdzarkaSiecPortUDP_num.Value;
            // The list entry reads "address (adapter)" and is passed through
            // Dodatki.CorrectAdressIp before saving. Ustawienia_Wczytaj then looks for the saved
            // value followed by " (" in the list.
            Parametry.SprawdzarkaSerwerAdapterSieciowy = Dodatki.CorrectAdressIp(opc_SerwerAdapterSieciowy.Text);

            Parametry.Sprawdzarka_Nazwa_Pozycja = kom_cmbSprNazwaPoz.Text;
            Parametry.Sprawdzarka_Nazwa_Czcionka = kom_cmbSprNazwaCz.Text;
            Parametry.Sprawdzarka_Nazwa_Dlugosc = (int)kom_numSprNazwaDlug.Value;
            Parametry.Sprawdzarka_Opis_Pozycja = kom_cmbSprOpisPoz.Text;
            Parametry.Sprawdzarka_Opis_Czcionka = kom_cmbSprOpisCz.Text;
            Parametry.Sprawdzarka_Opis_Dlugosc = (int)kom_numSprOpisDlug.Value;
            Parametry.Sprawdzarka_Cena_Pozycja = kom_cmbSprCenaPoz.Text;
            Parametry.Sprawdzarka_Cena_Czcionka = kom_cmbSprCenaCz.Text;
            Parametry.Sprawdzarka_Wyswietl_Pierwsze = kom_cmbSprWyswietl.Text;

            // Currency is read from txt_cmbWaluta only, and sql_cmbWaluta is not saved.
            Parametry.Program_Waluta = txt_cmbWaluta.Text;

            // Szablony kodów wagowych rozdzielone '|'.
            Parametry.SprawdzarkaKodyWagowe = string.Join("|", tow_lbxKodyWagowe.Items.Cast<object>());
            // This runs after SprawdzarkaKodyWagowe is updated and before ZaladujBaze, so the base
            // reload below follows the rereading of the weight-code templates.
            Program.Towary.OdczytajKodyWagowe();

            // Saving comes before the layout refresh and the reload, so an exception in either of
            // them still leaves the new settings written.
            ProgramSettings.Save();
            // Widoczność przycisków zależy od zapisanych parametrów (np. wysyłanie bazy).
            WygladFormyGlownej();

            // Test mode gets its own balloon whatever the count is. Otherwise a count of 0 is
            // reported as a connection or import error, and 250 goods, for example, show
            // "Załadowano 250 kodów".
            int liczbaTowarow = Program.Towary.ZaladujBaze();
            if (Parametry.Program_RodzajDanych.Equals("test"))
                Komunikat(EKomunikat.Test);
            else if (liczbaTowarow > 0)
                Komunikat(EKomunikat.Towary, liczbaTowarow);
            else
                Komunikat(EKomunikat.BladPolaczenia);

            // With schowaj false the window stays open after saving; with true it is hidden and
            // the tray flag is set, just as on close.
            if (schowaj)
            {
                this.Hide();
                Ikona.ProgramWTrayIcon = true;
            }
        }

        /// <summary>
        /// Wygląd formy głównej w zależności od zaznaczonej opcji.
        /// </summary>
        private void WygladFormyGlownej()
        {
            // Skipped while ProgramLadowanieFormy is true, so the layout is not built from
            // half-set controls during Ustawienia_Wczytaj. frmGlowna_Load makes the first real
            // call once loading is done.
            if (!ProgramLadowanieFormy)
            {
                liczbaZmianWygladu++;
                Zmien_widoczny_panel();

                // The test button and the currency picker appear only once sql_cmbProgram has
                // non-empty text.
                sql_btnTest.Visible = sql_cmbProgram.Text.Length > 0;
                sql_cmbWaluta.Visible = sql_cmbProgram.Text.Length > 0;
                sql_Waluta_lbl.Visible = sql_cmbProgram.Text.Length > 0;


                // Test mode forces the read interval to "0" and disables the box. A save made
                // after this pass therefore stores 0 for Program_OdczytBazyCzas.
                if (rbtnTest.Checked)
                {
                    zaladujBazeToolStripMenuItem1.Enabled = false;
                    cmbProgramOdczytBazyCzas.Text = "0";
                    cmbProgramOdczytBazyCzas.Enabled = false;
                }
                else
                {
                    zaladujBazeToolStripMenuItem1.Enabled = true;
                    cmbProgramOdczytBazyCzas.Enabled = true;
                }

                // The loyalty-card option is hidden on every pass. It is shown again further down
                // only for two program names, and only when the SQL source is selected.
                opc_OdczytKartSystemuLojalnosciowego_ckb.Visible = false;


                //Czyszczenie danych
                ClearComboBox(sql_Cena_cmb);
                ClearComboBox(sql_Magazyn_cmb);


                //Wygląd gównej formy
                if (sql_cmbProgram.Text.Length <= 0)
                {
                    panelSQL_Plik.Visible = false;
                    panelSQL_Serwer.Visible = false;
                    panelSQL_Oracle.Visible = false;
                }
                else if (sql_cmbProgram.Text.Equals("Expedient"))
                {
                    panelSQL_Plik.Visible = false;
                    panelSQL_Serwer.Visible = false;
                    panelSQL_Oracle.Visible = true;
                }
                else if (sql_cmbProgram.Text.Equals("KC-Firma2"))
                {
                    panelSQL_Plik.Visible = true;
                    panelSQL_Serwer.Visible = false;
                    panelSQL_Oracle.Visible = false;
                }
                else
                {
                    panelSQL_Plik.Visible = false;
                    panelSQL_Serwer.Visible = true;
                    panelSQL_Oracle.Visible = false;
                }
                if (sql_cmbProgram.Text.Equals("1ims"))
                {
                    sql_Cena_lbl.Visible = false;
                    sql_Cena_cmb.Visible = false;
                    sql_btnBrowseForCena.Visible = false;
                    sql_Magazyn_lbl.Visible = false;
                    sql_Magazyn_cmb.Visible = false;
                    sql_btnBrowseForMagazyn.Visible = false;
                }
                
                // The price picker is shown for the seven names listed here. Five of them get a
                // fixed list of price names, one fills prices and warehouses from the database,
                // and one hides prices and lists only warehouses.
                if (sql_cmbProgram.Text.Equals("Subiekt GT") || sql_cmbProgram.Text.Equals("Mini-Market") || sql_cmbProgram.Text.Equals("PC Market") || sql_cmbProgram.Text.Equals("WF-Mag") || sql_cmbProgram.Text.Equals("Nexo") || sql_cmbProgram.Text.Equals("InfoFast")|| sql_cmbProgram.Text.Equals("Enova"))
                {
                    sql_Cena_lbl.Visible = true;
                    sql_Cena_cmb.Visible = true;
                    if (sql_cmbProgram.Text.Equals("Subiekt GT"))
                    {
                        ClearComboBox(sql_Cena_cmb);
                        sql_Cena_cmb.Items.Add("Brutto 1");
                        sql_Cena_cmb.Items.Add("Brutto 2");
                        sql_Cena_cmb.Items.Add("Brutto 3");
                    }

                    if (sql_cmbProgram.Text.Equals("Mini-Market") || sql_cmbProgram.Text.Equals("PC Market"))
                    {
                        ClearComboBox(sql_Cena_cmb);
                        sql_Cena_cmb.Items.Add("Detaliczna");
                        sql_Cena_cmb.Items.Add("Hurtowa");
                        sql_Cena_cmb.Items.Add("Nocna");
                        sql_Cena_cmb.Items.Add("Dodatkowa");
                        // The loyalty-card checkbox can become visible only in this branch.
                        if (rbtnSQL.Checked)
                            opc_OdczytKartSystemuLojalnosciowego_ckb.Visible = true;
                    }

                    if (sql_cmbProgram.Text.Equals("Nexo"))
                    {
                        ClearComboBox(sql_Cena_cmb);
                        sql_Cena_cmb.Items.Add("Detaliczna");
                        sql_Cena_cmb.Items.Add("Hurtowa");
                        sql_Cena_cmb.Items.Add("Specjalna");
                    }

                    if (sql_cmbProgram.Text.Equals("Enova"))
                    {
                        ClearComboBox(sql_Cena_cmb);
                        sql_Cena_cmb.Items.Add("Netto");
                        sql_Cena_cmb.Items.Add("Brutto");
                    }

                    if(sql_cmbProgram.Text.Equals("WF-Mag") )
                    {
                        sql_Magazyn_lbl.Visible = true;
                        sql_Magazyn_cmb.Visible = true;
                        sql_btnBrowseForMagazyn.Visible = true;
                        sql_btnBrowseForCena.Visible = true;

                        // Both database lookups run only when the server and database boxes both
                        // contain text. Otherwise the pickers are shown empty.
                        if (sql_cmbSerwerSql.Text.Length > 0 && sql_cmbBazaDanych.Text.Length > 0)
                            WFMagPobierzRodzajeCen();

                        sql_btnBrowseForMagazyn.Visible = true;
                        if (sql_cmbSerwerSql.Text.Length > 0 && sql_cmbBazaDanych.Text.Length > 0)
                            WFMagPobierzMagazyny();
                    }
                    else if (sql_cmbProgram.Text.Equals("InfoFast"))
                    {
                        // This branch shows only the warehouse picker and its browse button; the
                        // price controls are hidden again.
                        sql_Cena_lbl.Visible = false;
                        sql_Cena_cmb.Visible = false;
                        sql_btnBrowseForCena.Visible = false;
                        sql_Magazyn_lbl.Visible = true;
                        sql_Magazyn_cmb.Visible = true;
                        sql_btnBrowseForMagazyn.Visible = true;
                        if (sql_cmbSerwerSql.Text.Length > 0 && sql_cmbBazaDanych.Text.Length > 0)
                            InfoFastPobierzMagazyny();
                    }
                    else
                    {
                        // The remaining listed programs keep the price picker but hide the
                        // warehouse controls and both browse buttons.
                        sql_Magazyn_lbl.Visible = false;
                        sql_Magazyn_cmb.Visible = false;
                        sql_btnBrowseForMagazyn.Visible = false;
                        sql_btnBrowseForCena.Visible = false;
                    }
                }
                else
                {
                    // Programs outside the list get neither price nor warehouse controls.
                    sql_Cena_lbl.Visible = false;
                    sql_Cena_cmb.Visible = false;
                    sql_btnBrowseForCena.Visible = false;
                    sql_Magazyn_lbl.Visible = false;
                    sql_Magazyn_cmb.Visible = false;
                    sql_btnBrowseForMagazyn.Visible = false;
                }

                // One program name hides the description option; every other name shows it.
                if (sql_cmbProgram.Text.Equals("Corax"))
                    sql_ckbOpisTowaru.Visible = false;
                else
                    sql_ckbOpisTowaru.Visible = true;

                // These checks read the saved Parametry, not the current controls, so the button
                // changes only after ZapiszIZamknij stores new values. The button is hidden in
                // Komputer mode, and in Sprawdzarka mode when the saved source is SQL with the
                // Oracle-panel program.
                if ((Settings.Parametry.SprawdzarkaSiecTrybPracy.Equals("Komputer"))
                    || ((Settings.Parametry.SprawdzarkaSiecTrybPracy.Equals("Sprawdzarka"))
                    && (Settings.Parametry.Program_RodzajDanych.Equals("sql"))
                    && (Settings.Parametry.Sql_Program.Equals("Expedient"))))
                    spr_btnWyslijBazeDoSprawdzarek.Visible = false;
                else spr_btnWyslijBazeDoSprawdzarek.Visible = true;

                // Integrated authentication disables the user and password boxes but keeps their
                // text, and ZapiszIZamknij still saves that text.
                if (sql_ckbZintUwierzytelnienie.Checked)
                {
                    sql_txtUzytkownik.Enabled = false;
                    sql_txtHaslo.Enabled = false;
                }
                else
                {
                    sql_txtUzytkownik.Enabled = true;
                    sql_txtHaslo.Enabled = true;
                }

                // The handlers are called directly with null sender and arguments so that their
                // dependent controls follow the current state. Neither handler may use those
                // parameters.
                cmbSprWyswietl_SelectedIndexChanged(null, null);
                txt_ckbStalaSzerokosc_CheckedChanged(null, null);

                // Reselects the saved values after the combos were cleared and refilled. A saved
                // value that is no longer in a list leaves that combo without a selection.
                sql_Cena_cmb.SelectedItem = Settings.Parametry.Sql_Cena;
                sql_Magazyn_cmb.SelectedValue = Settings.Parametry.Sql_Magazyn;

                // Runs on every layout pass and receives this form.
                PanelWyszukiwanieUrzadzen.Setup(this);
            }
        }

        /// <summary>
        /// Wyczyszczenie comboboxa
        /// </summary>
        /// <param name="combobox"></param>
        private void ClearComboBox(ComboBox combobox)
        {
            // DataSource must be cleared first: Items.Clear throws an ArgumentException on a
            // ComboBox that is bound to a data source.
            combobox.DataSource = null;
            combobox.Items.Clear();
        }

        /// <summary>
        /// Próba połączenia z bazą danych
        /// </summary>
        private bool TestCichy()
        {
            // Returns true unless a connection attempt fails. For the program that uses the Oracle
            // panel nothing is tested, so sukces stays true.
            try
            {
                bool sukces = true;
                Cursor.Current = Cursors.WaitCursor;

                // The file-based program is checked by opening the chosen file through the ACE OLE
                // DB provider as user Admin with an empty password.
                if (sql_cmbProgram.Text.Equals("KC-Firma2"))
                {
                    try
                    {
                        OleDbConnection conn = new OleDbConnection();
                        conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sql_txtPlikZBaza.Text + ";User Id=Admin;Password=;";
                        conn.Open();

                        // Success requires the state to be Open right after Open. The connection
                        // is then closed again at once.
                        if (conn.State == ConnectionState.Closed)
                        {
                            sukces = false;
                        }
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                        else
                        {
                            sukces = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure here, for example a missing provider or file, yields false
                        // without being logged, unlike the SQL Server branch below.
                        sukces = false;
                    }
                }
                else if (!(sql_cmbProgram.Text.Equals("Expedient")))
                {
                    // The connection string is built from the form controls, not from Parametry,
                    // so the unsaved edits are what gets tested. When IntegratedSecurity is true,
                    // SqlClient ignores the UserID and Password set here.
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = sql_cmbSerwerSql.Text;
                    builder.UserID = sql_txtUzytkownik.Text;
                    builder.Password = sql_txtHaslo.Text;
                    builder.IntegratedSecurity = sql_ckbZintUwierzytelnienie.Checked;
                    builder.InitialCatalog = sql_cmbBazaDanych.Text;

                    SqlConnection polaczenie = new SqlConnection(builder.ConnectionString);

                    try
                    {
                        // The connection is opened only to prove the server and credentials, then
                        // closed. The UI thread blocks here for up to the connection timeout, 15
                        // seconds by default, when the server does not answer.
                        polaczenie.Open();
                        polaczenie.Close();
                    }
                    catch (Exception x)
                    {
                        Cursor.Current = Cursors.Arrow;
                        Common.Log.Instance.Error("Podczas zapisu ustwień połączenia, wystąpił problem z dostępem do serwera SQL. Komunikat błędu: {0}", x.Message);
                        sukces = false;
                    }
                }
                // The cursor is reset after either branch before the result is returned.
                Cursor.Current = Cursors.Arrow;                

                return sukces;
            }
            catch
            {
                // Any exception not handled inside yields false.
                return false;
            }            
        }


        /// <summary>
        /// Wyświetlenie powiadomień w traj
        /// </summary>
        /// <param name="komunikat">Treść powiadomenia</param>
        private void Komunikat(EKomunikat komunikat, int IleTowarow = 0)
        {
            // Poczatek uses a single space because NotifyIcon.ShowBalloonTip rejects empty text.
            // An enum value with no case below leaves the text empty and the icon at the default
            // ToolTipIcon.None, and that call then throws.
            string TextTrayIcon = "";
            ToolTipIcon SymbolTextTrayIcon = new ToolTipIcon();
            
            switch (komunikat)
            {
                case EKomunikat.Poczatek:
                    TextTrayIcon= " ";
                    SymbolTextTrayIcon = ToolTipIcon.Info;
                    break;
                case EKomunikat.Towary:
                    TextTrayIcon = "Załadowano " + IleTowarow.ToString() + " kodów";
                    SymbolTextTrayIcon = ToolTipIcon.Info;
                    break;
                case EKomunikat.Test:
                    TextTrayIcon = "Tryb testowy";
                    SymbolTextTrayIcon = ToolTipIcon.Warning;
                    break;
                case EKomunikat.BladPolaczenia:
                    // The message depends on the saved source: the SQL text for "sql" and the
                    // text-file import text for anything else. ZapiszIZamknij never sends test
                    // mode here.
                    if (Parametry.Program_RodzajDanych.Equals("sql"))
                        TextTrayIcon = "Połączenie z serwerem SQL nie powiodło się!";
                    else TextTrayIcon = "Błąd importu danych pliku tekstowego!";
                    
                    SymbolTextTrayIcon = ToolTipIcon.Error;
                    break;
            }

            KomunikatWyswietl(TextTrayIcon, SymbolTextTrayIcon);
        }

        /// <summary>
        /// Every balloon is shown with the same fixed title. The timeout is in milliseconds, so 10
        /// * 1000 asks for 10 seconds, though Windows applies its own display-time rules.
        /// </summary>
        private void KomunikatWyswietl(string Text, ToolTipIcon Icon)
        {
            string Title = "LORRERIO Sprawdzarka";

            notifyIcon1.ShowBalloonTip(10 * 1000, Title, Text, Icon);
        }

        /// <summary>
        /// Wyświetla wersje cen z bazy danych
        /// </summary>
        private void WFMagPobierzRodzajeCen()
        {            
            // Only the NAZWA column is used. Names are added as plain strings so that SelectedItem
            // can match the saved Sql_Cena text, and the ID is not kept.
            string sQuery = "SELECT ID_CENY AS ID, NAZWA FROM CENA ORDER BY NAZWA";

            GetDataReader _DataReader = new GetDataReader();
            // FromSqlQuery may return null, in which case the price picker stays empty.
            SqlDataReader czytnik = _DataReader.FromSqlQuery(sQuery);

            if (czytnik != null)
            {
                while (czytnik.Read())                
                    sql_Cena_cmb.Items.Add(czytnik["nazwa"].ToString());
                // Zamknięcie czytnika zamyka też jego połączenie.
                czytnik.Close();
            }
        }

        /// <summary>
        /// Wyświetla magazyny z bazy danych
        /// </summary>
        private void WFMagPobierzMagazyny()
        {
            // Unlike the price list, warehouses are filled through WypelnijCombobox from ID and
            // NAZWA columns. They are therefore saved and reselected through SelectedValue rather
            // than SelectedItem.
            string sQuery = "SELECT ID_MAGAZYNU AS ID, NAZWA FROM MAGAZYN ORDER BY NAZWA";
            WypelnijCombobox wypelnij = new WypelnijCombobox(sql_Magazyn_cmb);
            wypelnij.Zapytaniem(sQuery);
        }

        private void InfoFastPobierzMagazyny()
        {
            // Lists only rows with aktywny=1 and zamkniety=0. The display name is numermag with
            // trailing spaces trimmed, one space, then nazwamag, so "M1  " and "North" give "M1
            // North".
            string sQuery = "select nrw as id, rtrim(numermag)+SPACE(1)+nazwamag as nazwa from magazyn where aktywny=1 and zamkniety=0";
            WypelnijCombobox wypelnij = new WypelnijCombobox(sql_Magazyn_cmb);
            wypelnij.Zapytaniem(sQuery);
        }


        /// <summary>
        /// Pokazanie paneli z ustawieniami - rodzaj
        /// </summary>
        private void Zmien_widoczny_panel()
        {
            // At most one of panelSQL and panelTXT is visible; test mode shows neither.
            if (rbtnSQL.Checked)
            {
                this.panelSQL.Visible = true;
                this.panelTXT.Visible = false;
            }
            else if (rbtnTXT.Checked)
            {
                this.panelSQL.Visible = false;
                this.panelTXT.Visible = true;
            }
            else
            {
                this.panelSQL.Visible = false;
                this.panelTXT.Visible = false;
            }
        }


        #region Zdarzenia                        

        private void frmGlowna_Load(object sender, EventArgs e)
        {
            // The first balloon carries only a space and is shown before any setting is read.
            Komunikat(EKomunikat.Poczatek, 0);

            //ustawienia
            ProgramLadowanieFormy = true;
            // The flag blocks WygladFormyGlownej while the controls are filled. The explicit call
            // after it is cleared builds the layout once from the loaded values.
            Ustawienia_Wczytaj();
            ProgramLadowanieFormy = false;
            WygladFormyGlownej();
        }    

        private void frmGlowna_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Windows shutdown always lets the form close. Any other close reason becomes a hide
            // to the tray unless zamknij is true.
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = false;
            }
            else if (!zamknij)
            {
                e.Cancel = true;                
                this.Hide();
                Ikona.ProgramWTrayIcon = true;
            }

            // Ikona w zasobniku znika, póki działa pętla komunikatów (inaczej usuwa ją dopiero
            // finalizator, już bez pętli).
            if (!e.Cancel)
            {
                notifyIcon1.Dispose();
            }

        }       


        private void frmGlowna_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown. If Program_MinimalizujPrzyStarcie is set, the
            // window hides immediately and the tray flag is set; otherwise the flag is cleared.
            if (Parametry.Program_MinimalizujPrzyStarcie)
            {
                this.Hide();
                Ikona.ProgramWTrayIcon = true;
            }
            else
            {
                Ikona.ProgramWTrayIcon = false;
            }
        }



        /// <summary>
        /// Colours one device row after it is drawn. Each cell that fails its check turns red, with
        /// the darker (182, 37, 68) shade when selected, and any failure sets Status to "Błąd".
        /// </summary>
        private void spr_dgvSprawdzarki_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            bool Blad = false;
            List<Sprawdzarka> ListaUrzadzen = Program.Urzadzenia.ListaGet();

            // If no device in the list has the row's IP, this empty Sprawdzarka is what the
            // firmware checks below receive.
            Sprawdzarka urzadzenie = new Sprawdzarka();

            foreach(Sprawdzarka urz in ListaUrzadzen)
            {
                // Every cell read in this handler is expected to hold a value, because ToString on
                // a null Value would throw.
                if(urz.AdresIp.Equals(spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["IP"].Value.ToString()))
                {
                    urzadzenie = urz;
                    break;
                }
            }

            

            //Polaczenie
            if (!Boolean.Parse(spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Polaczenie"].Value.ToString()))
            {
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["IP"].Style.BackColor = Color.Red;
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["IP"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                Blad = true;
            }

            //Numer seryjny
            if (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["NumerSeryjny"].Value.ToString().Length <= 0)
            {
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["NumerSeryjny"].Style.BackColor = Color.Red;
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["NumerSeryjny"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                Blad = true;
            }

            //Wersja - najnowsza - aktualizacja
            if (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Wersja"].Value.ToString().Length > 0)
            {
                // A true result from SprawdzFirmware marks the version cell red, and so does an
                // empty version text.
                if (Program.WersjeFirmware.SprawdzFirmware(new Firmware(urzadzenie.WersjaFirmware, "", EFirmware.Glowny)))
                {
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Wersja"].Style.BackColor = Color.Red;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Wersja"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                    Blad = true;
                }
            }
            else
            {
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Wersja"].Style.BackColor = Color.Red;
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Wersja"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                Blad = true;
            }

            //Czytnik(wersja) - aktualizacja            
            if (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Czytnik"].Value.ToString().Length > 0)
            {                
                // The czytnik1D cell chooses the firmware kind for the check: Czytnik1D when it
                // parses as true, Imager otherwise.
                if(Program.WersjeFirmware.SprawdzFirmware(new Firmware(urzadzenie.WersjaCzytnikWersja, "", ( bool.Parse(spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["czytnik1D"].Value.ToString()) ? EFirmware.Czytnik1D : EFirmware.Imager))))
                {
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Czytnik"].Style.BackColor = Color.Red;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Czytnik"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                    Blad = true;
                }
            }
            else
            {
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Czytnik"].Style.BackColor = Color.Red;
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Czytnik"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                Blad = true;
            }

            //Serial
            if (Parametry.SprawdzarkaSiecTrybPracy.Equals("Komputer"))
            {
                if (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Value.ToString().Length <= 0)
                {
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Style.BackColor = Color.Red;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                    Blad = true;
                }
            }
            else
                if (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Value.ToString().Length <= 0
                || spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Value.ToString().IndexOf("Brak") >= 0)
            {
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Style.BackColor = Color.Red;
                spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Karta"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                Blad = true;
            }

           
            //Licencja
            switch (spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Value.ToString())
            {
                case "Pełna":
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Style.BackColor = Color.White;
                    break;
                case "Podstawowa":
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Style.BackColor = Color.Yellow;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Style.SelectionBackColor = Color.FromArgb(182, 202, 68);
                    break;
                default:
                    Blad = true;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Style.BackColor = Color.Red;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Licencja"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);
                    break;
            }


            //KOLUMNA STATUS
            if (Blad)
            {
                // Status is written only when it differs, so the repaint that a cell value change
                // causes does not keep rewriting the same value.
                if (!spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Value.Equals("Błąd"))
                {
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Value = "Błąd";
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Style.BackColor = Color.Red;
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Style.SelectionBackColor = Color.FromArgb(182, 37, 68);                
                }
            }
            else
            {
                if (!spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Value.Equals("OK"))
                    spr_dgvSprawdzarki.Rows[e.RowIndex].Cells["Status"].Value = "OK";
            }
        }

        #endregion

    }
}
