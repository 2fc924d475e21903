/*
 * Thin wrappers: amounts become capital numerals through YZ, and company details come from
 * RightManage.CompanyInformation by number n.
 */
namespace Common
{
    public static class public_function
    {
        public static string MoneyToChinese(decimal money, bool b取整)
        {
            return YZ.de_To_CNInteger(money, b取整);
        }

        public static string GetCompanyInfo(int n)
        {
            return RightManage.CompanyInformation.GetCompanyInfo(n);
        }
    }
}
