/*
 * A dialog for creating or editing an advertisement: a name plus three text lines, each with its
 * own font, alignment and position. Before showing it, the caller sets Edycja, sets reklama when
 * editing, and sets listaReklam to the names already in use. Load fills the controls from reklama,
 * or sets defaults for a new entry. Confirming builds a fresh Reklama into reklama and returns OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmReklama : Form
    {
        /// <summary>
        /// Must be non-null when the user confirms, because the confirm handler loops over it.
        /// </summary>
        public List<string> listaReklam { get; set; }
        public Reklama reklama { get; set; }
        public bool Edycja { get; set; }

        public frmReklama()
        {
            InitializeComponent();
        }

        private void btnAnuluj_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnDodajReklame_Click(object sender, System.EventArgs e)
        {
            // An empty name shows an error and the form stays open.
            if (txtReklamaTytul.Text.Length > 0)
            {
                bool uzyta = false;
                // The comparison is exact and case-sensitive. The loop runs through the whole list
                // even after a match.
                foreach (string nazwa in listaReklam)
                {
                    if (txtReklamaTytul.Text.Equals(nazwa))
                    {
                        uzyta = true;
                    }                   
                }
                // In edit mode the duplicate check is skipped, so an ad can keep its own name. For
                // a new ad named "Promo", if the list already contains "Promo", the error is shown
                // and nothing is returned.
                if (Edycja || (Edycja == false && uzyta == false))
                {
                    // A new object is built rather than changing the one passed in, so a cancelled
                    // edit leaves the caller's Reklama unchanged.
                    Reklama r = new Reklama();
                    r.Nazwa = txtReklamaTytul.Text;
                    r.Linia1 = txtLiniaReklama1.Text;
                    r.Linia2 = txtLiniaReklama2.Text;
                    r.Linia3 = txtLiniaReklama3.Text;
                    r.Czcionka1 = cmbLiniaCzcionka1.Text;
                    r.Czcionka2 = cmbLiniaCzcionka2.Text;
                    r.Czcionka3 = cmbLiniaCzcionka3.Text;
                    r.Wyrownanie1 = cmbLiniaWyrownanie1.Text;
                    r.Wyrownanie2 = cmbLiniaWyrownanie2.Text;
                    r.Wyrownanie3 = cmbLiniaWyrownanie3.Text;
                    r.Polozenie1 = cmbLiniaPolozenie1.Text;
                    r.Polozenie2 = cmbLiniaPolozenie2.Text;
                    r.Polozenie3 = cmbLiniaPolozenie3.Text;

                    reklama = r;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Podana nazwa już istnieje!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Podaj nazwę reklamy!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmReklama_Load(object sender, System.EventArgs e)
        {
            // In edit mode reklama must already be set, since every field is read from it.
            if (Edycja)
            {
                txtReklamaTytul.Text = reklama.Nazwa;
                txtLiniaReklama1.Text = reklama.Linia1;
                txtLiniaReklama2.Text = reklama.Linia2;
                txtLiniaReklama3.Text = reklama.Linia3;
                cmbLiniaCzcionka1.Text = reklama.Czcionka1;
                cmbLiniaCzcionka2.Text = reklama.Czcionka2;
                cmbLiniaCzcionka3.Text = reklama.Czcionka3;
                cmbLiniaWyrownanie1.Text = reklama.Wyrownanie1;
                cmbLiniaWyrownanie2.Text = reklama.Wyrownanie2;
                cmbLiniaWyrownanie3.Text = reklama.Wyrownanie3;
                cmbLiniaPolozenie1.Text = reklama.Polozenie1;
                cmbLiniaPolozenie2.Text = reklama.Polozenie2;
                cmbLiniaPolozenie3.Text = reklama.Polozenie3;
                btnDodajReklame.Text = "Zmień";
            }
            else
            {
                cmbLiniaCzcionka1.Text = "Normalna";
                cmbLiniaCzcionka2.Text = "Normalna";
                cmbLiniaCzcionka3.Text = "Normalna";
                cmbLiniaWyrownanie1.Text = "Do lewej";
                cmbLiniaWyrownanie2.Text = "Do lewej";
                cmbLiniaWyrownanie3.Text = "Do lewej";
                cmbLiniaPolozenie1.Text = "Góra";
                cmbLiniaPolozenie2.Text = "Środek";
                cmbLiniaPolozenie3.Text = "Dół";
            }
        }
    }
}
