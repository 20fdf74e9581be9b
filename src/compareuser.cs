/*
 * Checks a SQL Server users table for rows matching a username and password, an email, or a
 * username alone. Each static method builds its own connection and parameterized query, reads
 * every row, and closes the connection in a finally block. It reports any match as 50 and
 * otherwise -1.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace tetslogin
{
    class compareuser
    {
        /// <summary>
        /// Returns 50 when at least one row has both the given username and password, else -1.
        /// Duplicate matches still give 50.
        /// </summary>
        public static int compare(string name , string psd)
        {
            string connectionString = "workstation id=db-host.example;packet size=4096;user id=app_sql_user;pwd=<password>;data source=db-host.example;persist security info=False;initial catalog=appdb";
            int confirmation=-1;

            SqlConnection sqlcon = new SqlConnection(connectionString);
            SqlCommand sqlcom = new SqlCommand("Select *from users where Username =@name and uPassword=@psd",sqlcon);
            // Null arguments are sent as empty strings, so each parameter always carries a value.
            sqlcom.Parameters.AddWithValue("@name", name ?? "");
            sqlcom.Parameters.AddWithValue("@psd", psd ?? "");
            try{
            sqlcon.Open();
            
            SqlDataReader reader_login = sqlcom.ExecuteReader();
            while(reader_login.Read()){

                confirmation=50;
            }

            }finally{
            // Closing in finally releases the connection even when Open or ExecuteReader throws.
            // The exception still reaches the caller, and no value is returned.
            sqlcon.Close();
            }
            
            return confirmation;
            
        }

        /// <summary>
        /// Email overload: returns 50 if any row has this email and -1 otherwise. Its connection
        /// settings differ from those of the first overload.
        /// </summary>
        public static int compare(string mail){
            string connectionString = "Data Source=sqlhost.example\\T2;Initial Catalog=Users;Integrated Security=True";
            int confirmation=-1;

            SqlConnection sqlcon = new SqlConnection(connectionString);
            SqlCommand sqlcom = new SqlCommand("Select *from users where Email =@mail",sqlcon);
            sqlcom.Parameters.AddWithValue("@mail", mail ?? "");
            try{
            sqlcon.Open();
            
            SqlDataReader reader_mail = sqlcom.ExecuteReader();
            while(reader_mail.Read()){

                confirmation=50;
            }

            }finally{
            sqlcon.Close();
            }
            
            return confirmation;
        }

        /// <summary>
        /// Same check on the username alone, so an existing name returns 50 whatever its password.
        /// </summary>
        public static int compare2(string name){
            string connectionString = "Data Source=sqlhost.example\\T2;Initial Catalog=Users;Integrated Security=True";
            int confirmation=-1;

            SqlConnection sqlcon = new SqlConnection(connectionString);
            SqlCommand sqlcom = new SqlCommand("Select *from users where Username =@name",sqlcon);
            sqlcom.Parameters.AddWithValue("@name", name ?? "");
            try{
            sqlcon.Open();
            
            SqlDataReader reader_name = sqlcom.ExecuteReader();
            while(reader_name.Read()){

                confirmation=50;
            }

            }finally{
            sqlcon.Close();
            }
            
            return confirmation;
        }
    }
}
