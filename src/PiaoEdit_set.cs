/*
 * Gives read access to a stock-in bill's fields from an untyped object. Each static get_ method
 * passes its argument through Piao, which unwraps a PiaoEdit_set or casts the argument to
 * o_Piao_In, and then reads one field. The two date getters return the date as text.
 */
using System;
using Parameters;

namespace Common
{
    /// <summary>Reads a stock-in bill, given as a draft (o_Piao_In_Edit) or as a posted bill wrapped in a PiaoEdit_set.</summary>
    public class PiaoEdit_set
    {
        private readonly o_Piao_In _piao;

        public PiaoEdit_set(o_Piao_In piao)
        {
            _piao = piao;
        }

        /// <summary>
        /// An argument that is neither a PiaoEdit_set nor an o_Piao_In fails the cast with
        /// InvalidCastException. A null passes through as a null o_Piao_In, so the getter's field
        /// read then throws NullReferenceException.
        /// </summary>
        private static o_Piao_In Piao(object oPiaoEdit)
        {
            PiaoEdit_set set = oPiaoEdit as PiaoEdit_set;
            return set != null ? set._piao : (o_Piao_In)oPiaoEdit;
        }

        public static string get_入库Type(object oPiaoEdit) { return Piao(oPiaoEdit).入库Type; }
        public static string get_票据号码(object oPiaoEdit) { return Piao(oPiaoEdit).票据号码; }
        /// <summary>
        /// The text has a four-digit year and a two-digit month and day, joined by hyphens.
        /// </summary>
        public static string get_单据日期(object oPiaoEdit) { return Piao(oPiaoEdit).单据日期.ToString("yyyy-MM-dd"); }
        public static DateTime get_创建时间(object oPiaoEdit) { return Piao(oPiaoEdit).创建时间; }
        public static string get_入库日期(object oPiaoEdit) { return Piao(oPiaoEdit).入库日期.ToString("yyyy-MM-dd"); }
        public static string get_备忘录(object oPiaoEdit) { return Piao(oPiaoEdit).备忘录; }
        public static decimal get_票据金额(object oPiaoEdit) { return Piao(oPiaoEdit).票据金额; }
        public static string get_是否含税(object oPiaoEdit) { return Piao(oPiaoEdit).是否含税; }
        public static int get_明细数(object oPiaoEdit) { return Piao(oPiaoEdit).明细数; }
        public static decimal get_合计金额(object oPiaoEdit) { return Piao(oPiaoEdit).合计金额; }
        public static decimal get_已付金额(object oPiaoEdit) { return Piao(oPiaoEdit).已付金额; }
        public static decimal get_未付金额(object oPiaoEdit) { return Piao(oPiaoEdit).未付金额; }
        public static string get_货款信息(object oPiaoEdit) { return Piao(oPiaoEdit).货款信息; }
        public static int get_供应商Id(object oPiaoEdit) { return Piao(oPiaoEdit).供应商Id; }
    }
}
