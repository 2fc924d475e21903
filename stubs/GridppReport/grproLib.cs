// Stand-in for Grid++Report (grproLib), a report renderer that can't be had here. The report
// keeps its template as plain text, the parameter values and the detail rows it is given; a
// template line "Name=Value" is a parameter (or a control) of that name with its default.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace grproLib
{
    public class GridppReport
    {
        private readonly List<string> _lines = new List<string>();
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly HashSet<string> _hidden = new HashSet<string>();

        public GridppReport()
        {
            DetailGrid = new GRDetailGrid();
        }

        public GRDetailGrid DetailGrid { get; private set; }

        /// <summary>True once the report was handed to the printer.</summary>
        public bool Printed { get; private set; }

        /// <summary>The template as plain text.</summary>
        public string Text
        {
            get { return string.Join(Environment.NewLine, _lines); }
            set
            {
                _lines.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    _lines.AddRange(value.Replace("\r\n", "\n").Split('\n'));
                }
            }
        }

        public void LoadFromFile(string fileName)
        {
            Text = File.ReadAllText(fileName);
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Text);
        }

        public void Clear()
        {
            _lines.Clear();
            _values.Clear();
            _hidden.Clear();
            DetailGrid.Recordset.Data = null;
        }

        /// <summary>The control of that name in the template, or null when it has none.</summary>
        public GRControl ControlByName(string name)
        {
            int index = _lines.FindIndex(l => l.StartsWith(name + "="));
            return index < 0 ? null : new GRControl(_lines, index, name);
        }

        public void SetParameter(string name, string value)
        {
            _values[name] = value;
        }

        public void SetFieldVisible(string name, bool visible)
        {
            if (visible) _hidden.Remove(name); else _hidden.Add(name);
        }

        public bool IsFieldVisible(string name)
        {
            return !_hidden.Contains(name);
        }

        /// <summary>The template's parameters with the values given, then the other values given.</summary>
        public List<KeyValuePair<string, string>> ParameterValues()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            foreach (string line in _lines.Where(l => l.Contains("=")))
            {
                string name = line.Substring(0, line.IndexOf('='));
                string value;
                list.Add(new KeyValuePair<string, string>(name, _values.TryGetValue(name, out value) ? value : line.Substring(name.Length + 1)));
            }
            foreach (KeyValuePair<string, string> given in _values)
            {
                if (!list.Any(p => p.Key == given.Key)) list.Add(given);
            }
            return list.Where(p => IsFieldVisible(p.Key)).ToList();
        }

        public void Print()
        {
            Printed = true;
        }
    }

    public class GRControl
    {
        public GRControl(List<string> lines, int index, string name)
        {
            AsStaticBox = new GRStaticBox(lines, index, name);
        }

        public GRStaticBox AsStaticBox { get; private set; }
    }

    /// <summary>A static box: its text is the value of its template line.</summary>
    public class GRStaticBox
    {
        private readonly List<string> _lines;
        private readonly int _index;
        private readonly string _name;

        public GRStaticBox(List<string> lines, int index, string name)
        {
            _lines = lines;
            _index = index;
            _name = name;
        }

        public string Text
        {
            get { return _lines[_index].Substring(_name.Length + 1); }
            set { _lines[_index] = _name + "=" + value; }
        }
    }

    public class GRDetailGrid
    {
        public GRDetailGrid()
        {
            Recordset = new GRRecordset();
        }

        public GRRecordset Recordset { get; private set; }

        public GRColumns Columns
        {
            get { return Recordset.Columns; }
        }

        public GRColumnPrintAdaptMethod PrintAdaptMethod { get; set; }
    }

    /// <summary>The detail rows; the grid gets one column for each column the data has.</summary>
    public class GRRecordset
    {
        private DataTable _data;

        public GRRecordset()
        {
            Columns = new GRColumns();
        }

        public string ConnectionString { get; set; }

        public GRColumns Columns { get; private set; }

        public DataTable Data
        {
            get { return _data; }
            set
            {
                _data = value;
                Columns = new GRColumns();
                if (value != null)
                {
                    foreach (DataColumn c in value.Columns) Columns.Add(new GRColumn(c.ColumnName));
                }
            }
        }
    }

    public enum GRColumnPrintAdaptMethod
    {
        grcpamToNewPageEx = 1
    }

    public interface IGRColumn
    {
        string Name { get; }
        double Width { get; set; }
    }

    public class GRColumn : IGRColumn
    {
        public GRColumn(string name)
        {
            Name = name;
            Width = 3;
        }

        public string Name { get; private set; }
        public double Width { get; set; }
    }

    public class GRColumns : IEnumerable<IGRColumn>
    {
        private readonly List<IGRColumn> _columns = new List<IGRColumn>();

        /// <summary>The column of that name, or null when the grid has none.</summary>
        public IGRColumn this[string name]
        {
            get { return _columns.FirstOrDefault(c => c.Name == name); }
        }

        public void Add(IGRColumn column)
        {
            _columns.Add(column);
        }

        public IEnumerator<IGRColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
