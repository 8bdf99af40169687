/*
 * A dialog that edits the serial number and licence code of the Licencja object passed in through
 * licenja. The property must be set before the form is shown, because Load reads its serial number
 * into the text box. Dodaj writes both text boxes back into that same object and returns OK;
 * Anuluj returns Cancel and leaves the object untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmLicencja : Form
    {
        public Licencja licenja { get; set; }

        public frmLicencja()
        {
            InitializeComponent();
        }

        private void frmLicencja_Load(object sender, EventArgs e)
        {               
            NumerSeryjny_txt.Text = licenja.NumerSeryjny;           
        }

        private void Anuluj_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Dodaj_btn_Click(object sender, EventArgs e)
        {
            licenja.NumerSeryjny = NumerSeryjny_txt.Text;
            licenja.KodLicencji = NumerLicencji_txt.Text;
            this.DialogResult = DialogResult.OK;            
            this.Close();
        }

        /// <summary>
        /// Shown fires after Load, so the serial number is already filled in. If it is present, the
        /// cursor goes straight to the licence field; otherwise it goes to the serial number field.
        /// </summary>
        private void frmLicencja_Shown(object sender, EventArgs e)
        {
            if (NumerSeryjny_txt.Text.Length > 0)
            {
                NumerLicencji_txt.Focus();
                NumerLicencji_txt.Select();
            }
            else
            {
                NumerSeryjny_txt.Focus();
                NumerSeryjny_txt.Select();
            }
        }
    }
}
