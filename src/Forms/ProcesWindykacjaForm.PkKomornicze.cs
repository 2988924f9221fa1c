/*
 * Opens the ledger document behind the focused row of one of two grids, and releases the form's
 * designer components on disposal. Each handler creates its own session, looks up the document by
 * the row's GUID and opens it in a navigator form tied to that session.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ModułWindykacja.Model.Dto;
using Soneta.Business;
using Soneta.Business.Forms;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Ksiega;
using System;
using System.Windows.Forms;

namespace ModułWindykacja.Forms
{
    public partial class ProcesWindykacjaForm : MitForm
    {
        private void pokazPkKomornik05_Click(object sender, EventArgs e)
        {
            // A row that is missing or of another type casts to null, so the click is ignored.
            var row = gridView7.GetFocusedRow() as DokumentyPkKomorniczeDto;
            if (row == null) return;

            // Each click gets its own session, and the found document and its context are bound to
            // it.
            var session = _context.Login.CreateSession(false, false);
            var tw = CoreModule.GetInstance(session).DokEwidencja[row.GuidDokumentu];
            FormManager.OpenForm(new ObjectNavigator(tw, session, Context.Empty.Clone(session)), false);
        }

        /// <summary>
        /// Works like the other grid's handler but reads the focused row of gridView8.
        /// </summary>
        private void pokazPkKomorniczeGrid2Button_Click(object sender, EventArgs e)
        {
            var row = gridView8.GetFocusedRow() as DokumentyPkKomorniczeDto;
            if (row == null) return;

            var session = _context.Login.CreateSession(false, false);
            var tw = CoreModule.GetInstance(session).DokEwidencja[row.GuidDokumentu];
            FormManager.OpenForm(new ObjectNavigator(tw, session, Context.Empty.Clone(session)), false);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and only if they were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
