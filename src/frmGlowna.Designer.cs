namespace Sprawdzarka
{
    partial class frmGlowna
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGlowna));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageTowary = new System.Windows.Forms.TabPage();
            this.groupBoxZrodloDanych = new System.Windows.Forms.GroupBox();
            this.rbtnTest = new System.Windows.Forms.RadioButton();
            this.rbtnTXT = new System.Windows.Forms.RadioButton();
            this.rbtnSQL = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbProgramOdczytBazyCzas = new System.Windows.Forms.ComboBox();
            this.panelSQL = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.sql_cmbProgram = new System.Windows.Forms.ComboBox();
            this.sql_btnTest = new System.Windows.Forms.Button();
            this.sql_Waluta_lbl = new System.Windows.Forms.Label();
            this.sql_cmbWaluta = new System.Windows.Forms.ComboBox();
            this.panelSQL_Serwer = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.sql_cmbSerwerSql = new System.Windows.Forms.ComboBox();
            this.sql_btnBrowseForSql = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.sql_txtUzytkownik = new System.Windows.Forms.TextBox();
            this.sql_ckbZintUwierzytelnienie = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.sql_txtHaslo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sql_cmbBazaDanych = new System.Windows.Forms.ComboBox();
            this.sql_btnBrowseForData = new System.Windows.Forms.Button();
            this.panelSQL_Plik = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.sql_txtPlikZBaza = new System.Windows.Forms.TextBox();
            this.sql_btnBrowseForSqlFile = new System.Windows.Forms.Button();
            this.panelSQL_Oracle = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.sqlOracle_host = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.sqlOracle_port = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.sqlOracle_service_name = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sqlOracle_user = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.sqlOracle_pass = new System.Windows.Forms.TextBox();
            this.sql_Cena_lbl = new System.Windows.Forms.Label();
            this.sql_Cena_cmb = new System.Windows.Forms.ComboBox();
            this.sql_btnBrowseForCena = new System.Windows.Forms.Button();
            this.sql_Magazyn_lbl = new System.Windows.Forms.Label();
            this.sql_Magazyn_cmb = new System.Windows.Forms.ComboBox();
            this.sql_btnBrowseForMagazyn = new System.Windows.Forms.Button();
            this.sql_ckbOpisTowaru = new System.Windows.Forms.CheckBox();
            this.panelTXT = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_txtSciezkaDoPlikuTxt = new System.Windows.Forms.TextBox();
            this.txt_btnZnajdzPlik = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_cmbKodowanie = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_cmbWaluta = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_txtSeparator = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_txtKwalifikator = new System.Windows.Forms.TextBox();
            this.txt_ckbStalaSzerokosc = new System.Windows.Forms.CheckBox();
            this.txt_ckbCenaWGroszach = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_numKodKreskowy = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_numNazwa = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_numOpis = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_numCena = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_numKodKreskowy_Poczatek = new System.Windows.Forms.NumericUpDown();
            this.txt_numKodKreskowy_Koniec = new System.Windows.Forms.NumericUpDown();
            this.txt_numNazwa_Poczatek = new System.Windows.Forms.NumericUpDown();
            this.txt_numNazwa_Koniec = new System.Windows.Forms.NumericUpDown();
            this.txt_numOpis_Poczatek = new System.Windows.Forms.NumericUpDown();
            this.txt_numOpis_Koniec = new System.Windows.Forms.NumericUpDown();
            this.txt_numCena_Poczatek = new System.Windows.Forms.NumericUpDown();
            this.txt_numCena_Koniec = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_numDlugoscRekordu = new System.Windows.Forms.NumericUpDown();
            this.groupBoxKodyWagowe = new System.Windows.Forms.GroupBox();
            this.tow_lbxKodyWagowe = new System.Windows.Forms.ListBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_NowyKodWagowy = new System.Windows.Forms.TextBox();
            this.tow_btnDodajKodWagowy = new System.Windows.Forms.Button();
            this.tow_btnUsunKodWagowy = new System.Windows.Forms.Button();
            this.tabPageSprawdzarki = new System.Windows.Forms.TabPage();
            this.panelWyszukiwanieUrzadzen = new System.Windows.Forms.Panel();
            this.lblWyszukiwanieUrzadzen = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.spr_txtAdresIp = new System.Windows.Forms.TextBox();
            this.spr_btnDopisz = new System.Windows.Forms.Button();
            this.spr_btnUsun = new System.Windows.Forms.Button();
            this.spr_btnSprawdz = new System.Windows.Forms.Button();
            this.spr_dgvSprawdzarki = new System.Windows.Forms.DataGridView();
            this.spr_btnKonfiguracja = new System.Windows.Forms.Button();
            this.spr_btnWyslijKonfiguracje = new System.Windows.Forms.Button();
            this.spr_btnWyslijBazeDoSprawdzarek = new System.Windows.Forms.Button();
            this.tabPageKomunikaty = new System.Windows.Forms.TabPage();
            this.groupBoxUkladKomunikatu = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.kom_cmbSprWyswietl = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.kom_cmbSprNazwaPoz = new System.Windows.Forms.ComboBox();
            this.kom_cmbSprNazwaCz = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.kom_cmbSprOpisPoz = new System.Windows.Forms.ComboBox();
            this.kom_cmbSprOpisCz = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBoxCenaKomunikatu = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.kom_cmbSprCenaPoz = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.kom_cmbSprCenaCz = new System.Windows.Forms.ComboBox();
            this.groupBoxDlugoscKomunikatu = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.kom_numSprNazwaDlug = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.kom_numSprOpisDlug = new System.Windows.Forms.NumericUpDown();
            this.tabPageReklamy = new System.Windows.Forms.TabPage();
            this.rek_ckbReklamaWyswietlaj = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.rek_numReklamaWyswietlPoCzasie = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.rek_numReklamaWyswietlKolejna = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.rek_numReklamaPrzerwaPomiedzyReklamami = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.rek_cmbReklamaWyswietlSp = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.rek_lbxReklamy = new System.Windows.Forms.ListBox();
            this.rek_btnReklamaDodaj = new System.Windows.Forms.Button();
            this.rek_btnReklamaZmien = new System.Windows.Forms.Button();
            this.rek_btnReklamaUsun = new System.Windows.Forms.Button();
            this.tabPageLicencje = new System.Windows.Forms.TabPage();
            this.lic_dgvLicencje = new System.Windows.Forms.DataGridView();
            this.lic_btnNowaLicencja = new System.Windows.Forms.Button();
            this.lic_btnUsunLicencje = new System.Windows.Forms.Button();
            this.tabPageOpcje = new System.Windows.Forms.TabPage();
            this.groupBoxOpcjeProgram = new System.Windows.Forms.GroupBox();
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb = new System.Windows.Forms.CheckBox();
            this.opc_MinimalicujPrzyStarcie_ckb = new System.Windows.Forms.CheckBox();
            this.opc_SprawdzarkiWyszukujStart_ckb = new System.Windows.Forms.CheckBox();
            this.opc_Program_ZapisujWLoguOdczytaneKody = new System.Windows.Forms.CheckBox();
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow = new System.Windows.Forms.CheckBox();
            this.groupBoxOpcjeSprawdzarka = new System.Windows.Forms.GroupBox();
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb = new System.Windows.Forms.CheckBox();
            this.opc_OdczytKartSystemuLojalnosciowego_ckb = new System.Windows.Forms.CheckBox();
            this.groupBoxOpcjeSiec = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.opc_SprawdzarkaSiecPortTCP_num = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.opc_SprawdzarkaSiecPortUDP_num = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.opc_SprawdzarkaSiecPortWyszukiwania_num = new System.Windows.Forms.NumericUpDown();
            this.opc_SerwerDowolnyAdapterSieciowy = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.opc_SerwerAdapterSieciowy = new System.Windows.Forms.ComboBox();
            this.tabPageOProgramie = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.historyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.instructionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.btnWyjdz = new System.Windows.Forms.Button();
            this.btnZapiszSchowaj = new System.Windows.Forms.Button();
            this.btnZapisz = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ustawieniaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zaladujBazeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PodgladDanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.koniecToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wprowadźKodLicencjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizujFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timerOdswiezListy = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageTowary.SuspendLayout();
            this.groupBoxZrodloDanych.SuspendLayout();
            this.panelSQL.SuspendLayout();
            this.panelSQL_Serwer.SuspendLayout();
            this.panelSQL_Plik.SuspendLayout();
            this.panelSQL_Oracle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlOracle_port)).BeginInit();
            this.panelTXT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy_Poczatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy_Koniec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa_Poczatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa_Koniec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis_Poczatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis_Koniec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena_Poczatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena_Koniec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numDlugoscRekordu)).BeginInit();
            this.groupBoxKodyWagowe.SuspendLayout();
            this.tabPageSprawdzarki.SuspendLayout();
            this.panelWyszukiwanieUrzadzen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spr_dgvSprawdzarki)).BeginInit();
            this.tabPageKomunikaty.SuspendLayout();
            this.groupBoxUkladKomunikatu.SuspendLayout();
            this.groupBoxCenaKomunikatu.SuspendLayout();
            this.groupBoxDlugoscKomunikatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kom_numSprNazwaDlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom_numSprOpisDlug)).BeginInit();
            this.tabPageReklamy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaWyswietlPoCzasie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaWyswietlKolejna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaPrzerwaPomiedzyReklamami)).BeginInit();
            this.tabPageLicencje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lic_dgvLicencje)).BeginInit();
            this.tabPageOpcje.SuspendLayout();
            this.groupBoxOpcjeProgram.SuspendLayout();
            this.groupBoxOpcjeSprawdzarka.SuspendLayout();
            this.groupBoxOpcjeSiec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortTCP_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortUDP_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortWyszukiwania_num)).BeginInit();
            this.tabPageOProgramie.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageTowary);
            this.tabControl1.Controls.Add(this.tabPageSprawdzarki);
            this.tabControl1.Controls.Add(this.tabPageKomunikaty);
            this.tabControl1.Controls.Add(this.tabPageReklamy);
            this.tabControl1.Controls.Add(this.tabPageLicencje);
            this.tabControl1.Controls.Add(this.tabPageOpcje);
            this.tabControl1.Controls.Add(this.tabPageOProgramie);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageTowary
            // 
            this.tabPageTowary.Controls.Add(this.groupBoxZrodloDanych);
            this.tabPageTowary.Controls.Add(this.panelSQL);
            this.tabPageTowary.Controls.Add(this.panelTXT);
            this.tabPageTowary.Controls.Add(this.groupBoxKodyWagowe);
            this.tabPageTowary.Location = new System.Drawing.Point(4, 22);
            this.tabPageTowary.Name = "tabPageTowary";
            this.tabPageTowary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTowary.Size = new System.Drawing.Size(752, 474);
            this.tabPageTowary.TabIndex = 0;
            this.tabPageTowary.Text = "Towary";
            this.tabPageTowary.UseVisualStyleBackColor = true;
            // 
            // groupBoxZrodloDanych
            // 
            this.groupBoxZrodloDanych.Controls.Add(this.rbtnTest);
            this.groupBoxZrodloDanych.Controls.Add(this.rbtnTXT);
            this.groupBoxZrodloDanych.Controls.Add(this.rbtnSQL);
            this.groupBoxZrodloDanych.Controls.Add(this.label1);
            this.groupBoxZrodloDanych.Controls.Add(this.cmbProgramOdczytBazyCzas);
            this.groupBoxZrodloDanych.Location = new System.Drawing.Point(6, 6);
            this.groupBoxZrodloDanych.Name = "groupBoxZrodloDanych";
            this.groupBoxZrodloDanych.Size = new System.Drawing.Size(740, 50);
            this.groupBoxZrodloDanych.TabIndex = 0;
            this.groupBoxZrodloDanych.TabStop = false;
            this.groupBoxZrodloDanych.Text = "Źródło danych";
            // 
            // rbtnTest
            // 
            this.rbtnTest.AutoSize = true;
            this.rbtnTest.Location = new System.Drawing.Point(15, 21);
            this.rbtnTest.Name = "rbtnTest";
            this.rbtnTest.Size = new System.Drawing.Size(92, 17);
            this.rbtnTest.TabIndex = 0;
            this.rbtnTest.TabStop = true;
            this.rbtnTest.Text = "Tryb testowy";
            this.rbtnTest.UseVisualStyleBackColor = true;
            this.rbtnTest.CheckedChanged += new System.EventHandler(this.towary_radiobutton_CheckedChanged);
            // 
            // rbtnTXT
            // 
            this.rbtnTXT.AutoSize = true;
            this.rbtnTXT.Location = new System.Drawing.Point(145, 21);
            this.rbtnTXT.Name = "rbtnTXT";
            this.rbtnTXT.Size = new System.Drawing.Size(98, 17);
            this.rbtnTXT.TabIndex = 1;
            this.rbtnTXT.TabStop = true;
            this.rbtnTXT.Text = "Plik tekstowy";
            this.rbtnTXT.UseVisualStyleBackColor = true;
            this.rbtnTXT.CheckedChanged += new System.EventHandler(this.towary_radiobutton_CheckedChanged);
            // 
            // rbtnSQL
            // 
            this.rbtnSQL.AutoSize = true;
            this.rbtnSQL.Location = new System.Drawing.Point(275, 21);
            this.rbtnSQL.Name = "rbtnSQL";
            this.rbtnSQL.Size = new System.Drawing.Size(110, 17);
            this.rbtnSQL.TabIndex = 2;
            this.rbtnSQL.TabStop = true;
            this.rbtnSQL.Text = "Baza danych SQL";
            this.rbtnSQL.UseVisualStyleBackColor = true;
            this.rbtnSQL.CheckedChanged += new System.EventHandler(this.towary_radiobutton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(450, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Odczyt bazy co (min):";
            // 
            // cmbProgramOdczytBazyCzas
            // 
            this.cmbProgramOdczytBazyCzas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProgramOdczytBazyCzas.FormattingEnabled = true;
            this.cmbProgramOdczytBazyCzas.Items.AddRange(new object[] {
            "0",
            "1",
            "5",
            "10",
            "15",
            "30",
            "60"});
            this.cmbProgramOdczytBazyCzas.Location = new System.Drawing.Point(600, 19);
            this.cmbProgramOdczytBazyCzas.Name = "cmbProgramOdczytBazyCzas";
            this.cmbProgramOdczytBazyCzas.Size = new System.Drawing.Size(60, 21);
            this.cmbProgramOdczytBazyCzas.TabIndex = 4;
            // 
            // panelSQL
            // 
            this.panelSQL.Controls.Add(this.label2);
            this.panelSQL.Controls.Add(this.sql_cmbProgram);
            this.panelSQL.Controls.Add(this.sql_btnTest);
            this.panelSQL.Controls.Add(this.sql_Waluta_lbl);
            this.panelSQL.Controls.Add(this.sql_cmbWaluta);
            this.panelSQL.Controls.Add(this.panelSQL_Serwer);
            this.panelSQL.Controls.Add(this.panelSQL_Plik);
            this.panelSQL.Controls.Add(this.panelSQL_Oracle);
            this.panelSQL.Controls.Add(this.sql_Cena_lbl);
            this.panelSQL.Controls.Add(this.sql_Cena_cmb);
            this.panelSQL.Controls.Add(this.sql_btnBrowseForCena);
            this.panelSQL.Controls.Add(this.sql_Magazyn_lbl);
            this.panelSQL.Controls.Add(this.sql_Magazyn_cmb);
            this.panelSQL.Controls.Add(this.sql_btnBrowseForMagazyn);
            this.panelSQL.Controls.Add(this.sql_ckbOpisTowaru);
            this.panelSQL.Location = new System.Drawing.Point(6, 62);
            this.panelSQL.Name = "panelSQL";
            this.panelSQL.Size = new System.Drawing.Size(740, 300);
            this.panelSQL.TabIndex = 1;
            this.panelSQL.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Program:";
            // 
            // sql_cmbProgram
            // 
            this.sql_cmbProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sql_cmbProgram.FormattingEnabled = true;
            this.sql_cmbProgram.Items.AddRange(new object[] {
            "Subiekt GT",
            "Nexo",
            "Expedient",
            "PC Market",
            "WF-Mag",
            "CDN Optima",
            "CDN XL",
            "KC-Firma2",
            "Mini-Market",
            "Corax",
            "1ims",
            "InfoFast",
            "Enova"});
            this.sql_cmbProgram.Location = new System.Drawing.Point(140, 8);
            this.sql_cmbProgram.Name = "sql_cmbProgram";
            this.sql_cmbProgram.Size = new System.Drawing.Size(180, 21);
            this.sql_cmbProgram.TabIndex = 1;
            this.sql_cmbProgram.SelectedIndexChanged += new System.EventHandler(this.sql_cmbProgram_SelectedIndexChanged);
            // 
            // sql_btnTest
            // 
            this.sql_btnTest.Location = new System.Drawing.Point(335, 6);
            this.sql_btnTest.Name = "sql_btnTest";
            this.sql_btnTest.Size = new System.Drawing.Size(140, 25);
            this.sql_btnTest.TabIndex = 2;
            this.sql_btnTest.Text = "Testuj połączenie";
            this.sql_btnTest.UseVisualStyleBackColor = true;
            this.sql_btnTest.Click += new System.EventHandler(this.sql_btnTest_Click);
            // 
            // sql_Waluta_lbl
            // 
            this.sql_Waluta_lbl.AutoSize = true;
            this.sql_Waluta_lbl.Location = new System.Drawing.Point(500, 11);
            this.sql_Waluta_lbl.Name = "sql_Waluta_lbl";
            this.sql_Waluta_lbl.Size = new System.Drawing.Size(42, 13);
            this.sql_Waluta_lbl.TabIndex = 3;
            this.sql_Waluta_lbl.Text = "Waluta:";
            // 
            // sql_cmbWaluta
            // 
            this.sql_cmbWaluta.FormattingEnabled = true;
            this.sql_cmbWaluta.Items.AddRange(new object[] {
            "zł",
            "PLN",
            "EUR"});
            this.sql_cmbWaluta.Location = new System.Drawing.Point(560, 8);
            this.sql_cmbWaluta.Name = "sql_cmbWaluta";
            this.sql_cmbWaluta.Size = new System.Drawing.Size(80, 21);
            this.sql_cmbWaluta.TabIndex = 4;
            this.sql_cmbWaluta.TextChanged += new System.EventHandler(this.sql_cmbWaluta_TextChanged);
            // 
            // panelSQL_Serwer
            // 
            this.panelSQL_Serwer.Controls.Add(this.label3);
            this.panelSQL_Serwer.Controls.Add(this.sql_cmbSerwerSql);
            this.panelSQL_Serwer.Controls.Add(this.sql_btnBrowseForSql);
            this.panelSQL_Serwer.Controls.Add(this.label4);
            this.panelSQL_Serwer.Controls.Add(this.sql_txtUzytkownik);
            this.panelSQL_Serwer.Controls.Add(this.sql_ckbZintUwierzytelnienie);
            this.panelSQL_Serwer.Controls.Add(this.label5);
            this.panelSQL_Serwer.Controls.Add(this.sql_txtHaslo);
            this.panelSQL_Serwer.Controls.Add(this.label6);
            this.panelSQL_Serwer.Controls.Add(this.sql_cmbBazaDanych);
            this.panelSQL_Serwer.Controls.Add(this.sql_btnBrowseForData);
            this.panelSQL_Serwer.Location = new System.Drawing.Point(0, 38);
            this.panelSQL_Serwer.Name = "panelSQL_Serwer";
            this.panelSQL_Serwer.Size = new System.Drawing.Size(740, 118);
            this.panelSQL_Serwer.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Serwer SQL:";
            // 
            // sql_cmbSerwerSql
            // 
            this.sql_cmbSerwerSql.FormattingEnabled = true;
            this.sql_cmbSerwerSql.Location = new System.Drawing.Point(140, 5);
            this.sql_cmbSerwerSql.Name = "sql_cmbSerwerSql";
            this.sql_cmbSerwerSql.Size = new System.Drawing.Size(250, 21);
            this.sql_cmbSerwerSql.TabIndex = 1;
            this.sql_cmbSerwerSql.TextChanged += new System.EventHandler(this.Aktualizacja_ConnectionDataString);
            // 
            // sql_btnBrowseForSql
            // 
            this.sql_btnBrowseForSql.Location = new System.Drawing.Point(400, 3);
            this.sql_btnBrowseForSql.Name = "sql_btnBrowseForSql";
            this.sql_btnBrowseForSql.Size = new System.Drawing.Size(140, 25);
            this.sql_btnBrowseForSql.TabIndex = 2;
            this.sql_btnBrowseForSql.Text = "Szukaj serwerów";
            this.sql_btnBrowseForSql.UseVisualStyleBackColor = true;
            this.sql_btnBrowseForSql.Click += new System.EventHandler(this.sql_btnBrowseForSql_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Użytkownik:";
            // 
            // sql_txtUzytkownik
            // 
            this.sql_txtUzytkownik.Location = new System.Drawing.Point(140, 33);
            this.sql_txtUzytkownik.Name = "sql_txtUzytkownik";
            this.sql_txtUzytkownik.Size = new System.Drawing.Size(160, 20);
            this.sql_txtUzytkownik.TabIndex = 4;
            this.sql_txtUzytkownik.TextChanged += new System.EventHandler(this.Aktualizacja_ConnectionDataString);
            // 
            // sql_ckbZintUwierzytelnienie
            // 
            this.sql_ckbZintUwierzytelnienie.AutoSize = true;
            this.sql_ckbZintUwierzytelnienie.Location = new System.Drawing.Point(320, 35);
            this.sql_ckbZintUwierzytelnienie.Name = "sql_ckbZintUwierzytelnienie";
            this.sql_ckbZintUwierzytelnienie.Size = new System.Drawing.Size(242, 17);
            this.sql_ckbZintUwierzytelnienie.TabIndex = 5;
            this.sql_ckbZintUwierzytelnienie.Text = "Zintegrowane uwierzytelnianie Windows";
            this.sql_ckbZintUwierzytelnienie.UseVisualStyleBackColor = true;
            this.sql_ckbZintUwierzytelnienie.CheckedChanged += new System.EventHandler(this.sql_ckbZintUwierzytelnienie_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Hasło:";
            // 
            // sql_txtHaslo
            // 
            this.sql_txtHaslo.Location = new System.Drawing.Point(140, 59);
            this.sql_txtHaslo.Name = "sql_txtHaslo";
            this.sql_txtHaslo.Size = new System.Drawing.Size(160, 20);
            this.sql_txtHaslo.TabIndex = 7;
            this.sql_txtHaslo.UseSystemPasswordChar = true;
            this.sql_txtHaslo.TextChanged += new System.EventHandler(this.Aktualizacja_ConnectionDataString);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Baza danych:";
            // 
            // sql_cmbBazaDanych
            // 
            this.sql_cmbBazaDanych.FormattingEnabled = true;
            this.sql_cmbBazaDanych.Location = new System.Drawing.Point(140, 87);
            this.sql_cmbBazaDanych.Name = "sql_cmbBazaDanych";
            this.sql_cmbBazaDanych.Size = new System.Drawing.Size(250, 21);
            this.sql_cmbBazaDanych.TabIndex = 9;
            this.sql_cmbBazaDanych.TextChanged += new System.EventHandler(this.Aktualizacja_ConnectionDataString);
            // 
            // sql_btnBrowseForData
            // 
            this.sql_btnBrowseForData.Location = new System.Drawing.Point(400, 85);
            this.sql_btnBrowseForData.Name = "sql_btnBrowseForData";
            this.sql_btnBrowseForData.Size = new System.Drawing.Size(140, 25);
            this.sql_btnBrowseForData.TabIndex = 10;
            this.sql_btnBrowseForData.Text = "Pobierz listę baz";
            this.sql_btnBrowseForData.UseVisualStyleBackColor = true;
            this.sql_btnBrowseForData.Click += new System.EventHandler(this.sql_btnBrowseForData_Click);
            // 
            // panelSQL_Plik
            // 
            this.panelSQL_Plik.Controls.Add(this.label7);
            this.panelSQL_Plik.Controls.Add(this.sql_txtPlikZBaza);
            this.panelSQL_Plik.Controls.Add(this.sql_btnBrowseForSqlFile);
            this.panelSQL_Plik.Location = new System.Drawing.Point(0, 38);
            this.panelSQL_Plik.Name = "panelSQL_Plik";
            this.panelSQL_Plik.Size = new System.Drawing.Size(740, 118);
            this.panelSQL_Plik.TabIndex = 6;
            this.panelSQL_Plik.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Plik bazy KC-Firma:";
            // 
            // sql_txtPlikZBaza
            // 
            this.sql_txtPlikZBaza.Location = new System.Drawing.Point(140, 5);
            this.sql_txtPlikZBaza.Name = "sql_txtPlikZBaza";
            this.sql_txtPlikZBaza.Size = new System.Drawing.Size(400, 20);
            this.sql_txtPlikZBaza.TabIndex = 1;
            // 
            // sql_btnBrowseForSqlFile
            // 
            this.sql_btnBrowseForSqlFile.Location = new System.Drawing.Point(550, 3);
            this.sql_btnBrowseForSqlFile.Name = "sql_btnBrowseForSqlFile";
            this.sql_btnBrowseForSqlFile.Size = new System.Drawing.Size(110, 25);
            this.sql_btnBrowseForSqlFile.TabIndex = 2;
            this.sql_btnBrowseForSqlFile.Text = "Przeglądaj...";
            this.sql_btnBrowseForSqlFile.UseVisualStyleBackColor = true;
            this.sql_btnBrowseForSqlFile.Click += new System.EventHandler(this.sql_btnBrowseForSqlFile_Click);
            // 
            // panelSQL_Oracle
            // 
            this.panelSQL_Oracle.Controls.Add(this.label8);
            this.panelSQL_Oracle.Controls.Add(this.sqlOracle_host);
            this.panelSQL_Oracle.Controls.Add(this.label9);
            this.panelSQL_Oracle.Controls.Add(this.sqlOracle_port);
            this.panelSQL_Oracle.Controls.Add(this.label10);
            this.panelSQL_Oracle.Controls.Add(this.sqlOracle_service_name);
            this.panelSQL_Oracle.Controls.Add(this.label11);
            this.panelSQL_Oracle.Controls.Add(this.sqlOracle_user);
            this.panelSQL_Oracle.Controls.Add(this.label12);
            this.panelSQL_Oracle.Controls.Add(this.sqlOracle_pass);
            this.panelSQL_Oracle.Location = new System.Drawing.Point(0, 38);
            this.panelSQL_Oracle.Name = "panelSQL_Oracle";
            this.panelSQL_Oracle.Size = new System.Drawing.Size(740, 118);
            this.panelSQL_Oracle.TabIndex = 7;
            this.panelSQL_Oracle.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Host:";
            // 
            // sqlOracle_host
            // 
            this.sqlOracle_host.Location = new System.Drawing.Point(140, 5);
            this.sqlOracle_host.Name = "sqlOracle_host";
            this.sqlOracle_host.Size = new System.Drawing.Size(200, 20);
            this.sqlOracle_host.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(360, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Port:";
            // 
            // sqlOracle_port
            // 
            this.sqlOracle_port.Location = new System.Drawing.Point(400, 5);
            this.sqlOracle_port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.sqlOracle_port.Name = "sqlOracle_port";
            this.sqlOracle_port.Size = new System.Drawing.Size(80, 20);
            this.sqlOracle_port.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Nazwa usługi:";
            // 
            // sqlOracle_service_name
            // 
            this.sqlOracle_service_name.Location = new System.Drawing.Point(140, 33);
            this.sqlOracle_service_name.Name = "sqlOracle_service_name";
            this.sqlOracle_service_name.Size = new System.Drawing.Size(200, 20);
            this.sqlOracle_service_name.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Użytkownik:";
            // 
            // sqlOracle_user
            // 
            this.sqlOracle_user.Location = new System.Drawing.Point(140, 59);
            this.sqlOracle_user.Name = "sqlOracle_user";
            this.sqlOracle_user.Size = new System.Drawing.Size(200, 20);
            this.sqlOracle_user.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 90);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Hasło:";
            // 
            // sqlOracle_pass
            // 
            this.sqlOracle_pass.Location = new System.Drawing.Point(140, 87);
            this.sqlOracle_pass.Name = "sqlOracle_pass";
            this.sqlOracle_pass.Size = new System.Drawing.Size(200, 20);
            this.sqlOracle_pass.TabIndex = 9;
            this.sqlOracle_pass.UseSystemPasswordChar = true;
            // 
            // sql_Cena_lbl
            // 
            this.sql_Cena_lbl.AutoSize = true;
            this.sql_Cena_lbl.Location = new System.Drawing.Point(10, 167);
            this.sql_Cena_lbl.Name = "sql_Cena_lbl";
            this.sql_Cena_lbl.Size = new System.Drawing.Size(72, 13);
            this.sql_Cena_lbl.TabIndex = 8;
            this.sql_Cena_lbl.Text = "Rodzaj ceny:";
            // 
            // sql_Cena_cmb
            // 
            this.sql_Cena_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sql_Cena_cmb.FormattingEnabled = true;
            this.sql_Cena_cmb.Location = new System.Drawing.Point(140, 164);
            this.sql_Cena_cmb.Name = "sql_Cena_cmb";
            this.sql_Cena_cmb.Size = new System.Drawing.Size(200, 21);
            this.sql_Cena_cmb.TabIndex = 9;
            // 
            // sql_btnBrowseForCena
            // 
            this.sql_btnBrowseForCena.Location = new System.Drawing.Point(350, 162);
            this.sql_btnBrowseForCena.Name = "sql_btnBrowseForCena";
            this.sql_btnBrowseForCena.Size = new System.Drawing.Size(100, 25);
            this.sql_btnBrowseForCena.TabIndex = 10;
            this.sql_btnBrowseForCena.Text = "Odśwież";
            this.sql_btnBrowseForCena.UseVisualStyleBackColor = true;
            this.sql_btnBrowseForCena.Click += new System.EventHandler(this.sql_btnBrowseForCena_Click);
            // 
            // sql_Magazyn_lbl
            // 
            this.sql_Magazyn_lbl.AutoSize = true;
            this.sql_Magazyn_lbl.Location = new System.Drawing.Point(10, 197);
            this.sql_Magazyn_lbl.Name = "sql_Magazyn_lbl";
            this.sql_Magazyn_lbl.Size = new System.Drawing.Size(48, 13);
            this.sql_Magazyn_lbl.TabIndex = 11;
            this.sql_Magazyn_lbl.Text = "Magazyn:";
            // 
            // sql_Magazyn_cmb
            // 
            this.sql_Magazyn_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sql_Magazyn_cmb.FormattingEnabled = true;
            this.sql_Magazyn_cmb.Location = new System.Drawing.Point(140, 194);
            this.sql_Magazyn_cmb.Name = "sql_Magazyn_cmb";
            this.sql_Magazyn_cmb.Size = new System.Drawing.Size(200, 21);
            this.sql_Magazyn_cmb.TabIndex = 12;
            // 
            // sql_btnBrowseForMagazyn
            // 
            this.sql_btnBrowseForMagazyn.Location = new System.Drawing.Point(350, 192);
            this.sql_btnBrowseForMagazyn.Name = "sql_btnBrowseForMagazyn";
            this.sql_btnBrowseForMagazyn.Size = new System.Drawing.Size(100, 25);
            this.sql_btnBrowseForMagazyn.TabIndex = 13;
            this.sql_btnBrowseForMagazyn.Text = "Odśwież";
            this.sql_btnBrowseForMagazyn.UseVisualStyleBackColor = true;
            this.sql_btnBrowseForMagazyn.Click += new System.EventHandler(this.sql_btnBrowseForMagazyn_Click);
            // 
            // sql_ckbOpisTowaru
            // 
            this.sql_ckbOpisTowaru.AutoSize = true;
            this.sql_ckbOpisTowaru.Location = new System.Drawing.Point(140, 224);
            this.sql_ckbOpisTowaru.Name = "sql_ckbOpisTowaru";
            this.sql_ckbOpisTowaru.Size = new System.Drawing.Size(134, 17);
            this.sql_ckbOpisTowaru.TabIndex = 14;
            this.sql_ckbOpisTowaru.Text = "Wczytuj opis towaru";
            this.sql_ckbOpisTowaru.UseVisualStyleBackColor = true;
            // 
            // panelTXT
            // 
            this.panelTXT.Controls.Add(this.label13);
            this.panelTXT.Controls.Add(this.txt_txtSciezkaDoPlikuTxt);
            this.panelTXT.Controls.Add(this.txt_btnZnajdzPlik);
            this.panelTXT.Controls.Add(this.label14);
            this.panelTXT.Controls.Add(this.txt_cmbKodowanie);
            this.panelTXT.Controls.Add(this.label15);
            this.panelTXT.Controls.Add(this.txt_cmbWaluta);
            this.panelTXT.Controls.Add(this.label16);
            this.panelTXT.Controls.Add(this.txt_txtSeparator);
            this.panelTXT.Controls.Add(this.label17);
            this.panelTXT.Controls.Add(this.txt_txtKwalifikator);
            this.panelTXT.Controls.Add(this.txt_ckbStalaSzerokosc);
            this.panelTXT.Controls.Add(this.txt_ckbCenaWGroszach);
            this.panelTXT.Controls.Add(this.label18);
            this.panelTXT.Controls.Add(this.label19);
            this.panelTXT.Controls.Add(this.txt_numKodKreskowy);
            this.panelTXT.Controls.Add(this.label20);
            this.panelTXT.Controls.Add(this.txt_numNazwa);
            this.panelTXT.Controls.Add(this.label21);
            this.panelTXT.Controls.Add(this.txt_numOpis);
            this.panelTXT.Controls.Add(this.label22);
            this.panelTXT.Controls.Add(this.txt_numCena);
            this.panelTXT.Controls.Add(this.panel1);
            this.panelTXT.Location = new System.Drawing.Point(6, 62);
            this.panelTXT.Name = "panelTXT";
            this.panelTXT.Size = new System.Drawing.Size(740, 300);
            this.panelTXT.TabIndex = 2;
            this.panelTXT.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Plik tekstowy:";
            // 
            // txt_txtSciezkaDoPlikuTxt
            // 
            this.txt_txtSciezkaDoPlikuTxt.Location = new System.Drawing.Point(140, 8);
            this.txt_txtSciezkaDoPlikuTxt.Name = "txt_txtSciezkaDoPlikuTxt";
            this.txt_txtSciezkaDoPlikuTxt.Size = new System.Drawing.Size(450, 20);
            this.txt_txtSciezkaDoPlikuTxt.TabIndex = 1;
            // 
            // txt_btnZnajdzPlik
            // 
            this.txt_btnZnajdzPlik.Location = new System.Drawing.Point(600, 6);
            this.txt_btnZnajdzPlik.Name = "txt_btnZnajdzPlik";
            this.txt_btnZnajdzPlik.Size = new System.Drawing.Size(110, 25);
            this.txt_btnZnajdzPlik.TabIndex = 2;
            this.txt_btnZnajdzPlik.Text = "Przeglądaj...";
            this.txt_btnZnajdzPlik.UseVisualStyleBackColor = true;
            this.txt_btnZnajdzPlik.Click += new System.EventHandler(this.txt_btnZnajdzPlik_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Kodowanie znaków:";
            // 
            // txt_cmbKodowanie
            // 
            this.txt_cmbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_cmbKodowanie.FormattingEnabled = true;
            this.txt_cmbKodowanie.Items.AddRange(new object[] {
            "cp-852",
            "windows-1250",
            "windows-1252",
            "UFT-8",
            "ISO-8859-2",
            "FORcom Market 3"});
            this.txt_cmbKodowanie.Location = new System.Drawing.Point(140, 38);
            this.txt_cmbKodowanie.Name = "txt_cmbKodowanie";
            this.txt_cmbKodowanie.Size = new System.Drawing.Size(150, 21);
            this.txt_cmbKodowanie.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(320, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Waluta:";
            // 
            // txt_cmbWaluta
            // 
            this.txt_cmbWaluta.FormattingEnabled = true;
            this.txt_cmbWaluta.Items.AddRange(new object[] {
            "zł",
            "PLN",
            "EUR"});
            this.txt_cmbWaluta.Location = new System.Drawing.Point(380, 38);
            this.txt_cmbWaluta.Name = "txt_cmbWaluta";
            this.txt_cmbWaluta.Size = new System.Drawing.Size(80, 21);
            this.txt_cmbWaluta.TabIndex = 6;
            this.txt_cmbWaluta.TextChanged += new System.EventHandler(this.txt_cmbWaluta_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Separator pól:";
            // 
            // txt_txtSeparator
            // 
            this.txt_txtSeparator.Location = new System.Drawing.Point(140, 66);
            this.txt_txtSeparator.MaxLength = 1;
            this.txt_txtSeparator.Name = "txt_txtSeparator";
            this.txt_txtSeparator.Size = new System.Drawing.Size(40, 20);
            this.txt_txtSeparator.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(210, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Kwalifikator tekstu:";
            // 
            // txt_txtKwalifikator
            // 
            this.txt_txtKwalifikator.Location = new System.Drawing.Point(350, 66);
            this.txt_txtKwalifikator.MaxLength = 1;
            this.txt_txtKwalifikator.Name = "txt_txtKwalifikator";
            this.txt_txtKwalifikator.Size = new System.Drawing.Size(40, 20);
            this.txt_txtKwalifikator.TabIndex = 10;
            // 
            // txt_ckbStalaSzerokosc
            // 
            this.txt_ckbStalaSzerokosc.AutoSize = true;
            this.txt_ckbStalaSzerokosc.Location = new System.Drawing.Point(13, 96);
            this.txt_ckbStalaSzerokosc.Name = "txt_ckbStalaSzerokosc";
            this.txt_ckbStalaSzerokosc.Size = new System.Drawing.Size(134, 17);
            this.txt_ckbStalaSzerokosc.TabIndex = 11;
            this.txt_ckbStalaSzerokosc.Text = "Stała szerokość pól";
            this.txt_ckbStalaSzerokosc.UseVisualStyleBackColor = true;
            this.txt_ckbStalaSzerokosc.CheckedChanged += new System.EventHandler(this.txt_ckbStalaSzerokosc_CheckedChanged);
            // 
            // txt_ckbCenaWGroszach
            // 
            this.txt_ckbCenaWGroszach.AutoSize = true;
            this.txt_ckbCenaWGroszach.Location = new System.Drawing.Point(210, 96);
            this.txt_ckbCenaWGroszach.Name = "txt_ckbCenaWGroszach";
            this.txt_ckbCenaWGroszach.Size = new System.Drawing.Size(110, 17);
            this.txt_ckbCenaWGroszach.TabIndex = 12;
            this.txt_ckbCenaWGroszach.Text = "Cena w groszach";
            this.txt_ckbCenaWGroszach.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(140, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Nr kolumny";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 151);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "Kod kreskowy:";
            // 
            // txt_numKodKreskowy
            // 
            this.txt_numKodKreskowy.Location = new System.Drawing.Point(140, 148);
            this.txt_numKodKreskowy.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numKodKreskowy.Name = "txt_numKodKreskowy";
            this.txt_numKodKreskowy.Size = new System.Drawing.Size(70, 20);
            this.txt_numKodKreskowy.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 177);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 13);
            this.label20.TabIndex = 16;
            this.label20.Text = "Nazwa towaru:";
            // 
            // txt_numNazwa
            // 
            this.txt_numNazwa.Location = new System.Drawing.Point(140, 174);
            this.txt_numNazwa.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numNazwa.Name = "txt_numNazwa";
            this.txt_numNazwa.Size = new System.Drawing.Size(70, 20);
            this.txt_numNazwa.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 203);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Opis towaru:";
            // 
            // txt_numOpis
            // 
            this.txt_numOpis.Location = new System.Drawing.Point(140, 200);
            this.txt_numOpis.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numOpis.Name = "txt_numOpis";
            this.txt_numOpis.Size = new System.Drawing.Size(70, 20);
            this.txt_numOpis.TabIndex = 19;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 229);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "Cena:";
            // 
            // txt_numCena
            // 
            this.txt_numCena.Location = new System.Drawing.Point(140, 226);
            this.txt_numCena.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numCena.Name = "txt_numCena";
            this.txt_numCena.Size = new System.Drawing.Size(70, 20);
            this.txt_numCena.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txt_numKodKreskowy_Poczatek);
            this.panel1.Controls.Add(this.txt_numKodKreskowy_Koniec);
            this.panel1.Controls.Add(this.txt_numNazwa_Poczatek);
            this.panel1.Controls.Add(this.txt_numNazwa_Koniec);
            this.panel1.Controls.Add(this.txt_numOpis_Poczatek);
            this.panel1.Controls.Add(this.txt_numOpis_Koniec);
            this.panel1.Controls.Add(this.txt_numCena_Poczatek);
            this.panel1.Controls.Add(this.txt_numCena_Koniec);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txt_numDlugoscRekordu);
            this.panel1.Location = new System.Drawing.Point(230, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 130);
            this.panel1.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Początek";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(90, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Koniec";
            // 
            // txt_numKodKreskowy_Poczatek
            // 
            this.txt_numKodKreskowy_Poczatek.Location = new System.Drawing.Point(0, 24);
            this.txt_numKodKreskowy_Poczatek.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numKodKreskowy_Poczatek.Name = "txt_numKodKreskowy_Poczatek";
            this.txt_numKodKreskowy_Poczatek.Size = new System.Drawing.Size(70, 20);
            this.txt_numKodKreskowy_Poczatek.TabIndex = 2;
            // 
            // txt_numKodKreskowy_Koniec
            // 
            this.txt_numKodKreskowy_Koniec.Location = new System.Drawing.Point(90, 24);
            this.txt_numKodKreskowy_Koniec.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numKodKreskowy_Koniec.Name = "txt_numKodKreskowy_Koniec";
            this.txt_numKodKreskowy_Koniec.Size = new System.Drawing.Size(70, 20);
            this.txt_numKodKreskowy_Koniec.TabIndex = 3;
            // 
            // txt_numNazwa_Poczatek
            // 
            this.txt_numNazwa_Poczatek.Location = new System.Drawing.Point(0, 50);
            this.txt_numNazwa_Poczatek.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numNazwa_Poczatek.Name = "txt_numNazwa_Poczatek";
            this.txt_numNazwa_Poczatek.Size = new System.Drawing.Size(70, 20);
            this.txt_numNazwa_Poczatek.TabIndex = 4;
            // 
            // txt_numNazwa_Koniec
            // 
            this.txt_numNazwa_Koniec.Location = new System.Drawing.Point(90, 50);
            this.txt_numNazwa_Koniec.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numNazwa_Koniec.Name = "txt_numNazwa_Koniec";
            this.txt_numNazwa_Koniec.Size = new System.Drawing.Size(70, 20);
            this.txt_numNazwa_Koniec.TabIndex = 5;
            // 
            // txt_numOpis_Poczatek
            // 
            this.txt_numOpis_Poczatek.Location = new System.Drawing.Point(0, 76);
            this.txt_numOpis_Poczatek.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numOpis_Poczatek.Name = "txt_numOpis_Poczatek";
            this.txt_numOpis_Poczatek.Size = new System.Drawing.Size(70, 20);
            this.txt_numOpis_Poczatek.TabIndex = 6;
            // 
            // txt_numOpis_Koniec
            // 
            this.txt_numOpis_Koniec.Location = new System.Drawing.Point(90, 76);
            this.txt_numOpis_Koniec.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numOpis_Koniec.Name = "txt_numOpis_Koniec";
            this.txt_numOpis_Koniec.Size = new System.Drawing.Size(70, 20);
            this.txt_numOpis_Koniec.TabIndex = 7;
            // 
            // txt_numCena_Poczatek
            // 
            this.txt_numCena_Poczatek.Location = new System.Drawing.Point(0, 102);
            this.txt_numCena_Poczatek.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numCena_Poczatek.Name = "txt_numCena_Poczatek";
            this.txt_numCena_Poczatek.Size = new System.Drawing.Size(70, 20);
            this.txt_numCena_Poczatek.TabIndex = 8;
            // 
            // txt_numCena_Koniec
            // 
            this.txt_numCena_Koniec.Location = new System.Drawing.Point(90, 102);
            this.txt_numCena_Koniec.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numCena_Koniec.Name = "txt_numCena_Koniec";
            this.txt_numCena_Koniec.Size = new System.Drawing.Size(70, 20);
            this.txt_numCena_Koniec.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(200, 27);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "Długość rekordu:";
            // 
            // txt_numDlugoscRekordu
            // 
            this.txt_numDlugoscRekordu.Location = new System.Drawing.Point(310, 24);
            this.txt_numDlugoscRekordu.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txt_numDlugoscRekordu.Name = "txt_numDlugoscRekordu";
            this.txt_numDlugoscRekordu.Size = new System.Drawing.Size(70, 20);
            this.txt_numDlugoscRekordu.TabIndex = 11;
            // 
            // groupBoxKodyWagowe
            // 
            this.groupBoxKodyWagowe.Controls.Add(this.tow_lbxKodyWagowe);
            this.groupBoxKodyWagowe.Controls.Add(this.label26);
            this.groupBoxKodyWagowe.Controls.Add(this.textBox_NowyKodWagowy);
            this.groupBoxKodyWagowe.Controls.Add(this.tow_btnDodajKodWagowy);
            this.groupBoxKodyWagowe.Controls.Add(this.tow_btnUsunKodWagowy);
            this.groupBoxKodyWagowe.Location = new System.Drawing.Point(6, 366);
            this.groupBoxKodyWagowe.Name = "groupBoxKodyWagowe";
            this.groupBoxKodyWagowe.Size = new System.Drawing.Size(740, 102);
            this.groupBoxKodyWagowe.TabIndex = 3;
            this.groupBoxKodyWagowe.TabStop = false;
            this.groupBoxKodyWagowe.Text = "Szablony kodów wagowych";
            // 
            // tow_lbxKodyWagowe
            // 
            this.tow_lbxKodyWagowe.FormattingEnabled = true;
            this.tow_lbxKodyWagowe.Location = new System.Drawing.Point(15, 20);
            this.tow_lbxKodyWagowe.Name = "tow_lbxKodyWagowe";
            this.tow_lbxKodyWagowe.Size = new System.Drawing.Size(200, 69);
            this.tow_lbxKodyWagowe.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(230, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Nowy szablon (13 znaków):";
            // 
            // textBox_NowyKodWagowy
            // 
            this.textBox_NowyKodWagowy.Location = new System.Drawing.Point(400, 20);
            this.textBox_NowyKodWagowy.MaxLength = 13;
            this.textBox_NowyKodWagowy.Name = "textBox_NowyKodWagowy";
            this.textBox_NowyKodWagowy.Size = new System.Drawing.Size(120, 20);
            this.textBox_NowyKodWagowy.TabIndex = 2;
            // 
            // tow_btnDodajKodWagowy
            // 
            this.tow_btnDodajKodWagowy.Location = new System.Drawing.Point(530, 18);
            this.tow_btnDodajKodWagowy.Name = "tow_btnDodajKodWagowy";
            this.tow_btnDodajKodWagowy.Size = new System.Drawing.Size(90, 25);
            this.tow_btnDodajKodWagowy.TabIndex = 3;
            this.tow_btnDodajKodWagowy.Text = "Dodaj";
            this.tow_btnDodajKodWagowy.UseVisualStyleBackColor = true;
            this.tow_btnDodajKodWagowy.Click += new System.EventHandler(this.tow_btnDodajKodWagowy_Click);
            // 
            // tow_btnUsunKodWagowy
            // 
            this.tow_btnUsunKodWagowy.Location = new System.Drawing.Point(230, 62);
            this.tow_btnUsunKodWagowy.Name = "tow_btnUsunKodWagowy";
            this.tow_btnUsunKodWagowy.Size = new System.Drawing.Size(150, 25);
            this.tow_btnUsunKodWagowy.TabIndex = 4;
            this.tow_btnUsunKodWagowy.Text = "Usuń zaznaczony";
            this.tow_btnUsunKodWagowy.UseVisualStyleBackColor = true;
            this.tow_btnUsunKodWagowy.Click += new System.EventHandler(this.tow_btnUsunKodWagowy_Click);
            // 
            // tabPageSprawdzarki
            // 
            this.tabPageSprawdzarki.Controls.Add(this.panelWyszukiwanieUrzadzen);
            this.tabPageSprawdzarki.Controls.Add(this.label27);
            this.tabPageSprawdzarki.Controls.Add(this.spr_txtAdresIp);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnDopisz);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnUsun);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnSprawdz);
            this.tabPageSprawdzarki.Controls.Add(this.spr_dgvSprawdzarki);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnKonfiguracja);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnWyslijKonfiguracje);
            this.tabPageSprawdzarki.Controls.Add(this.spr_btnWyslijBazeDoSprawdzarek);
            this.tabPageSprawdzarki.Location = new System.Drawing.Point(4, 22);
            this.tabPageSprawdzarki.Name = "tabPageSprawdzarki";
            this.tabPageSprawdzarki.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSprawdzarki.Size = new System.Drawing.Size(752, 474);
            this.tabPageSprawdzarki.TabIndex = 1;
            this.tabPageSprawdzarki.Text = "Sprawdzarki";
            this.tabPageSprawdzarki.UseVisualStyleBackColor = true;
            // 
            // panelWyszukiwanieUrzadzen
            // 
            this.panelWyszukiwanieUrzadzen.BackColor = System.Drawing.SystemColors.Info;
            this.panelWyszukiwanieUrzadzen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWyszukiwanieUrzadzen.Controls.Add(this.lblWyszukiwanieUrzadzen);
            this.panelWyszukiwanieUrzadzen.Location = new System.Drawing.Point(246, 205);
            this.panelWyszukiwanieUrzadzen.Name = "panelWyszukiwanieUrzadzen";
            this.panelWyszukiwanieUrzadzen.Size = new System.Drawing.Size(260, 60);
            this.panelWyszukiwanieUrzadzen.TabIndex = 0;
            this.panelWyszukiwanieUrzadzen.Visible = false;
            // 
            // lblWyszukiwanieUrzadzen
            // 
            this.lblWyszukiwanieUrzadzen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWyszukiwanieUrzadzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyszukiwanieUrzadzen.Location = new System.Drawing.Point(0, 0);
            this.lblWyszukiwanieUrzadzen.Name = "lblWyszukiwanieUrzadzen";
            this.lblWyszukiwanieUrzadzen.Size = new System.Drawing.Size(258, 58);
            this.lblWyszukiwanieUrzadzen.TabIndex = 0;
            this.lblWyszukiwanieUrzadzen.Text = "Wyszukiwanie urządzeń...";
            this.lblWyszukiwanieUrzadzen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Adres IP:";
            // 
            // spr_txtAdresIp
            // 
            this.spr_txtAdresIp.Location = new System.Drawing.Point(70, 8);
            this.spr_txtAdresIp.Name = "spr_txtAdresIp";
            this.spr_txtAdresIp.Size = new System.Drawing.Size(130, 20);
            this.spr_txtAdresIp.TabIndex = 2;
            this.spr_txtAdresIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spr_txtAdresIp_KeyPress);
            // 
            // spr_btnDopisz
            // 
            this.spr_btnDopisz.Location = new System.Drawing.Point(210, 6);
            this.spr_btnDopisz.Name = "spr_btnDopisz";
            this.spr_btnDopisz.Size = new System.Drawing.Size(100, 25);
            this.spr_btnDopisz.TabIndex = 3;
            this.spr_btnDopisz.Text = "Dodaj";
            this.spr_btnDopisz.UseVisualStyleBackColor = true;
            this.spr_btnDopisz.Click += new System.EventHandler(this.spr_btnDopisz_Click);
            // 
            // spr_btnUsun
            // 
            this.spr_btnUsun.Location = new System.Drawing.Point(320, 6);
            this.spr_btnUsun.Name = "spr_btnUsun";
            this.spr_btnUsun.Size = new System.Drawing.Size(100, 25);
            this.spr_btnUsun.TabIndex = 4;
            this.spr_btnUsun.Text = "Usuń";
            this.spr_btnUsun.UseVisualStyleBackColor = true;
            this.spr_btnUsun.Click += new System.EventHandler(this.spr_btnUsun_Click);
            // 
            // spr_btnSprawdz
            // 
            this.spr_btnSprawdz.Location = new System.Drawing.Point(430, 6);
            this.spr_btnSprawdz.Name = "spr_btnSprawdz";
            this.spr_btnSprawdz.Size = new System.Drawing.Size(160, 25);
            this.spr_btnSprawdz.TabIndex = 5;
            this.spr_btnSprawdz.Text = "Wyszukaj urządzenia";
            this.spr_btnSprawdz.UseVisualStyleBackColor = true;
            this.spr_btnSprawdz.Click += new System.EventHandler(this.spr_btnSprawdz_Click);
            // 
            // spr_dgvSprawdzarki
            // 
            this.spr_dgvSprawdzarki.AllowUserToAddRows = false;
            this.spr_dgvSprawdzarki.AllowUserToDeleteRows = false;
            this.spr_dgvSprawdzarki.AllowUserToResizeRows = false;
            this.spr_dgvSprawdzarki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.spr_dgvSprawdzarki.ContextMenuStrip = this.contextMenuStrip2;
            this.spr_dgvSprawdzarki.Location = new System.Drawing.Point(6, 40);
            this.spr_dgvSprawdzarki.MultiSelect = false;
            this.spr_dgvSprawdzarki.Name = "spr_dgvSprawdzarki";
            this.spr_dgvSprawdzarki.ReadOnly = true;
            this.spr_dgvSprawdzarki.RowHeadersVisible = false;
            this.spr_dgvSprawdzarki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.spr_dgvSprawdzarki.Size = new System.Drawing.Size(740, 390);
            this.spr_dgvSprawdzarki.TabIndex = 6;
            this.spr_dgvSprawdzarki.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.spr_dgvSprawdzarki_CellContextMenuStripNeeded);
            this.spr_dgvSprawdzarki.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.spr_dgvSprawdzarki_CellMouseEnter);
            this.spr_dgvSprawdzarki.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.spr_dgvSprawdzarki_RowPostPaint);
            // 
            // spr_btnKonfiguracja
            // 
            this.spr_btnKonfiguracja.Location = new System.Drawing.Point(6, 438);
            this.spr_btnKonfiguracja.Name = "spr_btnKonfiguracja";
            this.spr_btnKonfiguracja.Size = new System.Drawing.Size(180, 30);
            this.spr_btnKonfiguracja.TabIndex = 7;
            this.spr_btnKonfiguracja.Text = "Konfiguracja urządzeń";
            this.spr_btnKonfiguracja.UseVisualStyleBackColor = true;
            this.spr_btnKonfiguracja.Click += new System.EventHandler(this.spr_btnKonfiguracja_Click);
            // 
            // spr_btnWyslijKonfiguracje
            // 
            this.spr_btnWyslijKonfiguracje.Location = new System.Drawing.Point(196, 438);
            this.spr_btnWyslijKonfiguracje.Name = "spr_btnWyslijKonfiguracje";
            this.spr_btnWyslijKonfiguracje.Size = new System.Drawing.Size(180, 30);
            this.spr_btnWyslijKonfiguracje.TabIndex = 8;
            this.spr_btnWyslijKonfiguracje.Text = "Wyślij konfigurację";
            this.spr_btnWyslijKonfiguracje.UseVisualStyleBackColor = true;
            this.spr_btnWyslijKonfiguracje.Click += new System.EventHandler(this.spr_btnWyslijKonfiguracje_Click);
            // 
            // spr_btnWyslijBazeDoSprawdzarek
            // 
            this.spr_btnWyslijBazeDoSprawdzarek.Location = new System.Drawing.Point(386, 438);
            this.spr_btnWyslijBazeDoSprawdzarek.Name = "spr_btnWyslijBazeDoSprawdzarek";
            this.spr_btnWyslijBazeDoSprawdzarek.Size = new System.Drawing.Size(180, 30);
            this.spr_btnWyslijBazeDoSprawdzarek.TabIndex = 9;
            this.spr_btnWyslijBazeDoSprawdzarek.Text = "Wyślij bazę towarów";
            this.spr_btnWyslijBazeDoSprawdzarek.UseVisualStyleBackColor = true;
            this.spr_btnWyslijBazeDoSprawdzarek.Click += new System.EventHandler(this.spr_btnWyslijBazeDoSprawdzarek_Click);
            // 
            // tabPageKomunikaty
            // 
            this.tabPageKomunikaty.Controls.Add(this.groupBoxUkladKomunikatu);
            this.tabPageKomunikaty.Controls.Add(this.groupBoxCenaKomunikatu);
            this.tabPageKomunikaty.Controls.Add(this.groupBoxDlugoscKomunikatu);
            this.tabPageKomunikaty.Location = new System.Drawing.Point(4, 22);
            this.tabPageKomunikaty.Name = "tabPageKomunikaty";
            this.tabPageKomunikaty.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKomunikaty.Size = new System.Drawing.Size(752, 474);
            this.tabPageKomunikaty.TabIndex = 2;
            this.tabPageKomunikaty.Text = "Komunikaty";
            this.tabPageKomunikaty.UseVisualStyleBackColor = true;
            // 
            // groupBoxUkladKomunikatu
            // 
            this.groupBoxUkladKomunikatu.Controls.Add(this.label30);
            this.groupBoxUkladKomunikatu.Controls.Add(this.kom_cmbSprWyswietl);
            this.groupBoxUkladKomunikatu.Controls.Add(this.label31);
            this.groupBoxUkladKomunikatu.Controls.Add(this.label32);
            this.groupBoxUkladKomunikatu.Controls.Add(this.label28);
            this.groupBoxUkladKomunikatu.Controls.Add(this.kom_cmbSprNazwaPoz);
            this.groupBoxUkladKomunikatu.Controls.Add(this.kom_cmbSprNazwaCz);
            this.groupBoxUkladKomunikatu.Controls.Add(this.label29);
            this.groupBoxUkladKomunikatu.Controls.Add(this.kom_cmbSprOpisPoz);
            this.groupBoxUkladKomunikatu.Controls.Add(this.kom_cmbSprOpisCz);
            this.groupBoxUkladKomunikatu.Controls.Add(this.label33);
            this.groupBoxUkladKomunikatu.Location = new System.Drawing.Point(6, 6);
            this.groupBoxUkladKomunikatu.Name = "groupBoxUkladKomunikatu";
            this.groupBoxUkladKomunikatu.Size = new System.Drawing.Size(740, 135);
            this.groupBoxUkladKomunikatu.TabIndex = 0;
            this.groupBoxUkladKomunikatu.TabStop = false;
            this.groupBoxUkladKomunikatu.Text = "Nazwa i opis towaru na ekranie sprawdzarki";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(23, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Wyświetlaj jako pierwsze:";
            // 
            // kom_cmbSprWyswietl
            // 
            this.kom_cmbSprWyswietl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprWyswietl.FormattingEnabled = true;
            this.kom_cmbSprWyswietl.Items.AddRange(new object[] {
            "Nazwa",
            "Opis"});
            this.kom_cmbSprWyswietl.Location = new System.Drawing.Point(190, 19);
            this.kom_cmbSprWyswietl.Name = "kom_cmbSprWyswietl";
            this.kom_cmbSprWyswietl.Size = new System.Drawing.Size(100, 21);
            this.kom_cmbSprWyswietl.TabIndex = 1;
            this.kom_cmbSprWyswietl.SelectedIndexChanged += new System.EventHandler(this.cmbSprWyswietl_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(69, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Położenie";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(211, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "Czcionka";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(23, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(36, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Nazwa:";
            // 
            // kom_cmbSprNazwaPoz
            // 
            this.kom_cmbSprNazwaPoz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprNazwaPoz.FormattingEnabled = true;
            this.kom_cmbSprNazwaPoz.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.kom_cmbSprNazwaPoz.Location = new System.Drawing.Point(69, 71);
            this.kom_cmbSprNazwaPoz.Name = "kom_cmbSprNazwaPoz";
            this.kom_cmbSprNazwaPoz.Size = new System.Drawing.Size(115, 21);
            this.kom_cmbSprNazwaPoz.TabIndex = 5;
            // 
            // kom_cmbSprNazwaCz
            // 
            this.kom_cmbSprNazwaCz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprNazwaCz.FormattingEnabled = true;
            this.kom_cmbSprNazwaCz.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.kom_cmbSprNazwaCz.Location = new System.Drawing.Point(211, 71);
            this.kom_cmbSprNazwaCz.Name = "kom_cmbSprNazwaCz";
            this.kom_cmbSprNazwaCz.Size = new System.Drawing.Size(100, 21);
            this.kom_cmbSprNazwaCz.TabIndex = 6;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(35, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 13);
            this.label29.TabIndex = 7;
            this.label29.Text = "Opis:";
            // 
            // kom_cmbSprOpisPoz
            // 
            this.kom_cmbSprOpisPoz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprOpisPoz.FormattingEnabled = true;
            this.kom_cmbSprOpisPoz.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.kom_cmbSprOpisPoz.Location = new System.Drawing.Point(69, 98);
            this.kom_cmbSprOpisPoz.Name = "kom_cmbSprOpisPoz";
            this.kom_cmbSprOpisPoz.Size = new System.Drawing.Size(115, 21);
            this.kom_cmbSprOpisPoz.TabIndex = 8;
            // 
            // kom_cmbSprOpisCz
            // 
            this.kom_cmbSprOpisCz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprOpisCz.FormattingEnabled = true;
            this.kom_cmbSprOpisCz.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.kom_cmbSprOpisCz.Location = new System.Drawing.Point(211, 98);
            this.kom_cmbSprOpisCz.Name = "kom_cmbSprOpisCz";
            this.kom_cmbSprOpisCz.Size = new System.Drawing.Size(100, 21);
            this.kom_cmbSprOpisCz.TabIndex = 9;
            // 
            // label33
            // 
            this.label33.AutoSize = false;
            this.label33.Location = new System.Drawing.Point(350, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(370, 40);
            this.label33.TabIndex = 10;
            this.label33.Text = "Kolejność wierszy nazwy i opisu zależy od ustawienia „Wyświetlaj jako pierwsze”.";
            // 
            // groupBoxCenaKomunikatu
            // 
            this.groupBoxCenaKomunikatu.Controls.Add(this.label34);
            this.groupBoxCenaKomunikatu.Controls.Add(this.kom_cmbSprCenaPoz);
            this.groupBoxCenaKomunikatu.Controls.Add(this.label35);
            this.groupBoxCenaKomunikatu.Controls.Add(this.kom_cmbSprCenaCz);
            this.groupBoxCenaKomunikatu.Location = new System.Drawing.Point(6, 147);
            this.groupBoxCenaKomunikatu.Name = "groupBoxCenaKomunikatu";
            this.groupBoxCenaKomunikatu.Size = new System.Drawing.Size(740, 60);
            this.groupBoxCenaKomunikatu.TabIndex = 1;
            this.groupBoxCenaKomunikatu.TabStop = false;
            this.groupBoxCenaKomunikatu.Text = "Cena towaru";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(23, 25);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Położenie:";
            // 
            // kom_cmbSprCenaPoz
            // 
            this.kom_cmbSprCenaPoz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprCenaPoz.FormattingEnabled = true;
            this.kom_cmbSprCenaPoz.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.kom_cmbSprCenaPoz.Location = new System.Drawing.Point(100, 22);
            this.kom_cmbSprCenaPoz.Name = "kom_cmbSprCenaPoz";
            this.kom_cmbSprCenaPoz.Size = new System.Drawing.Size(115, 21);
            this.kom_cmbSprCenaPoz.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(240, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(54, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Czcionka:";
            // 
            // kom_cmbSprCenaCz
            // 
            this.kom_cmbSprCenaCz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kom_cmbSprCenaCz.FormattingEnabled = true;
            this.kom_cmbSprCenaCz.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.kom_cmbSprCenaCz.Location = new System.Drawing.Point(310, 22);
            this.kom_cmbSprCenaCz.Name = "kom_cmbSprCenaCz";
            this.kom_cmbSprCenaCz.Size = new System.Drawing.Size(100, 21);
            this.kom_cmbSprCenaCz.TabIndex = 3;
            // 
            // groupBoxDlugoscKomunikatu
            // 
            this.groupBoxDlugoscKomunikatu.Controls.Add(this.label36);
            this.groupBoxDlugoscKomunikatu.Controls.Add(this.kom_numSprNazwaDlug);
            this.groupBoxDlugoscKomunikatu.Controls.Add(this.label37);
            this.groupBoxDlugoscKomunikatu.Controls.Add(this.kom_numSprOpisDlug);
            this.groupBoxDlugoscKomunikatu.Location = new System.Drawing.Point(6, 213);
            this.groupBoxDlugoscKomunikatu.Name = "groupBoxDlugoscKomunikatu";
            this.groupBoxDlugoscKomunikatu.Size = new System.Drawing.Size(740, 85);
            this.groupBoxDlugoscKomunikatu.TabIndex = 2;
            this.groupBoxDlugoscKomunikatu.TabStop = false;
            this.groupBoxDlugoscKomunikatu.Text = "Maksymalna długość tekstu (liczba znaków)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(23, 27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Nazwa:";
            // 
            // kom_numSprNazwaDlug
            // 
            this.kom_numSprNazwaDlug.Location = new System.Drawing.Point(80, 25);
            this.kom_numSprNazwaDlug.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.kom_numSprNazwaDlug.Name = "kom_numSprNazwaDlug";
            this.kom_numSprNazwaDlug.Size = new System.Drawing.Size(70, 20);
            this.kom_numSprNazwaDlug.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(23, 55);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Opis:";
            // 
            // kom_numSprOpisDlug
            // 
            this.kom_numSprOpisDlug.Location = new System.Drawing.Point(80, 53);
            this.kom_numSprOpisDlug.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.kom_numSprOpisDlug.Name = "kom_numSprOpisDlug";
            this.kom_numSprOpisDlug.Size = new System.Drawing.Size(70, 20);
            this.kom_numSprOpisDlug.TabIndex = 3;
            // 
            // tabPageReklamy
            // 
            this.tabPageReklamy.Controls.Add(this.rek_ckbReklamaWyswietlaj);
            this.tabPageReklamy.Controls.Add(this.label38);
            this.tabPageReklamy.Controls.Add(this.rek_numReklamaWyswietlPoCzasie);
            this.tabPageReklamy.Controls.Add(this.label39);
            this.tabPageReklamy.Controls.Add(this.rek_numReklamaWyswietlKolejna);
            this.tabPageReklamy.Controls.Add(this.label40);
            this.tabPageReklamy.Controls.Add(this.rek_numReklamaPrzerwaPomiedzyReklamami);
            this.tabPageReklamy.Controls.Add(this.label41);
            this.tabPageReklamy.Controls.Add(this.rek_cmbReklamaWyswietlSp);
            this.tabPageReklamy.Controls.Add(this.label42);
            this.tabPageReklamy.Controls.Add(this.rek_lbxReklamy);
            this.tabPageReklamy.Controls.Add(this.rek_btnReklamaDodaj);
            this.tabPageReklamy.Controls.Add(this.rek_btnReklamaZmien);
            this.tabPageReklamy.Controls.Add(this.rek_btnReklamaUsun);
            this.tabPageReklamy.Location = new System.Drawing.Point(4, 22);
            this.tabPageReklamy.Name = "tabPageReklamy";
            this.tabPageReklamy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReklamy.Size = new System.Drawing.Size(752, 474);
            this.tabPageReklamy.TabIndex = 3;
            this.tabPageReklamy.Text = "Reklamy";
            this.tabPageReklamy.UseVisualStyleBackColor = true;
            // 
            // rek_ckbReklamaWyswietlaj
            // 
            this.rek_ckbReklamaWyswietlaj.AutoSize = true;
            this.rek_ckbReklamaWyswietlaj.Location = new System.Drawing.Point(13, 12);
            this.rek_ckbReklamaWyswietlaj.Name = "rek_ckbReklamaWyswietlaj";
            this.rek_ckbReklamaWyswietlaj.Size = new System.Drawing.Size(230, 17);
            this.rek_ckbReklamaWyswietlaj.TabIndex = 0;
            this.rek_ckbReklamaWyswietlaj.Text = "Wyświetlaj reklamy na sprawdzarkach";
            this.rek_ckbReklamaWyswietlaj.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(222, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Pierwsza reklama po bezczynności (s):";
            // 
            // rek_numReklamaWyswietlPoCzasie
            // 
            this.rek_numReklamaWyswietlPoCzasie.Location = new System.Drawing.Point(260, 42);
            this.rek_numReklamaWyswietlPoCzasie.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.rek_numReklamaWyswietlPoCzasie.Name = "rek_numReklamaWyswietlPoCzasie";
            this.rek_numReklamaWyswietlPoCzasie.Size = new System.Drawing.Size(80, 20);
            this.rek_numReklamaWyswietlPoCzasie.TabIndex = 2;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 72);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(138, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "Kolejna reklama po (s):";
            // 
            // rek_numReklamaWyswietlKolejna
            // 
            this.rek_numReklamaWyswietlKolejna.Location = new System.Drawing.Point(260, 70);
            this.rek_numReklamaWyswietlKolejna.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.rek_numReklamaWyswietlKolejna.Name = "rek_numReklamaWyswietlKolejna";
            this.rek_numReklamaWyswietlKolejna.Size = new System.Drawing.Size(80, 20);
            this.rek_numReklamaWyswietlKolejna.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 100);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(186, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "Przerwa pomiędzy reklamami (s):";
            // 
            // rek_numReklamaPrzerwaPomiedzyReklamami
            // 
            this.rek_numReklamaPrzerwaPomiedzyReklamami.Location = new System.Drawing.Point(260, 98);
            this.rek_numReklamaPrzerwaPomiedzyReklamami.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.rek_numReklamaPrzerwaPomiedzyReklamami.Name = "rek_numReklamaPrzerwaPomiedzyReklamami";
            this.rek_numReklamaPrzerwaPomiedzyReklamami.Size = new System.Drawing.Size(80, 20);
            this.rek_numReklamaPrzerwaPomiedzyReklamami.TabIndex = 6;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 128);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 13);
            this.label41.TabIndex = 7;
            this.label41.Text = "Sposób wyświetlania:";
            // 
            // rek_cmbReklamaWyswietlSp
            // 
            this.rek_cmbReklamaWyswietlSp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rek_cmbReklamaWyswietlSp.FormattingEnabled = true;
            this.rek_cmbReklamaWyswietlSp.Items.AddRange(new object[] {
            "Kolejno",
            "Losowo"});
            this.rek_cmbReklamaWyswietlSp.Location = new System.Drawing.Point(260, 125);
            this.rek_cmbReklamaWyswietlSp.Name = "rek_cmbReklamaWyswietlSp";
            this.rek_cmbReklamaWyswietlSp.Size = new System.Drawing.Size(100, 21);
            this.rek_cmbReklamaWyswietlSp.TabIndex = 8;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 160);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(78, 13);
            this.label42.TabIndex = 9;
            this.label42.Text = "Lista reklam:";
            // 
            // rek_lbxReklamy
            // 
            this.rek_lbxReklamy.FormattingEnabled = true;
            this.rek_lbxReklamy.Location = new System.Drawing.Point(10, 178);
            this.rek_lbxReklamy.Name = "rek_lbxReklamy";
            this.rek_lbxReklamy.Size = new System.Drawing.Size(400, 277);
            this.rek_lbxReklamy.TabIndex = 10;
            this.rek_lbxReklamy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rek_lbxReklamy_MouseDoubleClick);
            // 
            // rek_btnReklamaDodaj
            // 
            this.rek_btnReklamaDodaj.Location = new System.Drawing.Point(420, 178);
            this.rek_btnReklamaDodaj.Name = "rek_btnReklamaDodaj";
            this.rek_btnReklamaDodaj.Size = new System.Drawing.Size(120, 28);
            this.rek_btnReklamaDodaj.TabIndex = 11;
            this.rek_btnReklamaDodaj.Text = "Dodaj";
            this.rek_btnReklamaDodaj.UseVisualStyleBackColor = true;
            this.rek_btnReklamaDodaj.Click += new System.EventHandler(this.rek_btnReklamaDodaj_Click);
            // 
            // rek_btnReklamaZmien
            // 
            this.rek_btnReklamaZmien.Location = new System.Drawing.Point(420, 212);
            this.rek_btnReklamaZmien.Name = "rek_btnReklamaZmien";
            this.rek_btnReklamaZmien.Size = new System.Drawing.Size(120, 28);
            this.rek_btnReklamaZmien.TabIndex = 12;
            this.rek_btnReklamaZmien.Text = "Zmień";
            this.rek_btnReklamaZmien.UseVisualStyleBackColor = true;
            this.rek_btnReklamaZmien.Click += new System.EventHandler(this.rek_btnReklamaZmien_Click);
            // 
            // rek_btnReklamaUsun
            // 
            this.rek_btnReklamaUsun.Location = new System.Drawing.Point(420, 246);
            this.rek_btnReklamaUsun.Name = "rek_btnReklamaUsun";
            this.rek_btnReklamaUsun.Size = new System.Drawing.Size(120, 28);
            this.rek_btnReklamaUsun.TabIndex = 13;
            this.rek_btnReklamaUsun.Text = "Usuń";
            this.rek_btnReklamaUsun.UseVisualStyleBackColor = true;
            this.rek_btnReklamaUsun.Click += new System.EventHandler(this.rek_btnReklamaUsun_Click);
            // 
            // tabPageLicencje
            // 
            this.tabPageLicencje.Controls.Add(this.lic_dgvLicencje);
            this.tabPageLicencje.Controls.Add(this.lic_btnNowaLicencja);
            this.tabPageLicencje.Controls.Add(this.lic_btnUsunLicencje);
            this.tabPageLicencje.Location = new System.Drawing.Point(4, 22);
            this.tabPageLicencje.Name = "tabPageLicencje";
            this.tabPageLicencje.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicencje.Size = new System.Drawing.Size(752, 474);
            this.tabPageLicencje.TabIndex = 4;
            this.tabPageLicencje.Text = "Licencje";
            this.tabPageLicencje.UseVisualStyleBackColor = true;
            // 
            // lic_dgvLicencje
            // 
            this.lic_dgvLicencje.AllowUserToAddRows = false;
            this.lic_dgvLicencje.AllowUserToDeleteRows = false;
            this.lic_dgvLicencje.AllowUserToResizeRows = false;
            this.lic_dgvLicencje.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lic_dgvLicencje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lic_dgvLicencje.Location = new System.Drawing.Point(6, 6);
            this.lic_dgvLicencje.MultiSelect = false;
            this.lic_dgvLicencje.Name = "lic_dgvLicencje";
            this.lic_dgvLicencje.ReadOnly = true;
            this.lic_dgvLicencje.RowHeadersVisible = false;
            this.lic_dgvLicencje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lic_dgvLicencje.Size = new System.Drawing.Size(740, 420);
            this.lic_dgvLicencje.TabIndex = 0;
            // 
            // lic_btnNowaLicencja
            // 
            this.lic_btnNowaLicencja.Location = new System.Drawing.Point(6, 436);
            this.lic_btnNowaLicencja.Name = "lic_btnNowaLicencja";
            this.lic_btnNowaLicencja.Size = new System.Drawing.Size(150, 30);
            this.lic_btnNowaLicencja.TabIndex = 1;
            this.lic_btnNowaLicencja.Text = "Dodaj licencję";
            this.lic_btnNowaLicencja.UseVisualStyleBackColor = true;
            this.lic_btnNowaLicencja.Click += new System.EventHandler(this.lic_btnNowaLicencja_Click);
            // 
            // lic_btnUsunLicencje
            // 
            this.lic_btnUsunLicencje.Location = new System.Drawing.Point(166, 436);
            this.lic_btnUsunLicencje.Name = "lic_btnUsunLicencje";
            this.lic_btnUsunLicencje.Size = new System.Drawing.Size(150, 30);
            this.lic_btnUsunLicencje.TabIndex = 2;
            this.lic_btnUsunLicencje.Text = "Usuń licencję";
            this.lic_btnUsunLicencje.UseVisualStyleBackColor = true;
            this.lic_btnUsunLicencje.Click += new System.EventHandler(this.lic_btnUsunLicencje_Click);
            // 
            // tabPageOpcje
            // 
            this.tabPageOpcje.Controls.Add(this.groupBoxOpcjeProgram);
            this.tabPageOpcje.Controls.Add(this.groupBoxOpcjeSprawdzarka);
            this.tabPageOpcje.Controls.Add(this.groupBoxOpcjeSiec);
            this.tabPageOpcje.Location = new System.Drawing.Point(4, 22);
            this.tabPageOpcje.Name = "tabPageOpcje";
            this.tabPageOpcje.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOpcje.Size = new System.Drawing.Size(752, 474);
            this.tabPageOpcje.TabIndex = 5;
            this.tabPageOpcje.Text = "Opcje";
            this.tabPageOpcje.UseVisualStyleBackColor = true;
            // 
            // groupBoxOpcjeProgram
            // 
            this.groupBoxOpcjeProgram.Controls.Add(this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb);
            this.groupBoxOpcjeProgram.Controls.Add(this.opc_MinimalicujPrzyStarcie_ckb);
            this.groupBoxOpcjeProgram.Controls.Add(this.opc_SprawdzarkiWyszukujStart_ckb);
            this.groupBoxOpcjeProgram.Controls.Add(this.opc_Program_ZapisujWLoguOdczytaneKody);
            this.groupBoxOpcjeProgram.Controls.Add(this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow);
            this.groupBoxOpcjeProgram.Location = new System.Drawing.Point(6, 6);
            this.groupBoxOpcjeProgram.Name = "groupBoxOpcjeProgram";
            this.groupBoxOpcjeProgram.Size = new System.Drawing.Size(365, 160);
            this.groupBoxOpcjeProgram.TabIndex = 0;
            this.groupBoxOpcjeProgram.TabStop = false;
            this.groupBoxOpcjeProgram.Text = "Program";
            // 
            // opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb
            // 
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.AutoSize = true;
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Location = new System.Drawing.Point(15, 22);
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Name = "opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb";
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Size = new System.Drawing.Size(254, 17);
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.TabIndex = 0;
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.Text = "Uruchamiaj przy starcie systemu Windows";
            this.opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb.UseVisualStyleBackColor = true;
            // 
            // opc_MinimalicujPrzyStarcie_ckb
            // 
            this.opc_MinimalicujPrzyStarcie_ckb.AutoSize = true;
            this.opc_MinimalicujPrzyStarcie_ckb.Location = new System.Drawing.Point(15, 48);
            this.opc_MinimalicujPrzyStarcie_ckb.Name = "opc_MinimalicujPrzyStarcie_ckb";
            this.opc_MinimalicujPrzyStarcie_ckb.Size = new System.Drawing.Size(242, 17);
            this.opc_MinimalicujPrzyStarcie_ckb.TabIndex = 1;
            this.opc_MinimalicujPrzyStarcie_ckb.Text = "Minimalizuj do zasobnika przy starcie";
            this.opc_MinimalicujPrzyStarcie_ckb.UseVisualStyleBackColor = true;
            // 
            // opc_SprawdzarkiWyszukujStart_ckb
            // 
            this.opc_SprawdzarkiWyszukujStart_ckb.AutoSize = true;
            this.opc_SprawdzarkiWyszukujStart_ckb.Location = new System.Drawing.Point(15, 74);
            this.opc_SprawdzarkiWyszukujStart_ckb.Name = "opc_SprawdzarkiWyszukujStart_ckb";
            this.opc_SprawdzarkiWyszukujStart_ckb.Size = new System.Drawing.Size(212, 17);
            this.opc_SprawdzarkiWyszukujStart_ckb.TabIndex = 2;
            this.opc_SprawdzarkiWyszukujStart_ckb.Text = "Wyszukuj urządzenia przy starcie";
            this.opc_SprawdzarkiWyszukujStart_ckb.UseVisualStyleBackColor = true;
            // 
            // opc_Program_ZapisujWLoguOdczytaneKody
            // 
            this.opc_Program_ZapisujWLoguOdczytaneKody.AutoSize = true;
            this.opc_Program_ZapisujWLoguOdczytaneKody.Location = new System.Drawing.Point(15, 100);
            this.opc_Program_ZapisujWLoguOdczytaneKody.Name = "opc_Program_ZapisujWLoguOdczytaneKody";
            this.opc_Program_ZapisujWLoguOdczytaneKody.Size = new System.Drawing.Size(194, 17);
            this.opc_Program_ZapisujWLoguOdczytaneKody.TabIndex = 3;
            this.opc_Program_ZapisujWLoguOdczytaneKody.Text = "Zapisuj w logu odczytane kody";
            this.opc_Program_ZapisujWLoguOdczytaneKody.UseVisualStyleBackColor = true;
            // 
            // opc_Program_ZapisujWLoguAktualizacjeBazyTowarow
            // 
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.AutoSize = true;
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Location = new System.Drawing.Point(15, 126);
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Name = "opc_Program_ZapisujWLoguAktualizacjeBazyTowarow";
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Size = new System.Drawing.Size(260, 17);
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.TabIndex = 4;
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.Text = "Zapisuj w logu aktualizacje bazy towarów";
            this.opc_Program_ZapisujWLoguAktualizacjeBazyTowarow.UseVisualStyleBackColor = true;
            // 
            // groupBoxOpcjeSprawdzarka
            // 
            this.groupBoxOpcjeSprawdzarka.Controls.Add(this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb);
            this.groupBoxOpcjeSprawdzarka.Controls.Add(this.opc_OdczytKartSystemuLojalnosciowego_ckb);
            this.groupBoxOpcjeSprawdzarka.Location = new System.Drawing.Point(6, 172);
            this.groupBoxOpcjeSprawdzarka.Name = "groupBoxOpcjeSprawdzarka";
            this.groupBoxOpcjeSprawdzarka.Size = new System.Drawing.Size(365, 80);
            this.groupBoxOpcjeSprawdzarka.TabIndex = 1;
            this.groupBoxOpcjeSprawdzarka.TabStop = false;
            this.groupBoxOpcjeSprawdzarka.Text = "Sprawdzarka";
            // 
            // opc_SprawdzarkaWyswietlajCeneZaKg_ckb
            // 
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.AutoSize = true;
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Location = new System.Drawing.Point(15, 22);
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Name = "opc_SprawdzarkaWyswietlajCeneZaKg_ckb";
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Size = new System.Drawing.Size(182, 17);
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.TabIndex = 0;
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.Text = "Wyświetlaj cenę za kilogram";
            this.opc_SprawdzarkaWyswietlajCeneZaKg_ckb.UseVisualStyleBackColor = true;
            // 
            // opc_OdczytKartSystemuLojalnosciowego_ckb
            // 
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.AutoSize = true;
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.Location = new System.Drawing.Point(15, 48);
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.Name = "opc_OdczytKartSystemuLojalnosciowego_ckb";
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.Size = new System.Drawing.Size(248, 17);
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.TabIndex = 1;
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.Text = "Odczytuj karty systemu lojalnościowego";
            this.opc_OdczytKartSystemuLojalnosciowego_ckb.UseVisualStyleBackColor = true;
            // 
            // groupBoxOpcjeSiec
            // 
            this.groupBoxOpcjeSiec.Controls.Add(this.label43);
            this.groupBoxOpcjeSiec.Controls.Add(this.opc_SprawdzarkaSiecPortTCP_num);
            this.groupBoxOpcjeSiec.Controls.Add(this.label44);
            this.groupBoxOpcjeSiec.Controls.Add(this.opc_SprawdzarkaSiecPortUDP_num);
            this.groupBoxOpcjeSiec.Controls.Add(this.label45);
            this.groupBoxOpcjeSiec.Controls.Add(this.opc_SprawdzarkaSiecPortWyszukiwania_num);
            this.groupBoxOpcjeSiec.Controls.Add(this.opc_SerwerDowolnyAdapterSieciowy);
            this.groupBoxOpcjeSiec.Controls.Add(this.label46);
            this.groupBoxOpcjeSiec.Controls.Add(this.opc_SerwerAdapterSieciowy);
            this.groupBoxOpcjeSiec.Location = new System.Drawing.Point(381, 6);
            this.groupBoxOpcjeSiec.Name = "groupBoxOpcjeSiec";
            this.groupBoxOpcjeSiec.Size = new System.Drawing.Size(365, 175);
            this.groupBoxOpcjeSiec.TabIndex = 2;
            this.groupBoxOpcjeSiec.TabStop = false;
            this.groupBoxOpcjeSiec.Text = "Sieć";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(54, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Port TCP:";
            // 
            // opc_SprawdzarkaSiecPortTCP_num
            // 
            this.opc_SprawdzarkaSiecPortTCP_num.Location = new System.Drawing.Point(150, 23);
            this.opc_SprawdzarkaSiecPortTCP_num.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.opc_SprawdzarkaSiecPortTCP_num.Name = "opc_SprawdzarkaSiecPortTCP_num";
            this.opc_SprawdzarkaSiecPortTCP_num.Size = new System.Drawing.Size(80, 20);
            this.opc_SprawdzarkaSiecPortTCP_num.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 53);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 13);
            this.label44.TabIndex = 2;
            this.label44.Text = "Port UDP:";
            // 
            // opc_SprawdzarkaSiecPortUDP_num
            // 
            this.opc_SprawdzarkaSiecPortUDP_num.Location = new System.Drawing.Point(150, 51);
            this.opc_SprawdzarkaSiecPortUDP_num.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.opc_SprawdzarkaSiecPortUDP_num.Name = "opc_SprawdzarkaSiecPortUDP_num";
            this.opc_SprawdzarkaSiecPortUDP_num.Size = new System.Drawing.Size(80, 20);
            this.opc_SprawdzarkaSiecPortUDP_num.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 81);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(108, 13);
            this.label45.TabIndex = 4;
            this.label45.Text = "Port wyszukiwania:";
            // 
            // opc_SprawdzarkaSiecPortWyszukiwania_num
            // 
            this.opc_SprawdzarkaSiecPortWyszukiwania_num.Location = new System.Drawing.Point(150, 79);
            this.opc_SprawdzarkaSiecPortWyszukiwania_num.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.opc_SprawdzarkaSiecPortWyszukiwania_num.Name = "opc_SprawdzarkaSiecPortWyszukiwania_num";
            this.opc_SprawdzarkaSiecPortWyszukiwania_num.Size = new System.Drawing.Size(80, 20);
            this.opc_SprawdzarkaSiecPortWyszukiwania_num.TabIndex = 5;
            // 
            // opc_SerwerDowolnyAdapterSieciowy
            // 
            this.opc_SerwerDowolnyAdapterSieciowy.AutoSize = true;
            this.opc_SerwerDowolnyAdapterSieciowy.Location = new System.Drawing.Point(18, 110);
            this.opc_SerwerDowolnyAdapterSieciowy.Name = "opc_SerwerDowolnyAdapterSieciowy";
            this.opc_SerwerDowolnyAdapterSieciowy.Size = new System.Drawing.Size(164, 17);
            this.opc_SerwerDowolnyAdapterSieciowy.TabIndex = 6;
            this.opc_SerwerDowolnyAdapterSieciowy.Text = "Dowolny adapter sieciowy";
            this.opc_SerwerDowolnyAdapterSieciowy.UseVisualStyleBackColor = true;
            this.opc_SerwerDowolnyAdapterSieciowy.CheckedChanged += new System.EventHandler(this.checkBoxDowolnyAdapter_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 141);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 13);
            this.label46.TabIndex = 7;
            this.label46.Text = "Adapter sieciowy:";
            // 
            // opc_SerwerAdapterSieciowy
            // 
            this.opc_SerwerAdapterSieciowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opc_SerwerAdapterSieciowy.FormattingEnabled = true;
            this.opc_SerwerAdapterSieciowy.Location = new System.Drawing.Point(130, 138);
            this.opc_SerwerAdapterSieciowy.Name = "opc_SerwerAdapterSieciowy";
            this.opc_SerwerAdapterSieciowy.Size = new System.Drawing.Size(220, 21);
            this.opc_SerwerAdapterSieciowy.TabIndex = 8;
            // 
            // tabPageOProgramie
            // 
            this.tabPageOProgramie.Controls.Add(this.label47);
            this.tabPageOProgramie.Controls.Add(this.label48);
            this.tabPageOProgramie.Controls.Add(this.historyLinkLabel);
            this.tabPageOProgramie.Controls.Add(this.instructionLinkLabel);
            this.tabPageOProgramie.Location = new System.Drawing.Point(4, 22);
            this.tabPageOProgramie.Name = "tabPageOProgramie";
            this.tabPageOProgramie.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOProgramie.Size = new System.Drawing.Size(752, 474);
            this.tabPageOProgramie.TabIndex = 6;
            this.tabPageOProgramie.Text = "O programie";
            this.tabPageOProgramie.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(20, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(125, 24);
            this.label47.TabIndex = 0;
            this.label47.Text = "Sprawdzarka";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(20, 58);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(300, 13);
            this.label48.TabIndex = 1;
            this.label48.Text = "Serwer bazy towarów dla sieciowych sprawdzarek cen";
            // 
            // historyLinkLabel
            // 
            this.historyLinkLabel.AutoSize = true;
            this.historyLinkLabel.Location = new System.Drawing.Point(20, 95);
            this.historyLinkLabel.Name = "historyLinkLabel";
            this.historyLinkLabel.Size = new System.Drawing.Size(125, 13);
            this.historyLinkLabel.TabIndex = 2;
            this.historyLinkLabel.TabStop = true;
            this.historyLinkLabel.Text = "Historia zmian programu";
            this.historyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.historyLinkLabel_LinkClicked);
            // 
            // instructionLinkLabel
            // 
            this.instructionLinkLabel.AutoSize = true;
            this.instructionLinkLabel.Location = new System.Drawing.Point(20, 120);
            this.instructionLinkLabel.Name = "instructionLinkLabel";
            this.instructionLinkLabel.Size = new System.Drawing.Size(130, 13);
            this.instructionLinkLabel.TabIndex = 3;
            this.instructionLinkLabel.TabStop = true;
            this.instructionLinkLabel.Text = "Instrukcja obsługi (PDF)";
            this.instructionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.instructionLinkLabel_LinkClicked);
            // 
            // btnWyjdz
            // 
            this.btnWyjdz.Location = new System.Drawing.Point(12, 520);
            this.btnWyjdz.Name = "btnWyjdz";
            this.btnWyjdz.Size = new System.Drawing.Size(110, 32);
            this.btnWyjdz.TabIndex = 1;
            this.btnWyjdz.Text = "Wyjdź";
            this.btnWyjdz.UseVisualStyleBackColor = true;
            this.btnWyjdz.Click += new System.EventHandler(this.btnWyjdz_Click);
            // 
            // btnZapiszSchowaj
            // 
            this.btnZapiszSchowaj.Location = new System.Drawing.Point(532, 520);
            this.btnZapiszSchowaj.Name = "btnZapiszSchowaj";
            this.btnZapiszSchowaj.Size = new System.Drawing.Size(120, 32);
            this.btnZapiszSchowaj.TabIndex = 2;
            this.btnZapiszSchowaj.Text = "Zapisz i schowaj";
            this.btnZapiszSchowaj.UseVisualStyleBackColor = true;
            this.btnZapiszSchowaj.Click += new System.EventHandler(this.btnZapiszSchowaj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(662, 520);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(110, 32);
            this.btnZapisz.TabIndex = 3;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.UseVisualStyleBackColor = true;
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = global::Sprawdzarka.Properties.Resources.nquire200_24;
            this.notifyIcon1.Text = "Sprawdzarka";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.ustawieniaToolStripMenuItem1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ustawieniaToolStripMenuItem1,
            this.zaladujBazeToolStripMenuItem1,
            this.PodgladDanychToolStripMenuItem,
            this.logiToolStripMenuItem,
            this.toolStripSeparator1,
            this.koniecToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 120);
            // 
            // ustawieniaToolStripMenuItem1
            // 
            this.ustawieniaToolStripMenuItem1.Name = "ustawieniaToolStripMenuItem1";
            this.ustawieniaToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.ustawieniaToolStripMenuItem1.Text = "Ustawienia";
            this.ustawieniaToolStripMenuItem1.Click += new System.EventHandler(this.ustawieniaToolStripMenuItem1_Click);
            // 
            // zaladujBazeToolStripMenuItem1
            // 
            this.zaladujBazeToolStripMenuItem1.Name = "zaladujBazeToolStripMenuItem1";
            this.zaladujBazeToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.zaladujBazeToolStripMenuItem1.Text = "Załaduj bazę";
            this.zaladujBazeToolStripMenuItem1.Click += new System.EventHandler(this.zaladujBazeToolStripMenuItem1_Click);
            // 
            // PodgladDanychToolStripMenuItem
            // 
            this.PodgladDanychToolStripMenuItem.Name = "PodgladDanychToolStripMenuItem";
            this.PodgladDanychToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.PodgladDanychToolStripMenuItem.Text = "Podgląd danych";
            this.PodgladDanychToolStripMenuItem.Click += new System.EventHandler(this.PodgladDanychToolStripMenuItem_Click);
            // 
            // logiToolStripMenuItem
            // 
            this.logiToolStripMenuItem.Name = "logiToolStripMenuItem";
            this.logiToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.logiToolStripMenuItem.Text = "Logi";
            this.logiToolStripMenuItem.Click += new System.EventHandler(this.logiToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // koniecToolStripMenuItem1
            // 
            this.koniecToolStripMenuItem1.Name = "koniecToolStripMenuItem1";
            this.koniecToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.koniecToolStripMenuItem1.Text = "Koniec";
            this.koniecToolStripMenuItem1.Click += new System.EventHandler(this.koniecToolStripMenuItem1_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wprowadźKodLicencjiToolStripMenuItem,
            this.aktualizujFirmwareToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(190, 48);
            // 
            // wprowadźKodLicencjiToolStripMenuItem
            // 
            this.wprowadźKodLicencjiToolStripMenuItem.Name = "wprowadźKodLicencjiToolStripMenuItem";
            this.wprowadźKodLicencjiToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.wprowadźKodLicencjiToolStripMenuItem.Text = "Wprowadź kod licencji";
            this.wprowadźKodLicencjiToolStripMenuItem.Click += new System.EventHandler(this.wprowadźKodLicencjiToolStripMenuItem_Click);
            // 
            // aktualizujFirmwareToolStripMenuItem
            // 
            this.aktualizujFirmwareToolStripMenuItem.Name = "aktualizujFirmwareToolStripMenuItem";
            this.aktualizujFirmwareToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.aktualizujFirmwareToolStripMenuItem.Text = "Aktualizuj firmware";
            this.aktualizujFirmwareToolStripMenuItem.Click += new System.EventHandler(this.aktualizujFirmwareToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            // 
            // timerOdswiezListy
            // 
            this.timerOdswiezListy.Enabled = true;
            this.timerOdswiezListy.Interval = 1000;
            this.timerOdswiezListy.Tick += new System.EventHandler(this.timerOdswiezListy_Tick);
            // 
            // frmGlowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWyjdz);
            this.Controls.Add(this.btnZapiszSchowaj);
            this.Controls.Add(this.btnZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmGlowna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sprawdzarka";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGlowna_FormClosing);
            this.Load += new System.EventHandler(this.frmGlowna_Load);
            this.Shown += new System.EventHandler(this.frmGlowna_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPageTowary.ResumeLayout(false);
            this.tabPageTowary.PerformLayout();
            this.groupBoxZrodloDanych.ResumeLayout(false);
            this.groupBoxZrodloDanych.PerformLayout();
            this.panelSQL.ResumeLayout(false);
            this.panelSQL.PerformLayout();
            this.panelSQL_Serwer.ResumeLayout(false);
            this.panelSQL_Serwer.PerformLayout();
            this.panelSQL_Plik.ResumeLayout(false);
            this.panelSQL_Plik.PerformLayout();
            this.panelSQL_Oracle.ResumeLayout(false);
            this.panelSQL_Oracle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlOracle_port)).EndInit();
            this.panelTXT.ResumeLayout(false);
            this.panelTXT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy_Poczatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numKodKreskowy_Koniec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa_Poczatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numNazwa_Koniec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis_Poczatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numOpis_Koniec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena_Poczatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numCena_Koniec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numDlugoscRekordu)).EndInit();
            this.groupBoxKodyWagowe.ResumeLayout(false);
            this.groupBoxKodyWagowe.PerformLayout();
            this.tabPageSprawdzarki.ResumeLayout(false);
            this.tabPageSprawdzarki.PerformLayout();
            this.panelWyszukiwanieUrzadzen.ResumeLayout(false);
            this.panelWyszukiwanieUrzadzen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spr_dgvSprawdzarki)).EndInit();
            this.tabPageKomunikaty.ResumeLayout(false);
            this.tabPageKomunikaty.PerformLayout();
            this.groupBoxUkladKomunikatu.ResumeLayout(false);
            this.groupBoxUkladKomunikatu.PerformLayout();
            this.groupBoxCenaKomunikatu.ResumeLayout(false);
            this.groupBoxCenaKomunikatu.PerformLayout();
            this.groupBoxDlugoscKomunikatu.ResumeLayout(false);
            this.groupBoxDlugoscKomunikatu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kom_numSprNazwaDlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kom_numSprOpisDlug)).EndInit();
            this.tabPageReklamy.ResumeLayout(false);
            this.tabPageReklamy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaWyswietlPoCzasie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaWyswietlKolejna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rek_numReklamaPrzerwaPomiedzyReklamami)).EndInit();
            this.tabPageLicencje.ResumeLayout(false);
            this.tabPageLicencje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lic_dgvLicencje)).EndInit();
            this.tabPageOpcje.ResumeLayout(false);
            this.tabPageOpcje.PerformLayout();
            this.groupBoxOpcjeProgram.ResumeLayout(false);
            this.groupBoxOpcjeProgram.PerformLayout();
            this.groupBoxOpcjeSprawdzarka.ResumeLayout(false);
            this.groupBoxOpcjeSprawdzarka.PerformLayout();
            this.groupBoxOpcjeSiec.ResumeLayout(false);
            this.groupBoxOpcjeSiec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortTCP_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortUDP_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opc_SprawdzarkaSiecPortWyszukiwania_num)).EndInit();
            this.tabPageOProgramie.ResumeLayout(false);
            this.tabPageOProgramie.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageTowary;
        private System.Windows.Forms.GroupBox groupBoxZrodloDanych;
        private System.Windows.Forms.RadioButton rbtnTest;
        private System.Windows.Forms.RadioButton rbtnTXT;
        private System.Windows.Forms.RadioButton rbtnSQL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbProgramOdczytBazyCzas;
        private System.Windows.Forms.Panel panelSQL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox sql_cmbProgram;
        private System.Windows.Forms.Button sql_btnTest;
        private System.Windows.Forms.Label sql_Waluta_lbl;
        private System.Windows.Forms.ComboBox sql_cmbWaluta;
        private System.Windows.Forms.Panel panelSQL_Serwer;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox sql_cmbSerwerSql;
        private System.Windows.Forms.Button sql_btnBrowseForSql;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox sql_txtUzytkownik;
        internal System.Windows.Forms.CheckBox sql_ckbZintUwierzytelnienie;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox sql_txtHaslo;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox sql_cmbBazaDanych;
        private System.Windows.Forms.Button sql_btnBrowseForData;
        private System.Windows.Forms.Panel panelSQL_Plik;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox sql_txtPlikZBaza;
        private System.Windows.Forms.Button sql_btnBrowseForSqlFile;
        private System.Windows.Forms.Panel panelSQL_Oracle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox sqlOracle_host;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown sqlOracle_port;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox sqlOracle_service_name;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox sqlOracle_user;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox sqlOracle_pass;
        private System.Windows.Forms.Label sql_Cena_lbl;
        private System.Windows.Forms.ComboBox sql_Cena_cmb;
        private System.Windows.Forms.Button sql_btnBrowseForCena;
        private System.Windows.Forms.Label sql_Magazyn_lbl;
        private System.Windows.Forms.ComboBox sql_Magazyn_cmb;
        private System.Windows.Forms.Button sql_btnBrowseForMagazyn;
        private System.Windows.Forms.CheckBox sql_ckbOpisTowaru;
        private System.Windows.Forms.Panel panelTXT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_txtSciezkaDoPlikuTxt;
        private System.Windows.Forms.Button txt_btnZnajdzPlik;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox txt_cmbKodowanie;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox txt_cmbWaluta;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_txtSeparator;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_txtKwalifikator;
        private System.Windows.Forms.CheckBox txt_ckbStalaSzerokosc;
        private System.Windows.Forms.CheckBox txt_ckbCenaWGroszach;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown txt_numKodKreskowy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown txt_numNazwa;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown txt_numOpis;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown txt_numCena;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown txt_numKodKreskowy_Poczatek;
        private System.Windows.Forms.NumericUpDown txt_numKodKreskowy_Koniec;
        private System.Windows.Forms.NumericUpDown txt_numNazwa_Poczatek;
        private System.Windows.Forms.NumericUpDown txt_numNazwa_Koniec;
        private System.Windows.Forms.NumericUpDown txt_numOpis_Poczatek;
        private System.Windows.Forms.NumericUpDown txt_numOpis_Koniec;
        private System.Windows.Forms.NumericUpDown txt_numCena_Poczatek;
        private System.Windows.Forms.NumericUpDown txt_numCena_Koniec;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown txt_numDlugoscRekordu;
        private System.Windows.Forms.GroupBox groupBoxKodyWagowe;
        private System.Windows.Forms.ListBox tow_lbxKodyWagowe;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_NowyKodWagowy;
        private System.Windows.Forms.Button tow_btnDodajKodWagowy;
        private System.Windows.Forms.Button tow_btnUsunKodWagowy;
        private System.Windows.Forms.TabPage tabPageSprawdzarki;
        internal System.Windows.Forms.Panel panelWyszukiwanieUrzadzen;
        private System.Windows.Forms.Label lblWyszukiwanieUrzadzen;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox spr_txtAdresIp;
        private System.Windows.Forms.Button spr_btnDopisz;
        private System.Windows.Forms.Button spr_btnUsun;
        private System.Windows.Forms.Button spr_btnSprawdz;
        internal System.Windows.Forms.DataGridView spr_dgvSprawdzarki;
        private System.Windows.Forms.Button spr_btnKonfiguracja;
        private System.Windows.Forms.Button spr_btnWyslijKonfiguracje;
        private System.Windows.Forms.Button spr_btnWyslijBazeDoSprawdzarek;
        private System.Windows.Forms.TabPage tabPageKomunikaty;
        private System.Windows.Forms.GroupBox groupBoxUkladKomunikatu;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox kom_cmbSprWyswietl;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox kom_cmbSprNazwaPoz;
        private System.Windows.Forms.ComboBox kom_cmbSprNazwaCz;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox kom_cmbSprOpisPoz;
        private System.Windows.Forms.ComboBox kom_cmbSprOpisCz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBoxCenaKomunikatu;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox kom_cmbSprCenaPoz;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox kom_cmbSprCenaCz;
        private System.Windows.Forms.GroupBox groupBoxDlugoscKomunikatu;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown kom_numSprNazwaDlug;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown kom_numSprOpisDlug;
        private System.Windows.Forms.TabPage tabPageReklamy;
        private System.Windows.Forms.CheckBox rek_ckbReklamaWyswietlaj;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown rek_numReklamaWyswietlPoCzasie;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown rek_numReklamaWyswietlKolejna;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown rek_numReklamaPrzerwaPomiedzyReklamami;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox rek_cmbReklamaWyswietlSp;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ListBox rek_lbxReklamy;
        private System.Windows.Forms.Button rek_btnReklamaDodaj;
        private System.Windows.Forms.Button rek_btnReklamaZmien;
        private System.Windows.Forms.Button rek_btnReklamaUsun;
        private System.Windows.Forms.TabPage tabPageLicencje;
        private System.Windows.Forms.DataGridView lic_dgvLicencje;
        private System.Windows.Forms.Button lic_btnNowaLicencja;
        private System.Windows.Forms.Button lic_btnUsunLicencje;
        private System.Windows.Forms.TabPage tabPageOpcje;
        private System.Windows.Forms.GroupBox groupBoxOpcjeProgram;
        private System.Windows.Forms.CheckBox opc_SprawdzarkaUruchamiajPrzyStarcieWidows_ckb;
        private System.Windows.Forms.CheckBox opc_MinimalicujPrzyStarcie_ckb;
        private System.Windows.Forms.CheckBox opc_SprawdzarkiWyszukujStart_ckb;
        private System.Windows.Forms.CheckBox opc_Program_ZapisujWLoguOdczytaneKody;
        private System.Windows.Forms.CheckBox opc_Program_ZapisujWLoguAktualizacjeBazyTowarow;
        private System.Windows.Forms.GroupBox groupBoxOpcjeSprawdzarka;
        private System.Windows.Forms.CheckBox opc_SprawdzarkaWyswietlajCeneZaKg_ckb;
        private System.Windows.Forms.CheckBox opc_OdczytKartSystemuLojalnosciowego_ckb;
        private System.Windows.Forms.GroupBox groupBoxOpcjeSiec;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown opc_SprawdzarkaSiecPortTCP_num;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown opc_SprawdzarkaSiecPortUDP_num;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown opc_SprawdzarkaSiecPortWyszukiwania_num;
        private System.Windows.Forms.CheckBox opc_SerwerDowolnyAdapterSieciowy;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox opc_SerwerAdapterSieciowy;
        private System.Windows.Forms.TabPage tabPageOProgramie;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.LinkLabel historyLinkLabel;
        private System.Windows.Forms.LinkLabel instructionLinkLabel;
        private System.Windows.Forms.Button btnWyjdz;
        private System.Windows.Forms.Button btnZapiszSchowaj;
        private System.Windows.Forms.Button btnZapisz;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem zaladujBazeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PodgladDanychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem koniecToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem wprowadźKodLicencjiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktualizujFirmwareToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timerOdswiezListy;
    }
}
