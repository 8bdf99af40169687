using System.Data.SqlClient;

namespace Sprawdzarka.Database
{
    /// <summary>
    /// Dane połączenia z SQL Server wpisane w oknie głównym (serwer, użytkownik, hasło, zintegrowane
    /// uwierzytelnienie, baza); z nich korzystają GetDataReader i WypelnijCombobox.
    /// </summary>
    public class ReadConnectionDataString
    {
        internal static string ConnectionString = string.Empty;

        public void FromForm(frmGlowna forma)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = forma.sql_cmbSerwerSql.Text;
            builder.UserID = forma.sql_txtUzytkownik.Text;
            builder.Password = forma.sql_txtHaslo.Text;
            builder.IntegratedSecurity = forma.sql_ckbZintUwierzytelnienie.Checked;
            builder.InitialCatalog = forma.sql_cmbBazaDanych.Text;
            ConnectionString = builder.ConnectionString;
        }
    }
}
