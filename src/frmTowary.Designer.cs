namespace Sprawdzarka
{
    partial class frmTowary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTowary));
            this.dgvTowary = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTowary
            // 
            this.dgvTowary.AllowUserToAddRows = false;
            this.dgvTowary.AllowUserToDeleteRows = false;
            this.dgvTowary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTowary.Location = new System.Drawing.Point(0, 0);
            this.dgvTowary.Name = "dgvTowary";
            this.dgvTowary.ReadOnly = true;
            this.dgvTowary.Size = new System.Drawing.Size(792, 596);
            this.dgvTowary.TabIndex = 0;
            // 
            // frmTowary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 596);
            this.Controls.Add(this.dgvTowary);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTowary";
            this.Text = "Podgląd danych";
            this.Load += new System.EventHandler(this.frmTowary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTowary;
    }
}
