/*
 * Maps one row of the Coach table to an object and back, and lists a team's coaches for a combo
 * box. Each instance takes its connection string when constructed, and each database method opens
 * its own connection and closes it again. The caller sets No before calling FillMyself or
 * DeleteMyself. The caller sets every property before calling SaveMyself or UpdateMyself.
 * CoachInComboBox does not use the instance's properties. It fills the given combo box and returns
 * a lookup from each item's text to the coach's No.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace Sport_Data
{
   public class Coach
    {
        #region "Class Core"
        #region ":::::::::::::::: Private Fields (__Instance Variables__) ::::::::::::::::"
        /// <summary>
        /// Holds the connection string that every database method in this class uses. It is set
        /// once in the constructor, and no member changes it after that.
        /// </summary>
        private string _connectionString;
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Constructors ::::::::::::::::"
        public Coach()
        {
            // The value is copied when the object is built, so a later change to
            // GlobalConfigurations.ConnectionString does not reach coaches that already exist.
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
        private string _Family; 
        public string Family
        {
            get { return _Family; }
            set { _Family = value; }
        }
        private int _Degree;
        public int Degree
        {
            get { return _Degree; }
            set { _Degree = value; }
        }
        private long _TNo;
        public long TNo
        {
            get { return _TNo; }
            set { _TNo = value; }
        }
        #endregion // """.:::::: End Of Properties Area ::::::."""
        #region ":::::::::::::::: Database Operations ::::::::::::::::"

        /// <summary>
        /// Uses the current No as the key for spCoachSelect and copies the first returned row into
        /// all five properties. No must be set before this call.
        /// </summary>
        public void FillMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spCoachSelect", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    conn.Open();
                    SqlDataReader myDataReader = command.ExecuteReader();
                    // If no row matches No, the if is skipped and every property keeps the value
                    // it had before the call. Nothing tells the caller that the lookup found
                    // nothing.
                    if (myDataReader.Read())
                    {
                        // Convert.ToString turns a database NULL into an empty string.
                        // Convert.ToInt64 and Convert.ToInt32 throw on a database NULL, so a NULL
                        // in No, Degree or TNo stops the fill partway through.
                        this.No = Convert.ToInt64(myDataReader["No"]);
                        this.Name = Convert.ToString(myDataReader["Name"]);
                        this.Family = Convert.ToString(myDataReader["Family"]);
                        this.Degree = Convert.ToInt32(myDataReader["Degree"]);
                        this.TNo = Convert.ToInt64(myDataReader["TNo"]);
                    }
                    myDataReader.Close();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                // The catch block only rethrows, so connection and SQL errors reach the caller
                // unchanged, with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Sends all five properties to spCoachUpdate, with No as the key. How the row is matched
        /// and what happens when no row matches depend on the stored procedure.
        /// </summary>
        public void UpdateMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spCoachUpdate", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    command.Parameters.AddWithValue("@Name", this.Name);
                    command.Parameters.AddWithValue("@Family", this.Family);
                    command.Parameters.AddWithValue("@Degree", this.Degree);
                    command.Parameters.AddWithValue("@TNo", this.TNo);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only No is sent to spCoachDelete, so the other properties can hold any value when this
        /// is called.
        /// </summary>
        public void DeleteMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spCoachDelete", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No); 
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same five parameters as UpdateMyself, including No, so the caller supplies the
        /// new coach's No rather than getting one back from the database.
        /// </summary>
        public void SaveMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spCoachInsert", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    command.Parameters.AddWithValue("@Name", this.Name);
                    command.Parameters.AddWithValue("@Family", this.Family);
                    command.Parameters.AddWithValue("@Degree", this.Degree);
                    command.Parameters.AddWithValue("@TNo", this.TNo);
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                }

            }
            catch (Exception)
            {

                throw;
            }
        }
        //list a team's coaches in a combobox
        public System.Collections.Specialized.NameValueCollection CoachInComboBox(ComboBox cmb,long Tno)
        {
            // A new collection is created on each call, so the returned lookup covers only the
            // rows read in this call.
            System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    // The INNER JOIN leaves out any coach whose TNo has no matching Team row. Name
                    // and Family are joined with one space, so Name "Ali" and Family "Karimi" give
                    // "Ali Karimi".
                    SqlCommand command = new SqlCommand(@"SELECT     Coach.Name+ ' '+ Coach.Family As FullName,Coach.No FROM Coach INNER JOIN Team ON Coach.TNo = Team.No WHERE Coach.TNo=@Tno", conn);
                    command.Parameters.AddWithValue("@Tno", Tno);
                    conn.Open();
                    SqlDataReader dr;
                    dr = command.ExecuteReader();
                    while (dr.Read())
                    {
                        // The combo box and nvc are filled in the same pass, so a selected item's
                        // text is the key for looking up its No; a name already listed gets its No after it.
                        string fullName = dr["FullName"].ToString();
                        // For example, two coaches named "Ali Karimi" with No 5 and 9 become "Ali
                        // Karimi" and "Ali Karimi (9)". The default NameValueCollection compares
                        // keys without regard to case, so "ali karimi" also counts as a repeat.
                        if (nvc[fullName] != null) fullName += " (" + dr["No"] + ")";
                        // Items are added to whatever the combo box already holds, because nothing
                        // here clears it. Calling this twice on the same box lists each coach
                        // twice.
                        cmb.Items.Add(fullName);
                        nvc.Add(fullName, dr["No"].ToString());
                        
                    }
                    conn.Close();
                }
            }
            catch (Exception)
            {

                throw;
            }
            // The returned collection maps each combo box item's text to the coach's No as a
            // string. The caller must convert that string back to a long before using it as an id.
            return nvc;
        }
        #endregion //(..::::.. End of database Operation ..::::..)

    }
}
