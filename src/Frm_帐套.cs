/*
 * Lets the user pick one of the server's databases and switches the shared connection to it. On
 * load it connects to master and binds the returned database list to the grid. OK, or a
 * double-click, reconnects to the chosen database, reloads server settings and saves the choice
 * locally. Closing without OK restores the last saved database and reconnects.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Base;
using Frame.Database;
using Common;

namespace Common
{
    public partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Connection settings from the caller; its database name is overwritten while the dialog
        /// runs.
        /// </summary>
        public ConnectMsg _conMsg;

        public Frm_帐套()
        {
            InitializeComponent();
        }

        #region Event...

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            System.Data.DataSet dsDatabase;
            // Points the connection at master so the server's database list can be read.
            _conMsg.sIniDataBase = "master";

            if (Check_Connect())
            {
                dsDatabase = DBCommonObject.SQLDatabaseList(_conMsg);
                if (dsDatabase == null)
                {
                    // A null list clears the grid rather than leaving rows from an earlier load.
                    dgv_账套.DataSource = null;
                    return;
                }

                dgv_账套.DataSource = dsDatabase.Tables[0];
            }
        }

        private bool Check_Connect()
        {
            // Closes the shared connection before reopening it with the current settings; returns
            // whether that worked.
            base_db.dbFunction.DbConnect1.Close();
            return base_db.dbFunction.IniConnect(_conMsg);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string strValue;
            if (dgv_账套.CurrentRow != null)
            {
                // Reads the cell bound to the "name" field.
                strValue = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
                _conMsg.sIniDataBase = strValue;
            }
            else
            {
                return;
            }

            // Both steps must succeed before the choice is kept and saved; on failure Cancel makes
            // FormClosing reconnect to the database saved before.
            if (Check_Connect() && global_Set.LoadAll_ServerSetting())
            {
                global_Set.sIniDataBase = strValue;
                global_Set.SaveAll_LocalSetting();
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // Falls back to the last saved database name.
                _conMsg.sIniDataBase = global_Set.sIniDataBase;
                Check_Connect();
            }
        }
        #endregion
    }
}
