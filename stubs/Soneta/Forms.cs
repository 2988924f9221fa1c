// Plain stand-in of the ERP host's windows and folders (Soneta.Business.Forms[.Folders]): only the members the add-on calls.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soneta.Business.Forms
{
    /// <summary>What a record window shows: the row, and the session and context it is read through.</summary>
    public class ObjectNavigator
    {
        public ObjectNavigator(object row, Session session, Context context) { Row = row; Session = session; Context = context; }
        internal object Row { get; }
        internal Session Session { get; }
        internal Context Context { get; }
    }

    public static class FormManager
    {
        /// <summary>
        /// Shows the row's record window: a plain modal Form listing its public properties read-only, with
        /// OK and Anuluj; returns the button chosen. (The host's edit forms are not rebuilt; modal is always on.)
        /// </summary>
        public static DialogResult OpenForm(ObjectNavigator navigator, bool modal = true)
        {
            object row = navigator.Row;
            using (var form = new Form())
            {
                form.Text = row == null ? "(brak)" : $"{row.GetType().Name} {row}";
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = new Size(560, 440);
                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, LabelEdit = false };
                list.Columns.Add("Pole", 170);
                list.Columns.Add("Wartość", 350);
                if (row != null)
                {
                    foreach (var p in row.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && p.PropertyType != typeof(FeatureCollection)).OrderBy(p => p.Name))
                    {
                        string value;
                        try { value = Show(p.GetValue(row)); } catch (Exception ex) { value = "(" + (ex.InnerException ?? ex).Message + ")"; }
                        list.Items.Add(new ListViewItem(new[] { p.Name, value }));
                    }
                    if (row is Row r)
                        foreach (var f in r.Features.Values)
                            list.Items.Add(new ListViewItem(new[] { "Cecha " + f.Key, Show(f.Value) }));
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog();
            }
        }

        private static string Show(object value)
        {
            if (value == null) return "";
            if (value is string s) return s;
            if (value is IEnumerable e) return string.Join("; ", e.Cast<object>().Take(20));
            return value.ToString();
        }
    }

    /// <summary>A view the host places in a folder.</summary>
    public class CustomView : UserControl
    {
        protected virtual bool GetCanBack() => true;
    }

    public interface IGrid { }
}

namespace Soneta.Business.Forms.Folders
{
    public interface IFolder
    {
        Context Context { get; }
    }

    public class Folders { }

    /// <summary>A navigation folder; it works in its parent's context.</summary>
    public class Folder : IFolder
    {
        public Folder(IFolder parent, Folders folders) { Parent = parent; Folders = folders; }
        public IFolder Parent { get; }
        public Folders Folders { get; }
        public Context Context => Parent?.Context;
    }

    /// <summary>The top folder of a host window: it gives the context (login and session) to the folders under it.</summary>
    public class RootFolder : IFolder
    {
        public RootFolder(Context context) { Context = context; }
        public Context Context { get; }
    }
}
