/*
 * Static helpers that each perform one property assignment, event subscription or layout or
 * initialization call on the object passed in. None of them keep state or check their arguments: a
 * null target throws NullReferenceException at the single statement, and each value goes to the
 * target's own setter unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        internal static void SetComboItemText(ComboItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Writes straight to is使用欠款; any reaction to the change happens inside MyPayTypeCombox's
        /// setter, not here, and the same holds for the two flag helpers below.
        /// </summary>
        internal static void SetUseDebt(MyPayTypeCombox combo, bool value)
        {
            combo.is使用欠款 = value;
        }

        internal static void SetUsePointsDiscount(MyPayTypeCombox combo, bool value)
        {
            combo.is使用积分折现 = value;
        }

        internal static void SetUseAdvancePayment(MyPayTypeCombox combo, bool value)
        {
            combo.is使用预收付款 = value;
        }

        internal static void SetControlMargin(Control control, System.Windows.Forms.Padding margin)
        {
            control.Margin = margin;
        }

        /// <summary>
        /// The enum value is stored in 供应商顾客 as given, with no range check, so an undefined
        /// EnmuPayTypeObject value is passed through.
        /// </summary>
        internal static void SetPayTypeObject(MyPayTypeCombox combo, EnmuPayTypeObject value)
        {
            combo.供应商顾客 = value;
        }

        internal static void SetTabAttachedControl(TabItem tab, Control control)
        {
            tab.AttachedControl = control;
        }

        internal static void SetTabItemName(TabItem tab, string name)
        {
            tab.Name = name;
        }

        internal static void SetTabItemText(TabItem tab, string text)
        {
            tab.Text = text;
        }

        /// <summary>
        /// A null button is passed through as well, which leaves the form with no default button
        /// for Enter.
        /// </summary>
        internal static void SetAcceptButton(Form form, IButtonControl button)
        {
            form.AcceptButton = button;
        }

        /// <summary>
        /// AutoScaleDimensions pairs with the mode set by SetAutoScaleMode; WinForms compares these
        /// dimensions with the current font or DPI when it scales the control.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        internal static void SetKeyPreview(Form form, bool value)
        {
            form.KeyPreview = value;
        }

        internal static void SetMaximizeBox(Form form, bool value)
        {
            form.MaximizeBox = value;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same delegate subscribes it twice and Load then
        /// runs it twice; AddShownHandler behaves the same for Shown.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShownHandler(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Should match an earlier SuspendLayout on the same control; true lays out any pending
        /// changes at once.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        /// <summary>
        /// Completes a BeginInit/EndInit pair through ISupportInitialize.
        /// </summary>
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Same body as ResumeControlLayout.
        /// </summary>
        internal static void ResumeContainerLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
