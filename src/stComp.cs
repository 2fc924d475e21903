using Parameters;

namespace Common
{
    /// <summary>A supplier's bank details and account balance, as the bills print them.</summary>
    public static class stComp
    {
        public static string Get_开户行(o_Supplier com) { return com.开户行; }
        public static string Get_行地址(o_Supplier com) { return com.行地址; }
        public static string Get_银行账号(o_Supplier com) { return com.银行账号; }
        public static string Get_银行户名(o_Supplier com) { return com.银行户名; }
        public static string Get_行联行号(o_Supplier com) { return com.行联行号; }
        public static decimal Get_账户余额(o_Supplier com) { return com.账户余额; }
    }
}
