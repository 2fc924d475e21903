#pragma warning disable 1591

namespace Common
{
	public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMenuLocation (object target, System.Windows.Forms.ToolStripDropDownDirection value)
		{
			((Frame.MyControls.dgvToolButton)target).menuLocation = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTheEndText (object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTheHeaderText (object target, object value)
		{
			((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToAddRows = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToDeleteRows = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToOrderColumns (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).AllowUserToOrderColumns = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment (object target, System.Windows.Forms.DataGridViewContentAlignment value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlColor ()
		{
			return (System.Drawing.SystemColors.Control);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).BackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont (object target, object value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWindowTextColor ()
		{
			return (System.Drawing.SystemColors.WindowText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightTextColor ()
		{
			return (System.Drawing.SystemColors.HighlightText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode (object target, System.Windows.Forms.DataGridViewTriState value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode (object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
		{
			((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddColumnRange (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContextMenuStrip (object target, object value)
		{
			((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWindowColor ()
		{
			return (System.Drawing.SystemColors.Window);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlTextColor ()
		{
			return (System.Drawing.SystemColors.ControlText);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightColor ()
		{
			return (System.Drawing.SystemColors.Highlight);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridColor (object target, System.Drawing.Color value)
		{
			((System.Windows.Forms.DataGridView)target).GridColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHighlightSelectedColumnHeaders (object target, bool value)
		{
			((DevComponents.DotNetBar.Controls.DataGridViewX)target).HighlightSelectedColumnHeaders = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiSelect (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).MultiSelect = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth (object target, int value)
		{
			((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowsDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridView)target).RowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate (object target)
		{
			return ((System.Windows.Forms.DataGridView)target).RowTemplate;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeight (object target, int value)
		{
			((System.Windows.Forms.DataGridViewRow)target).Height = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode (object target, System.Windows.Forms.DataGridViewSelectionMode value)
		{
			((System.Windows.Forms.DataGridView)target).SelectionMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCellDoubleClick (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CellDoubleClick += (global::System.Windows.Forms.DataGridViewCellEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCellMouseDown (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CellMouseDown += (global::System.Windows.Forms.DataGridViewCellMouseEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCurrentCellChanged (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).CurrentCellChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSelectionChanged (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).SelectionChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddEnter (object target, object handler)
		{
			((System.Windows.Forms.Control)target).Enter += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDataPropertyName (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnName (object target, object value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly (object target, bool value)
		{
			((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSortMode (object target, System.Windows.Forms.DataGridViewColumnSortMode value)
		{
			((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth (object target, int value)
		{
			((System.Windows.Forms.DataGridViewColumn)target).Width = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat (object target, object value)
		{
			((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle (object target, object value)
		{
			((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems (object target)
		{
			return ((System.Windows.Forms.ToolStrip)target).Items;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemRange (object target, object value)
		{
			((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName (object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize (object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.ToolStripItem)target).Size = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText (object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemClick (object target, object handler)
		{
			((System.Windows.Forms.ToolStripItem)target).Click += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonColor (object target, System.Drawing.Color value)
		{
			((Frame.MyButton)target).ButtonColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonText (object target, object value)
		{
			((Frame.MyButton)target).ButtonText = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetLightPinkColor ()
		{
			return (System.Drawing.Color.LightPink);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGlowColor (object target, System.Drawing.Color value)
		{
			((Frame.MyButton)target).GlowColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonImageAlign (object target, System.Drawing.ContentAlignment value)
		{
			((Frame.MyButton)target).ImageAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIsClickRoule (object target, bool value)
		{
			((Frame.MyButton)target).isClickRoule = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIsRoule (object target, bool value)
		{
			((Frame.MyButton)target).isRoule = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLabelClickHandler (object target, object handler)
		{
			((Frame.MyButton)target).labelClickHanderl = (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTag (object target, object value)
		{
			((System.Windows.Forms.Control)target).Tag = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonTextAlign (object target, System.Drawing.ContentAlignment value)
		{
			((Frame.MyButton)target).TextAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBalloonCaption (object target, object control, object text)
		{
			((DevComponents.DotNetBar.BalloonTip)target).SetBalloonCaption((System.Windows.Forms.Control)control, (string)text);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBalloonText (object target, object control, object text)
		{
			((DevComponents.DotNetBar.BalloonTip)target).SetBalloonText((System.Windows.Forms.Control)control, (string)text);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor (object target, bool value)
		{
			((System.Windows.Forms.ButtonBase)target).UseVisualStyleBackColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddRadioButtonCheckedChanged (object target, object handler)
		{
			((System.Windows.Forms.RadioButton)target).CheckedChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTextBoxBorder (object target)
		{
			return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStyleClass (object target, object value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled (object target, bool value)
		{
			((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImeMode (object target, System.Windows.Forms.ImeMode value)
		{
			((System.Windows.Forms.Control)target).ImeMode = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMaxLength (object target, int value)
		{
			((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTextChanged (object target, object handler)
		{
			((System.Windows.Forms.Control)target).TextChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign (object target, System.Drawing.ContentAlignment value)
		{
			((System.Windows.Forms.Label)target).TextAlign = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle (object target)
		{
			return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottom (object target, DevComponents.DotNetBar.eStyleBorderType value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomColor (object target, System.Drawing.Color value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderBottomWidth (object target, int value)
		{
			((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLineColor (object target, System.Drawing.Color value)
		{
			((Frame.MyControls.LableLine)target).LineColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlackColor ()
		{
			return (System.Drawing.Color.Black);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEnableHeadersVisualStyles (object target, bool value)
		{
			((System.Windows.Forms.DataGridView)target).EnableHeadersVisualStyles = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddRowPostPaint (object target, object handler)
		{
			((System.Windows.Forms.DataGridView)target).RowPostPaint += (global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCanvasColor (object target, System.Drawing.Color value)
		{
			((DevComponents.DotNetBar.PanelEx)target).CanvasColor = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColorSchemeStyle (object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlueColor ()
		{
			return (System.Drawing.Color.Blue);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderWidth (object target, int value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).BorderWidth = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCanEditTree (object target, bool value)
		{
			((Common.GoodsTree)target).canEditTree = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHideSelection (object target, bool value)
		{
			((System.Windows.Forms.TreeView)target).HideSelection = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemHeight (object target, int value)
		{
			((System.Windows.Forms.TreeView)target).ItemHeight = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddAfterSelect (object target, object handler)
		{
			((System.Windows.Forms.TreeView)target).AfterSelect += (global::System.Windows.Forms.TreeViewEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddKeyDown (object target, object handler)
		{
			((System.Windows.Forms.Control)target).KeyDown += (global::System.Windows.Forms.KeyEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCheckBoxCheckedChanged (object target, object handler)
		{
			((System.Windows.Forms.CheckBox)target).CheckedChanged += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSplitterTabStop (object target, bool value)
		{
			((System.Windows.Forms.Splitter)target).TabStop = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAcceptButton (object target, object value)
		{
			((System.Windows.Forms.Form)target).AcceptButton = (System.Windows.Forms.IButtonControl)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCancelButton (object target, object value)
		{
			((System.Windows.Forms.Form)target).CancelButton = (System.Windows.Forms.IButtonControl)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetClientSize (object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.Form)target).ClientSize = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle (object target, System.Windows.Forms.FormBorderStyle value)
		{
			((System.Windows.Forms.Form)target).FormBorderStyle = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox (object target, bool value)
		{
			((System.Windows.Forms.Form)target).MaximizeBox = value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName (object target, object value)
		{
			((System.Windows.Forms.Control)target).Name = (string)value;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddFormClosing (object target, object handler)
		{
			((System.Windows.Forms.Form)target).FormClosing += (global::System.Windows.Forms.FormClosingEventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddLoad (object target, object handler)
		{
			((System.Windows.Forms.Form)target).Load += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddShown (object target, object handler)
		{
			((System.Windows.Forms.Form)target).Shown += (global::System.EventHandler)handler;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControls (object target)
		{
			return ((System.Windows.Forms.Control)target).Controls;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout (object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout (object target)
		{
			((System.Windows.Forms.Control)target).PerformLayout();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndInitialize (object target)
		{
			((System.ComponentModel.ISupportInitialize)target).EndInit();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout (object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}
	}
}
#pragma warning restore 1591
