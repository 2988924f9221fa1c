/*
 * A DevExpress base form holding a session and binding source; its close handler confirms, cancels
 * pending edits and returns Cancel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NHibernate;
using System.Windows.Forms;

namespace ModułWindykacja
{
	public class MitForm : XtraForm
	{
		public ISession Session;
		public BindingSource bindingSource;

		public virtual void Initialize() { }

		public virtual void ZamknijItemClick(object sender, ItemClickEventArgs e)
		{
			if (XtraMessageBox.Show("Czy zamknąć bez zapisu ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// bindingSource must be assigned before this handler runs.
				bindingSource.CancelEdit();
				base.DialogResult = DialogResult.Cancel;
			}
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.ClientSize = new System.Drawing.Size(284, 262);
			base.Name = "MitForm";
			base.ResumeLayout(false);
		}
	}
}
