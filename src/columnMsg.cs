/*
 * One query column's description held as a value type, so assigning it copies every field rather
 * than sharing them.
 */
using System;

namespace Common
{
    /// <summary>
    /// 一个查询列的信息：库中列名、显示名、别名（表格列的ToolTipText，“统计列”开头为Having条件）、数据类型和格式
    /// </summary>
    public struct columnMsg
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        public Type data_Type;
        public string format;
    }
}
