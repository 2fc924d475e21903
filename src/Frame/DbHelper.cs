namespace Frame
{
    /// <summary>The database helper under the name some callers use; Current is the shared one.</summary>
    public class DbHelper : Database.DBConnect
    {
        public static Database.DBConnect Current
        {
            get { return Database.base_db.dbFunction; }
        }
    }
}
