/*
 * Handles the buttons of the debt collection process form that build the statement for the
 * bailiff's office and manage the PK documents of the non-final order stage. The statement handler
 * reads the active settlements linked to the process and the contractor's meters. It stores the
 * results on Proces and previews one of two reports from a one-item data source. The PK handlers
 * create a document in a separate Soneta session, store its number and Guid on
 * NakazNiePrawomocnyEtap and then recompute the stage amounts from the document's payments. The
 * open handlers later find the PK by that Guid, and after an OK in its form they recompute the
 * same amounts again.
 */
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using ModułWindykacja.Forms.Tools;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Tools;
using ModułWindykacja.Raporty;
using NHibernate.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Forms;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Ksiega;
using Soneta.Types;
using Woda.Model;
using Woda.Model.Entities;

namespace ModułWindykacja.Forms;

public partial class ProcesWindykacjaForm : MitForm
{
    /// <summary>
    /// Przygotuj zestawienie i wydruk dla kanceleria Komornicza
    /// </summary>
    private void przygotujZestawienieButton02_Click(object sender, EventArgs e)
    {
        // Report data source; it gets exactly one element, Proces, and only after every field the
        // report reads has been filled in.
        var dane = new List<ProcesWindykacji>();
        var error = false;
        try
        {
            splashScreenManager.ShowWaitForm();
            // The separate Soneta session is disposed when the try block ends, so the contractor
            // and the cash module are used only inside it.
            using var ss = _context.Login.CreateSession(false, false);
            var crm = Soneta.CRM.CRMModule.GetInstance(ss);
            var kasa = KasaModule.GetInstance(ss);
            var kon = crm.Kontrahenci[Proces.IdKontrahenta];
            // The PESEL feature is copied onto Proces so the report can print it alongside the
            // statement.
            Proces.Pesel = kon.Features["PESEL"].ToString();

            var zaleglosciTemp = new List<RaportZaleglosciDto>();
            var dokUgody = new List<DokumentyUgodyDto>();

            #region Zestawienie

            //###### generowanie zestawienia

            foreach (var item in RozrachumekWind.LoadAllForProcesWindykacji(Session, Proces))
            {
                // A settlement goes into the statement only if its link to this process is marked
                // active; the link is matched by both process id and settlement id.
                if (Proces.ProcesRozrachunek.FirstOrDefault(x =>
                        x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == item.Id).Aktywny)
                {
                    // The cash settlement index is looked up with the same Id as the collection
                    // settlement, so the two records share identifiers.
                    var doc = kasa.RozrachunkiIdx[item.Id];

                    #region Dokument ugody

                    // Documents are classified by their number text, and "UGD" is tested first, so
                    // a number containing both "UGD" and "NO" is treated as an agreement; each
                    // branch ends with continue, so no document is listed twice.
                    if (item.Numer.Contains("UGD"))
                    {
                        // The agreement is loaded as a settlement document so that its positions,
                        // the documents it covers, can be listed separately.
                        var ugoda = kasa.DokRozliczeniowe[doc.Dokument.Dokument.ID];
                        zaleglosciTemp.Add(new RaportZaleglosciDto
                        {
                            NumerDokumentu = $"{item.Numer} {doc.Dokument.Opis}",
                            Pozostalo = item.DoRozliczenia,
                            Wartosc = item.Kwota,
                            Zdnia = item.Data,
                            Termin = item.Termin,
                            Typ = $"Ugoda - {item.Numer}",
                        });

                        foreach (var d in ugoda.Pozycje)
                        {
                            // A covered document is added once per pair of document number and
                            // agreement number; for example, an invoice in two agreements appears
                            // twice, but a repeat within one agreement appears once.
                            if (dokUgody.Count(x => x.NumerDokumentu == d.NumerDokumentu && x.NumerUgody == item.Numer) == 0)
                            {
                                dokUgody.Add(new DokumentyUgodyDto
                                {
                                    NumerDokumentu = d.NumerDokumentu,
                                    Zdnia = d.DataDokumentu,
                                    Termin = d.TerminZaplaty,
                                    NumerUgody = item.Numer,
                                    Wartosc = d.DokRozliczany.Kwota.Value
                                });
                            }
                        }

                        continue;
                    }

                    #endregion

                    #region Nota odsetkowa

                    // Interest notes are recognised by "NO" anywhere in the number and keep their
                    // own type label in the report.
                    if (item.Numer.Contains("NO"))
                    {
                        zaleglosciTemp.Add(new RaportZaleglosciDto
                        {
                            NumerDokumentu = item.Numer,
                            Pozostalo = item.DoRozliczenia,
                            Wartosc = item.Kwota,
                            Zdnia = item.Data,
                            Termin = item.Termin,
                            Typ = "Nota odsetkowa"
                        });
                        continue;
                    }


                    #endregion

                    #region Zwykły dokument

                    // Any other active settlement is listed under the generic "Dokumenty" type.
                    zaleglosciTemp.Add(new RaportZaleglosciDto
                    {
                        NumerDokumentu = item.Numer,
                        Pozostalo = item.DoRozliczenia,
                        Wartosc = item.Kwota,
                        Zdnia = item.Data,
                        Termin = item.Termin,
                        Typ = "Dokumenty"
                    });

                    #endregion
                }
            }

            #endregion

            // Both lists replace whatever Proces held before, and the reports read them from
            // Proces through the data source.
            Proces.PozycjaZestawienia = zaleglosciTemp;
            Proces.DokumentyUgody = dokUgody;

            #region Dane adresowe punktu poboru wody

            // The data connector is pointed at the same SQL database as the Soneta login before
            // the NHibernate session is opened.
            DataConnector.GetConnectionDatabase((SqlDatabase)_context.Login.Database);
            using var nSession = DataConnector.Instance.OpenSession();
            // All meters linked to the contractor are loaded, but only the first one feeds the
            // report.
            List<Licznik> licznik = nSession.Query<KontrahentLicznik>()
                .Where(n => n.Kontrahent.Id == Proces.IdKontrahenta)
                .Select(n => n.Licznik).ToList();

            // With no linked meter both fields become null, because FirstOrDefault returns null
            // for the empty list.
            Proces.AdresPunktuPoboru = licznik.Select(x => x.PunkPoboruString()).FirstOrDefault();
            Proces.NumeryLicznikow = licznik.Select(x => x.NumerFizyczny).FirstOrDefault();

            dane.Add(Proces);

            #endregion
        }
        catch (Exception exception)
        {
            error = true;
            splashScreenManager.CloseWaitForm();
            // The inner exception's message is shown when there is one, as it usually carries the
            // underlying cause.
            XtraMessageBox.Show((exception.InnerException ?? exception).Message);
        }
        finally
        {
            // The wait form is closed in catch on failure and only here on success, so it is never
            // closed twice; the preview opens only on success.
            if (!error)
            {
                splashScreenManager.CloseWaitForm();

                #region Wydruk

                // The report variant with an agreements section is chosen whenever at least one
                // covered document was collected.
                if (Proces.DokumentyUgody.Count > 0)
                {
                    // Parameter prompting is turned off because all data comes from the data
                    // source; both variants print A4 portrait.
                    new ReportPrintTool(new ZestawienieDoKancerariiUgd
                        { DataSource = dane, RequestParameters = false, PaperKind = DXPaperKind.A4, Landscape = false })
                        .ShowPreview();
                }
                else
                {
                    new ReportPrintTool(new ZestawienieDoKancerarii
                        { DataSource = dane, RequestParameters = false, PaperKind = DXPaperKind.A4, Landscape = false })
                        .ShowPreview();
                }

                #endregion
            }
        }
    }

