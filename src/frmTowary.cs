using System;
using System.Data;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public partial class frmTowary : Form
    {
        /// <summary>
        /// Dane do podglądu. Ustawiane przed pokazaniem okna; siatka wiąże je dopiero w Load.
        /// </summary>
        public DataTable Tabela { get; set; }

        public frmTowary()
        {
            InitializeComponent();
        }

        private void frmTowary_Load(object sender, EventArgs e)
        {
            // Brak tabeli daje pustą siatkę zamiast wyjątku.
            dgvTowary.DataSource = Tabela;
        }
    }
}
