/*
 * Runs a stored procedure on a new connection built from the "DB" connection string, binds each
 * Hashtable key as a parameter name with its value, and returns the first column of the first row
 * as an int; execute_sprc takes the same path and drops that number.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DorneNia
{
    /// <summary>
    /// Runs stored procedures with every Hashtable entry as a parameter.
    /// </summary>
    public class DAL
    {
        public int execute_sprc_with_return(string sprc, Hashtable ht)
        {
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["DB"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sprc, con) { CommandType = CommandType.StoredProcedure })
            {
                foreach (DictionaryEntry entry in ht)
                    cmd.Parameters.AddWithValue((string)entry.Key, entry.Value);
                con.Open();
                // If there is no result row, ExecuteScalar gives null and Convert.ToInt32 turns
                // that into 0, but a database NULL throws.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public void execute_sprc(string sprc, Hashtable ht) => execute_sprc_with_return(sprc, ht);
    }
}