    /// <summary>
    /// 3-4 Potwierdź otrzymanie zestawienia
    /// </summary>
    private void przygotujWydrukDokumentowButton02_Click(object sender, EventArgs e)
    {
        // The document printing form is opened modelessly with the same process, context and
        // session.
        new DrukujFakturyForm(Proces, _context, Session).Show();
    }

    /// <summary>
    /// 3 Generowanie dokumentu PK dla WIN/NAL
    /// </summary>
    private void dodajOplateButton03_Click(object sender, EventArgs e)
    {
        // The dialog supplies the date, amount and description of the fee to be booked.
        var okno = new GenerujPkOpłatyKomornik();

        if (okno.ShowDialog() == DialogResult.OK)
        {
            // The session is not disposed here because the document form opened in finally keeps
            // using it.
            var ss = _context.Login.CreateSession(false, false);
            var pkEwi = new PKEwidencja();
            var isError = false;
            var kasa = KasaModule.GetInstance(ss);
            var core = CoreModule.GetInstance(ss);
            var crm = Soneta.CRM.CRMModule.GetInstance(ss);

            try
            {
                splashScreenManager.ShowWaitForm();

                var kontrahent = crm.Kontrahenci[Proces.IdKontrahenta];

                // Rows are added inside a transaction that is committed and then saved; if
                // anything throws before Commit, the using block disposes the transaction
                // uncommitted and the catch shows the message.
                using (var t = ss.Logout(true))
                {
                    core.DokEwidencja.AddRow(pkEwi);
                    pkEwi.Definicja = core.DefDokumentow.WgSymbolu["PKWIN/NAL"];
                    // All four dates come from the same dialog value, parsed with the current
                    // culture; text that does not parse throws and ends in the catch.
                    pkEwi.DataEwidencji = DateTime.Parse(okno.data.EditValue.ToString());
                    pkEwi.DataDokumentu = DateTime.Parse(okno.data.EditValue.ToString());
                    pkEwi.DataWplywu = DateTime.Parse(okno.data.EditValue.ToString());
                    pkEwi.DataOperacji = DateTime.Parse(okno.data.EditValue.ToString());
                    pkEwi.Wartosc =Currency.Parse(okno.kwota.EditValue.ToString());
                    // The case signature doubles as the document number, with a fixed placeholder
                    // when it is empty.
                    pkEwi.NumerDokumentu = string.IsNullOrEmpty(Proces.SygnaturaAkt) ? "BRAK SYGNATURY AKT" : Proces.SygnaturaAkt;
                    pkEwi.Opis = okno.opis.Text;

                    // A single receivable with the same amount as the PK value is attached to the
                    // document and paid in cash through the register named "Kasa gotówkowa".
                    var platnosc = new Naleznosc(pkEwi);

                    kasa.Platnosci.AddRow(platnosc);
                    platnosc.Podmiot = kontrahent;
                    platnosc.Kwota =Currency.Parse(okno.kwota.EditValue.ToString());
                    platnosc.Opis = pkEwi.Opis;
                    platnosc.NumerDokumentu = pkEwi.NumerDokumentu;
                    platnosc.EwidencjaSP = kasa.EwidencjeSP.WgNazwy["Kasa gotówkowa"];
                    platnosc.SposobZaplaty = kasa.SposobyZaplaty.Gotówka;

                    t.Commit();
                }

                ss.Save();
                // The number and Guid stored here are what the open buttons later use to find this
                // PK; the open buttons return early while the Guid is still empty.
                Proces.NakazNiePrawomocnyEtap.NumerPkZwiekszenieKwoty = pkEwi.Numer.NumerPelny;
                Proces.NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty = pkEwi.Guid;
                Proces.Save(this.Session);
            }
            catch (Exception ex)
            {
                isError = true;
                splashScreenManager.CloseWaitForm();
                XtraMessageBox.Show($"Szczeguły: {ex.Message}", "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!isError)
                {
                    // The navigator uses the same session ss in which the PK was created.
                    var oknoPk = new ObjectNavigator(pkEwi, ss, Context.Empty.Clone(ss));
                    splashScreenManager.CloseWaitForm();
                    FormManager.OpenForm(oknoPk);

                    // The amounts of all type B payments on the PK are summed; for example, one
                    // receivable of 150 gives 150.
                    decimal kwotaPlatnosci = 0;
                    foreach (var item in pkEwi.Platnosci)
                    {
                        if (item.Typ == TypRozrachunku.B)
                        {
                            kwotaPlatnosci = kwotaPlatnosci + item.Kwota.Value;
                        }
                    }

                    foreach (var item in pkEwi.Platnosci.Where(x => x.Typ == TypRozrachunku.B))
                    {
                        // Each type B payment is resolved to its settlement through the cash index
                        // and loaded as a collection settlement. It is linked to the process as
                        // active only if not already linked, so the next statement includes it.
                        var idx = kasa.RozrachunkiIdx.WgDokument[item];
                        var rozrachunek = RozrachumekWind.SGetById<RozrachumekWind>(idx.ID, this.Session);
                        if (Proces.ProcesRozrachunek.Count(x => x.RozrachumekWind == rozrachunek) == 0)
                        {
                            var newItem = new ProcesRozrachunek
                            {
                                ProcesWindykacji = Proces,
                                RozrachumekWind = rozrachunek,
                                Aktywny = true,
                            };
                            Proces.ProcesRozrachunek.Add(newItem);
                            newItem.Save(this.Session);
                        }
                    }

                    // The total overwrites the previous one rather than adding to it: base ordered
                    // amount plus PK receivables, e.g. 1200 + 150 = 1350.
                    Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty =
                        Proces.NakazNiePrawomocnyEtap.Kwota + kwotaPlatnosci;
                    Proces.Save(this.Session);
                    OdswierzKwotaRazem();

                    OdswierzWplaty();

                    // The displayed increase value is recomputed by EtapyProcesu from the process
                    // after saving.
                    wartoscPKZwiekszenia03.EditValue = ModułWindykacja.Model.Entities.EtapyProcesu.WartoscPKZwiekszenie(Proces, _context);
                }
            }

            // The stages tab is refreshed after the dialog was confirmed, whether or not the PK
            // was created.
            RefreshEtapyTab();
        }
    }

    /// <summary>
    /// 3-5 Nakaz nieprawomocny - oddalony
    /// </summary>
    private void nakazOddalonyButton04_Click(object sender, EventArgs e)
    {
        Odroczenie();
    }

    /// <summary>
    /// 3-5 Wygenerowanie PK Zmiana w nakazie
    /// </summary>
    private void generujPkZmianaKwotyButton03_Click(object sender, EventArgs e)
    {
        // The dialog starts from the current ordered amount and returns the amount awarded by the
        // court.
        var podajKwote = new PodajKwoteForm(Proces.NakazNiePrawomocnyEtap.Kwota);
        if (podajKwote.ShowDialog() == DialogResult.OK)
        {
            var kwotaZasadzona = podajKwote.KwotaZasadzona;
            var ss = _context.Login.CreateSession(false, false);
            var pkEwi = new PKEwidencja();
            var isError = false;

            try
            {
                splashScreenManager.ShowWaitForm();


                var kasa = KasaModule.GetInstance(ss);
                var core = CoreModule.GetInstance(ss);
                var crm = Soneta.CRM.CRMModule.GetInstance(ss);
                var kontrahent = crm.Kontrahenci[Proces.IdKontrahenta];

                using (var t = ss.Logout(true))
                {
                    core.DokEwidencja.AddRow(pkEwi);
                    pkEwi.Definicja = core.DefDokumentow.WgSymbolu["PKWIN/UM"];
                    pkEwi.DataEwidencji = Date.Now;
                    pkEwi.NumerDokumentu = string.IsNullOrEmpty(Proces.SygnaturaAkt) ? "BRAK SYGNATURY AKT" : Proces.SygnaturaAkt;
                    pkEwi.Opis = Proces.NumerPelny;

                    var platnosc = new Zobowiazanie(pkEwi);

                    kasa.Platnosci.AddRow(platnosc);
                    platnosc.Podmiot = kontrahent;
                    // The liability equals the remaining amount less the awarded amount; for
                    // example, 1500 remaining and 1200 awarded give 300.
                    platnosc.Kwota = Proces.KworaPozostala - kwotaZasadzona;
                    platnosc.Opis = Proces.NumerPelny;
                    platnosc.NumerDokumentu = string.IsNullOrEmpty(Proces.SygnaturaAkt) ? "BRAK SYGNATURY AKT" : Proces.SygnaturaAkt;
                    platnosc.EwidencjaSP = kasa.EwidencjeSP.WgNazwy["Kasa gotówkowa"];
                    platnosc.SposobZaplaty = kasa.SposobyZaplaty.Gotówka;

                    t.Commit();
                }

                ss.Save();
                // After saving, the ordered amount becomes the awarded one and the total is reset
                // to it, so fees added earlier are no longer in the total.
                Proces.NakazNiePrawomocnyEtap.Kwota = kwotaZasadzona;
                Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty =
                    Proces.NakazNiePrawomocnyEtap.Kwota;
                Proces.NakazNiePrawomocnyEtap.NumerPkZmianaKwoty = pkEwi.Numer.NumerPelny;
                Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty = pkEwi.Guid;
                Proces.Save(this.Session);
                OdswierzKwotaRazem();
            }
            catch (Exception exception)
            {
                isError = true;
                splashScreenManager.CloseWaitForm();
                XtraMessageBox.Show($"Szczeguły: {exception.Message}", "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (!isError)
                {
                    var oknoPk = new ObjectNavigator(pkEwi, ss, Context.Empty.Clone(ss));
                    splashScreenManager.CloseWaitForm();
                    FormManager.OpenForm(oknoPk);
                }

                // Payments are refreshed in finally, so this also happens after an error.
                OdswierzWplaty();
            }
        }
    }

    private void otworzPkZmianaKwotyButton03_Click(object sender, EventArgs e)
    {
        var ss = _context.Login.CreateSession(false, false);
        // The PK is looked up by the Guid saved when it was generated, so this button relies on
        // that generation having happened.
        var pk = (PKEwidencja)CoreModule.GetInstance(ss).DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty];
        var wynik = FormManager.OpenForm(new ObjectNavigator(pk, ss, Context.Empty.Clone(ss)));
        if (wynik == DialogResult.OK)
        {
            decimal kwotaPlatnosci = 0;
            foreach (var item in pk.Platnosci)
            {
                // Only type Z payments are summed, the kind this PK's liability belongs to.
                if (item.Typ == TypRozrachunku.Z)
                {
                    kwotaPlatnosci = kwotaPlatnosci + item.Kwota.Value;
                }
            }

            // Fees are taken as the difference between total and ordered amount before either is
            // changed.
            var kosztyDodatkowe = Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty -
            Proces.NakazNiePrawomocnyEtap.Kwota;

            // The ordered amount is recomputed from the remaining amount less the fees added since
            // the PK (the base the PK was generated from) and less the liabilities now on the PK,
            // so edits made in the opened form are picked up; for example 1560 remaining, 60 fees
            // and 300 liabilities give 1200.
            Proces.NakazNiePrawomocnyEtap.Kwota = Proces.KworaPozostala - kosztyDodatkowe - kwotaPlatnosci;
            // The total is rebuilt as the new ordered amount plus the same fees; continuing the
            // example, 1200 + 60 = 1260.
            Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty = Proces.NakazNiePrawomocnyEtap.Kwota + kosztyDodatkowe;
            Proces.Save(this.Session);
            OdswierzKwotaRazem();
        }

        OdswierzWplaty();
    }

    private void otworzPKZwiekszeniaButton03_Click(object sender, EventArgs e)
    {
        var ss = _context.Login.CreateSession(false, false);
        var core = CoreModule.GetInstance(ss);
        var kasa = KasaModule.GetInstance(ss);
        // This opens the fee PK whose Guid was saved by the fee generation handler.
        var pk = (PKEwidencja)core.DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty];

        var wynik = FormManager.OpenForm(new ObjectNavigator(pk, ss, Context.Empty.Clone(ss)));
        if (wynik == DialogResult.OK)
        {
            decimal kwotaPlatnosci = 0;
            foreach (var item in pk.Platnosci)
            {
                if (item.Typ == TypRozrachunku.B)
                {
                    kwotaPlatnosci = kwotaPlatnosci + item.Kwota.Value;
                }
            }

            // This links the settlements the same way as the fee generation handler, but new links
            // are only added to the collection before Proces.Save.
            foreach (var item in pk.Platnosci.Where(x => x.Typ == TypRozrachunku.B))
            {
                var idx = kasa.RozrachunkiIdx.WgDokument[item];
                var rozrachunek = RozrachumekWind.SGetById<RozrachumekWind>(idx.ID, this.Session);
                if (Proces.ProcesRozrachunek.Count(x => x.RozrachumekWind == rozrachunek) == 0)
                {
                    Proces.ProcesRozrachunek.Add(new ProcesRozrachunek
                    {
                        ProcesWindykacji = Proces,
                        RozrachumekWind = rozrachunek,
                        Aktywny = true
                    });
                }
            }

            // The total is recomputed from the type B payments now on the PK, so amounts edited in
            // the opened form are reflected.
            Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty = Proces.NakazNiePrawomocnyEtap.Kwota + kwotaPlatnosci;
            Proces.Save(Session);
            OdswierzKwotaRazem();
        }

        OdswierzWplaty();
    }

