using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame.Database;

namespace Example
{
    public static partial class Jobs
    {
        /// <summary>
        /// MagicQuery [横向] - the query bar over a grid of the employees; each query event
        /// prints getWhere() and fills the grid with the rows it selects. 身份证号 is 不可查询.
        /// </summary>
        public static void MagicQuery(string[] args)
        {
            using (Form form = new Form())
            {
                form.Text = "MagicQuery";
                form.ClientSize = new System.Drawing.Size(760, 480);
                DataGridView dgv = new DataGridView { Name = "dgv", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
                MagicQuery query = new MagicQuery { Name = "query", Dock = DockStyle.Top };
                form.Controls.Add(dgv);
                form.Controls.Add(query);
                // In 横向 the bar widens itself for its chips: the form widens with it.
                query.SizeChanged += delegate { if (query.Width > form.ClientSize.Width) form.ClientSize = new System.Drawing.Size(query.Width, form.ClientSize.Height); };
                form.Load += delegate
                {
                    dgv.DataSource = 员工(query.getWhere());
                    dgv.Columns["身份证号"].ToolTipText = "不可查询";
                    query.dgv_Using = dgv;
                    query.is横向 = Program.Arg(args, 0) == "横向";
                    query.refresh_Dgv所有列();
                };
                query.MagicQuery查询事件 += delegate
                {
                    string where = query.getWhere();
                    DataTable rows = (DataTable)dgv.DataSource;
                    rows.Clear();
                    rows.Merge(员工(where));
                    Console.WriteLine("where=" + where + " rows=" + dgv.Rows.Count);
                };
                form.ShowDialog();
                Console.WriteLine("where=" + query.getWhere());
            }
        }

        private static DataTable 员工(string where)
        {
            return base_db.dbFunction.ExecuteDataSet("select 员工ID, 姓名, 职务, 身份证号, 提成比例, 出生日期 from Employee where " + where + " order by 员工ID").Tables[0];
        }
    }
}
