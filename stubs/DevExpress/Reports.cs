// Stand-in of the suite's reporting (DevExpress.XtraReports): a renderer is not rebuilt. A report is its title, its
// parameters and its data rows listed as text; ReportPrintTool.ShowPreview shows that text in a plain window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Report parameters; the name indexer creates a parameter that is not there yet.</summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name]
        {
            get
            {
                var p = this.FirstOrDefault(x => x.Name == name);
                if (p == null) Add(p = new Parameter { Name = name });
                return p;
            }
        }

        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Base of the add-on's reports. A report class sets DisplayName (the title) and may list in Fields the property
    /// names to print (at every nesting level; empty = all public properties).
    /// </summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<string> Fields { get; } = new List<string>();
        public bool RequestParameters { get; set; } = true;
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.A4;
        public bool Landscape { get; set; }

        /// <summary>The preview text: title, "name: value" per parameter, then each data row with its properties, nested lists indented.</summary>
        public virtual string CreateDocumentText()
        {
            var sb = new StringBuilder();
            var title = DisplayName ?? Name ?? GetType().Name;
            sb.Append(title).Append("\r\n").Append(new string('=', Math.Min(title.Length, 100))).Append("\r\n");
            foreach (var p in Parameters) sb.Append(p.Description ?? p.Name).Append(": ").Append(Text(p.Value)).Append("\r\n");
            sb.Append("\r\n");
            var rows = DataSource is IEnumerable e && !(DataSource is string) ? e.Cast<object>() : DataSource == null ? new object[0] : new[] { DataSource };
            int n = 0;
            foreach (var r in rows)
            {
                sb.Append(++n).Append(".\r\n");
                Write(sb, r, 1, new HashSet<object>());
            }
            if (n == 0) sb.Append("(brak danych)\r\n");
            return sb.ToString();
        }

        private void Write(StringBuilder sb, object row, int level, HashSet<object> path)
        {
            if (row == null || level > 4 || !path.Add(row)) return;
            var pad = new string(' ', level * 4);
            if (Simple(row)) { sb.Append(pad).Append(Text(row)).Append("\r\n"); path.Remove(row); return; }
            foreach (var p in row.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && (Fields.Count == 0 || Fields.Contains(p.Name))))
            {
                object v;
                try { v = p.GetValue(row, null); } catch (Exception) { v = "?"; }
                if (v is IEnumerable list && !(v is string))
                {
                    sb.Append(pad).Append(p.Name).Append(":\r\n");
                    foreach (var item in list)
                    {
                        if (Simple(item)) { sb.Append(pad).Append("    ").Append(Text(item)).Append("\r\n"); continue; }
                        sb.Append(pad).Append("  -\r\n");
                        Write(sb, item, level + 1, path);
                    }
                }
                else sb.Append(pad).Append(p.Name).Append(": ").Append(Text(v)).Append("\r\n");
            }
            path.Remove(row);
        }

        private static bool Simple(object v) => v == null || v is string || v is IFormattable || v.GetType().IsPrimitive || v.GetType().IsEnum;
        private static string Text(object v) => v is DateTime d ? d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm") : Convert.ToString(v) ?? "";
    }

    /// <summary>Shows a report's text (XtraReport.CreateDocumentText) in a plain read-only window named "ReportPreviewForm".</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }

        public Form ShowPreview()
        {
            var f = CreateForm();
            f.Show();
            return f;
        }

        private Form CreateForm()
        {
            var f = new Form { Name = "ReportPreviewForm", Text = "Podgląd wydruku - " + (Report.DisplayName ?? Report.GetType().Name),
                StartPosition = FormStartPosition.CenterScreen, ClientSize = Report.Landscape ? new Size(900, 600) : new Size(650, 750) };
            var tb = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f), Text = Report.CreateDocumentText(), Name = "previewText" };
            f.Controls.Add(tb);
            f.Shown += (s, e) => tb.Select(0, 0);
            return f;
        }

        public void Dispose() { }
    }
}
