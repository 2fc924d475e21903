using Parameters;
using Frame;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using RightManage;

namespace Common
{
    /// <summary>
    /// 打印
    /// </summary>
    public static partial class ToPrint
    {
    }
}
