/*
 * Supplies fixed SQL connection strings: dataMapping through an instance method, and
 * dataConnection through three static methods, each for a different database. Each call returns
 * the same literal text, and nothing here opens a connection.
 */
namespace ZALBEZO
{
    class dataMapping
    {


        #region mysql routines .....this is depricated!

        public string conString()
        {
            return "Data Source=tcp:sql.example;" +
            "Initial Catalog=appdb;" +
            "User ID=<db-user>;Password=<password>";
        }

        #endregion



        public dataMapping()
        {
        }
    }

    class dataConnection
    {

        public dataConnection()
        {
        }

        #region mysql routines

        /// <summary>
        /// Static, so callers need no dataConnection instance; the constructor does nothing.
        /// </summary>
        public static string conString()
        {
            return "Data Source=usernotif.db.example; " +
            "Initial Catalog=usernotif; User ID=<db-user>; Password=<password>;";

        }

        public static string conStringDemo()
        {
            return "Data Source=demonotif.db.example; " +
            "Initial Catalog=demonotif; User ID=<db-user>; Password=<password>;";

        }

        public static string acenConString()
        {
            return "Data Source=zalbezousers.db.example; " +
            "Initial Catalog=zalbezousers; User ID=<db-user>; Password=<password>;";
        }

        #endregion
    }

}