    private void pkZmniejszenieKwotyNakazaPkButton_Click(object sender, EventArgs e)
    {
        // Without a stage, or before the PK has been generated, there is nothing to open.
        if (Proces.NakazNiePrawomocnyEtap is null)
            return;

        if (Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty == Guid.Empty)
            return;

        var ss = _context.Login.CreateSession(false, false);
        FormManager.OpenForm(new ObjectNavigator((PKEwidencja)CoreModule.GetInstance(ss).DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty], ss,
            Context.Empty.Clone(ss)));
    }

    private void pkDodatkoweOplatyOtworzButton_Click(object sender, EventArgs e)
    {
        if (Proces.NakazNiePrawomocnyEtap is null)
            return;

        // The fee PK opens only after the fee generation handler has stored its Guid.
        if (Proces.NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty == Guid.Empty)
            return;

        var ss = _context.Login.CreateSession(false, false);
        FormManager.OpenForm(new ObjectNavigator((PKEwidencja)CoreModule.GetInstance(ss).DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty], ss,
            Context.Empty.Clone(ss)));
    }

    private void pkUmorzenieOtworzButton_Click(object sender, EventArgs e)
    {
        // The write-off PK opens only when the process records a write-off stage holding its Guid.
        if (Proces.EtapWkturymUmorzono is null)
            return;

        if (Proces.EtapWkturymUmorzono.IdPkUmorzenie == Guid.Empty)
            return;

        var ss = _context.Login.CreateSession(false, false);
        FormManager.OpenForm(new ObjectNavigator((PKEwidencja)CoreModule.GetInstance(ss).DokEwidencja[Proces.EtapWkturymUmorzono.IdPkUmorzenie], ss,
            Context.Empty.Clone(ss)));
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        // Payments and bailiff data are refreshed through EtapyProcesu before the stages tab is
        // redrawn from them.
        EtapyProcesu.OdswierzWplatyiKomornika(Proces, _context);
        RefreshEtapyTab();
    }

    private void otworzButton05_Click(object sender, EventArgs e)
    {
        // With no focused row, or a row that is not a WplataDto, nothing is opened.
        var zaznaczonWplate = gridView6.GetFocusedRow() as WplataDto;
        if (zaznaczonWplate is null)
        {
            return;
        }

        var ss = _context.Login.CreateSession(false, false);
        // The payment's Id is used to find the cash settlement, and the document that settlement
        // belongs to is opened.
        FormManager.OpenForm(new ObjectNavigator(
            KasaModule.GetInstance(ss).RozliczeniaSP[zaznaczonWplate.Id].Dokument, ss,
            Context.Empty.Clone(ss)));
    }
}
