/*
 * Keeps a user's name and password in the database through two stored procedures, spUserInsert and
 * spUserChangePassword. Each call opens its own connection from the connection string copied in
 * the constructor, and closes it before returning. Both methods read only the UserName and
 * Password properties, so callers set those first. SaveMyself adds the user. ChangePassword needs
 * the current password and reports through its result whether the procedure changed any row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Sport_Data
{
   /// <summary>
   /// One row of the users table, keyed by UserName.
   /// </summary>
   public class User
    {
        #region "Class Core"
        #region ":::::::::::::::: Private Fields (__Instance Variables__) ::::::::::::::::"
        /// <summary>
        /// Copied once in the constructor, so a later change to
        /// GlobalConfigurations.ConnectionString does not reach a User that already exists.
        /// </summary>
        private string _connectionString;
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Constructors ::::::::::::::::"
        public User()
        {
            _connectionString = GlobalConfigurations.ConnectionString;
        }
        #endregion //".::: End of Construction Area :::."
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Properties ::::::::::::::::"
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        #endregion // """.:::::: End Of Properties Area ::::::."""
        #region ":::::::::::::::: Database Operations ::::::::::::::::"
        /// <summary>
        /// Any error the procedure raises reaches the caller as it stands; the tests expect a
        /// second save of the same UserName to throw a SqlException.
        /// </summary>
        public void SaveMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spUserInsert", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@UserName", this.UserName);
                    command.Parameters.AddWithValue("@Password", this.Password);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and leaving the using block has
                // already disposed the connection.
                throw;
            }
        }

        /// <summary>
        /// Set UserName and the current Password first. Returns false, and changes nothing, when
        /// they match no user.
        /// </summary>
        public bool ChangePassword(string newPassword)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spUserChangePassword", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@UserName", this.UserName);
                    command.Parameters.AddWithValue("@Password", this.Password);
                    command.Parameters.AddWithValue("@NewPassword", newPassword);
                    conn.Open();
                    // ExecuteNonQuery gives the number of rows the procedure affected. In the
                    // tests, "wrong" as the current password gives 0 and so false, "old" gives
                    // true, and "old" again gives false because the stored password is then "new".
                    int changed = command.ExecuteNonQuery();
                    conn.Close();
                    return changed > 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion //(..::::.. End of database Operation ..::::..)
    }
}
