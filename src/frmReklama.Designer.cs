namespace Sprawdzarka
{
    partial class frmReklama
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReklama));
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbLiniaPolozenie3 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaPolozenie2 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaPolozenie1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLiniaWyrownanie1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLiniaWyrownanie2 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaWyrownanie3 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaCzcionka3 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaCzcionka2 = new System.Windows.Forms.ComboBox();
            this.cmbLiniaCzcionka1 = new System.Windows.Forms.ComboBox();
            this.txtLiniaReklama1 = new System.Windows.Forms.TextBox();
            this.txtLiniaReklama2 = new System.Windows.Forms.TextBox();
            this.txtLiniaReklama3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblNazwaReklamy = new System.Windows.Forms.Label();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.txtReklamaTytul = new System.Windows.Forms.TextBox();
            this.btnDodajReklame = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmbLiniaPolozenie3);
            this.panel2.Controls.Add(this.cmbLiniaPolozenie2);
            this.panel2.Controls.Add(this.cmbLiniaPolozenie1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbLiniaWyrownanie1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbLiniaWyrownanie2);
            this.panel2.Controls.Add(this.cmbLiniaWyrownanie3);
            this.panel2.Controls.Add(this.cmbLiniaCzcionka3);
            this.panel2.Controls.Add(this.cmbLiniaCzcionka2);
            this.panel2.Controls.Add(this.cmbLiniaCzcionka1);
            this.panel2.Controls.Add(this.txtLiniaReklama1);
            this.panel2.Controls.Add(this.txtLiniaReklama2);
            this.panel2.Controls.Add(this.txtLiniaReklama3);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(12, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(628, 120);
            this.panel2.TabIndex = 40;
            // 
            // cmbLiniaPolozenie3
            // 
            this.cmbLiniaPolozenie3.AllowDrop = true;
            this.cmbLiniaPolozenie3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaPolozenie3.FormattingEnabled = true;
            this.cmbLiniaPolozenie3.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.cmbLiniaPolozenie3.Location = new System.Drawing.Point(279, 79);
            this.cmbLiniaPolozenie3.Name = "cmbLiniaPolozenie3";
            this.cmbLiniaPolozenie3.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaPolozenie3.TabIndex = 39;
            // 
            // cmbLiniaPolozenie2
            // 
            this.cmbLiniaPolozenie2.AllowDrop = true;
            this.cmbLiniaPolozenie2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaPolozenie2.FormattingEnabled = true;
            this.cmbLiniaPolozenie2.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.cmbLiniaPolozenie2.Location = new System.Drawing.Point(279, 52);
            this.cmbLiniaPolozenie2.Name = "cmbLiniaPolozenie2";
            this.cmbLiniaPolozenie2.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaPolozenie2.TabIndex = 38;
            // 
            // cmbLiniaPolozenie1
            // 
            this.cmbLiniaPolozenie1.AllowDrop = true;
            this.cmbLiniaPolozenie1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaPolozenie1.FormattingEnabled = true;
            this.cmbLiniaPolozenie1.Items.AddRange(new object[] {
            "Góra",
            "Środek",
            "Dół"});
            this.cmbLiniaPolozenie1.Location = new System.Drawing.Point(279, 27);
            this.cmbLiniaPolozenie1.Name = "cmbLiniaPolozenie1";
            this.cmbLiniaPolozenie1.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaPolozenie1.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(301, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Położenie";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Tekst reklamy";
            // 
            // cmbLiniaWyrownanie1
            // 
            this.cmbLiniaWyrownanie1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaWyrownanie1.FormattingEnabled = true;
            this.cmbLiniaWyrownanie1.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.cmbLiniaWyrownanie1.Location = new System.Drawing.Point(485, 26);
            this.cmbLiniaWyrownanie1.Name = "cmbLiniaWyrownanie1";
            this.cmbLiniaWyrownanie1.Size = new System.Drawing.Size(130, 21);
            this.cmbLiniaWyrownanie1.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(522, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Wyrównanie";
            // 
            // cmbLiniaWyrownanie2
            // 
            this.cmbLiniaWyrownanie2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaWyrownanie2.FormattingEnabled = true;
            this.cmbLiniaWyrownanie2.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.cmbLiniaWyrownanie2.Location = new System.Drawing.Point(485, 52);
            this.cmbLiniaWyrownanie2.Name = "cmbLiniaWyrownanie2";
            this.cmbLiniaWyrownanie2.Size = new System.Drawing.Size(130, 21);
            this.cmbLiniaWyrownanie2.TabIndex = 33;
            // 
            // cmbLiniaWyrownanie3
            // 
            this.cmbLiniaWyrownanie3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaWyrownanie3.FormattingEnabled = true;
            this.cmbLiniaWyrownanie3.Items.AddRange(new object[] {
            "Do lewej",
            "Środek",
            "Do prawej"});
            this.cmbLiniaWyrownanie3.Location = new System.Drawing.Point(485, 79);
            this.cmbLiniaWyrownanie3.Name = "cmbLiniaWyrownanie3";
            this.cmbLiniaWyrownanie3.Size = new System.Drawing.Size(130, 21);
            this.cmbLiniaWyrownanie3.TabIndex = 34;
            // 
            // cmbLiniaCzcionka3
            // 
            this.cmbLiniaCzcionka3.AllowDrop = true;
            this.cmbLiniaCzcionka3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaCzcionka3.FormattingEnabled = true;
            this.cmbLiniaCzcionka3.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.cmbLiniaCzcionka3.Location = new System.Drawing.Point(382, 79);
            this.cmbLiniaCzcionka3.Name = "cmbLiniaCzcionka3";
            this.cmbLiniaCzcionka3.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaCzcionka3.TabIndex = 30;
            // 
            // cmbLiniaCzcionka2
            // 
            this.cmbLiniaCzcionka2.AllowDrop = true;
            this.cmbLiniaCzcionka2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaCzcionka2.FormattingEnabled = true;
            this.cmbLiniaCzcionka2.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.cmbLiniaCzcionka2.Location = new System.Drawing.Point(382, 52);
            this.cmbLiniaCzcionka2.Name = "cmbLiniaCzcionka2";
            this.cmbLiniaCzcionka2.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaCzcionka2.TabIndex = 29;
            // 
            // cmbLiniaCzcionka1
            // 
            this.cmbLiniaCzcionka1.AllowDrop = true;
            this.cmbLiniaCzcionka1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiniaCzcionka1.FormattingEnabled = true;
            this.cmbLiniaCzcionka1.Items.AddRange(new object[] {
            "Normalna",
            "Duża"});
            this.cmbLiniaCzcionka1.Location = new System.Drawing.Point(382, 27);
            this.cmbLiniaCzcionka1.Name = "cmbLiniaCzcionka1";
            this.cmbLiniaCzcionka1.Size = new System.Drawing.Size(97, 21);
            this.cmbLiniaCzcionka1.TabIndex = 24;
            // 
            // txtLiniaReklama1
            // 
            this.txtLiniaReklama1.Location = new System.Drawing.Point(12, 27);
            this.txtLiniaReklama1.MaxLength = 135;
            this.txtLiniaReklama1.Name = "txtLiniaReklama1";
            this.txtLiniaReklama1.Size = new System.Drawing.Size(261, 20);
            this.txtLiniaReklama1.TabIndex = 21;
            // 
            // txtLiniaReklama2
            // 
            this.txtLiniaReklama2.Location = new System.Drawing.Point(12, 53);
            this.txtLiniaReklama2.MaxLength = 135;
            this.txtLiniaReklama2.Name = "txtLiniaReklama2";
            this.txtLiniaReklama2.Size = new System.Drawing.Size(261, 20);
            this.txtLiniaReklama2.TabIndex = 22;
            // 
            // txtLiniaReklama3
            // 
            this.txtLiniaReklama3.Location = new System.Drawing.Point(12, 79);
            this.txtLiniaReklama3.MaxLength = 135;
            this.txtLiniaReklama3.Name = "txtLiniaReklama3";
            this.txtLiniaReklama3.Size = new System.Drawing.Size(261, 20);
            this.txtLiniaReklama3.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(404, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Czcionka";
            // 
            // lblNazwaReklamy
            // 
            this.lblNazwaReklamy.AutoSize = true;
            this.lblNazwaReklamy.Location = new System.Drawing.Point(29, 14);
            this.lblNazwaReklamy.Name = "lblNazwaReklamy";
            this.lblNazwaReklamy.Size = new System.Drawing.Size(82, 13);
            this.lblNazwaReklamy.TabIndex = 42;
            this.lblNazwaReklamy.Text = "Nazwa reklamy:";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(12, 174);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 35);
            this.btnAnuluj.TabIndex = 44;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // txtReklamaTytul
            // 
            this.txtReklamaTytul.Location = new System.Drawing.Point(117, 11);
            this.txtReklamaTytul.MaxLength = 50;
            this.txtReklamaTytul.Name = "txtReklamaTytul";
            this.txtReklamaTytul.Size = new System.Drawing.Size(401, 20);
            this.txtReklamaTytul.TabIndex = 41;
            // 
            // btnDodajReklame
            // 
            this.btnDodajReklame.Location = new System.Drawing.Point(568, 174);
            this.btnDodajReklame.Name = "btnDodajReklame";
            this.btnDodajReklame.Size = new System.Drawing.Size(75, 35);
            this.btnDodajReklame.TabIndex = 43;
            this.btnDodajReklame.Text = "Zatwierdź";
            this.btnDodajReklame.UseVisualStyleBackColor = true;
            this.btnDodajReklame.Click += new System.EventHandler(this.btnDodajReklame_Click);
            // 
            // frmReklama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 221);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblNazwaReklamy);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.txtReklamaTytul);
            this.Controls.Add(this.btnDodajReklame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReklama";
            this.Text = "Reklama";
            this.Load += new System.EventHandler(this.frmReklama_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbLiniaPolozenie3;
        private System.Windows.Forms.ComboBox cmbLiniaPolozenie2;
        private System.Windows.Forms.ComboBox cmbLiniaPolozenie1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLiniaWyrownanie1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbLiniaWyrownanie2;
        private System.Windows.Forms.ComboBox cmbLiniaWyrownanie3;
        private System.Windows.Forms.ComboBox cmbLiniaCzcionka3;
        private System.Windows.Forms.ComboBox cmbLiniaCzcionka2;
        private System.Windows.Forms.ComboBox cmbLiniaCzcionka1;
        private System.Windows.Forms.TextBox txtLiniaReklama1;
        private System.Windows.Forms.TextBox txtLiniaReklama2;
        private System.Windows.Forms.TextBox txtLiniaReklama3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblNazwaReklamy;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.TextBox txtReklamaTytul;
        private System.Windows.Forms.Button btnDodajReklame;
    }
}
