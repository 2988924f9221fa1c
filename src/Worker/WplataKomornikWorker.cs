/*
 * Adds a toolbar action on payment (Zaplata) objects that creates ledger documents (PKEwidencja)
 * for bailiff payments. Only payments of type WplataKomornika are handled, and their "KOMORNIK"
 * and "SĄD" features decide which documents are made. Each document is added, filled from the
 * payment and committed in its own transaction inside a new session, and that session is then
 * saved. If anything was saved, a form opens on the last document; otherwise an error is shown.
 */
using Soneta.Business;
using Soneta.Business.Forms;
using Soneta.Core;
using Soneta.Kasa;
using Soneta.Ksiega;
using Soneta.Types;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

[assembly: Worker(typeof(ModułWindykacja.Worker.WplataKomornikWorker), typeof(Zaplata))]

namespace ModułWindykacja.Worker
{
    public class WplataKomornikWorker
    {
        [Context]
        public Zaplata Wpłata { get; set; }

        /// <summary>
        /// Only its Login is used, to open the separate session for the new documents.
        /// </summary>
        private Soneta.Business.Context context;

        [Context]
        public Soneta.Business.Context Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        [Action("Generuj przeksiegowanie", Mode = ActionMode.SingleSession, Target = ActionTarget.ToolbarWithText)]
        public void GenerujPrzeksiegowanie()
        {
            // Records whether any document was saved. It decides whether a form opens and whether
            // finally disposes the session, so a saved session stays alive for the opened form.
            bool submited = false;
            // Stays null if CreateSession throws, hence the null-conditional Dispose in finally.
            Soneta.Business.Session tempSession = null;
            try
            {
                PKEwidencja dokument = new PKEwidencja();
                // A separate session, so the new document is saved apart from the payment's own
                // session. It stays open only for the document form it is handed to.
                tempSession = Context.Login.CreateSession(false, false);
                CoreModule module = CoreModule.GetInstance(tempSession);

                //Oznaczone jako komornik
                if (Wpłata.Typ == TypRozrachunku.WplataKomornika)
                {
                    // bool.Parse throws unless the feature text reads true or false, in any letter
                    // case; the exception is caught below and its message shown.
                    if (bool.Parse(Wpłata.Features["KOMORNIK"].ToString()))
                    {
                        string rodzaj = Wpłata.Features["KOMORNIK RODZAJ"].ToString();
                        // An empty kind returns at once and skips the court check too; finally
                        // then disposes the session, since nothing was saved.
                        if (string.IsNullOrEmpty(rodzaj))
                            return;
                        using (ITransaction trans = tempSession.Logout(true))
                        {
                            module.DokEwidencja.AddRow(dokument);
                            // The kind picks the definition by symbol, e.g. "Zaliczka" selects
                            // "PKWIN/ZAPK/Z".
                            switch (rodzaj)
                            {
                                case "Egzekucja":
                                    dokument.Definicja = module.DefDokumentow.WgSymbolu["PKWIN/ZAPK/E"];
                                    break;
                                case "Zaliczka":
                                    dokument.Definicja = module.DefDokumentow.WgSymbolu["PKWIN/ZAPK/Z"];
                                    break;
                                case "Odsetki":
                                    dokument.Definicja = module.DefDokumentow.WgSymbolu["PKWIN/ZAPK/O"];
                                    break;
                                // Any other kind leaves Definicja unset, yet the document is still
                                // filled, committed and saved.
                                default:
                                    break;
                            }

                            // All four dates are today's date, not the payment's.
                            dokument.DataWplywu = Date.Today;
                            dokument.DataDokumentu = Date.Today;
                            dokument.DataOperacji = Date.Today;
                            dokument.DataEwidencji = Date.Today;
                            dokument.Wartosc = Wpłata.Wartość;
                            dokument.NumerDokumentu = Wpłata.NumerDokumentu;
                            // Descriptions over 80 characters are cut to their first 80.
                            dokument.Opis = Wpłata.Opis.Length > 80 ? Wpłata.Opis.Substring(0, 80) : Wpłata.Opis;
                            trans.Commit();
                        }
                        // Called after the using block, so the transaction is already committed
                        // and disposed.
                        tempSession.Save();
                        submited = true;
                    }
                    //Oznaczone jako Sąd
                    if (bool.Parse(Wpłata.Features["SĄD"].ToString()))
                    {
                        // A payment marked for both gets a court document of its own.
                        dokument = new PKEwidencja();
                        // Reuses the same temporary session and module as the bailiff document.
                        using (ITransaction trans = tempSession.Logout(true))
                        {
                            module.DokEwidencja.AddRow(dokument);
                            // Of the dates, only DataEwidencji is set here, unlike the bailiff
                            // document.
                            dokument.Definicja = module.DefDokumentow.WgSymbolu["PKWIN/ZAPS"];
                            dokument.DataEwidencji = Date.Today;
                            dokument.Wartosc = Wpłata.Wartość;
                            dokument.NumerDokumentu = Wpłata.NumerDokumentu;
                            dokument.Opis = Wpłata.Opis.Length > 80 ? Wpłata.Opis.Substring(0, 80) : Wpłata.Opis;
                            trans.Commit();
                        }
                        tempSession.Save();
                        submited = true;
                    }
                    // When both documents were saved, dokument holds the court one, so the form
                    // shows only that document.
                    if (submited)
                        FormManager.OpenForm(new ObjectNavigator(dokument, tempSession, Soneta.Business.Context.Empty.Clone(tempSession)), false);
                    else
                        XtraMessageBox.Show("Nie można wygenerować dokumentu PK - sprawdź czy wszystkie cechy są prawidłowo uzupełnione!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    string.Format("Szczeguły: {0}", ex.Message),
                    "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // A saved session is left open because the opened form works in it.
                if (!submited)
                    tempSession?.Dispose();
            }
        }
    }
}
