/*
 * Event handlers for the main form's settings tabs, its tray-icon menu and its device context
 * menu, plus methods that refill its grids and lists. On the database tab the user can pick a data
 * file, test a connection for the chosen program (an OLE DB file, Oracle, or SQL Server
 * otherwise), list SQL Server instances on the network, and list the online databases the login
 * can enter. Each refresh method rebuilds its control from scratch out of Program.Licencje,
 * Program.Urzadzenia, Program.Reklamy or Parametry, so it can be called again after any change.
 * The panel methods go through Invoke, so background threads can call them, and the assembly
 * properties read attributes of the running assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.IO.Ports;
using Sprawdzarka.Common;
using System.Linq;
using Sprawdzarka.Database;
using Sprawdzarka.Settings;

namespace Sprawdzarka
{
    public partial class frmGlowna : Form
    {
        #region Ustawienia baz danych

        #region Ustawienie połączenia z Sql lub lokalną Bazą Dannych

        /// <summary>
        /// Puts the chosen .dan path into sql_txtPlikZBaza, which the KC-Firma2 connection test
        /// uses as its OLE DB Data Source. If the user cancels, the text stays as it was, and any
        /// exception from the dialog is swallowed.
        /// </summary>
        private void sql_btnBrowseForSqlFile_Click(object sender, EventArgs e)
        {
            try
            {

                openFileDialog1.Filter = "Baza KC-Firma (*.dan)|*.dan|Wszystkie pliki (*.*)|*.*";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sql_txtPlikZBaza.Text = openFileDialog1.FileName;
                }

            }
            catch { }

        }

        /// <summary>
        /// The branch follows the selected program's text: "KC-Firma2" opens the file through the
        /// ACE OLE DB provider, "Expedient" uses Oracle, and anything else uses SQL Server. Each
        /// branch judges success by the connection's State after Open, not only by the exception.
        /// The outer catch reports errors thrown outside the inner try blocks in the same way.
        /// </summary>
        private void sql_btnTest_Click(object sender, EventArgs e)
        {
            // With nothing chosen in the combo, no connection is attempted at all.
            if (sql_cmbProgram.SelectedIndex < 0)
            {
                MessageBox.Show("Nie wybrano programu", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            try
            {
                if (sql_cmbProgram.Text.Equals("KC-Firma2"))
                {
                    String errorMsg = "";

                    Cursor.Current = Cursors.WaitCursor;

                    OleDbConnection thisConn = new OleDbConnection();
                    // The file path is joined straight into the connection string, with the Admin
                    // user and an empty password.
                    thisConn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sql_txtPlikZBaza.Text + ";User Id=Admin;Password=;";
                    try
                    {
                        thisConn.Open();
                    }
                    catch (Exception ex)
                    {
                        // The cursor goes back to the arrow on failure too, because the wait
                        // cursor would otherwise stay during the error message box.
                        Cursor.Current = Cursors.Arrow;
                        errorMsg = ex.Message;
                    }
                    Cursor.Current = Cursors.Arrow;
                    // A failed Open leaves the state Closed, so the error path runs with the
                    // captured message. If the state is Closed with no exception, errorMsg stays
                    // empty.
                    if (thisConn.State == ConnectionState.Closed)
                    {
                        Common.Log.Instance.Error("Połączenie z SQL serwerem nie powiodło się. Komunikat błędu: {0}", errorMsg);
                        MessageBox.Show("Połączenie z SQL serwerem nie powiodło się.\nKomunikat błędu brzmi:\n\n" + errorMsg + "\n", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Połączenie powiodło się!", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Close runs after both outcomes, so the test never leaves an open connection
                    // behind.
                    thisConn.Close();
                }
                else if (sql_cmbProgram.Text.Equals("Expedient"))
                {
                    // This first object has no connection string and is never opened. It is still
                    // Closed, so the check below passes and it is replaced by a connection built
                    // from the Oracle fields.
                    System.Data.OracleClient.OracleConnection myConn = new System.Data.OracleClient.OracleConnection();

                    String errorMsg = "";
                    try
                    {
                        if (myConn.State != ConnectionState.Open)
                        {
                            // The descriptor is built from the host text, the port control's
                            // numeric value and the service name, and the user and password are
                            // added as uid and pwd. For host "db1" and port 1521, the ADDRESS part
                            // reads (HOST=db1)(PORT=1521).
                            myConn = new System.Data.OracleClient.OracleConnection(
                                  "SERVER=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=" + sqlOracle_host.Text + ")(PORT=" + sqlOracle_port.Value.ToString() + "))" + "(CONNECT_DATA=(SERVICE_NAME=" + sqlOracle_service_name.Text + ")));" +
                                  "uid=" + sqlOracle_user.Text + ";pwd=" + sqlOracle_pass.Text + ";");

                            myConn.Open();
                        }
                    }
                    catch (Exception e1)
                    {
                        errorMsg = e1.Message;
                    }
                    // If the constructor or Open threw, myConn is still a closed object, so the
                    // failure is reported here with the captured message.
                    if (myConn.State == ConnectionState.Closed)
                    {
                        Common.Log.Instance.Error("Połączenie z SQL serwerem nie powiodło się. Komunikat błędu: {0}", errorMsg);
                        MessageBox.Show("Połączenie z SQL serwerem nie powiodło się.\nKomunikat błędu brzmi:\n\n" + errorMsg + "\n", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Połączenie powiodło się!", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    myConn.Close();

                }
                else
                {
                    // The builder quotes each value as needed. When integrated security is
                    // checked, SQL Server uses the Windows account and ignores the user ID and
                    // password set here.
                    System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();

                    sqlConnectionStringBuilder.DataSource = sql_cmbSerwerSql.Text;
                    sqlConnectionStringBuilder.UserID = sql_txtUzytkownik.Text;
                    sqlConnectionStringBuilder.Password = sql_txtHaslo.Text;
                    sqlConnectionStringBuilder.IntegratedSecurity = sql_ckbZintUwierzytelnienie.Checked;
                    // InitialCatalog is the database picked in the combo.
                    // sql_btnBrowseForData_Click fills that list without setting a catalog.
                    sqlConnectionStringBuilder.InitialCatalog = sql_cmbBazaDanych.Text;

                    System.Data.SqlClient.SqlConnection myConn = new System.Data.SqlClient.SqlConnection(sqlConnectionStringBuilder.ConnectionString);
                    String errorMsg = "";

                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        myConn.Open();
                    }
                    catch (Exception e1)
                    {
                        Cursor.Current = Cursors.Arrow;
                        errorMsg = e1.Message;
                    }
                    Cursor.Current = Cursors.Arrow;
                    if (myConn.State == ConnectionState.Closed)
                    {
                        Common.Log.Instance.Error("Połączenie z SQL serwerem nie powiodło się. Komunikat błędu: {0}", errorMsg);
                        MessageBox.Show("Połączenie z SQL serwerem nie powiodło się.\nKomunikat błędu brzmi:\n\n" + errorMsg + "\n", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Połączenie powiodło się!", "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    myConn.Close();
                }
            }
            catch (Exception e1)
            {
                Common.Log.Instance.Error("Połączenie z SQL serwerem nie powiodło się. Komunikat błędu: {0}", e1.Message);
                MessageBox.Show("Połączenie z SQL serwerem nie powiodło się.\nKomunikat błędu brzmi:\n\n" + e1.Message + "\n", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks SqlDataSourceEnumerator for SQL Server instances visible on the network. The call
        /// blocks the UI thread until the search ends, which is why the wait cursor is shown. The
        /// list is cleared first, so clicking again does not duplicate entries.
        /// </summary>
        private void sql_btnBrowseForSql_Click(object sender, EventArgs e)
        {
            sql_cmbSerwerSql.Items.Clear();

            Cursor.Current = Cursors.WaitCursor;

            foreach (System.Data.DataRow dr in System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                // A default instance has an empty or null InstanceName and is listed by server name
                // alone. Named instances are listed as SERVER\INSTANCE.
                if (dr["InstanceName"].ToString().Equals(""))
                {
                    sql_cmbSerwerSql.Items.Add(dr["ServerName"].ToString());
                }
                else
                {
                    sql_cmbSerwerSql.Items.Add(dr["ServerName"].ToString() + "\\" + dr["InstanceName"].ToString());
                }
            }
            Cursor.Current = Cursors.Arrow;

        }

        /// <summary>
        /// Uses the same server and credentials as the connection test but no InitialCatalog, so it
        /// connects to the login's default database. If the connection fails, the method returns
        /// silently and the existing database list is kept.
        /// </summary>
        private void sql_btnBrowseForData_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();

            sqlConnectionStringBuilder.DataSource = sql_cmbSerwerSql.Text;
            sqlConnectionStringBuilder.UserID = sql_txtUzytkownik.Text;
            sqlConnectionStringBuilder.Password = sql_txtHaslo.Text;
            sqlConnectionStringBuilder.IntegratedSecurity = sql_ckbZintUwierzytelnienie.Checked;

            System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(sqlConnectionStringBuilder.ConnectionString);
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                myConnection.Open();
            }
            catch
            {
                Cursor.Current = Cursors.Arrow;
                return;
            }

            // A successful Open leaves the state Open, so this check only guards against an
            // unexpected closed state.
            if (myConnection.State == ConnectionState.Closed)
            {
                Cursor.Current = Cursors.Arrow;
                return;
            }

            try
            {
                // Only databases whose DATABASEPROPERTYEX status is ONLINE are read from master's
                // sysdatabases. Offline or restoring ones never reach the list.
                string sqlDatabases = @"SELECT name FROM master.dbo.sysdatabases WHERE databasepropertyex( name, 'status' ) = 'ONLINE'";
                // The list is cleared only after the connection has succeeded, so a failed
                // connection keeps the previous entries.
                sql_cmbBazaDanych.Items.Clear();

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(sqlDatabases, myConnection);
                System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();

                // The count of names actually read is kept in dbCount.
                List<string> databases = new List<string>();
                int dbCount = 0;
                while (myReader.Read())
                {
                    databases.Add(myReader[0].ToString());
                    dbCount++;
                }
                // The reader must be closed before ChangeDatabase, because a SqlConnection without
                // multiple active result sets cannot run other work while a reader is open.
                myReader.Close();

                for (int x = 0; x < dbCount; x++)
                {
                    // Only databases the login can switch into get listed. One it cannot enter is
                    // skipped and the names after it are still checked.
                    try
                    {
                        myConnection.ChangeDatabase(databases[x]); //Zmiana bazy danych
                        sql_cmbBazaDanych.Items.Add(databases[x]);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }

            // ChangeDatabase may have left the connection on the last database it entered. That
            // does not matter, because the connection is closed here.
            if (myConnection.State == ConnectionState.Open)
            {
                myConnection.Close();
            }

            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// The price combo is cleared before WFMagPobierzRodzajeCen runs, so loading again does not
        /// stack old entries.
        /// </summary>
        private void sql_btnBrowseForCena_Click(object sender, EventArgs e)
        {
            ClearComboBox(sql_Cena_cmb);
            WFMagPobierzRodzajeCen();
        }

        /// <summary>
        /// When the selected program is "InfoFast", its own warehouse loader is used; every other
        /// program uses the WFMag loader.
        /// </summary>
        private void sql_btnBrowseForMagazyn_Click(object sender, EventArgs e)
        {
            ClearComboBox(sql_Magazyn_cmb);
            if (sql_cmbProgram.Text.Equals("InfoFast"))
            {
                InfoFastPobierzMagazyny();
            }
            else
            {
                WFMagPobierzMagazyny();
            }
        }

        #endregion
        #endregion

        #region Ustawienia towarów

        /// <summary>
        /// Puts the chosen text file path into txt_txtSciezkaDoPlikuTxt. Cancelling leaves the
        /// field unchanged, and dialog exceptions are ignored.
        /// </summary>
        private void txt_btnZnajdzPlik_Click(object sender, EventArgs e)
        {
            try
            {

                openFileDialog1.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txt_txtSciezkaDoPlikuTxt.Text = openFileDialog1.FileName;
                }

            }
            catch { }
        }

        /// <summary>
        /// Opens the license dialog with a blank Licencja, and the user types both the serial
        /// number and the code. After OK, Program.Licencje.Sprawdz judges the pair, and the grid is
        /// refreshed whether the code passed or not.
        /// </summary>
        private void lic_btnNowaLicencja_Click(object sender, EventArgs e)
        {
            frmLicencja frm = new frmLicencja();
            frm.licenja = new Licencja();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Program.Licencje.Sprawdz(frm.licenja.NumerSeryjny, frm.licenja.KodLicencji))
                {
                    MessageBox.Show("Podany kod licencji jest prawidłowy", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Podano nieprawidłowy kod licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                LicencjeOdswierz();
            }
        }

        /// <summary>
        /// CurrentCellAddress.Y is -1 when the grid has no current cell, so nothing is removed
        /// then. Cell 1 is the KodLicencji column, following the column order set in
        /// LicencjeOdswierz. The break stops the loop right after the first license with that code
        /// is removed.
        /// </summary>
        private void lic_btnUsunLicencje_Click(object sender, EventArgs e)
        {
            if (lic_dgvLicencje.CurrentCellAddress.Y >= 0)
            {
                string klucz = lic_dgvLicencje.SelectedRows[0].Cells[1].Value.ToString();
                foreach (Licencja l in Program.Licencje.Lista)
                {
                    if (klucz.Equals(l.KodLicencji))
                    {
                        Program.Licencje.UsunLicencje(l);
                        break;
                    }
                }
                LicencjeOdswierz();
            }
        }

        #region Ustawienia kodów towarowych

        /// <summary>
        /// Only the length is checked: the template must be exactly 13 characters. Its content is
        /// not checked, and the same template can be added twice. The text box is cleared only
        /// after a successful add.
        /// </summary>
        private void tow_btnDodajKodWagowy_Click(object sender, EventArgs e)
        {
            if (textBox_NowyKodWagowy.TextLength == 13)
            {
                tow_lbxKodyWagowe.Items.Add(textBox_NowyKodWagowy.Text);
                textBox_NowyKodWagowy.Text = "";
            }
            else
            {
                MessageBox.Show("Wprowadzony szablon kody wagowego jest nieprawidłowy!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tow_btnUsunKodWagowy_Click(object sender, EventArgs e)
        {
            tow_lbxKodyWagowe.Items.Remove(tow_lbxKodyWagowe.SelectedItem);
        }

        #endregion

        #endregion 

        #region Ustawienia reklam

        /// <summary>
        /// Double-clicking an ad reuses the change button's handler and passes null for both
        /// arguments, so that handler must not rely on sender or e.
        /// </summary>
        private void rek_lbxReklamy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            rek_btnReklamaZmien_Click(null, null);
        }

        #endregion 

        private void towary_radiobutton_CheckedChanged(object sender, EventArgs e)
        {
            Zmien_widoczny_panel();
        }
        
        /// <summary>
        /// Builds a new DataTable on every call, with one row per device from Program.Urzadzenia,
        /// and binds it to the grid, replacing the old source. The polaczenie and czytnik1D columns
        /// stay in the table but are hidden from view.
        /// </summary>
        private void UrzadzeniaOdswierz()
        {
            DataTable dataTable = new DataTable("Sprawdzarki");
            dataTable.Columns.Add("IP", typeof(System.String));
            dataTable.Columns.Add("NumerSeryjny", typeof(System.String));
            dataTable.Columns.Add("Wersja", typeof(System.String));
            dataTable.Columns.Add("Czytnik", typeof(System.String));
            dataTable.Columns.Add("Karta", typeof(System.String));
            dataTable.Columns.Add("Licencja", typeof(System.String));
            dataTable.Columns.Add("Status", typeof(System.String));
            dataTable.Columns.Add("polaczenie", typeof(Boolean));
            dataTable.Columns.Add("czytnik1D", typeof(Boolean));
            List<Sprawdzarka> sprawdzarki = new List<Sprawdzarka>();

            foreach (Sprawdzarka sp in Program.Urzadzenia.ListaGet())
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow["IP"] = sp.AdresIp;
                dataRow["NumerSeryjny"] = sp.NumerSeryjny;
                // When the build string is empty, Wersja is left as DBNull and the cell shows
                // blank.
                if (sp.WersjaBuild.Length > 0)
                    dataRow["Wersja"] = sp.WersjaFirmware + " (build " + sp.WersjaBuild + ")";

                dataRow["Czytnik"] = sp.WersjaCzytnikWersja;
                // DataTable looks up column names without regard to case when only one column
                // matches, so "czytnik1d" fills the czytnik1D column.
                dataRow["czytnik1d"] = sp.Czytnik1D;
                // Karta shows "OK" when the device reported a card. It shows "Brak" when a serial
                // number is known and is not the "sprawdzam..." placeholder. Otherwise it stays
                // blank, while the serial number is still unknown.
                if (sp.Karta.Length > 0) dataRow["Karta"] = "OK";
                else if (sp.NumerSeryjny.Length > 0 && !sp.NumerSeryjny.Equals("sprawdzam..."))
                    dataRow["Karta"] = "Brak";
                else
                    dataRow["Karta"] = "";
                // A license kind outside these three cases leaves the Licencja cell empty.
                switch (sp.Licencja.Rodzaj)
                {
                    case ELicencje.Pelna:
                        dataRow["Licencja"] = "Pełna";
                        break;
                    case ELicencje.Podstawowa:
                        dataRow["Licencja"] = "Podstawowa";
                        break;
                    case ELicencje.Demo:
                        dataRow["Licencja"] = "Demo";
                        break;
                }

                // Over TCP, a device counts as connected only when it has a tcpClient and OnLine
                // is true. Over any other connection type, OnLine alone decides.
                if (Parametry.SprawdzarkaSiecRodzajPolaczenia.Equals("TCP"))
                {
                    if (sp.tcpClient != null) dataRow["polaczenie"] = sp.OnLine;
                    else dataRow["polaczenie"] = false;
                }
                else
                {
                    dataRow["polaczenie"] = sp.OnLine;
                }
                dataTable.Rows.Add(dataRow);
                // AcceptChanges marks every row as unchanged, so the bound table does not start
                // with rows pending as added.
                dataTable.AcceptChanges();
            }
            // Binding creates the grid columns, so the header, visibility and width settings below
            // only work after this assignment.
            spr_dgvSprawdzarki.DataSource = dataTable;
            spr_dgvSprawdzarki.Columns["IP"].HeaderText = "Adres IP";
            spr_dgvSprawdzarki.Columns["NumerSeryjny"].HeaderText = "Numer seryjny";
            spr_dgvSprawdzarki.Columns["Wersja"].HeaderText = "Oprogramowanie";
            spr_dgvSprawdzarki.Columns["polaczenie"].Visible = false;
            spr_dgvSprawdzarki.Columns["czytnik1D"].Visible = false;

            spr_dgvSprawdzarki.Columns["IP"].Width = 100;
            spr_dgvSprawdzarki.Columns["NumerSeryjny"].Width = 90;
            spr_dgvSprawdzarki.Columns["Wersja"].Width = 90;
            spr_dgvSprawdzarki.Columns["Czytnik"].Width = 60;
            spr_dgvSprawdzarki.Columns["Karta"].Width = 40;
            spr_dgvSprawdzarki.Columns["Status"].Width = 50;
        }
        
        /// <summary>
        /// Ads are listed in order of name, and ads with an empty name are left out.
        /// </summary>
        private void ReklamyOdswierz()
        {
            rek_lbxReklamy.Items.Clear();
            var r = Program.Reklamy.Lista.OrderBy(x => x.Nazwa).ToList();
            foreach (Reklama reklama in r)
            {
                if (reklama.Nazwa.Length > 0)
                    rek_lbxReklamy.Items.Add(reklama.Nazwa);
            }
        }
        /// <summary>
        /// Licenses are sorted by serial number. Any kind other than Pelna or Podstawowa is shown
        /// as "Demo", while the device grid leaves unmatched kinds blank. KodLicencji is the second
        /// column, and lic_btnUsunLicencje_Click reads it by that index.
        /// </summary>
        private void LicencjeOdswierz()
        {
            DataTable dataTable = new DataTable("Licencje");
            dataTable.Columns.Add("NumerSeryjny", typeof(System.String));
            dataTable.Columns.Add("KodLicencji", typeof(System.String));
            dataTable.Columns.Add("Licencja", typeof(System.String));
            var r = Program.Licencje.Lista.OrderBy(x => x.NumerSeryjny).ToList();
            foreach (Licencja l in r)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow["NumerSeryjny"] = l.NumerSeryjny;
                dataRow["KodLicencji"] = l.KodLicencji;
                if (l.Rodzaj == ELicencje.Pelna)
                    dataRow["Licencja"] = "Pełna";
                else if (l.Rodzaj == ELicencje.Podstawowa)
                    dataRow["Licencja"] = "Podstawowa";
                else
                    dataRow["Licencja"] = "Demo";
                dataTable.Rows.Add(dataRow);
                dataTable.AcceptChanges();
            }
            lic_dgvLicencje.DataSource = dataTable;
            lic_dgvLicencje.Columns["NumerSeryjny"].HeaderText = "Numer seryjny";
            lic_dgvLicencje.Columns["KodLicencji"].HeaderText = "Kod licencji";
            lic_dgvLicencje.Columns["Licencja"].HeaderText = "Typ licencji";
        }
        
        /// <summary>
        /// Program.Towary.OdczytajKodyWagowe runs before Parametry.SprawdzarkaKodyWagowe is split
        /// on '|'. Empty pieces are skipped, so "A||B|" adds only A and B.
        /// </summary>
        private void KodyWagoweOdswierz()
        {
            tow_lbxKodyWagowe.Items.Clear();
            Program.Towary.OdczytajKodyWagowe();
            string[] kw = Parametry.SprawdzarkaKodyWagowe.Split('|');
            foreach (string s in kw) 
            {
                if (s.Length > 0)
                    tow_lbxKodyWagowe.Items.Add(s);
            }
        }

        /// <summary>
        /// A right-click selects the clicked row. The context menu handlers read SelectedRows[0],
        /// so they then act on the device under the mouse.
        /// </summary>
        private void spr_dgvSprawdzarki_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex >= 0)
                spr_dgvSprawdzarki.Rows[e.RowIndex].Selected = true;
        }

        #region Ikona w zasobniku systemowym

        /// <summary>
        /// Restores the form from the tray: it is shown, un-minimized and brought to the front, in
        /// that order.
        /// </summary>
        private void ustawieniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        /// <summary>
        /// ZaladujBaze returns a count of imported items, and any negative value is treated as a
        /// connection failure. Zero still counts as success, so it is logged and reported as a
        /// count.
        /// </summary>
        private void zaladujBazeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int c = Program.Towary.ZaladujBaze();
            if (c >= 0)
            {
                Log.Instance.Info("Zaimportowano {0} towarów", c);
                Komunikat(EKomunikat.Towary, c);
            }
            else
            {
                Komunikat(EKomunikat.BladPolaczenia);
            }
        }

        /// <summary>
        /// The preview opens only when there are items. The table is built from every item, with
        /// the wait cursor shown while it is built. Any exception while building or showing the
        /// form is swallowed, and the form is then not shown.
        /// </summary>
        private void PodgladDanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.Towary.LiczbaPozycji() > 0)
            {
                try
                {
                    frmTowary form = new frmTowary();
                    Cursor.Current = Cursors.WaitCursor;
                    form.Tabela = Program.Towary.BazaToDataTable(Program.Towary.LiczbaPozycji());
                    Cursor.Current = Cursors.Default;
                    form.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                MessageBox.Show("Brak danych do wyświetlenia!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The tray icon's status is marked as read before the log window opens.
        /// </summary>
        private void logiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ikona.StatusOdczytany();
            frmLogi flog = new frmLogi();
            flog.Show();
        }

        /// <summary>
        /// zamknij is set before Close, so it is already true when the form's closing events run.
        /// </summary>
        private void koniecToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            zamknij = true;
            Close();
        }

        #endregion 

        #region Urządzenia

        /// <summary>
        /// Pre-fills the license dialog with the serial number of the selected device row. The row
        /// is chosen by the right-click handling in spr_dgvSprawdzarki_CellContextMenuStripNeeded,
        /// and at least one row must be selected.
        /// </summary>
        private void wprowadźKodLicencjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLicencja frm = new frmLicencja();
            frm.licenja = new Licencja();
            frm.licenja.NumerSeryjny = spr_dgvSprawdzarki.SelectedRows[0].Cells["NumerSeryjny"].Value.ToString();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Program.Licencje.Sprawdz(frm.licenja.NumerSeryjny, frm.licenja.KodLicencji))
                {
                    MessageBox.Show("Podany kod licencji jest prawidłowy", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Podano nieprawidłowy kod licencji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                LicencjeOdswierz();
            }
        }

        /// <summary>
        /// The update dialog is modal. Device data is refreshed only after it closes, whatever
        /// result it returned.
        /// </summary>
        private void aktualizujFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAktualizacja frm = new frmAktualizacja();
            frm.NumerSeryjnyUrzadzenia = spr_dgvSprawdzarki.SelectedRows[0].Cells["NumerSeryjny"].Value.ToString();
            frm.ShowDialog();
            Program.Urzadzenia.OdswierzDaneUrzadzen();
        }

        #endregion

        /// <summary>
        /// Invoke runs the change on the form's UI thread and blocks the calling thread until it is
        /// done. It needs the form's window handle to exist.
        /// </summary>
        public void ustawPanelWyszukiwanieUrzadzen(Point polozeniePanelu)
        {
            this.Invoke(new MethodInvoker(() => { panelWyszukiwanieUrzadzen.Location = polozeniePanelu; }));
        }

        public void pokazPanelWyszukiwaniaUrzadzen()
        {
            // Showing the search panel disables the check button. ukryjPanelWyszukiwaniaUrzadzen
            // enables it again, so the two calls must come in pairs.
            this.Invoke(new MethodInvoker(() => { panelWyszukiwanieUrzadzen.Visible = true; spr_btnSprawdz.Enabled = false; }));
        }

        public void ukryjPanelWyszukiwaniaUrzadzen()
        {
            this.Invoke(new MethodInvoker(() => { panelWyszukiwanieUrzadzen.Visible = false; spr_btnSprawdz.Enabled = true; }));
        }

        private void spr_txtAdresIp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the typed address as if the button had been pressed.
            if (e.KeyChar == (char)Keys.Enter) spr_btnDopisz_Click(null, null);
        }

        #region Informacje o aplikacji

        /// <summary>
        /// Falls back to the assembly's file name when the title attribute is missing or empty. The
        /// name is taken from the CodeBase URI, so ".../Sprawdzarka.exe" becomes "Sprawdzarka".
        /// </summary>
        private string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        private string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        private string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary>
        /// An empty string means no product attribute was found.
        /// </summary>
        private string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// An empty string means no company attribute was found.
        /// </summary>
        private string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion 

        /// <summary>
        /// A new ReadConnectionDataString is created on each call and given the whole form through
        /// FromForm.
        /// </summary>
        private void Aktualizacja_ConnectionDataString(object sender, EventArgs e)
        {
            var db = new ReadConnectionDataString();
            db.FromForm(this);
        }

        /// <summary>
        /// Opens historia.txt from the application folder with the program Windows has associated
        /// with it. If the file or the association is missing, nothing happens.
        /// </summary>
        private void historyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\historia.txt");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens Instrukcja.pdf from the application folder the same way, and ignores any failure.
        /// </summary>
        private void instructionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Instrukcja.pdf");
            }
            catch
            {
            }
        }

        /// <summary>
        /// The designer's components are disposed only during an explicit dispose, not during
        /// finalization. The base Form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
