// Stand-in for Grid++Report's designer control (AxgrdesLib), which can't be had here: it
// shows the report's template as plain text to edit; Post puts the text back into the report.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxgrdesLib
{
    public class AxGRDesigner : TextBox, ISupportInitialize
    {
        public AxGRDesigner()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            ShowToolbar = true;
            ShowExplorer = true;
            ShowInspector = true;
            DefaultAction = true;
        }

        public grproLib.GridppReport Report { get; set; }

        /// <summary>The control's saved state; a plain-text designer keeps none.</summary>
        public AxHost.State OcxState { get; set; }

        public bool ShowToolbar { get; set; }
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public bool DefaultAction { get; set; }

        /// <summary>The element the next click inserts (1 static box … 10 line); 0 when none.</summary>
        public int InsertControlType { get; private set; }

        /// <summary>The last menu action asked of the designer.</summary>
        public string LastAction { get; private set; }

        /// <summary>Shows the report's template.</summary>
        public void Reload()
        {
            Text = Report == null ? "" : Report.Text;
        }

        /// <summary>Puts the edited text back into the report.</summary>
        public void Post()
        {
            if (Report != null) Report.Text = Text;
        }

        public void PrepareInsertControl(int controlType)
        {
            InsertControlType = controlType;
        }

        /// <summary>Runs a menu action: the editing ones act on the text, the layout ones have
        /// nothing to arrange in plain text and are only recorded.</summary>
        public void DoAction(string action)
        {
            LastAction = action;
            switch (action)
            {
                case "Undo": Undo(); break;
                case "Cut": Cut(); break;
                case "Copy": Copy(); break;
                case "Paste": Paste(); break;
                case "Delete": SelectedText = ""; break;
                case "SelectAll": SelectAll(); break;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
