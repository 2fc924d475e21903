using Frame;

namespace RightManage
{
    /// <summary>The company's header lines for prints (server settings CompanyInfo1-4).</summary>
    public static class CompanyInformation
    {
        public static string GetCompanyInfo(int n)
        {
            return global_Set.ServerSetting("CompanyInfo" + n, "");
        }
    }
}
