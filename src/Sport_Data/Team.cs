/*
 * Holds one club's number and name and inserts them as a new row through the spTeamInsert stored
 * procedure. The connection string is read from GlobalConfigurations once, when the object is
 * built. Each save opens its own connection, so nothing stays open between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Sport_Data
{
   /// <summary>
   /// One row of the team table (a club), keyed by No. A coach's TNo points at it.
   /// </summary>
   public class Team
    {
        #region "Class Core"
        #region ":::::::::::::::: Private Fields (__Instance Variables__) ::::::::::::::::"
        private string _connectionString;
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Constructors ::::::::::::::::"
        public Team()
        {
            // Because the string is copied into the field here, a later change to the global
            // setting does not affect teams already created.
            _connectionString = GlobalConfigurations.ConnectionString;
        }
        #endregion //".::: End of Construction Area :::."
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Properties ::::::::::::::::"
        private long _No;
        public long No
        {
            get { return _No; }
            set { _No = value; }
        }
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        #endregion // """.:::::: End Of Properties Area ::::::."""
        #region ":::::::::::::::: Database Operations ::::::::::::::::"
        public void SaveMyself()
        {
            try
            {
                // The using block disposes the connection even when the insert throws.
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spTeamInsert", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    // The parameter names must match the procedure's. AddWithValue infers the SQL
                    // types from the values: a long for @No and a string for @Name.
                    command.Parameters.AddWithValue("@No", this.No);
                    command.Parameters.AddWithValue("@Name", this.Name);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged with its stack trace, so the club form shows
                // the original message.
                throw;
            }
        }
        #endregion //(..::::.. End of database Operation ..::::..)
    }
}
