/*
 * Loads a query result into a DataTable and binds it to the combo box. When GetDataReader returns
 * null (its error is already logged), the combo keeps its previous items.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Sprawdzarka.Database
{
    /// <summary>
    /// Wypełnia listę wynikiem zapytania z kolumnami id i nazwa (wyświetlana nazwa, wartość id).
    /// </summary>
    public class WypelnijCombobox
    {
        private ComboBox _combobox;

        public WypelnijCombobox(ComboBox combobox)
        {
            _combobox = combobox;
        }

        public void Zapytaniem(string zapytanie)
        {
            SqlDataReader czytnik = new GetDataReader().FromSqlQuery(zapytanie);
            if (czytnik != null)
            {
                DataTable tabela = new DataTable();
                // Disposing the reader closes it, and because GetDataReader opened it with
                // CloseConnection, this also closes the connection.
                using (czytnik)
                {
                    tabela.Load(czytnik);
                }
                _combobox.DataSource = tabela;
                _combobox.DisplayMember = "nazwa";
                // The query must return columns named exactly nazwa and id, or the binding has
                // nothing to show or return.
                _combobox.ValueMember = "id";
            }
        }
    }
}
