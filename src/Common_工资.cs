/*
 * Runs and validates salary item calculations for one salary group. Calculation refreshes employee
 * age and service years, deletes the period's calculated values, then recomputes each item and
 * stops at the first failure. The order check walks the items by sequence number and reports
 * formula references that are neither employee fields nor items placed earlier. Each method
 * returns an empty string on success and a message otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters;
using Frame;

namespace Common
{
    public static class Common_工资
    {
        /// <summary>
        /// 计算并保存工资项
        /// </summary>
        /// <param name="工资帐套ID"></param>
        /// <param name="工资年"></param>
        /// <param name="工资月"></param>
        /// <returns>返回计算成功或错误原因</returns>
        public static string 计算并保存_工资项(int 工资帐套ID, int 工资年, int 工资月, bool is屏蔽遇零)
        {
            Parameters.os_SalaryGroup_Items os = biz_SalaryGroup_Items.Query_osByCond(string.Format("where 工资帐套ID={0}", 工资帐套ID));
            if (os == null)
            {
                return "未找到该工资帐套的工资项！";
            }
            // Age and service years are refreshed before any item is computed, so formulas read
            // current values; a non-empty result aborts before anything is deleted.
            string 更新结果 = 更新员工年龄及工龄(工资帐套ID.ToString());
            if (更新结果 != "")
            {
                return 更新结果;
            }
            // Existing calculated values for this year and month are removed first, so recomputing
            // the same period starts from nothing.
            if (!new db_Salary_Detail().delete_计算项(工资帐套ID, 工资年, 工资月))
            {
                return "无法删除原工资项，请关闭此窗口重试！";
            }
            string ReturnMsgs = "";
            Parameters.o_SalaryGroup_Items o;
            foreach (Parameters.o_SalaryGroup_Items item in os.objs)
            {
                o = item;
                try
                { 
                    // Items run in the order the query returns them, with no explicit sort here.
                    // The first false result or exception ends the loop, so items after it are not
                    // computed.
                    if (biz_Salary_Detail.update_工资项(o, 工资年, 工资月, 工资帐套ID, is屏蔽遇零)==false)
                    {
                        ReturnMsgs = "工资项[" + o.工资项目 + "]计算错误！";
                        return ReturnMsgs;
                    }
                }
                catch (Exception e)
                {
                    ReturnMsgs ="工资项[" + o.工资项目 + "]计算错误！"+ e.Message;
                    return ReturnMsgs;
                }                
            }
            // Reached only when every item succeeded, so this is still the empty string.
            return ReturnMsgs;
        }
        /// <summary>
        /// 和系统年龄应该是一样的.,
        /// </summary>
        /// <param name="str_工资帐套ID"></param>
        /// <returns></returns>
        public static string 更新员工年龄及工龄(string str_工资帐套ID)
        {
            Parameters.db_Worker ws = new Parameters.db_Worker();
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            // Service years and age are updated inside one transaction. Either failure throws,
            // which rolls back and returns that message.
            db.BeginTransaction();
            try
            {
                if (ws.update_工龄(str_工资帐套ID) == false)
                {
                    throw new Exception("工龄更新失败");
                }
                if (ws.update_年龄(str_工资帐套ID) == false)
                {
                    throw new Exception("年龄更新失败");
                }
                db.Commit();
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 检查计算公式（生成sql后，检查语法）
        /// </summary>
        /// <param name="计算公式"></param>
        /// <returns>null为没有错误</returns>
        public static string check_计算公式(string 计算公式,int 工资帐套ID)
        {
            return biz_Salary_Detail.check计算公式(计算公式,工资帐套ID);
        }
        /// <summary>
        /// 计算公式中的无效项
        /// </summary>
        /// <param name="计算公式"></param>
        /// <param name="工资帐套ID"></param>
        /// <returns></returns>
        public static string get_无效计算项(string 计算公式, int 工资帐套ID)
        {
            return biz_Salary_Detail.get_无效计算项(计算公式, 工资帐套ID);
        }
        /// <summary>
        /// 计算公式是否有效.
        /// </summary>       
        /// <returns></returns>
        public static string check_工资帐套顺序(string str_帐套工资ID)
        {
            int 帐套工资ID;
            // A value that does not parse leaves the ID at 0, so the query looks up group 0.
            int.TryParse(str_帐套工资ID, out 帐套工资ID);
            Parameters.os_SalaryGroup_Items os;
            os = Parameters.biz_SalaryGroup_Items.
                Query_osByCond("Where 工资帐套ID=" + 帐套工资ID+" order by 顺序号");
            if (os == null)
            {
                return "未找到该工资帐套的工资项！";
            }
            Parameters.o_SalaryGroup_Items o;
            string 错误信息 = "";
            string str_员工字段集合 = new Parameters.db_Worker().员工字段集合;
            List<Parameters.o_SalaryGroup_Items> 已核算的的集合 = new List<Parameters.o_SalaryGroup_Items>();
            for (int i = 0; i < os.objs.Length; i++)
            {
                o = os.objs[i];
                // Items of type "0" have no formula to check and count as computed at once.
                if ("0" == o.项目类型)
                {
                    已核算的的集合.Add(o);
                    continue;
                }
                System.Collections.Generic.List<string> 计算公式中式工资项
                    = Parameters.biz_Salary_Detail.get_计算公式中式工资项(o.计算公式);
                // An item whose formula references no items has nothing to resolve and is treated
                // as computed.
                if (计算公式中式工资项.Count == 0)
                {
                    已核算的的集合.Add(o);
                }
                string 未添加项 = o.工资项目 + "：";
                foreach (string 工资项 in 计算公式中式工资项)
                {
                    // The item is added once for every reference that resolves, so it can appear
                    // in the list more than once. Example: item B references A and X, A is earlier
                    // and X is not an employee field; B is added for A and the error line reads
                    // "B：【X】".
                    if (check_添加过(工资项, str_员工字段集合, 已核算的的集合))
                    {
                        已核算的的集合.Add(o);
                    }
                    else
                    {
                        未添加项 = 未添加项 + "【" + 工资项 + "】";
                    }
                }
                // The prefix changed only if an unresolved reference was appended.
                if (未添加项 != o.工资项目 + "：")
                {
                    错误信息 = 错误信息 + 未添加项 + "\r\n";
                }
            }
            if (错误信息 != "")
            {
                return 错误信息 + "以上项目未添加或应放置在本项目之前计算。";
            }
            return "";
        }

        /// <summary>
        /// 检测filelds是否添加过
        /// </summary>
        /// <param name="filelds"></param>
        /// <param name="员工属性"></param>
        /// <param name="已核算的的集合"></param>
        /// <returns></returns>
        public static bool check_添加过(string filelds, string 员工属性, List<Parameters.o_SalaryGroup_Items> 已核算的的集合)
        {
            // The name must sit between two commas in the field list, so a name that is only part
            // of a longer field does not match.
            if (员工属性.Contains("," + filelds + ","))
            {
                return true;
            }
            // Only items already accepted count, which makes position in the sequence matter.
            foreach (Parameters.o_SalaryGroup_Items o in 已核算的的集合)
            {
                if ((o.工资项目 == filelds))
                {
                    return true ;
                }
            }
            return false;
        }
    }
}
