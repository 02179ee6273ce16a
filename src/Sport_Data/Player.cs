/*
 * Maps one row of the Player table to an object and back, and fills a DataGridView with player
 * search results. Each instance takes its connection string when constructed, and each database
 * method opens and closes its own connection. FillMyself and DeleteMyself rely on No being set
 * first. SaveMyself and UpdateMyself send all nine properties. The two search methods ignore the
 * instance's properties and bind a new result set to the grid they are given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Sport_Data
{
   public class Player
    {
        #region "Class Core"
        #region ":::::::::::::::: Private Fields (__Instance Variables__) ::::::::::::::::"
        /// <summary>
        /// Set only in the constructor, and used by every database method in this class.
        /// </summary>
        private string _connectionString;
        #endregion //--------------------------------------------------
        #region ":::::::::::::::: Constructors ::::::::::::::::"
        public Player()
        {
            // The value is copied at construction, so changing the global setting later does not
            // affect players that already exist.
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
        private string _PName;
        public string PName
        {
            get { return _PName; }
            set { _PName = value; }
        }
        private string _PFamily;
        public string PFamily
        {
            get { return _PFamily; }
            set { _PFamily = value; }
        }
        /// <summary>
        /// Weight, Height and Age are kept as strings. They are read with Convert.ToString and sent
        /// back as string parameters, so this class does no numeric checks on them.
        /// </summary>
        private string _Weight;
        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        private string _Height;
        public string Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        private string _Post;
        public string Post
        {
            get { return _Post; }
            set { _Post = value; }
        }
        private string _Age;
        public string Age
        {
            get { return _Age; }
            set { _Age = value; }
        }
        private long _TNo;
        public long TNo
        {
            get { return _TNo; }
            set { _TNo = value; }
        }
        private long _MNo;
        public long MNo
        {
            get { return _MNo; }
            set { _MNo = value; }
        }
        #endregion // """.:::::: End Of Properties Area ::::::."""
        #region ":::::::::::::::: Database Operations ::::::::::::::::"

        /// <summary>
        /// Uses the current No as the key for spPlayerSelect and overwrites all nine properties
        /// from the first returned row.
        /// </summary>
        public void FillMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spPlayerSelect", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    conn.Open();
                    SqlDataReader myDataReader = command.ExecuteReader();
                    // When no row matches, the properties keep their previous values, and the
                    // caller gets no sign that the lookup failed.
                    if (myDataReader.Read())
                    {
                        // A database NULL becomes an empty string in the string properties. In No,
                        // TNo or MNo it makes Convert.ToInt64 throw, which leaves the object only
                        // partly filled.
                        this.No = Convert.ToInt64(myDataReader["No"]);
                        this.PName = Convert.ToString(myDataReader["PName"]);
                        this.PFamily = Convert.ToString(myDataReader["PFamily"]);
                        this.Weight = Convert.ToString(myDataReader["Weight"]);
                        this.Height = Convert.ToString(myDataReader["Height"]);
                        this.Post = Convert.ToString(myDataReader["Post"]);
                        this.Age = Convert.ToString(myDataReader["Age"]);
                        this.TNo = Convert.ToInt64(myDataReader["TNo"]);
                        this.MNo = Convert.ToInt64(myDataReader["MNo"]);
                    }
                    myDataReader.Close();
                    conn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends every property to spPlayerUpdate, with No as the key. The result when no row
        /// matches depends on the stored procedure.
        /// </summary>
        public void UpdateMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spPlayerUpdate", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    command.Parameters.AddWithValue("@PName", this.PName);
                    command.Parameters.AddWithValue("@PFamily", this.PFamily);                   
                    command.Parameters.AddWithValue("@Weight", this.Weight);
                    command.Parameters.AddWithValue("@Height", this.Height);
                    command.Parameters.AddWithValue("@Post", this.Post);
                    command.Parameters.AddWithValue("@Age", this.Age);
                    command.Parameters.AddWithValue("@TNo", this.TNo);
                    // MNo and TNo are sent as they are held. If the caller never set them, that
                    // value is 0.
                    command.Parameters.AddWithValue("@MNo", this.MNo);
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
        /// Only No is passed to spPlayerDelete, so the other properties do not need to be loaded
        /// first.
        /// </summary>
        public void DeleteMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spPlayerDelete", conn);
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
        /// No is sent along with the other fields, so the caller chooses the new player's No.
        /// Nothing is read back after the insert.
        /// </summary>
        public void SaveMyself()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    SqlCommand command = new SqlCommand("spPlayerInsert", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@No", this.No);
                    command.Parameters.AddWithValue("@PName", this.PName);
                    command.Parameters.AddWithValue("@PFamily", this.PFamily);
                    command.Parameters.AddWithValue("@Weight", this.Weight);
                    command.Parameters.AddWithValue("@Height", this.Height);
                    command.Parameters.AddWithValue("@Post", this.Post);
                    command.Parameters.AddWithValue("@Age", this.Age);
                    command.Parameters.AddWithValue("@TNo", this.TNo);
                    command.Parameters.AddWithValue("@MNo", this.MNo);  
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
        //search by coach
        public void SearchByCaoch(string coachName,string coachFamily,DataGridView dg)
        {
            try
            {
                using(SqlConnection conn=new SqlConnection(_connectionString))
                {
                      
                    // The coach's name and family are passed as two separate parameters. How they
                    // are matched is left to the SearchByCoach procedure.
                    SqlCommand command = new SqlCommand("SearchByCoach", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@CoachName", coachName);
                    command.Parameters.AddWithValue("@CoachFamily", coachFamily);
                    
                    conn.Open();
                    // A new DataSet is built on each call, so the grid shows only this search and
                    // not earlier ones.
                    DataSet myDataset = new DataSet("dsSearchPlayerCoach");
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter(command);
                    // The connection is already open, so Fill leaves it open after reading. The
                    // results go into a table named "playerss".
                    myDataAdapter.Fill(myDataset, "playerss");
                    // DataSource is set before DataMember so that the grid picks the "playerss"
                    // table out of the DataSet. Without DataMember the grid would not show those
                    // rows.
                    dg.DataSource = myDataset;
                    dg.DataMember = "playerss";
                    conn.Close();
                }
            }
            catch (Exception)
            {
                
                // The catch only rethrows, so any error reaches the caller with the grid left as
                // it was before the call.
                throw;
            }
        }
        //search by post
        public void SearchByPost(string postName, DataGridView dg)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {

                    // Works the same way as SearchByCaoch, but with a single @post filter, and it
                    // replaces the grid's binding in the same way.
                    SqlCommand command = new SqlCommand("SearchByPost", conn);
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@post", postName);
                    
                    conn.Open();
                    DataSet myDataset = new DataSet("dsSearchPlayerpost");
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter(command);
                    // The table name must match the DataMember set two lines below, or the grid
                    // will not show the rows.
                    myDataAdapter.Fill(myDataset, "playerss");
                    dg.DataSource = myDataset;
                    dg.DataMember = "playerss";
                    conn.Close();
                }
            }
            catch (Exception)
            {

                // Errors are passed on to the caller unchanged. Because a using block wraps the
                // connection, it is disposed on the way out even when an error occurs.
                throw;
            }
        }
        #endregion //(..::::.. End of database Operation ..::::..)
    }
}
