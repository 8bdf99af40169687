/*
 * Event handlers for the main settings window, which run on the window's thread. A timer polls
 * change flags on the device, licence and advert lists and redraws whichever list changed, while
 * tray icon changes coming from the timer thread are queued through BeginInvoke. Other handlers
 * add tooltips to red grid cells, keep two currency fields in step, move controls when options
 * change, add or remove devices by IP, and save or exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Sprawdzarka.Devices;
using Sprawdzarka.Settings;
#pragma warning disable CS0618

namespace Sprawdzarka {
  public partial class frmGlowna: Form {
    /// <summary>
    /// Set to true only by btnWyjdz_Click, just before Close is called.
    /// </summary>
    private bool zamknij = false;
    /// <summary>
    /// Guards the two currency TextChanged handlers so that copying text into one field does not
    /// copy it straight back.
    /// </summary>
    private bool czyZmianaWaluty = false;
    private bool ProgramLadowanieFormy = false;
    private int liczbaZmianWygladu = 0;

    public frmGlowna() {
      InitializeComponent();
    }

    /// <summary>
    /// BeginInvoke needs a window handle, so calls made before the handle exists are dropped. The
    /// check compares icon references, so passing the icon already shown queues nothing.
    /// </summary>
    internal void UstawIkoneZasobnika(Icon ikona) {
      // Wołane z wątku timera: zmiana ikony w wątku okna.
      if (this.IsHandleCreated && this.notifyIcon1.Icon != ikona)
        this.BeginInvoke(new MethodInvoker(() => { this.notifyIcon1.Icon = ikona; }));
    }

    private void timerOdswiezListy_Tick(object sender, EventArgs e) {
      // Flagi ZmianaListy ustawiają wątki serwera, wyszukiwania i licencji; okno odświeża listy
      // w swoim wątku i kasuje flagi.
      if (Program.Urzadzenia.ZmianaListy) {
        // Each flag is cleared before its list is redrawn. If another thread sets the flag again
        // while the redraw runs, the next tick still sees it.
        Program.Urzadzenia.ZmianaListy = false;
        this.UrzadzeniaOdswierz();
      }
      if (Program.Licencje.ZmianaListy) {
        Program.Licencje.ZmianaListy = false;
        this.LicencjeOdswierz();
      }
      if (Program.Reklamy.ZmianaListy) {
        Program.Reklamy.ZmianaListy = false;
        this.ReklamyOdswierz();
      }
    }

    /// <summary>
    /// Tooltips are only written for cells with a red background. Other cells keep whatever tooltip
    /// they had before.
    /// </summary>
    private void spr_dgvSprawdzarki_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
      if (e != null && e.ColumnIndex>=0 && e.RowIndex>=0)
      {
        bool czyZapisana = true;
        DataGridViewCell currentCell = this.spr_dgvSprawdzarki.Rows[e.RowIndex].Cells[e.ColumnIndex];
        // An empty serial number marks the row as unsaved. For example, a red Wersja cell in such
        // a row shows the unidentified text instead of the update text.
        if (this.spr_dgvSprawdzarki.Rows[e.RowIndex].Cells[this.spr_dgvSprawdzarki.Columns["NumerSeryjny"].Index].Value.ToString().Length <= 0)
          czyZapisana = false;
        if (currentCell.Style.BackColor == Color.Red)
        {
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["IP"].Index)
            currentCell.ToolTipText = "Urządzenie nie podłączone do sieci\nlub źle skonfigurowane";
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["NumerSeryjny"].Index)
            currentCell.ToolTipText = "Urządzenie niezidentyfikowane";
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["Wersja"].Index)
            if (czyZapisana)
              currentCell.ToolTipText = "Urządzenie wymaga aktualizacji";
            else
              currentCell.ToolTipText = "Urządzenie niezidentyfikowane";
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["Czytnik"].Index)
            if (czyZapisana)
              currentCell.ToolTipText = "Urządzenie wymaga aktualizacji";
            else
              currentCell.ToolTipText = "Urządzenie niezidentyfikowane";
          if (e.ColumnIndex==this.spr_dgvSprawdzarki.Columns["Karta"].Index)
            if (czyZapisana)
              currentCell.ToolTipText = "Urządzenie wymaga aktualizacji";
            else
              currentCell.ToolTipText = "Urządzenie niezidentyfikowane";
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["Licencja"].Index)
            if (czyZapisana)
              currentCell.ToolTipText = "Urządzenie nie posiada pełnej licencji";
            else
              currentCell.ToolTipText = "Urządzenie niezidentyfikowane";
          if (e.ColumnIndex == this.spr_dgvSprawdzarki.Columns["Status"].Index)
            currentCell.ToolTipText = "Urządzenie nie spełnia kryteriów\ndo prawidłowej pracy z programem Sprawdzarka";
        }
      }
    }

    private void sql_cmbProgram_SelectedIndexChanged(object sender, EventArgs e) {
      this.WygladFormyGlownej();
    }

    private void cmbSprWyswietl_SelectedIndexChanged(object sender, EventArgs e) {
      // Swaps which label and combo pair sits on top. The chosen pair goes to y 71/74 and the
      // other to y 98/101, while x positions stay the same.
      if (this.kom_cmbSprWyswietl.Text.Equals("Nazwa")) {
        this.label28.Location = new System.Drawing.Point(23, 74);
        this.kom_cmbSprNazwaPoz.Location = new System.Drawing.Point(69, 71);
        this.kom_cmbSprNazwaCz.Location = new System.Drawing.Point(211, 71);
        this.label29.Location = new System.Drawing.Point(35, 101);
        this.kom_cmbSprOpisPoz.Location = new System.Drawing.Point(69, 98);
        this.kom_cmbSprOpisCz.Location = new System.Drawing.Point(211, 98);
      }
      else {
        this.label29.Location = new System.Drawing.Point(35, 74);
        this.kom_cmbSprOpisPoz.Location = new System.Drawing.Point(69, 71);
        this.kom_cmbSprOpisCz.Location = new System.Drawing.Point(211, 71);
        this.label28.Location = new System.Drawing.Point(23, 101);
        this.kom_cmbSprNazwaPoz.Location = new System.Drawing.Point(69, 98);
        this.kom_cmbSprNazwaCz.Location = new System.Drawing.Point(211, 98);
      }
    }

    private void sql_cmbWaluta_TextChanged(object sender, EventArgs e) {
      // Trace: typing into sql_cmbWaluta sets the flag, then copies the text into txt_cmbWaluta.
      // That fires txt_cmbWaluta_TextChanged, which sees the flag set and does nothing. The flag
      // is then cleared.
      if (!this.czyZmianaWaluty) {
        this.czyZmianaWaluty = true;
        this.txt_cmbWaluta.Text = this.sql_cmbWaluta.Text;
        this.czyZmianaWaluty = false;
      }
    }

    private void txt_cmbWaluta_TextChanged(object sender, EventArgs e) {
      if (!this.czyZmianaWaluty) {
        this.czyZmianaWaluty = true;
        this.sql_cmbWaluta.Text = this.txt_cmbWaluta.Text;
        this.czyZmianaWaluty = false;
      }
    }

    private void txt_ckbStalaSzerokosc_CheckedChanged(object sender, EventArgs e) {
      // panel1 is shown exactly while the checkbox is checked.
      if (this.txt_ckbStalaSzerokosc.Checked)
        this.panel1.Visible = true;
      else
        this.panel1.Visible = false;
    }

    private void sql_ckbZintUwierzytelnienie_CheckedChanged(object sender, EventArgs e) {
      // The layout is refreshed first, then the connection string is rebuilt by calling its
      // handler directly with null sender and args.
      this.WygladFormyGlownej();
      this.Aktualizacja_ConnectionDataString(null, null);
    }

    private void checkBoxDowolnyAdapter_CheckedChanged(object sender, EventArgs e) {
      // The adapter picker is disabled while any adapter is allowed.
      this.opc_SerwerAdapterSieciowy.Enabled = !this.opc_SerwerDowolnyAdapterSieciowy.Checked;
    }

    private void btnZapisz_Click(object sender, EventArgs e) {
      // This button and btnZapiszSchowaj differ only in the flag passed to ZapiszIZamknij.
      this.ZapiszIZamknij(false);
    }

    private void btnZapiszSchowaj_Click(object sender, EventArgs e) {
      this.ZapiszIZamknij(true);
    }

    private void btnWyjdz_Click(object sender, EventArgs e) {
      try {
        // The UDP listener is stopped only for the UDP connection kind. Any exception is swallowed
        // so the window still closes.
        if (Parametry.SprawdzarkaSiecRodzajPolaczenia.Equals("UDP"))
          Program.sUdp.Stop();
      }
      catch (Exception) {
      }
      zamknij = true;
      this.Close();
    }

    private void spr_btnDopisz_Click(object sender, EventArgs e) {
      // The address must pass CheckIPValid, then must not already be on the list. Each failure
      // shows its own message.
      if (Dodatki.CheckIPValid(this.spr_txtAdresIp.Text)) {
        Cursor.Current = Cursors.WaitCursor;
        bool czyIstnieje = false;
        foreach (Sprawdzarka sprawdzarka in ListaUrzadzen.Lista) {
          // Duplicates are found by exact text equality between the typed address and each stored
          // AdresIp.
          if (this.spr_txtAdresIp.Text.Equals(sprawdzarka.AdresIp)) {
            czyIstnieje = true;
            break;
          }
        }
        if (!czyIstnieje) {
          Program.Urzadzenia.ListaSprawdzarekDodaj(new Sprawdzarka(this.spr_txtAdresIp.Text));
          // A PairingDevicesWithLicenses is constructed with true right after the device is added.
          // No reference to it is kept.
          new PairingDevicesWithLicenses(true);
          spr_txtAdresIp.Text = "";
          Cursor.Current = Cursors.Arrow;
        }
        else {
          // The cursor is reset before the message box so the box does not appear with the wait
          // cursor.
          Cursor.Current = Cursors.Arrow;
          MessageBox.Show("Wprowadzono nieprawidłowy adres IP\nUrządzenie jest na liście", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
      else
        MessageBox.Show("Wprowadzono nieprawidłowy adres IP", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private void spr_btnUsun_Click(object sender, EventArgs e) {
      // With no selected row there is nothing to remove.
      if (this.spr_dgvSprawdzarki.SelectedRows.Count == 0)
        return;
      Sprawdzarka sprawdzarka = new Sprawdzarka();
      // Only IP and serial number are copied into the object passed for removal.
      sprawdzarka.AdresIp = this.spr_dgvSprawdzarki.SelectedRows[0].Cells["IP"].Value.ToString();
      sprawdzarka.NumerSeryjny = this.spr_dgvSprawdzarki.SelectedRows[0].Cells["NumerSeryjny"].Value.ToString();
      // Only the row at index 0 of SelectedRows is removed, even when several rows are selected.
      Program.Urzadzenia.UsunUrzadzenie(sprawdzarka);
    }
  }
}
