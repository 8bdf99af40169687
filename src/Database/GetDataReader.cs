using System;
using System.Data;
using System.Data.SqlClient;
using Sprawdzarka.Common;

namespace Sprawdzarka.Database
{
    public class GetDataReader
    {
        /// <summary>
        /// Wykonuje zapytanie na połączeniu z okna głównego. Zamknięcie czytnika zamyka połączenie;
        /// błąd jest logowany i daje null.
        /// </summary>
        public SqlDataReader FromSqlQuery(string zapytanie)
        {
            SqlConnection polaczenie = new SqlConnection(ReadConnectionDataString.ConnectionString);
            try
            {
                polaczenie.Open();
                return new SqlCommand(zapytanie, polaczenie).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                polaczenie.Close();
                Log.Instance.Error("Podczas odczytu danych z serwera SQL wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                return null;
            }
        }
    }
}
