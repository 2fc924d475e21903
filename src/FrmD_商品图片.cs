/*
 * Shows a product's picture as the zoomed background of a borderless, partly transparent window
 * that the user can drag, resize, maximize by double-click and fade in tenth steps. Show_图片 stores
 * the product ID, and Refresh_图片 looks it up through Parameters.biz_Picture or falls back to the
 * no-picture label. Position, size and opacity are read through Frame.CommonX.LoadReg on Load and
 * written through SaveReg on closing, both under _groupName, so that name must be set before the
 * form is first shown. Dragging and resizing share IsMouseDown and mouseOffset.
 */
using Frame;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_商品图片 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonX btn_关闭;
        private Panel panel_Size;
        private Panel panel_Max;
        private ButtonX btn_不透明;
        private ButtonX btn_更透明;
        private Label lb_无图;

        public FrmD_商品图片()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added earlier sit higher in the z-order, so panel_Size and btn_关闭 stay above
        /// panel_Max. panel_Max fills the form, takes the drag and double-click events, and lets
        /// the zoomed BackgroundImage show through its transparent background. The grip and buttons
        /// are anchored to the right-hand corners, so they follow those corners when the window is
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_关闭 = new ButtonX();
            this.panel_Size = new Panel();
            this.panel_Max = new Panel();
            this.btn_更透明 = new ButtonX();
            this.btn_不透明 = new ButtonX();
            this.lb_无图 = new Label();
            this.panel_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_关闭.BackColor = Color.FromArgb(224, 224, 224);
            this.btn_关闭.ColorTable = eButtonColor.Orange;
            this.btn_关闭.DialogResult = DialogResult.Cancel;
            this.btn_关闭.Location = new Point(350, 1);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new Size(60, 20);
            this.btn_关闭.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "X";
            this.btn_关闭.Click += new EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.panel_Size.BackColor = Color.FromArgb(224, 224, 224);
            this.panel_Size.Cursor = Cursors.SizeNWSE;
            this.panel_Size.Location = new Point(384, 250);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseMove += new MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseDown += new MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseUp += new MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = Color.Transparent;
            this.panel_Max.BorderStyle = BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.lb_无图);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Dock = DockStyle.Fill;
            this.panel_Max.Location = new Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new Size(411, 270);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new EventHandler(this.FrmD_商品图片_DoubleClick);
            this.panel_Max.MouseMove += new MouseEventHandler(this.FrmD_商品图片_MouseMove);
            this.panel_Max.MouseDown += new MouseEventHandler(this.FrmD_商品图片_MouseDown);
            this.panel_Max.MouseUp += new MouseEventHandler(this.FrmD_商品图片_MouseUp);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_更透明.BackColor = Color.FromArgb(224, 224, 224);
            this.btn_更透明.ColorTable = eButtonColor.Orange;
            this.btn_更透明.DialogResult = DialogResult.Cancel;
            this.btn_更透明.Location = new Point(349, 249);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new Size(17, 20);
            this.btn_更透明.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "";
            this.btn_更透明.Tooltip = "";
            this.btn_更透明.Click += new EventHandler(this.btn_更透明_Click);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_不透明.BackColor = Color.FromArgb(224, 224, 224);
            this.btn_不透明.ColorTable = eButtonColor.Orange;
            this.btn_不透明.DialogResult = DialogResult.Cancel;
            this.btn_不透明.Location = new Point(366, 249);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new Size(17, 20);
            this.btn_不透明.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "";
            this.btn_不透明.Tooltip = "";
            this.btn_不透明.Click += new EventHandler(this.btn_不透明_Click);
            // 
            // lb_无图
            // 
            this.lb_无图.Anchor = AnchorStyles.None;
            this.lb_无图.AutoSize = true;
            this.lb_无图.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_无图.Location = new Point(147, 76);
            this.lb_无图.Name = "lb_无图";
            this.lb_无图.Size = new Size(104, 16);
            this.lb_无图.TabIndex = 11;
            this.lb_无图.Text = "";
            // 
            // FrmD_商品图片
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new Size(411, 270);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Size);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.panel_Max);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_商品图片";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_商品图片_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmD_商品图片_FormClosing);
            this.panel_Max.ResumeLayout(false);
            this.panel_Max.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Form事件
        /// <summary>
        /// 当前商品ID
        /// </summary>
        string _Current商品ID = "";
        /// <summary>
        /// Names the settings group for position, size and opacity. When it is empty, SaveSetting
        /// writes nothing, but ReadSetting still passes it to LoadReg.
        /// </summary>
        public string _groupName = "";

        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }

        /// <summary>
        /// Toggles between Normal and Maximized; a Minimized window is left unchanged because
        /// neither branch matches.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }
            if (this.WindowState == FormWindowState.Normal) { this.WindowState = FormWindowState.Maximized; }
        }
        #endregion

        #region 显示图片

        /// <summary>
        /// Remembers the product so the picture can be refreshed for it later.
        /// </summary>
        public void Show_图片(string str_商品ID)
        {
            // Storing the ID before refreshing keeps the shown picture in step with _Current商品ID.
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }

        /// <summary>FrmD_SelectGoodsX's name for Show_图片.</summary>
        public void Load_商品图片(string str_商品ID)
        {
            Show_图片(str_商品ID);
        }

        void Refresh_图片()
        {
            // An empty product ID clears the picture and shows the no-picture label.
            if (_Current商品ID != "")
            {
                // A null result is taken to mean the product has no picture.
                var oss = (Parameters.os_Picture)Parameters.biz_Picture.Query_osByGroupAndName("商品编号", _Current商品ID);
                if (oss != null)
                {
                    // Only the first picture returned for the product is shown.
                    this.BackgroundImage = oss.objs[0].数据;
                    lb_无图.Visible = false;
                }
                else
                {
                    this.BackgroundImage = null;
                    lb_无图.Visible = true;
                }
            }
            else
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
            }
        }
        #endregion 显示图片

        #region #保存窗口设置和读取窗口设置
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the form and its current product stay alive for the
            // next Show_图片 call.
            this.Visible = false;
        }

        /// <summary>
        /// Writes height, width, X, Y and opacity in that order and returns false at the first
        /// failed write, so values after it are not written.
        /// </summary>
        private bool SaveSetting()
        {
            // With no group name there is nowhere to store the settings, so saving is skipped and
            // reported as done.
            if (_groupName == "")
            {
                return true;
            }
            if (!Frame.CommonX.SaveReg(_groupName, "窗口", "高度", this.Size.Height))
            {
                return false;
            }
            if (!Frame.CommonX.SaveReg(_groupName, "窗口", "宽度", this.Size.Width))
            {
                return false;
            }
            if (!Frame.CommonX.SaveReg(_groupName, "位置", "X", this.Location.X))
            {
                return false;
            }
            if (!Frame.CommonX.SaveReg(_groupName, "位置", "Y", this.Location.Y))
            {
                return false;
            }
            // Opacity is saved as whole tenths: 0.8 becomes 8, and any finer fraction is
            // truncated.
            if (!Frame.CommonX.SaveReg(_groupName, "位置", "透明度", (int)(this.Opacity * 10)))
            {
                return false;
            }
            return true;
        }

        private void ReadSetting()
        {
            // Runs from Load, so the restored place and size take effect when the form is first
            // shown; it reads the same groups and keys that SaveSetting writes.
            this.Location = new Point(Frame.CommonX.LoadReg(_groupName, "位置", "X", this.Location.X), Frame.CommonX.LoadReg(_groupName, "位置", "Y", this.Location.Y));
            this.Size = new Size(Frame.CommonX.LoadReg(_groupName, "窗口", "宽度", this.Size.Width),
                                Frame.CommonX.LoadReg(_groupName, "窗口", "高度", this.Size.Height));
            int 透明度 = Frame.CommonX.LoadReg(_groupName, "位置", "透明度", (int)(this.Opacity * 10));
            // The stored value is tenths of opacity, so a saved 8 restores 0.8; the current
            // opacity is the fallback when nothing is stored.
            this.Opacity = 透明度 / 10.0;
        }
        #endregion #保存设置和读取设置

        #region 鼠标移动和大小
        /// <summary>
        /// Hiding through btn_关闭 or Esc does not raise FormClosing, so settings are saved only when
        /// the form is really closed.
        /// </summary>
        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }

        /// <summary>
        /// Only the left button starts a drag, but the offset is taken for any button.
        /// </summary>
        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            // The offset is stored negated so adding it to the screen pointer position gives the
            // window's new top-left corner while dragging.
            mouseOffset = new Point(-e.X, -e.Y);
        }


        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        /// <summary>
        /// panel_Max sits at the form's origin and the form has no border, so panel coordinates
        /// match window coordinates. Pressing at (30,10) and moving the pointer to screen (530,210)
        /// puts the window at (500,200), which keeps the pressed point under the pointer.
        /// </summary>
        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos = Control.MousePosition;
            if(IsMouseDown)
            {
                // Moving uses the screen position, not e.X/e.Y, because those are relative to the
                // panel, which moves with the window.
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        /// <summary>
        /// Shared by both dragging and resizing; each MouseUp clears it.
        /// </summary>
        bool IsMouseDown;
        private Point mouseOffset;

        /// <summary>
        /// Unlike dragging, resizing starts on any mouse button.
        /// </summary>
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown = true;
            mouseOffset = new Point(e.X, e.Y);
        }

        /// <summary>
        /// The grip is anchored bottom-right, so it moves with the new size and the pointer ends up
        /// near the press point again; each event then adds only the new movement. For example,
        /// pressing at (5,5) and moving to (15,8) adds 10 to the width and 3 to the height.
        /// </summary>
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown == true)
            {
                // Grows the window by how far the pointer has moved from where it was pressed
                // inside the grip; mouseOffset here holds the press point itself, not its negation
                // as in dragging.
                this.Size = new System.Drawing.Size(this.Size.Width + (e.X - this.mouseOffset.X), this.Size.Height + (e.Y - this.mouseOffset.Y));
            }
        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Lower bound: steps stop once opacity is at or below 0.4, so the window cannot fade
            // out completely.
            if (this.Opacity >0.4)
            {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        /// <summary>
        /// Form.Opacity caps values above 1 at 1, so a step past it lands at full opacity.
        /// </summary>
        private void btn_不透明_Click(object sender, EventArgs e)
        {
            // Each step adds 0.1 until opacity reaches 1.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }
        #endregion
    }
}
