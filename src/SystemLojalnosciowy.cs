/*
 * Holds loyalty cards read from a SQL Server database, plus a static set of icon flags.
 * ImportujDane runs only when card reading is enabled and the configured program is PC Market. It
 * then queries contractors that have a card code, turns each row into a KartaLojalnosciowa and
 * replaces the whole list with the result. PobierzKarte looks cards up by number afterwards.
 */
using Sprawdzarka.Common;
using Sprawdzarka.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public class KartaLojalnosciowa
    {
        public string NazwaKontrahenta { get; set; }
        public string NumerKarty { get; set; }
        public string LiczbaPunktow { get; set; }

        public KartaLojalnosciowa(string NazwaKontrahenta, string NumerKarty, string LiczbaPunktow)
        {
            this.NazwaKontrahenta = NazwaKontrahenta;
            this.NumerKarty = NumerKarty;
            // Blank or whitespace-only points become "0"; other values are kept untrimmed. A NULL
            // Rezerwa1 column reaches here as an empty string, since DBNull converts to empty
            // text.
            if (LiczbaPunktow.Trim().Length > 0)
                this.LiczbaPunktow = LiczbaPunktow;
            else
                this.LiczbaPunktow = "0";
        }
    }


    public static class Ikona
    {
        public static bool TimmerElapsedIcon_Neutralna = false;
        public static bool Czerwona = false;
        public static bool Zolta = false;
        public static bool ProgramWTrayIcon=false;

        /// <summary>
        /// Clears Czerwona and Zolta only; TimmerElapsedIcon_Neutralna and ProgramWTrayIcon keep
        /// their values.
        /// </summary>
        public static void StatusOdczytany()
        {
            Czerwona = false;
            Zolta = false;
        }
    }


    public class ListaKartLojalnosciowych
    {
        /// <summary>
        /// The column aliases must match the names read in SQLToListaKartLojalnosciowych; rows with
        /// an empty card code are excluded by the WHERE clause.
        /// </summary>
        private string sql_pc_market_SystemLojalnosciowy = "select Nazwa AS NazwaKontrahenta, KodKarty, Rezerwa1 AS Punkty from Kontrahent WHERE LEN(KodKarty)>0";

        private List<KartaLojalnosciowa> lista = new List<KartaLojalnosciowa>();

        public int Count()
        {
            return this.lista.Count;
        }

        public void DodajKarte(KartaLojalnosciowa NowaKarta)
        {
            lista.Add(NowaKarta);
        }

        /// <summary>
        /// Returns the first card whose number matches exactly, case-sensitively; no match, or any
        /// other exception, yields null instead of throwing.
        /// </summary>
        public KartaLojalnosciowa PobierzKarte(string NumerKarty)
        {
            KartaLojalnosciowa karta = null;
            try
            {
                karta = this.lista.Where(k => k.NumerKarty.Equals(NumerKarty)).First();
            }
            catch { }

            return karta;
        }

        public void ImportujDane(System.Data.SqlClient.SqlConnection Connection)
        {
            if (Parametry.Program_SystemLojalnosciowyOdczytujKarty == true)
            {
                if(Parametry.Sql_Program.Equals("PC Market"))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.wczytajZapytanieSqlSystemLojalnosciowy(), Connection))
                    {
                        // Assignment replaces the list, so cards added earlier through DodajKarte
                        // are dropped; after a read error the list holds only the rows read before
                        // it.
                        this.lista = this.SQLToListaKartLojalnosciowych(cmd);
                    }
                    string komunikat = String.Format("Zaimportowano {0} numerów kart lojalnościowych.", this.lista.Count);
                    Log.Instance.Info(komunikat);

                }

            }
        }

        /// <summary>
        /// Returns an empty query for any other program; ImportujDane calls this only after
        /// checking for PC Market.
        /// </summary>
        private string wczytajZapytanieSqlSystemLojalnosciowy()
        {
            string ProgramSql = Parametry.Sql_Program;
            if (ProgramSql == "PC Market")
            {
                return this.sql_pc_market_SystemLojalnosciowy;
            }
            return string.Empty;
        }


        /// <summary>
        /// Opens the connection only when it is closed and leaves it open afterwards. Any error
        /// is logged, ends reading and returns the rows read so far.
        /// </summary>
        private List<KartaLojalnosciowa> SQLToListaKartLojalnosciowych(System.Data.SqlClient.SqlCommand command)
        {
            System.Data.SqlClient.SqlConnection DBConnection = command.Connection;
            System.Data.SqlClient.SqlDataReader sqlReader = null;
            List<KartaLojalnosciowa> listaKart = new List<KartaLojalnosciowa>();
            try
            {
                // Otwieramy połączenie
                if (DBConnection.State == System.Data.ConnectionState.Closed)
                {
                    DBConnection.Open();
                }


                // Wykonujemy zapytanie i wczytujemy rezultaty do zmiennej sqlReader
                sqlReader = command.ExecuteReader();

                // Odczytuj poniższe pola z każdego zwróconego rekordu:
                KartaLojalnosciowa NowaKarta = null;
                while (sqlReader.Read())
                {
                    // Columns are read by alias, and each value is turned into text before the
                    // card constructor normalises the points.
                    NowaKarta = new KartaLojalnosciowa(sqlReader["NazwaKontrahenta"].ToString(), sqlReader["KodKarty"].ToString(), sqlReader["Punkty"].ToString());
                    listaKart.Add(NowaKarta);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Odczyt kart lojalnościowych z bazy SQL nie powiódł się. Komunikat błędu: {0}", ex.Message);
            }
            finally
            {
                // Otwarty czytnik blokowałby połączenie dla następnych poleceń.
                if (sqlReader != null)
                {
                    sqlReader.Close();
                }
            }


            return listaKart;
        }
    }
}
