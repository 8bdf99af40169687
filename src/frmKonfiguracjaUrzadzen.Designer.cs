namespace Sprawdzarka
{
    partial class frmKonfiguracjaUrzadzen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKonfiguracjaUrzadzen));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.SprawdzarkaSiecPort_num = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.SprawdzarkaSiecAdresSerwera_cmb = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SprawdzarkaSiecRodzajPolaczenia_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaSiecTrybPracy_cmb = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.SprawdzarkaKomunikatCzasWyswietlania_num = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn = new System.Windows.Forms.Button();
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt = new System.Windows.Forms.TextBox();
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt = new System.Windows.Forms.TextBox();
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt = new System.Windows.Forms.TextBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt = new System.Windows.Forms.TextBox();
            this.SprawdzarkaKomunikatBladLinia2PozY_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt = new System.Windows.Forms.TextBox();
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBladLinia1PozY_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBladLinia2PozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBladLinia1PozX_num = new System.Windows.Forms.NumericUpDown();
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaCzytnikTrybSkanowania_cmb = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SprawdzarkaCzytnikKodyUccEan128_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyPlessey_ckb = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.SprawdzarkaCzytnikKodyItf14_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyEan8_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyCodebar_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyAztec_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyCode93_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyQRCode_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyCode39_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyEan13_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyUpcA_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyPDF417_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyCode11_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyUpcE_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyISBN_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb = new System.Windows.Forms.CheckBox();
            this.SprawdzarkaOgolneTypSygnalu_cmb = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SprawdzarkaOgolneGlosnosc_cmb = new System.Windows.Forms.ComboBox();
            this.SprawdzarkaOgolneKontrast_cmb = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.btnZapisz = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladCzasWyswietlania_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaSiecPort_num)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatCzasWyswietlania_num)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia2PozY_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia1PozY_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia2PozX_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia1PozX_num)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnAnuluj);
            this.splitContainer1.Panel2.Controls.Add(this.btnZapisz);
            this.splitContainer1.Size = new System.Drawing.Size(646, 483);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(646, 420);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.SprawdzarkaKomunikatBladCzasWyswietlania_num);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.SprawdzarkaSiecPort_num);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.SprawdzarkaSiecAdresSerwera_cmb);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.SprawdzarkaSiecRodzajPolaczenia_cmb);
            this.tabPage2.Controls.Add(this.SprawdzarkaSiecTrybPracy_cmb);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(638, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tryb pracy";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(275, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "sekund";
            // 
            // SprawdzarkaKomunikatBladCzasWyswietlania_num
            // 
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Location = new System.Drawing.Point(190, 138);
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Name = "SprawdzarkaKomunikatBladCzasWyswietlania_num";
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Size = new System.Drawing.Size(79, 20);
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.TabIndex = 41;
            this.SprawdzarkaKomunikatBladCzasWyswietlania_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Location = new System.Drawing.Point(62, 134);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(122, 29);
            this.label11.TabIndex = 42;
            this.label11.Text = "Czas oczekiwania na odpowiedź z serwera";
            // 
            // SprawdzarkaSiecPort_num
            // 
            this.SprawdzarkaSiecPort_num.Location = new System.Drawing.Point(190, 85);
            this.SprawdzarkaSiecPort_num.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.SprawdzarkaSiecPort_num.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SprawdzarkaSiecPort_num.Name = "SprawdzarkaSiecPort_num";
            this.SprawdzarkaSiecPort_num.Size = new System.Drawing.Size(79, 20);
            this.SprawdzarkaSiecPort_num.TabIndex = 14;
            this.SprawdzarkaSiecPort_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(103, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Adres serwera";
            // 
            // SprawdzarkaSiecAdresSerwera_cmb
            // 
            this.SprawdzarkaSiecAdresSerwera_cmb.FormattingEnabled = true;
            this.SprawdzarkaSiecAdresSerwera_cmb.Location = new System.Drawing.Point(190, 111);
            this.SprawdzarkaSiecAdresSerwera_cmb.Name = "SprawdzarkaSiecAdresSerwera_cmb";
            this.SprawdzarkaSiecAdresSerwera_cmb.Size = new System.Drawing.Size(275, 21);
            this.SprawdzarkaSiecAdresSerwera_cmb.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Rodzaj połączenia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Baza towarów w:";
            // 
            // SprawdzarkaSiecRodzajPolaczenia_cmb
            // 
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.FormattingEnabled = true;
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.Items.AddRange(new object[] {
            "UDP",
            "TCP"});
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.Location = new System.Drawing.Point(190, 57);
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.Name = "SprawdzarkaSiecRodzajPolaczenia_cmb";
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.TabIndex = 7;
            this.SprawdzarkaSiecRodzajPolaczenia_cmb.SelectedIndexChanged += new System.EventHandler(this.SprawdzarkaSiecRodzajPolaczenia_cmb_SelectedIndexChanged);
            // 
            // SprawdzarkaSiecTrybPracy_cmb
            // 
            this.SprawdzarkaSiecTrybPracy_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaSiecTrybPracy_cmb.FormattingEnabled = true;
            this.SprawdzarkaSiecTrybPracy_cmb.Items.AddRange(new object[] {
            "Komputer",
            "Sprawdzarka"});
            this.SprawdzarkaSiecTrybPracy_cmb.Location = new System.Drawing.Point(190, 30);
            this.SprawdzarkaSiecTrybPracy_cmb.Name = "SprawdzarkaSiecTrybPracy_cmb";
            this.SprawdzarkaSiecTrybPracy_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaSiecTrybPracy_cmb.TabIndex = 6;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.SprawdzarkaKomunikatCzasWyswietlania_num);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(638, 394);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Komunikaty";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(265, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "sekund";
            // 
            // SprawdzarkaKomunikatCzasWyswietlania_num
            // 
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Location = new System.Drawing.Point(211, 14);
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Name = "SprawdzarkaKomunikatCzasWyswietlania_num";
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatCzasWyswietlania_num.TabIndex = 1;
            this.SprawdzarkaKomunikatCzasWyswietlania_num.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label30.Location = new System.Drawing.Point(17, 16);
            this.label30.Name = "label30";
            this.label30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label30.Size = new System.Drawing.Size(188, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "Czas wyświetlania informacji o towarze";
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(17, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(587, 29);
            this.label9.TabIndex = 0;
            this.label9.Text = "Komunikat wyświetlany w czasie bezczynności";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label9.UseCompatibleTextRendering = true;
            // 
            // label37
            // 
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(17, 242);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(587, 29);
            this.label37.TabIndex = 0;
            this.label37.Text = "Komunikat wyświetlany, gdy zeskanowanego kodu nie ma w bazie towarów";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label37.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyGrafika_ckb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb);
            this.panel2.Controls.Add(this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num);
            this.panel2.Location = new System.Drawing.Point(17, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(587, 170);
            this.panel2.TabIndex = 0;
            // 
            // SprawdzarkaKomunikatBezczynnyGrafika_ckb
            // 
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.AutoSize = true;
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.Location = new System.Drawing.Point(114, 120);
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.Name = "SprawdzarkaKomunikatBezczynnyGrafika_ckb";
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.Size = new System.Drawing.Size(15, 14);
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.TabIndex = 19;
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.UseVisualStyleBackColor = true;
            this.SprawdzarkaKomunikatBezczynnyGrafika_ckb.CheckedChanged += new System.EventHandler(this.SprawdzarkaKomunikatBezczynnyGrafika_ckb_CheckedChanged);
            // 
            // SprawdzarkaKomunikatBezczynnyGrafikaPozY_num
            // 
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Location = new System.Drawing.Point(251, 116);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Name = "SprawdzarkaKomunikatBezczynnyGrafikaPozY_num";
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num.TabIndex = 21;
            // 
            // SprawdzarkaKomunikatBezczynnyGrafikaPozX_num
            // 
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Location = new System.Drawing.Point(196, 116);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Name = "SprawdzarkaKomunikatBezczynnyGrafikaPozX_num";
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num.TabIndex = 20;
            // 
            // SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn
            // 
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Location = new System.Drawing.Point(543, 116);
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Name = "SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn";
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Size = new System.Drawing.Size(24, 21);
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.TabIndex = 23;
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Text = "...";
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.UseVisualStyleBackColor = true;
            this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn.Click += new System.EventHandler(this.SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn_Click);
            // 
            // SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt
            // 
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Location = new System.Drawing.Point(318, 117);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Name = "SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt";
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.Size = new System.Drawing.Size(219, 20);
            this.SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt.TabIndex = 22;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(32, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 17);
            this.label31.TabIndex = 0;
            this.label31.Text = "Grafika";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(499, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 27);
            this.label18.TabIndex = 0;
            this.label18.Text = "Rozmiar czcionki";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(248, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 27);
            this.label19.TabIndex = 0;
            this.label19.Text = "Położenie Y";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(318, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(164, 27);
            this.label20.TabIndex = 0;
            this.label20.Text = "Wyrównanie tekstu";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(193, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 27);
            this.label21.TabIndex = 28;
            this.label21.Text = "Położenie X";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(71, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 13);
            this.label22.TabIndex = 47;
            this.label22.Text = "Tekst";
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.Location = new System.Drawing.Point(19, 39);
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.Name = "SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt";
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.Size = new System.Drawing.Size(157, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt.TabIndex = 1;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Location = new System.Drawing.Point(318, 38);
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb.TabIndex = 4;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Items.AddRange(new object[] {
            "Mała",
            "Duża"});
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Location = new System.Drawing.Point(488, 64);
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb.TabIndex = 12;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3PozY_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Location = new System.Drawing.Point(251, 92);
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Name = "SprawdzarkaKomunikatBezczynnyLinia3PozY_num";
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num.TabIndex = 15;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2PozX_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Location = new System.Drawing.Point(196, 66);
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Name = "SprawdzarkaKomunikatBezczynnyLinia2PozX_num";
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num.TabIndex = 8;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Location = new System.Drawing.Point(403, 38);
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb.TabIndex = 5;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Location = new System.Drawing.Point(403, 64);
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb.TabIndex = 11;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3PozX_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Location = new System.Drawing.Point(196, 92);
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Name = "SprawdzarkaKomunikatBezczynnyLinia3PozX_num";
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num.TabIndex = 14;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2PozY_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Location = new System.Drawing.Point(251, 66);
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Name = "SprawdzarkaKomunikatBezczynnyLinia2PozY_num";
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num.TabIndex = 9;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Items.AddRange(new object[] {
            "Mała",
            "Duża"});
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Location = new System.Drawing.Point(488, 38);
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb.TabIndex = 6;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Location = new System.Drawing.Point(318, 64);
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb.TabIndex = 10;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Items.AddRange(new object[] {
            "Mała",
            "Duża"});
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Location = new System.Drawing.Point(488, 90);
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb.TabIndex = 18;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.Location = new System.Drawing.Point(19, 91);
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.Name = "SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt";
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.Size = new System.Drawing.Size(157, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt.TabIndex = 13;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1PozX_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Location = new System.Drawing.Point(196, 40);
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Name = "SprawdzarkaKomunikatBezczynnyLinia1PozX_num";
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num.TabIndex = 2;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.Location = new System.Drawing.Point(19, 65);
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.Name = "SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt";
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.Size = new System.Drawing.Size(157, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt.TabIndex = 7;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Location = new System.Drawing.Point(403, 90);
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb.TabIndex = 17;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Location = new System.Drawing.Point(318, 90);
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Name = "SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb";
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb.TabIndex = 16;
            // 
            // SprawdzarkaKomunikatBezczynnyLinia1PozY_num
            // 
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Location = new System.Drawing.Point(251, 40);
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Name = "SprawdzarkaKomunikatBezczynnyLinia1PozY_num";
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1Tekst_txt);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2PozY_num);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2Tekst_txt);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1PozY_num);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2PozX_num);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1PozX_num);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb);
            this.panel1.Controls.Add(this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb);
            this.panel1.Location = new System.Drawing.Point(17, 274);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(587, 102);
            this.panel1.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(499, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 27);
            this.label17.TabIndex = 0;
            this.label17.Text = "Rozmiar czcionki";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(248, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 27);
            this.label15.TabIndex = 0;
            this.label15.Text = "Położenie Y";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(318, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(164, 27);
            this.label16.TabIndex = 0;
            this.label16.Text = "Wyrównanie tekstu";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(193, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 27);
            this.label14.TabIndex = 2;
            this.label14.Text = "Położenie X";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(71, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Tekst";
            // 
            // SprawdzarkaKomunikatBladLinia1Tekst_txt
            // 
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt.Location = new System.Drawing.Point(19, 38);
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt.Name = "SprawdzarkaKomunikatBladLinia1Tekst_txt";
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt.Size = new System.Drawing.Size(157, 20);
            this.SprawdzarkaKomunikatBladLinia1Tekst_txt.TabIndex = 0;
            // 
            // SprawdzarkaKomunikatBladLinia2PozY_num
            // 
            this.SprawdzarkaKomunikatBladLinia2PozY_num.Location = new System.Drawing.Point(251, 65);
            this.SprawdzarkaKomunikatBladLinia2PozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladLinia2PozY_num.Name = "SprawdzarkaKomunikatBladLinia2PozY_num";
            this.SprawdzarkaKomunikatBladLinia2PozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBladLinia2PozY_num.TabIndex = 8;
            // 
            // SprawdzarkaKomunikatBladLinia2Tekst_txt
            // 
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt.Location = new System.Drawing.Point(19, 64);
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt.MaxLength = 100;
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt.Name = "SprawdzarkaKomunikatBladLinia2Tekst_txt";
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt.Size = new System.Drawing.Size(157, 20);
            this.SprawdzarkaKomunikatBladLinia2Tekst_txt.TabIndex = 6;
            // 
            // SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Location = new System.Drawing.Point(318, 37);
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Name = "SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb";
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb.TabIndex = 3;
            // 
            // SprawdzarkaKomunikatBladLinia1PozY_num
            // 
            this.SprawdzarkaKomunikatBladLinia1PozY_num.Location = new System.Drawing.Point(251, 39);
            this.SprawdzarkaKomunikatBladLinia1PozY_num.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladLinia1PozY_num.Name = "SprawdzarkaKomunikatBladLinia1PozY_num";
            this.SprawdzarkaKomunikatBladLinia1PozY_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBladLinia1PozY_num.TabIndex = 2;
            // 
            // SprawdzarkaKomunikatBladLinia2PozX_num
            // 
            this.SprawdzarkaKomunikatBladLinia2PozX_num.Location = new System.Drawing.Point(196, 65);
            this.SprawdzarkaKomunikatBladLinia2PozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladLinia2PozX_num.Name = "SprawdzarkaKomunikatBladLinia2PozX_num";
            this.SprawdzarkaKomunikatBladLinia2PozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBladLinia2PozX_num.TabIndex = 7;
            // 
            // SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Location = new System.Drawing.Point(318, 63);
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Name = "SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb";
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb.TabIndex = 9;
            // 
            // SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Location = new System.Drawing.Point(403, 37);
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Name = "SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb";
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb.TabIndex = 4;
            // 
            // SprawdzarkaKomunikatBladLinia1PozX_num
            // 
            this.SprawdzarkaKomunikatBladLinia1PozX_num.Location = new System.Drawing.Point(196, 39);
            this.SprawdzarkaKomunikatBladLinia1PozX_num.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.SprawdzarkaKomunikatBladLinia1PozX_num.Name = "SprawdzarkaKomunikatBladLinia1PozX_num";
            this.SprawdzarkaKomunikatBladLinia1PozX_num.Size = new System.Drawing.Size(49, 20);
            this.SprawdzarkaKomunikatBladLinia1PozX_num.TabIndex = 1;
            // 
            // SprawdzarkaKomunikatBladLinia2Czcionka_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Items.AddRange(new object[] {
            "Mała",
            "Duża"});
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Location = new System.Drawing.Point(488, 63);
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Name = "SprawdzarkaKomunikatBladLinia2Czcionka_cmb";
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia2Czcionka_cmb.TabIndex = 11;
            // 
            // SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Location = new System.Drawing.Point(403, 63);
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Name = "SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb";
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb.TabIndex = 10;
            // 
            // SprawdzarkaKomunikatBladLinia1Czcionka_cmb
            // 
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.FormattingEnabled = true;
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Items.AddRange(new object[] {
            "Mała",
            "Duża"});
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Location = new System.Drawing.Point(488, 37);
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Name = "SprawdzarkaKomunikatBladLinia1Czcionka_cmb";
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.Size = new System.Drawing.Size(79, 21);
            this.SprawdzarkaKomunikatBladLinia1Czcionka_cmb.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(638, 394);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Czytnik";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SprawdzarkaCzytnik2DCelownikZielony_cmb);
            this.groupBox3.Controls.Add(this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb);
            this.groupBox3.Controls.Add(this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Location = new System.Drawing.Point(8, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(339, 163);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Czytnik 2D (NQuire202)";
            // 
            // SprawdzarkaCzytnik2DCelownikZielony_cmb
            // 
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.Items.AddRange(new object[] {
            "Migający",
            "Włączony",
            "Włączany automatycznie"});
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.Location = new System.Drawing.Point(204, 127);
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.Name = "SprawdzarkaCzytnik2DCelownikZielony_cmb";
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnik2DCelownikZielony_cmb.TabIndex = 52;
            // 
            // SprawdzarkaCzytnik2DOdczytywaneKody_cmb
            // 
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Items.AddRange(new object[] {
            "Tylko 1D",
            "1D i 2D"});
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Location = new System.Drawing.Point(204, 19);
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Name = "SprawdzarkaCzytnik2DOdczytywaneKody_cmb";
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnik2DOdczytywaneKody_cmb.TabIndex = 45;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(105, 130);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(96, 13);
            this.label28.TabIndex = 51;
            this.label28.Text = "Zielony \"celownik\"";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(188, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Wielokrotny odczyt tego samego kodu";
            // 
            // SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb
            // 
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Items.AddRange(new object[] {
            "Migające",
            "Włączone",
            "Wyłączone"});
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Location = new System.Drawing.Point(204, 73);
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Name = "SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb";
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb.TabIndex = 50;
            // 
            // SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb
            // 
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.DropDownWidth = 170;
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Items.AddRange(new object[] {
            "Niemożliwy",
            "Możliwy po ponownym podłożeniu",
            "Możliwy"});
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Location = new System.Drawing.Point(204, 46);
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Name = "SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb";
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb.TabIndex = 44;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(34, 76);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(167, 13);
            this.label27.TabIndex = 49;
            this.label27.Text = "Oświetlanie kodu (czerwone LED)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(101, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 13);
            this.label25.TabIndex = 46;
            this.label25.Text = "Odczytywane kody";
            // 
            // SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb
            // 
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Items.AddRange(new object[] {
            "Niska",
            "Średnia",
            "Wysoka"});
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Location = new System.Drawing.Point(204, 100);
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Name = "SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb";
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb.TabIndex = 48;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 103);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(183, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "Czułość załączania migającego ośw.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb);
            this.groupBox2.Controls.Add(this.SprawdzarkaCzytnikTrybSkanowania_cmb);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(8, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(339, 83);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Czytnik 1D (NQuire201)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(87, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(111, 13);
            this.label29.TabIndex = 45;
            this.label29.Text = "Podświetlenie diodami";
            // 
            // SprawdzarkaCzytnikPodswietlanieDiodami_cmb
            // 
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Items.AddRange(new object[] {
            "Włączone",
            "Wyłączone"});
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Location = new System.Drawing.Point(204, 47);
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Name = "SprawdzarkaCzytnikPodswietlanieDiodami_cmb";
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnikPodswietlanieDiodami_cmb.TabIndex = 44;
            // 
            // SprawdzarkaCzytnikTrybSkanowania_cmb
            // 
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.FormattingEnabled = true;
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.Items.AddRange(new object[] {
            "Migający",
            "Zawsze włączony",
            "Tryb czujnika"});
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.Location = new System.Drawing.Point(204, 19);
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.Name = "SprawdzarkaCzytnikTrybSkanowania_cmb";
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.Size = new System.Drawing.Size(121, 21);
            this.SprawdzarkaCzytnikTrybSkanowania_cmb.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(90, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Tryb skanowania";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyUccEan128_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyPlessey_ckb);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyItf14_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyEan8_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyCodebar_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyMsiPlessey_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyAztec_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyCode93_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyQRCode_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyMatrix2of5_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyCode39_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyEan13_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyGS1Databar_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyStandard2of5_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyDataMatrix_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyUpcA_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyPDF417_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyCode11_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyUpcE_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyISBN_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb);
            this.groupBox1.Controls.Add(this.SprawdzarkaCzytnikKodyChineseSensible_ckb);
            this.groupBox1.Location = new System.Drawing.Point(353, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 347);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Obsługiwane kody kreskowe";
            // 
            // SprawdzarkaCzytnikKodyUccEan128_ckb
            // 
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.Location = new System.Drawing.Point(13, 20);
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.Name = "SprawdzarkaCzytnikKodyUccEan128_ckb";
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.Size = new System.Drawing.Size(94, 17);
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.TabIndex = 0;
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.Text = "UCC EAN-128";
            this.SprawdzarkaCzytnikKodyUccEan128_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyPlessey_ckb
            // 
            this.SprawdzarkaCzytnikKodyPlessey_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyPlessey_ckb.Location = new System.Drawing.Point(151, 89);
            this.SprawdzarkaCzytnikKodyPlessey_ckb.Name = "SprawdzarkaCzytnikKodyPlessey_ckb";
            this.SprawdzarkaCzytnikKodyPlessey_ckb.Size = new System.Drawing.Size(62, 17);
            this.SprawdzarkaCzytnikKodyPlessey_ckb.TabIndex = 22;
            this.SprawdzarkaCzytnikKodyPlessey_ckb.Text = "Plessey";
            this.SprawdzarkaCzytnikKodyPlessey_ckb.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 306);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(246, 44);
            this.label23.TabIndex = 0;
            this.label23.Text = "(*) - Kod obsługiwany tylko przez sprawdzarki z czytnikiem 2D (np. NQuire 202P)";
            // 
            // SprawdzarkaCzytnikKodyItf14_ckb
            // 
            this.SprawdzarkaCzytnikKodyItf14_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyItf14_ckb.Location = new System.Drawing.Point(151, 43);
            this.SprawdzarkaCzytnikKodyItf14_ckb.Name = "SprawdzarkaCzytnikKodyItf14_ckb";
            this.SprawdzarkaCzytnikKodyItf14_ckb.Size = new System.Drawing.Size(57, 17);
            this.SprawdzarkaCzytnikKodyItf14_ckb.TabIndex = 11;
            this.SprawdzarkaCzytnikKodyItf14_ckb.Text = "ITF-14";
            this.SprawdzarkaCzytnikKodyItf14_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyEan8_ckb
            // 
            this.SprawdzarkaCzytnikKodyEan8_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyEan8_ckb.Location = new System.Drawing.Point(13, 43);
            this.SprawdzarkaCzytnikKodyEan8_ckb.Name = "SprawdzarkaCzytnikKodyEan8_ckb";
            this.SprawdzarkaCzytnikKodyEan8_ckb.Size = new System.Drawing.Size(57, 17);
            this.SprawdzarkaCzytnikKodyEan8_ckb.TabIndex = 1;
            this.SprawdzarkaCzytnikKodyEan8_ckb.Text = "EAN-8";
            this.SprawdzarkaCzytnikKodyEan8_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyCodebar_ckb
            // 
            this.SprawdzarkaCzytnikKodyCodebar_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyCodebar_ckb.Location = new System.Drawing.Point(13, 181);
            this.SprawdzarkaCzytnikKodyCodebar_ckb.Name = "SprawdzarkaCzytnikKodyCodebar_ckb";
            this.SprawdzarkaCzytnikKodyCodebar_ckb.Size = new System.Drawing.Size(66, 17);
            this.SprawdzarkaCzytnikKodyCodebar_ckb.TabIndex = 6;
            this.SprawdzarkaCzytnikKodyCodebar_ckb.Text = "Codabar";
            this.SprawdzarkaCzytnikKodyCodebar_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyMsiPlessey_ckb
            // 
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.Location = new System.Drawing.Point(151, 66);
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.Name = "SprawdzarkaCzytnikKodyMsiPlessey_ckb";
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.Size = new System.Drawing.Size(84, 17);
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.TabIndex = 12;
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.Text = "MSI Plessey";
            this.SprawdzarkaCzytnikKodyMsiPlessey_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyAztec_ckb
            // 
            this.SprawdzarkaCzytnikKodyAztec_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyAztec_ckb.Location = new System.Drawing.Point(151, 204);
            this.SprawdzarkaCzytnikKodyAztec_ckb.Name = "SprawdzarkaCzytnikKodyAztec_ckb";
            this.SprawdzarkaCzytnikKodyAztec_ckb.Size = new System.Drawing.Size(66, 17);
            this.SprawdzarkaCzytnikKodyAztec_ckb.TabIndex = 17;
            this.SprawdzarkaCzytnikKodyAztec_ckb.Text = "Aztec (*)";
            this.SprawdzarkaCzytnikKodyAztec_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyCode93_ckb
            // 
            this.SprawdzarkaCzytnikKodyCode93_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyCode93_ckb.Location = new System.Drawing.Point(13, 204);
            this.SprawdzarkaCzytnikKodyCode93_ckb.Name = "SprawdzarkaCzytnikKodyCode93_ckb";
            this.SprawdzarkaCzytnikKodyCode93_ckb.Size = new System.Drawing.Size(66, 17);
            this.SprawdzarkaCzytnikKodyCode93_ckb.TabIndex = 21;
            this.SprawdzarkaCzytnikKodyCode93_ckb.Text = "Code 93";
            this.SprawdzarkaCzytnikKodyCode93_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyQRCode_ckb
            // 
            this.SprawdzarkaCzytnikKodyQRCode_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyQRCode_ckb.Location = new System.Drawing.Point(151, 181);
            this.SprawdzarkaCzytnikKodyQRCode_ckb.Name = "SprawdzarkaCzytnikKodyQRCode_ckb";
            this.SprawdzarkaCzytnikKodyQRCode_ckb.Size = new System.Drawing.Size(83, 17);
            this.SprawdzarkaCzytnikKodyQRCode_ckb.TabIndex = 16;
            this.SprawdzarkaCzytnikKodyQRCode_ckb.Text = "QR Code (*)";
            this.SprawdzarkaCzytnikKodyQRCode_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyMatrix2of5_ckb
            // 
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.Location = new System.Drawing.Point(151, 20);
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.Name = "SprawdzarkaCzytnikKodyMatrix2of5_ckb";
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.Size = new System.Drawing.Size(84, 17);
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.TabIndex = 10;
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.Text = "Matrix 2 of 5";
            this.SprawdzarkaCzytnikKodyMatrix2of5_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyCode39_ckb
            // 
            this.SprawdzarkaCzytnikKodyCode39_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyCode39_ckb.Location = new System.Drawing.Point(13, 158);
            this.SprawdzarkaCzytnikKodyCode39_ckb.Name = "SprawdzarkaCzytnikKodyCode39_ckb";
            this.SprawdzarkaCzytnikKodyCode39_ckb.Size = new System.Drawing.Size(66, 17);
            this.SprawdzarkaCzytnikKodyCode39_ckb.TabIndex = 5;
            this.SprawdzarkaCzytnikKodyCode39_ckb.Text = "Code 39";
            this.SprawdzarkaCzytnikKodyCode39_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyEan13_ckb
            // 
            this.SprawdzarkaCzytnikKodyEan13_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyEan13_ckb.Location = new System.Drawing.Point(13, 66);
            this.SprawdzarkaCzytnikKodyEan13_ckb.Name = "SprawdzarkaCzytnikKodyEan13_ckb";
            this.SprawdzarkaCzytnikKodyEan13_ckb.Size = new System.Drawing.Size(63, 17);
            this.SprawdzarkaCzytnikKodyEan13_ckb.TabIndex = 2;
            this.SprawdzarkaCzytnikKodyEan13_ckb.Text = "EAN-13";
            this.SprawdzarkaCzytnikKodyEan13_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyGS1Databar_ckb
            // 
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.Location = new System.Drawing.Point(13, 227);
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.Name = "SprawdzarkaCzytnikKodyGS1Databar_ckb";
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.Size = new System.Drawing.Size(88, 17);
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.TabIndex = 7;
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.Text = "GS1 Databar";
            this.SprawdzarkaCzytnikKodyGS1Databar_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyStandard2of5_ckb
            // 
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.Location = new System.Drawing.Point(151, 112);
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.Name = "SprawdzarkaCzytnikKodyStandard2of5_ckb";
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.Size = new System.Drawing.Size(99, 17);
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.TabIndex = 13;
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.Text = "Standard 2 of 5";
            this.SprawdzarkaCzytnikKodyStandard2of5_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyDataMatrix_ckb
            // 
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.Location = new System.Drawing.Point(151, 227);
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.Name = "SprawdzarkaCzytnikKodyDataMatrix_ckb";
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.Size = new System.Drawing.Size(90, 17);
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.TabIndex = 18;
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.Text = "DataMatrix (*)";
            this.SprawdzarkaCzytnikKodyDataMatrix_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyUpcA_ckb
            // 
            this.SprawdzarkaCzytnikKodyUpcA_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyUpcA_ckb.Location = new System.Drawing.Point(13, 112);
            this.SprawdzarkaCzytnikKodyUpcA_ckb.Name = "SprawdzarkaCzytnikKodyUpcA_ckb";
            this.SprawdzarkaCzytnikKodyUpcA_ckb.Size = new System.Drawing.Size(58, 17);
            this.SprawdzarkaCzytnikKodyUpcA_ckb.TabIndex = 20;
            this.SprawdzarkaCzytnikKodyUpcA_ckb.Text = "UPC-A";
            this.SprawdzarkaCzytnikKodyUpcA_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyPDF417_ckb
            // 
            this.SprawdzarkaCzytnikKodyPDF417_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyPDF417_ckb.Location = new System.Drawing.Point(151, 158);
            this.SprawdzarkaCzytnikKodyPDF417_ckb.Name = "SprawdzarkaCzytnikKodyPDF417_ckb";
            this.SprawdzarkaCzytnikKodyPDF417_ckb.Size = new System.Drawing.Size(81, 17);
            this.SprawdzarkaCzytnikKodyPDF417_ckb.TabIndex = 15;
            this.SprawdzarkaCzytnikKodyPDF417_ckb.Text = "PDF 417 (*)";
            this.SprawdzarkaCzytnikKodyPDF417_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyCode11_ckb
            // 
            this.SprawdzarkaCzytnikKodyCode11_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyCode11_ckb.Location = new System.Drawing.Point(13, 273);
            this.SprawdzarkaCzytnikKodyCode11_ckb.Name = "SprawdzarkaCzytnikKodyCode11_ckb";
            this.SprawdzarkaCzytnikKodyCode11_ckb.Size = new System.Drawing.Size(66, 17);
            this.SprawdzarkaCzytnikKodyCode11_ckb.TabIndex = 9;
            this.SprawdzarkaCzytnikKodyCode11_ckb.Text = "Code 11";
            this.SprawdzarkaCzytnikKodyCode11_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyInterleaved2of5_ckb
            // 
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Location = new System.Drawing.Point(13, 135);
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Name = "SprawdzarkaCzytnikKodyInterleaved2of5_ckb";
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Size = new System.Drawing.Size(109, 17);
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.TabIndex = 4;
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.Text = "Interleaved 2 of 5";
            this.SprawdzarkaCzytnikKodyInterleaved2of5_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyUpcE_ckb
            // 
            this.SprawdzarkaCzytnikKodyUpcE_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyUpcE_ckb.Location = new System.Drawing.Point(13, 89);
            this.SprawdzarkaCzytnikKodyUpcE_ckb.Name = "SprawdzarkaCzytnikKodyUpcE_ckb";
            this.SprawdzarkaCzytnikKodyUpcE_ckb.Size = new System.Drawing.Size(58, 17);
            this.SprawdzarkaCzytnikKodyUpcE_ckb.TabIndex = 3;
            this.SprawdzarkaCzytnikKodyUpcE_ckb.Text = "UPC-E";
            this.SprawdzarkaCzytnikKodyUpcE_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyISBN_ckb
            // 
            this.SprawdzarkaCzytnikKodyISBN_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyISBN_ckb.Location = new System.Drawing.Point(13, 250);
            this.SprawdzarkaCzytnikKodyISBN_ckb.Name = "SprawdzarkaCzytnikKodyISBN_ckb";
            this.SprawdzarkaCzytnikKodyISBN_ckb.Size = new System.Drawing.Size(51, 17);
            this.SprawdzarkaCzytnikKodyISBN_ckb.TabIndex = 8;
            this.SprawdzarkaCzytnikKodyISBN_ckb.Text = "ISBN";
            this.SprawdzarkaCzytnikKodyISBN_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyIndustrial2of5_ckb
            // 
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Location = new System.Drawing.Point(151, 135);
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Name = "SprawdzarkaCzytnikKodyIndustrial2of5_ckb";
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Size = new System.Drawing.Size(98, 17);
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.TabIndex = 14;
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.Text = "Industrial 2 of 5";
            this.SprawdzarkaCzytnikKodyIndustrial2of5_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaCzytnikKodyChineseSensible_ckb
            // 
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.AutoSize = true;
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.Location = new System.Drawing.Point(151, 250);
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.Name = "SprawdzarkaCzytnikKodyChineseSensible_ckb";
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.Size = new System.Drawing.Size(107, 17);
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.TabIndex = 19;
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.Text = "Chinese Sensible";
            this.SprawdzarkaCzytnikKodyChineseSensible_ckb.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb);
            this.tabPage1.Controls.Add(this.SprawdzarkaOgolneTypSygnalu_cmb);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.SprawdzarkaOgolneGlosnosc_cmb);
            this.tabPage1.Controls.Add(this.SprawdzarkaOgolneKontrast_cmb);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(638, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Inne";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaOgolneWylaczDzwiekSkanera_ckb
            // 
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.AutoSize = true;
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Location = new System.Drawing.Point(156, 114);
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Name = "SprawdzarkaOgolneWylaczDzwiekSkanera_ckb";
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Size = new System.Drawing.Size(202, 17);
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.TabIndex = 8;
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.Text = "Wyłącz dźwięk podczas skanowania";
            this.SprawdzarkaOgolneWylaczDzwiekSkanera_ckb.UseVisualStyleBackColor = true;
            // 
            // SprawdzarkaOgolneTypSygnalu_cmb
            // 
            this.SprawdzarkaOgolneTypSygnalu_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaOgolneTypSygnalu_cmb.FormattingEnabled = true;
            this.SprawdzarkaOgolneTypSygnalu_cmb.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.SprawdzarkaOgolneTypSygnalu_cmb.Location = new System.Drawing.Point(190, 84);
            this.SprawdzarkaOgolneTypSygnalu_cmb.Name = "SprawdzarkaOgolneTypSygnalu_cmb";
            this.SprawdzarkaOgolneTypSygnalu_cmb.Size = new System.Drawing.Size(153, 21);
            this.SprawdzarkaOgolneTypSygnalu_cmb.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(118, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Typ sygnału";
            // 
            // SprawdzarkaOgolneGlosnosc_cmb
            // 
            this.SprawdzarkaOgolneGlosnosc_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaOgolneGlosnosc_cmb.FormattingEnabled = true;
            this.SprawdzarkaOgolneGlosnosc_cmb.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.SprawdzarkaOgolneGlosnosc_cmb.Location = new System.Drawing.Point(190, 57);
            this.SprawdzarkaOgolneGlosnosc_cmb.Name = "SprawdzarkaOgolneGlosnosc_cmb";
            this.SprawdzarkaOgolneGlosnosc_cmb.Size = new System.Drawing.Size(153, 21);
            this.SprawdzarkaOgolneGlosnosc_cmb.TabIndex = 5;
            // 
            // SprawdzarkaOgolneKontrast_cmb
            // 
            this.SprawdzarkaOgolneKontrast_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SprawdzarkaOgolneKontrast_cmb.FormattingEnabled = true;
            this.SprawdzarkaOgolneKontrast_cmb.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.SprawdzarkaOgolneKontrast_cmb.Location = new System.Drawing.Point(190, 30);
            this.SprawdzarkaOgolneKontrast_cmb.Name = "SprawdzarkaOgolneKontrast_cmb";
            this.SprawdzarkaOgolneKontrast_cmb.Size = new System.Drawing.Size(153, 21);
            this.SprawdzarkaOgolneKontrast_cmb.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(131, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Głośność";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(138, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Kontrast";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAnuluj.Location = new System.Drawing.Point(12, 9);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 35);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnZapisz.Location = new System.Drawing.Point(559, 9);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 35);
            this.btnZapisz.TabIndex = 0;
            this.btnZapisz.Text = "Zatwierdź";
            this.btnZapisz.UseVisualStyleBackColor = true;
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // frmKonfiguracjaUrzadzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 483);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKonfiguracjaUrzadzen";
            this.Text = "Konfiguracja";
            this.Load += new System.EventHandler(this.frmKonfiguracjaUrzadzen_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladCzasWyswietlania_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaSiecPort_num)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatCzasWyswietlania_num)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyGrafikaPozY_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyGrafikaPozX_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia3PozY_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia2PozX_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia3PozX_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia2PozY_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia1PozX_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBezczynnyLinia1PozY_num)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia2PozY_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia1PozY_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia2PozX_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SprawdzarkaKomunikatBladLinia1PozX_num)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBladCzasWyswietlania_num;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown SprawdzarkaSiecPort_num;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox SprawdzarkaSiecAdresSerwera_cmb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox SprawdzarkaSiecRodzajPolaczenia_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaSiecTrybPracy_cmb;
        private System.Windows.Forms.TabPage tabPage4;
        public bool ladowanieFormy = true;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatCzasWyswietlania_num;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox SprawdzarkaKomunikatBezczynnyGrafika_ckb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyGrafikaPozY_num;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyGrafikaPozX_num;
        private System.Windows.Forms.Button SprawdzarkaKomunikatBezczynnyGrafikaWybierz_btn;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBezczynnyGrafikaPlik_txt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBezczynnyLinia1Tekst_txt;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia2Czcionka_cmb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia3PozY_num;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia2PozX_num;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor_cmb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia3PozX_num;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia2PozY_num;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia1Czcionka_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia3Czcionka_cmb;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBezczynnyLinia3Tekst_txt;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia1PozX_num;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBezczynnyLinia2Tekst_txt;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer_cmb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBezczynnyLinia1PozY_num;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBladLinia1Tekst_txt;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBladLinia2PozY_num;
        private System.Windows.Forms.TextBox SprawdzarkaKomunikatBladLinia2Tekst_txt;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia1WyrownanieVer_cmb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBladLinia1PozY_num;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBladLinia2PozX_num;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia2WyrownanieVer_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia1WyrownanieHor_cmb;
        private System.Windows.Forms.NumericUpDown SprawdzarkaKomunikatBladLinia1PozX_num;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia2Czcionka_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia2WyrownanieHor_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaKomunikatBladLinia1Czcionka_cmb;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnik2DCelownikZielony_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnik2DOdczytywaneKody_cmb;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnik2DOświetlenieKoduCzerwone_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnik2DWielokrotnyOdczyt_cmb;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia_cmb;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnikPodswietlanieDiodami_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaCzytnikTrybSkanowania_cmb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyUccEan128_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyPlessey_ckb;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyItf14_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyEan8_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyCodebar_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyMsiPlessey_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyAztec_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyCode93_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyQRCode_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyMatrix2of5_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyCode39_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyEan13_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyGS1Databar_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyStandard2of5_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyDataMatrix_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyUpcA_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyPDF417_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyCode11_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyInterleaved2of5_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyUpcE_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyISBN_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyIndustrial2of5_ckb;
        private System.Windows.Forms.CheckBox SprawdzarkaCzytnikKodyChineseSensible_ckb;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox SprawdzarkaOgolneWylaczDzwiekSkanera_ckb;
        private System.Windows.Forms.ComboBox SprawdzarkaOgolneTypSygnalu_cmb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox SprawdzarkaOgolneGlosnosc_cmb;
        private System.Windows.Forms.ComboBox SprawdzarkaOgolneKontrast_cmb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.Button btnZapisz;
        public string SprawdzarkaOgolneKontrast;
        public string SprawdzarkaOgolneGlosnosc;
        public string SprawdzarkaOgolneTypSygnalu;
        public bool SprawdzarkaOgolneWylaczDzwiekSkanera = false;
        public string SprawdzarkaSiecTrybPracy;
        public string SprawdzarkaSiecRodzajPolaczenia;
        public int SprawdzarkaSiecPortTcp = 0;
        public int SprawdzarkaSiecPortUdp = 0;
        public string SprawdzarkaSiecAdresSerwera;
        public string SprawdzarkaCzytnikTrybSkanowania;
        public string SprawdzarkaCzytnikPodswietlanieDiodami;
        public string SprawdzarkaCzytnik2DOdczytywaneKody;
        public string SprawdzarkaCzytnik2DWielokrotnyOdczyt;
        public string SprawdzarkaCzytnik2DOświetlenieKoduCzerwone;
        public string SprawdzarkaCzytnik2DCzuloscZalaczaniaOswietlenia;
        public string SprawdzarkaCzytnik2DCelownikZielony;
        public bool SprawdzarkaCzytnikKodyUccEan128 = false;
        public bool SprawdzarkaCzytnikKodyEan8 = false;
        public bool SprawdzarkaCzytnikKodyEan13 = false;
        public bool SprawdzarkaCzytnikKodyUpcE = false;
        public bool SprawdzarkaCzytnikKodyUpcA = false;
        public bool SprawdzarkaCzytnikKodyInterleaved2of5 = false;
        public bool SprawdzarkaCzytnikKodyCode39 = false;
        public bool SprawdzarkaCzytnikKodyCodebar = false;
        public bool SprawdzarkaCzytnikKodyCode93 = false;
        public bool SprawdzarkaCzytnikKodyGS1Databar = false;
        public bool SprawdzarkaCzytnikKodyISBN = false;
        public bool SprawdzarkaCzytnikKodyCode11 = false;
        public bool SprawdzarkaCzytnikKodyMatrix2of5 = false;
        public bool SprawdzarkaCzytnikKodyItf14 = false;
        public bool SprawdzarkaCzytnikKodyMsiPlessey = false;
        public bool SprawdzarkaCzytnikKodyPlessey = false;
        public bool SprawdzarkaCzytnikKodyStandard2of5 = false;
        public bool SprawdzarkaCzytnikKodyIndustrial2of5 = false;
        public bool SprawdzarkaCzytnikKodyPDF417 = false;
        public bool SprawdzarkaCzytnikKodyQRCode = false;
        public bool SprawdzarkaCzytnikKodyAztec = false;
        public bool SprawdzarkaCzytnikKodyDataMatrix = false;
        public bool SprawdzarkaCzytnikKodyChineseSensible = false;
        public string SprawdzarkaKomunikatBezczynnyLinia1Tekst;
        public int SprawdzarkaKomunikatBezczynnyLinia1PozX = 0;
        public int SprawdzarkaKomunikatBezczynnyLinia1PozY = 0;
        public string SprawdzarkaKomunikatBezczynnyLinia1WyrownanieVer;
        public string SprawdzarkaKomunikatBezczynnyLinia1WyrownanieHor;
        public string SprawdzarkaKomunikatBezczynnyLinia1Czcionka;
        public string SprawdzarkaKomunikatBezczynnyLinia2Tekst;
        public int SprawdzarkaKomunikatBezczynnyLinia2PozX = 0;
        public int SprawdzarkaKomunikatBezczynnyLinia2PozY = 0;
        public string SprawdzarkaKomunikatBezczynnyLinia2WyrownanieVer;
        public string SprawdzarkaKomunikatBezczynnyLinia2WyrownanieHor;
        public string SprawdzarkaKomunikatBezczynnyLinia2Czcionka;
        public string SprawdzarkaKomunikatBezczynnyLinia3Tekst;
        public int SprawdzarkaKomunikatBezczynnyLinia3PozX = 0;
        public int SprawdzarkaKomunikatBezczynnyLinia3PozY = 0;
        public string SprawdzarkaKomunikatBezczynnyLinia3WyrownanieVer;
        public string SprawdzarkaKomunikatBezczynnyLinia3WyrownanieHor;
        public string SprawdzarkaKomunikatBezczynnyLinia3Czcionka;
        public string SprawdzarkaKomunikatBladLinia1Tekst;
        public int SprawdzarkaKomunikatBladLinia1PozX = 0;
        public int SprawdzarkaKomunikatBladLinia1PozY = 0;
        public string SprawdzarkaKomunikatBladLinia1WyrownanieVer;
        public string SprawdzarkaKomunikatBladLinia1WyrownanieHor;
        public string SprawdzarkaKomunikatBladLinia1Czcionka;
        public string SprawdzarkaKomunikatBladLinia2Tekst;
        public int SprawdzarkaKomunikatBladLinia2PozX = 0;
        public int SprawdzarkaKomunikatBladLinia2PozY = 0;
        public string SprawdzarkaKomunikatBladLinia2WyrownanieVer;
        public string SprawdzarkaKomunikatBladLinia2WyrownanieHor;
        public string SprawdzarkaKomunikatBladLinia2Czcionka;
        public int SprawdzarkaKomunikatBladCzasWyswietlania = 0;
        public int SprawdzarkaKomunikatCzasWyswietlania = 0;
        public int SprawdzarkaKomunikatBezczynnyGrafikaPozX = 0;
        public int SprawdzarkaKomunikatBezczynnyGrafikaPozY = 0;
        public string SprawdzarkaKomunikatBezczynnyGrafikaPlik;
        public bool SprawdzarkaKomunikatBezczynnyGrafika = false;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
