namespace Sprawdzarka
{
    partial class frmAktualizacja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAktualizacja));
            this.lblUrzadzenie = new System.Windows.Forms.Label();
            this.lvCzesci = new System.Windows.Forms.ListView();
            this.colCzesc = new System.Windows.Forms.ColumnHeader();
            this.colWersjaUrzadzenia = new System.Windows.Forms.ColumnHeader();
            this.colWersjaPliku = new System.Windows.Forms.ColumnHeader();
            this.colStatus = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbZakres = new System.Windows.Forms.ComboBox();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.btnAktualizuj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUrzadzenie
            // 
            this.lblUrzadzenie.AutoSize = true;
            this.lblUrzadzenie.Location = new System.Drawing.Point(12, 12);
            this.lblUrzadzenie.Name = "lblUrzadzenie";
            this.lblUrzadzenie.Size = new System.Drawing.Size(65, 13);
            this.lblUrzadzenie.TabIndex = 0;
            this.lblUrzadzenie.Text = "Urządzenie:";
            // 
            // lvCzesci
            // 
            this.lvCzesci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCzesc,
            this.colWersjaUrzadzenia,
            this.colWersjaPliku,
            this.colStatus});
            this.lvCzesci.FullRowSelect = true;
            this.lvCzesci.GridLines = true;
            this.lvCzesci.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCzesci.HideSelection = true;
            this.lvCzesci.Location = new System.Drawing.Point(12, 35);
            this.lvCzesci.MultiSelect = false;
            this.lvCzesci.Name = "lvCzesci";
            this.lvCzesci.Size = new System.Drawing.Size(496, 110);
            this.lvCzesci.TabIndex = 1;
            this.lvCzesci.UseCompatibleStateImageBehavior = false;
            this.lvCzesci.View = System.Windows.Forms.View.Details;
            // 
            // colCzesc
            // 
            this.colCzesc.Text = "Część";
            this.colCzesc.Width = 130;
            // 
            // colWersjaUrzadzenia
            // 
            this.colWersjaUrzadzenia.Text = "Wersja urządzenia";
            this.colWersjaUrzadzenia.Width = 115;
            // 
            // colWersjaPliku
            // 
            this.colWersjaPliku.Text = "Wersja pliku";
            this.colWersjaPliku.Width = 115;
            // 
            // colStatus
            // 
            this.colStatus.Text = "Status";
            this.colStatus.Width = 130;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Aktualizuj:";
            // 
            // cmbZakres
            // 
            this.cmbZakres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZakres.FormattingEnabled = true;
            this.cmbZakres.Location = new System.Drawing.Point(77, 157);
            this.cmbZakres.Name = "cmbZakres";
            this.cmbZakres.Size = new System.Drawing.Size(180, 21);
            this.cmbZakres.TabIndex = 3;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Location = new System.Drawing.Point(12, 190);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 35);
            this.btnZamknij.TabIndex = 5;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // btnAktualizuj
            // 
            this.btnAktualizuj.Location = new System.Drawing.Point(433, 190);
            this.btnAktualizuj.Name = "btnAktualizuj";
            this.btnAktualizuj.Size = new System.Drawing.Size(75, 35);
            this.btnAktualizuj.TabIndex = 4;
            this.btnAktualizuj.Text = "Aktualizuj";
            this.btnAktualizuj.UseVisualStyleBackColor = true;
            this.btnAktualizuj.Click += new System.EventHandler(this.btnAktualizuj_Click);
            // 
            // frmAktualizacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 237);
            this.Controls.Add(this.lblUrzadzenie);
            this.Controls.Add(this.lvCzesci);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbZakres);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnAktualizuj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAktualizacja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja firmware";
            this.Load += new System.EventHandler(this.frmAktualizacja_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUrzadzenie;
        private System.Windows.Forms.ListView lvCzesci;
        private System.Windows.Forms.ColumnHeader colCzesc;
        private System.Windows.Forms.ColumnHeader colWersjaUrzadzenia;
        private System.Windows.Forms.ColumnHeader colWersjaPliku;
        private System.Windows.Forms.ColumnHeader colStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbZakres;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.Button btnAktualizuj;
    }
}
