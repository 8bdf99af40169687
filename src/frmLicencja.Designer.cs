namespace Sprawdzarka
{
    partial class frmLicencja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicencja));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Anuluj_btn = new System.Windows.Forms.Button();
            this.Dodaj_btn = new System.Windows.Forms.Button();
            this.NumerLicencji_txt = new System.Windows.Forms.TextBox();
            this.NumerSeryjny_txt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Licencja";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Numer seryjny";
            // 
            // Anuluj_btn
            // 
            this.Anuluj_btn.Location = new System.Drawing.Point(12, 86);
            this.Anuluj_btn.Name = "Anuluj_btn";
            this.Anuluj_btn.Size = new System.Drawing.Size(75, 35);
            this.Anuluj_btn.TabIndex = 10;
            this.Anuluj_btn.Text = "Anuluj";
            this.Anuluj_btn.UseVisualStyleBackColor = true;
            this.Anuluj_btn.Click += new System.EventHandler(this.Anuluj_btn_Click);
            // 
            // Dodaj_btn
            // 
            this.Dodaj_btn.Location = new System.Drawing.Point(360, 86);
            this.Dodaj_btn.Name = "Dodaj_btn";
            this.Dodaj_btn.Size = new System.Drawing.Size(75, 35);
            this.Dodaj_btn.TabIndex = 9;
            this.Dodaj_btn.Text = "Dodaj";
            this.Dodaj_btn.UseVisualStyleBackColor = true;
            this.Dodaj_btn.Click += new System.EventHandler(this.Dodaj_btn_Click);
            // 
            // NumerLicencji_txt
            // 
            this.NumerLicencji_txt.Location = new System.Drawing.Point(109, 45);
            this.NumerLicencji_txt.Name = "NumerLicencji_txt";
            this.NumerLicencji_txt.Size = new System.Drawing.Size(281, 20);
            this.NumerLicencji_txt.TabIndex = 8;
            // 
            // NumerSeryjny_txt
            // 
            this.NumerSeryjny_txt.Location = new System.Drawing.Point(109, 19);
            this.NumerSeryjny_txt.Name = "NumerSeryjny_txt";
            this.NumerSeryjny_txt.Size = new System.Drawing.Size(281, 20);
            this.NumerSeryjny_txt.TabIndex = 7;
            // 
            // frmLicencja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 133);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Anuluj_btn);
            this.Controls.Add(this.Dodaj_btn);
            this.Controls.Add(this.NumerLicencji_txt);
            this.Controls.Add(this.NumerSeryjny_txt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicencja";
            this.Text = "Licencja";
            this.Load += new System.EventHandler(this.frmLicencja_Load);
            this.Shown += new System.EventHandler(this.frmLicencja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Anuluj_btn;
        private System.Windows.Forms.Button Dodaj_btn;
        private System.Windows.Forms.TextBox NumerLicencji_txt;
        private System.Windows.Forms.TextBox NumerSeryjny_txt;
    }
}
