using System;
using System.Collections.Generic;
using System.Data;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// Global settings: the local ones from Setting.ini (where the database is) and the
    /// server-side ones from the settings table SysSetting (名称, 值).
    /// </summary>
    public static class global_Set
    {
        public static string sIniServer = "127.0.0.1";
        public static string sIniPort = "5432";
        public static string sIniDataBase = "";
        public static string sIniUser = "";
        public static string sIniPassword = "";

        /// <summary>Registration kind; nothing here sets it.</summary>
        public static object reg_type;

        private static Dictionary<string, string> _serverSettings = new Dictionary<string, string>();

        public static void LoadAll_LocalSetting()
        {
            sIniServer = IniSetting.Read("Database", "Server", "127.0.0.1");
            sIniPort = IniSetting.Read("Database", "Port", "5432");
            sIniDataBase = IniSetting.Read("Database", "Database", "");
            sIniUser = IniSetting.Read("Database", "User", "");
            sIniPassword = IniSetting.Read("Database", "Password", "");
        }

        public static void SaveAll_LocalSetting()
        {
            IniSetting.Write("Database", "Server", sIniServer);
            IniSetting.Write("Database", "Port", sIniPort);
            IniSetting.Write("Database", "Database", sIniDataBase);
            IniSetting.Write("Database", "User", sIniUser);
            IniSetting.Write("Database", "Password", sIniPassword);
        }

        /// <summary>Reads the settings table of the connected database.</summary>
        public static bool LoadAll_ServerSetting()
        {
            try
            {
                DataSet ds = base_db.dbFunction.ExecuteDataSet("select 名称, 值 from SysSetting");
                Dictionary<string, string> settings = new Dictionary<string, string>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    settings[row["名称"].ToString()] = row["值"].ToString();
                }
                _serverSettings = settings;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Whether stock may go negative (setting Allow产生负库存 = 1).</summary>
        public static bool Allow产生负库存
        {
            get { return ServerSetting("Allow产生负库存", "0") == "1"; }
        }

        /// <summary>The costing method, a name of Type_成本核算 (setting 成本核算; whole-month average unless set).</summary>
        public static string str_成本核算
        {
            get { return ServerSetting("成本核算", Type_成本核算.全月平均.ToString()); }
        }

        /// <summary>The largest difference of a stock amount from its movements that passes (setting 允许最大误差_成本).</summary>
        public static string str_允许最大误差_成本
        {
            get { return ServerSetting("允许最大误差_成本", "0"); }
        }

        /// <summary>Whether virtual stock is shown at all (setting is_显示虚拟库存 = 1).</summary>
        public static bool is_显示虚拟库存
        {
            get { return ServerSetting("is_显示虚拟库存", "0") == "1"; }
        }

        /// <summary>How the goods selection counts virtual stock (setting type_显示虚拟库存方式).</summary>
        public static string type_显示虚拟库存方式
        {
            get { return ServerSetting("type_显示虚拟库存方式", "0"); }
        }



        /// <summary>How the goods selection starts: 按编码, 按商品树 or as the code it is given (setting type_商品选择模式).</summary>
        public static string type_商品选择模式
        {
            get { return ServerSetting("type_商品选择模式", ""); }
        }

        /// <summary>Whether prices are entered 含税 or 不含税 (setting 价格模式_税, default 不含税).</summary>
        public static string Get_价格模式()
        {
            return ServerSetting("价格模式_税", "不含税");
        }

        /// <summary>Stores one server-side setting and reads the settings again.</summary>
        public static void SaveServerSetting(string name, string value)
        {
            base_db.dbFunction.ExecuteSQL("insert into SysSetting (名称, 值) values (@p0, @p1) on conflict (名称) do update set 值 = excluded.值", name, value);
            LoadAll_ServerSetting();
        }

        /// <summary>What 参考售价 stands for: the name given to the first reference price (参考价 when none).</summary>
        public static string return_别名_参考售价说明(bool with说明)
        {
            string name = ServerSetting("GoodsReferenceID_Unit_1", "");
            if (name == "") name = "参考价";
            return with说明 ? "参考售价即“" + name + "”" : name;
        }

        /// <summary>Report titles and footnotes of the prints (settings 报表标题1/2, 报表脚注1-4).</summary>
        public static string sReportTitle1
        {
            get { return ServerSetting("报表标题1", ""); }
        }

        public static string sReportTitle2
        {
            get { return ServerSetting("报表标题2", ""); }
        }

        public static string sReportFootnote1
        {
            get { return get_ReportFootnote(1); }
        }

        public static string sReportFootnote2
        {
            get { return get_ReportFootnote(2); }
        }

        public static string get_ReportFootnote(int n)
        {
            return ServerSetting("报表脚注" + n, "");
        }

        /// <summary>The trade records (o_X of Parameters) by class name and id.</summary>
        public static obj_商贸 o_商贸 = new obj_商贸();

        /// <summary>Runs sql against database dbName, which is the connected one: all SQL goes through the one helper.</summary>
        public static DataTable fecthDataTable(string dbName, string sql)
        {
            return base_db.dbFunction.ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>One server-side setting, or the default when the table doesn't hold it.</summary>
        public static string ServerSetting(string name, string defaultValue)
        {
            string value;
            return _serverSettings.TryGetValue(name, out value) ? value : defaultValue;
        }
    }
}
