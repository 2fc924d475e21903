namespace Common
{
    /// <summary>The account set's (账套) database.</summary>
    public static class DBA
    {
        /// <summary>The name of the account set's database: the one connected.</summary>
        public static string get_账套库名()
        {
            return Frame.global_Set.sIniDataBase;
        }

        /// <summary>The database the account set's SQL runs in.</summary>
        public static string f_dbo_zhangtao_cn()
        {
            return get_账套库名();
        }
    }
}
