/*
 * Handles the buttons of the debt-collection process form that open related documents, close the
 * process, or attach documents to it. The open buttons and the contractor button each create a
 * separate session and show the chosen object in its own navigator window. Umorzyc and the
 * bailiff-fee handler build a PK note with one payment inside a transaction on a fresh session and
 * save that session. They then record the result on Proces through the form's own Session and open
 * the note in the fresh session. Odroczenie closes the process without a note, and the settlement
 * handlers toggle or add links and then recompute the totals.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Forms.Tools;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Enums;
using ModułWindykacja.Model.Tools;
using Soneta.Business;
using Soneta.Business.Forms;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.CRM;
using static Soneta.Kasa.KasaModule;
using Soneta.Ksiega;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Soneta.Kasa;
using Soneta.Types;
using Microsoft.Extensions.DependencyInjection;


namespace ModułWindykacja.Forms
{
    public partial class ProcesWindykacjaForm : MitForm
    {        
        /// <summary>
        /// Opens the source document of the payment focused in gridView5. otworzButton03, 02 and 01
        /// do the same for gridView4, gridView3 and gridView1. Nothing happens when no row is
        /// focused or the focused row is not a WplataDto.
        /// </summary>
        private void otworzButton04_Click(object sender, EventArgs e)
        {
            WplataDto row = gridView5.GetFocusedRow() as WplataDto;
           
            if (row != null)
            {
                // Each click creates a new session and hands it to the navigator with a context
                // cloned for it, so the document is opened outside the form's Session.
                var nowaSesja = _context.Login.CreateSession(false, false);
                var entity = KasaModule.GetInstance(nowaSesja.Session);
                               
                // row.Id is the key into RozliczeniaSP, and the object opened is that settlement's
                // Dokument, not the settlement itself.
                FormManager.OpenForm(new ObjectNavigator(entity.RozliczeniaSP[row.Id].Dokument,nowaSesja,Soneta.Business.Context.Empty.Clone(nowaSesja)), false);
            }

        }

        private void otworzButton03_Click(object sender, EventArgs e)
        {
            WplataDto row = gridView4.GetFocusedRow() as WplataDto;

            if (row != null)
            {
                var nowaSesja = _context.Login.CreateSession(false, false);
                var entity = KasaModule.GetInstance(nowaSesja.Session);

                FormManager.OpenForm(new ObjectNavigator(entity.RozliczeniaSP[row.Id].Dokument, nowaSesja, Soneta.Business.Context.Empty.Clone(nowaSesja)), false);
            }
        }

        private void otworzButton02_Click(object sender, EventArgs e)
        {
            WplataDto row = gridView3.GetFocusedRow() as WplataDto;

            if (row != null)
            {
                var nowaSesja = _context.Login.CreateSession(false, false);
                var entity = KasaModule.GetInstance(nowaSesja.Session);

                FormManager.OpenForm(new ObjectNavigator(entity.RozliczeniaSP[row.Id].Dokument, nowaSesja, Soneta.Business.Context.Empty.Clone(nowaSesja)), false);
            }
        }

        private void otworzButton01_Click(object sender, EventArgs e)
        {
            WplataDto row = gridView1.GetFocusedRow() as WplataDto;

            if (row != null)
            {
                var nowaSesja = _context.Login.CreateSession(false, false);
                var entity = KasaModule.GetInstance(nowaSesja.Session);

                FormManager.OpenForm(new ObjectNavigator(entity.RozliczeniaSP[row.Id].Dokument, nowaSesja, Soneta.Business.Context.Empty.Clone(nowaSesja)), false);
            }
        }

        /// <summary>
        /// Closes the process by writing off the unpaid rest. It asks for confirmation, saves a
        /// PKWIN/UM note holding a liability for that rest, appends a closing stage, and stamps the
        /// note's number and Guid on the stage object chosen by etap.
        /// </summary>
        private void Umorzyc(EtapyWindykacjiEnum etap)
        {
            if (XtraMessageBox.Show("Czy zakończyć proces windykacji - umorzenie kwota nieściągalna. " +
                "Wygenerowane zostanie PK oraz proces przejdzie w stan zakończenia ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            var nowaSesja = _context.Login.CreateSession(false, false);

            PKEwidencja nowyDok = new PKEwidencja();
            // Sum of bailiff-action payments on the amount-change note of the non-final order
            // stage. It stays 0 when that stage or its note Guid is missing.
            decimal wplataKom = 0;

            bool isError = false;
            try
            {
                
                splashScreenManager.ShowWaitForm();
               
                KasaModule kasa = KasaModule.GetInstance(nowaSesja.Session);
                CoreModule modCore = CoreModule.GetInstance(nowaSesja.Session);
                Kontrahent klient = CRMModule.GetInstance(nowaSesja.Session).Kontrahenci[Proces.IdKontrahenta];
                decimal infoUmorzono;


                if (Proces.NakazNiePrawomocnyEtap != null)
                {
                    if (Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty != Guid.Empty)
                    {
                        var platnosciKom = ((PKEwidencja)modCore.DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty])
                            .Platnosci;

                        // For example, payments of 50 and 25 of type ZaplataDzialaniaKomornika
                        // give wplataKom 75; payments of other types are ignored.
                        foreach (Platnosc node in platnosciKom)
                        {
                            if (node.Typ == TypRozrachunku.ZaplataDzialaniaKomornika)
                            {
                                wplataKom += node.Kwota.Value;
                            }
                        }
                    }
                }


               
                // The note and its liability are added inside one transaction. Commit applies them
                // to nowaSesja, and nowaSesja.Save() below writes them out.
                using (ITransaction db = nowaSesja.Logout(true))
                {
                    // The note is added to the register first, and its fields are set afterwards
                    // inside the same transaction.
                    modCore.DokEwidencja.AddRow(nowyDok);

                    nowyDok.Definicja = modCore.DefDokumentow.WgSymbolu["PKWIN/UM"];
                    
                    nowyDok.DataEwidencji = Date.Now;
                    // A null or empty case signature is replaced by the placeholder text, and the
                    // liability below follows the same rule.
                    nowyDok.NumerDokumentu = (string.IsNullOrEmpty(Proces.SygnaturaAkt)) ? "BRAK SYGNATURY AKT" : Proces.SygnaturaAkt;
                    nowyDok.Opis = Proces.NumerPelny;

                    var zob = new Zobowiazanie(nowyDok);
                    kasa.Platnosci.AddRow(zob);
                    zob.Podmiot = klient;
                    // The liability covers the unpaid rest: KwotaRazem 1000 with KwotaSplacona 300
                    // gives 700.
                    zob.Kwota = (Proces.KwotaRazem - Proces.KwotaSplacona);
                    zob.Opis = Proces.NumerPelny;
                    zob.NumerDokumentu = string.IsNullOrEmpty(Proces.SygnaturaAkt) ? "BRAK SYGNATURY AKT" : Proces.SygnaturaAkt;
                    zob.EwidencjaSP = kasa.EwidencjeSP.WgNazwy["Kasa gotówkowa"];
                    zob.SposobZaplaty = kasa.SposobyZaplaty.Gotówka;
                    // Kept so the closing stage can report the written-off amount after the
                    // transaction block has ended.
                    infoUmorzono = zob.Kwota.Value;
                    db.Commit();
                }
               
                // The switch below reads nowyDok.Numer and nowyDok.Guid only after this save.
                nowaSesja.Save();


                // The closing stage copies the process totals. Umorzono adds the bailiff payments
                // to the written-off rest, so 700 + 75 gives 775.
                var nowyEtap = new Model.Entities.EtapyProcesu
                {
                    Nazwa = Model.Tools.Enums.StringValueOf(EtapyWindykacjiEnum.Zamkniecie),
                    Data = DateTime.Now,
                    DataZakonczeniaProcesu = DateTime.Now,
                    Termin = DateTime.Now,
                    Kwota = Proces.KwotaRazem,
                    KwotaNaleznoscGlowna = Proces.KwotaNaStartProcesu,
                    KwotaSplaconaNaleznoscGlowna = Proces.KwotaSplacona,
                    WplatyKomorniczeNaleznoscGlowna = 0,
                    SplaconeKosztyDodatkowe = 0,
                    WplatyKomorniczeKosztyDodatkowe = 0,
                    Umorzono = (infoUmorzono + wplataKom),
                    Etap = Model.Enums.EtapyWindykacjiEnum.Zamkniecie,
                    ZaplataCalkowitaZakonczono = true

                };

                // Extra costs are the non-final order's total minus its principal, so 1200 - 1000
                // gives 200. Without that stage they are 0.
                if(Proces.NakazNiePrawomocnyEtap != null)
                {
                    nowyEtap.KwotaKosztyDodatkowe = (Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty - Proces.NakazNiePrawomocnyEtap.Kwota);
                } else
                {
                    nowyEtap.KwotaKosztyDodatkowe = 0;
                }

                Proces.EtapyProcesu.Add(nowyEtap);
                Proces.Zakonczona = true;

                // Only the stage named by etap gets the note reference, and any other enum value
                // leaves every stage unchanged. The chosen stage property is dereferenced, so it
                // must be set on Proces.
                switch (etap)
                {
                    case EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty:
                        Proces.PrzedsadoweWezwanieDoZaplatyEtap.NumerPkZUmorzenie = nowyDok.Numer.NumerPelny;
                        Proces.PrzedsadoweWezwanieDoZaplatyEtap.IdPkUmorzenie = nowyDok.Guid;
                        break;

                    case EtapyWindykacjiEnum.PrzekazanieDoKancelarii:
                        Proces.PrzekazanieDoKancelariiEtap.NumerPkZUmorzenie = nowyDok.Numer.NumerPelny;
                        Proces.PrzekazanieDoKancelariiEtap.IdPkUmorzenie = nowyDok.Guid;
                        break;

                    case EtapyWindykacjiEnum.NakazZaplatyNieprawomocny:
                        Proces.NakazNiePrawomocnyEtap.NumerPkZUmorzenie = nowyDok.Numer.NumerPelny;
                        Proces.NakazNiePrawomocnyEtap.IdPkUmorzenie = nowyDok.Guid;
                        break;


                    case EtapyWindykacjiEnum.NakazZaplatyPrawomocny:
                        Proces.NakazPrawomocnyEtap.NumerPkZUmorzenie = nowyDok.Numer.NumerPelny;
                        Proces.NakazPrawomocnyEtap.IdPkUmorzenie = nowyDok.Guid;
                        break;

                    case EtapyWindykacjiEnum.PrzekazaniedoKomornika:
                        Proces.PrzekazanieDoKomornikaEtap.NumerPkZUmorzenie = nowyDok.Numer.NumerPelny;
                        Proces.PrzekazanieDoKomornikaEtap.IdPkUmorzenie = nowyDok.Guid;
                        // Only the bailiff stage also refreshes the bailiff payments before the
                        // process is saved.
                        EtapyProcesu.OdswierzWplatyiKomornika(Proces, _context);
                        break;
                }

                // Proces is saved through the form's Session, not nowaSesja, so the process and
                // the note are written by two separate saves.
                Proces.Save(Session);
                SaveFeaturesWindykacjaRozrachunekIdx(EtapyWindykacjiEnum.Zamkniecie);
                Session.Refresh(Proces);
                RefreshEtapyTab();
            }
            catch (Exception ex)
            {
                // Setting this flag stops the finally block from opening the note after an error.
                isError = true;
                splashScreenManager.CloseWaitForm();

                XtraMessageBox.Show(string.Format("Szczeguły: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The note is not opened, so its session is closed here.
                nowaSesja.Dispose();
                // Returning from the catch still runs the finally block, so OdswierzWplaty is
                // called after a failure too.
                return;
            }
            finally
            {
                if (!isError)
                {
                    // On success nowaSesja is not disposed; it is handed to the navigator that
                    // shows the new note.
                    var newNav = new ObjectNavigator(nowyDok, nowaSesja, Soneta.Business.Context.Empty.Clone(nowaSesja));
                    splashScreenManager.CloseWaitForm();

                    FormManager.OpenForm(newNav, false);
                }

                OdswierzWplaty();
            }
        }

        /// <summary>
        /// Each write-off button passes its own stage: 05 bailiff, 04 final order, 03 non-final
        /// order, 02 law firm and 01 pre-court demand.
        /// </summary>
        private void niesciagalnyUmorzenieButton05_Click(object sender, EventArgs e)
        {
            Umorzyc(EtapyWindykacjiEnum.PrzekazaniedoKomornika);
        }

        private void niesciagalnyUmorzenieButton04_Click(object sender, EventArgs e)
        {
            Umorzyc(EtapyWindykacjiEnum.NakazZaplatyPrawomocny);
        }

        private void niesciagalnyUmorzenieButton03_Click(object sender, EventArgs e)
        {
            Umorzyc(EtapyWindykacjiEnum.NakazZaplatyNieprawomocny);
        }

        private void niesciagalnyUmorzenieButton02_Click(object sender, EventArgs e)
        {
            Umorzyc(EtapyWindykacjiEnum.PrzekazanieDoKancelarii);
        }

        private void niesciagalnyUmorzenieButton01_Click(object sender, EventArgs e)
        {
            Umorzyc(EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty);
        }

        /// <summary>
        /// Opens the process's contractor, looked up by Proces.IdKontrahenta, in its own session
        /// and context.
        /// </summary>
        private void otworzKontrahentButton_Click(object sender, EventArgs e)
        {
            
            var nowaSesja = _context.Login.CreateSession(false, false);
            var nowyContext = Soneta.Business.Context.Empty.Clone(nowaSesja);
            var modCrm = CRMModule.GetInstance(nowyContext.Session);

            FormManager.OpenForm(new ObjectNavigator(modCrm.Kontrahenci[Proces.IdKontrahenta], nowyContext.Session, nowyContext), false);
        }


        /// <summary>
        /// Flips the Aktywny flag of the link between this process and the focused settlement, so
        /// the same button both attaches and detaches the document.
        /// </summary>
        private void dodajUsunDokumentDoProcesuButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Czy podpiąć dokument do proceus windykacji ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            RozrachumekWind row = gridRozrachunkiView.GetFocusedRow() as RozrachumekWind;
            if (row == null)
            {
                return;
            }

            // The link must already exist, because a null from FirstOrDefault would make the
            // Aktywny access throw. The same lookup is repeated on the next line to write the
            // negated value.
            bool aktywny = row.ProcesRozrachunek.FirstOrDefault(x => (x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == row.Id)).Aktywny;
            row.ProcesRozrachunek.FirstOrDefault(x => (x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == row.Id)).Aktywny = !aktywny;
            // Both sides are saved, then the index features are saved for the current stage and
            // the totals are recomputed.
            Proces.Save(Session);
            row.Save(Session);
            SaveFeaturesWindykacjaRozrachunekIdx(Proces.BiezacyEtap.Etap);
            PrzeliczOliczPodpiecie();
        }

        private void dodajDokumentProcesButton_Click(object sender, EventArgs e)
        {

            if (XtraMessageBox.Show("Czy dodać nowy dokument do proceus windykacji ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            // The picker's range runs from 1 January 2000 up to the current moment.
            Date dataOd = new Date(2000, 1, 1);
            Date dataDo = DateTime.Now;
            Soneta.Types.FromTo dateRange = new FromTo(dataOd, dataDo);


            var form = new DodajDokDoProcesu(_context, dateRange, Date.Now, Proces, Session);

            // The dialog receives the form's Session and Proces. Totals and features are updated
            // only when it returns OK.
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PrzeliczOliczPodpiecie();
            SaveFeaturesWindykacjaRozrachunekIdx(Proces.BiezacyEtap.Etap);
        }

        /// <summary>
        /// Recomputes the process total first, then reloads the payments.
        /// </summary>
        private void PrzeliczOliczPodpiecie()
        {
            OdswierzKwotaRazem();
            OdswierzWplaty();
        }

        /// <summary>
        /// Paints inactive settlement rows red.
        /// </summary>
        private void gridRozrachunkiView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles are not data rows, for example group rows, so they keep their
            // default look.
            if (e.RowHandle < 0)
            {
                return;
            }

            // A sender that is not a GridView also turns the row red. Boolean.Parse accepts only
            // True or False in any letter case; other text or a null cell throws.
            if (view == null || (!Boolean.Parse(view.GetRowCellValue(e.RowHandle, view.Columns["Aktywny"]).ToString())))
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                // to jest tylko i wyłącznie kolorowanie wiersza w danym momencie //
            }



        }

        /// <summary>
        /// Closes the process as postponed. It appends a closing stage with
        /// ZaplataCalkowitaZakonczono false and no PK note, then saves Proces.
        /// </summary>
        private void Odroczenie()
        {

            if (XtraMessageBox.Show("Czy zakończyć proces windykacji - powód oddroczenie procesu windykacyjnego  ?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            var nowyEtap = new Model.Entities.EtapyProcesu
            {
                Nazwa = Model.Tools.Enums.StringValueOf(EtapyWindykacjiEnum.Zamkniecie),
                Data = DateTime.Now,
                DataZakonczeniaProcesu = DateTime.Now,
                Termin = DateTime.Now,
                Kwota = Proces.KwotaRazem,
                KwotaSplaconaNaleznoscGlowna = Proces.KwotaSplacona,
                KwotaNaleznoscGlowna = Proces.KwotaNaStartProcesu,
                WplatyKomorniczeNaleznoscGlowna = 0,
                SplaconeKosztyDodatkowe = 0,
                WplatyKomorniczeKosztyDodatkowe = 0,
                Umorzono = 0,
                Etap = Model.Enums.EtapyWindykacjiEnum.Zamkniecie,
                ZaplataCalkowitaZakonczono = false
            };

            // Extra costs use the same rule as in Umorzyc: order total minus principal, or 0
            // without a non-final order stage.
            if (Proces.NakazNiePrawomocnyEtap != null)
            {
                nowyEtap.KwotaKosztyDodatkowe = (Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty - Proces.NakazNiePrawomocnyEtap.Kwota);
            }
            else
            {
                nowyEtap.KwotaKosztyDodatkowe = 0;
            }


            // When the non-final order stage has an amount-change note, Umorzono becomes the sum
            // of that note's bailiff-action payments instead of 0, for example 50 + 25 = 75. No
            // unpaid rest is added here.
            if (Proces.NakazNiePrawomocnyEtap != null)
            {
                if (Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty != Guid.Empty)
                {
                    // The temporary session only reads the note, and the using declaration
                    // disposes it at the end of this block.
                    using var sesja = _context.Login.CreateSession(false, false);
                    var platnosciKom = ((PKEwidencja)CoreModule.GetInstance(sesja.Session).DokEwidencja[Proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty])
                        .Platnosci.Cast<Platnosc>().Where(item => item.Typ == TypRozrachunku.ZaplataDzialaniaKomornika).Select(item => item.Kwota.Value).Sum();

                    nowyEtap.Umorzono = platnosciKom;


                }
            }

            Proces.EtapyProcesu.Add(nowyEtap);
            Proces.Zakonczona = true;
            // Bailiff payments are refreshed for every postponement, whatever the current stage.
            EtapyProcesu.OdswierzWplatyiKomornika(Proces, _context);

            Proces.Save(Session);
            Session.Refresh(Proces);
            RefreshEtapyTab();
        }

        private void odroczenieButton01_Click(object sender, EventArgs e)
        {
            Odroczenie();
        }

        /// <summary>
        /// Binds both bailiff-note grids to this process's notes, each grid from its own call, and
        /// shows the note total and the settled total as text.
        /// </summary>
        private void RefreshGridDodatkowePlatnosci()
        {
            gridControl1.DataSource = DokumentyPkKomornicze.LoadAllForProcesWindykacji(Session, Proces, _context);
            gridControl1.Refresh();


            gridControl2.DataSource = DokumentyPkKomornicze.LoadAllForProcesWindykacji(Session, Proces, _context);
            gridControl2.Refresh();


            kwotaDokPkWinKOM.Text = DokumentyPkKomornicze.SumaPkWinKom(Session, Proces, _context).ToString();
            rozlicznieDokPkWinKOM.Text = DokumentyPkKomornicze.SumaRozPkWinKom(Session, Proces, _context).ToString();

        }

        /// <summary>
        /// Creates a bailiff fee note from the dialog's kind, date, amount and description. The
        /// note is saved in a new session, linked to Proces by Guid, and its settlements are
        /// attached to the process.
        /// </summary>
        private void generujPkKomornik05_Click(object sender, EventArgs e)
        {
            GenerujPkOpłatyKomornik formGener = new GenerujPkOpłatyKomornik(true);

            if (formGener.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var rodzaj = formGener.rodzajCombo.Text;
            var nowaSesja = _context.Login.CreateSession(false, false);

            PKEwidencja nowyDok = new PKEwidencja();

            bool isError = false;
            // The modules and the contractor are fetched before the try block, so a failure here
            // is not caught by the handler below.
            KasaModule kasa = KasaModule.GetInstance(nowaSesja.Session);
            CoreModule modCore = CoreModule.GetInstance(nowaSesja.Session);
            Kontrahent klient = CRMModule.GetInstance(nowaSesja.Session).Kontrahenci[Proces.IdKontrahenta];
            try
            {
                splashScreenManager.ShowWaitForm();

                using (ITransaction db = nowaSesja.Logout(true))
                {
                    modCore.DokEwidencja.AddRow(nowyDok);

                    // Only the three kinds listed set a definition; any other combo text leaves
                    // Definicja unset.
                    switch (rodzaj)
                    {
                        case "Egzekucja":
                            nowyDok.Definicja = modCore.DefDokumentow.WgSymbolu["PKWIN/KOM/E"];
                            break;
                        case "Zaliczka":
                            nowyDok.Definicja = modCore.DefDokumentow.WgSymbolu["PKWIN/KOM/Z"];
                            break;
                        case "Odsetki":
                            nowyDok.Definicja = modCore.DefDokumentow.WgSymbolu["PKWIN/KOM/O"];
                            break;
                    }
                    
                    // DateTime.Parse reads the editor's value as text in the current culture.
                    nowyDok.DataEwidencji = DateTime.Parse(formGener.data.EditValue.ToString());
                    // The note value and the receivable amount are parsed separately from the same
                    // editor value, so the two are equal.
                    nowyDok.Wartosc = Currency.Parse(formGener.kwota.EditValue.ToString());
                    // PrzekazanieDoKomornikaEtap must be set on Proces. A missing proceeding
                    // number becomes the placeholder, which the receivable also copies.
                    nowyDok.NumerDokumentu = (string.IsNullOrEmpty(Proces.PrzekazanieDoKomornikaEtap.NumerPostepowaniaKomorniczego)) ? "BRAK NUMERU POSTĘPOWANIA KOMORNICZEGO" : Proces.PrzekazanieDoKomornikaEtap.NumerPostepowaniaKomorniczego;
                    nowyDok.Opis = formGener.opis.Text;

                    // Unlike the write-off note, this note carries a receivable (Naleznosc) for
                    // the fee.
                    var zob = new Naleznosc(nowyDok);
                    kasa.Platnosci.AddRow(zob);
                    zob.Podmiot = klient;
                    zob.Kwota = Currency.Parse(formGener.kwota.EditValue.ToString());
                    zob.Opis = nowyDok.Opis;
                    zob.NumerDokumentu = nowyDok.NumerDokumentu;
                    zob.EwidencjaSP = kasa.EwidencjeSP.WgNazwy["Kasa gotówkowa"];
                    zob.SposobZaplaty = kasa.SposobyZaplaty.Gotówka;
                    db.Commit();
                }

                nowaSesja.Save();

                // The note is tied to the process only by Guid, which is read after nowaSesja has
                // been saved.
                var nowyDokWindPk = new Model.Entities.DokumentyPkKomornicze
                {
                    GuidPk = nowyDok.Guid,
                    ProcesWindykacji = Proces

                };

                // The link entity is saved before Proces, and both go through the form's Session.
                Proces.DokumentyPkKomornicze.Add(nowyDokWindPk);

                nowyDokWindPk.Save(Session);
                Proces.Save(Session);
            }
            catch (Exception ex)
            {
                // As in Umorzyc, this flag stops the finally block from opening the note or
                // linking its settlements.
                isError = true;
                splashScreenManager.CloseWaitForm();

                XtraMessageBox.Show(string.Format("Szczeguły: {0}", ex.Message), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The catch does not return, so control reaches RefreshEtapyTab after the finally
                // block.
                nowaSesja.Dispose();

            }
            finally
            {
                if (!isError)
                {
                    var newNav = new ObjectNavigator(nowyDok, nowaSesja, Soneta.Business.Context.Empty.Clone(nowaSesja));
                    splashScreenManager.CloseWaitForm();

                    FormManager.OpenForm(newNav, false);

                    // Each payment of type Rozliczenie is mapped to its settlement, and that
                    // settlement's ID loads the matching RozrachumekWind in the form's Session.
                    foreach (Platnosc node in nowyDok.Platnosci)
                    {
                        if (node.Typ == TypRozrachunku.Rozliczenie)
                        {
                            var wydatek = kasa.RozrachunkiIdx.WgDokument[node];
                            var rozrachunek = ModelBase.SGetById<RozrachumekWind>(wydatek.ID, Session);

                            // A settlement already linked to Proces is skipped, so repeated runs
                            // add no duplicate links; new links start active.
                            if (Proces.ProcesRozrachunek.Count(x => x.RozrachumekWind == rozrachunek) == 0)
                            {
                                var newProcesRozr = new ProcesRozrachunek
                                {
                                    ProcesWindykacji = Proces,
                                    RozrachumekWind = rozrachunek,
                                    Aktywny = true
                                };

                                Proces.ProcesRozrachunek.Add(newProcesRozr);
                                newProcesRozr.Save(Session);
                            }


                        }

                    }
                    // After linking, the total, the bailiff grids and the payments are refreshed
                    // in that order.
                    Proces.Save(Session);
                    OdswierzKwotaRazem();

                    RefreshGridDodatkowePlatnosci();
                    OdswierzWplaty();

                }



            }

            // Runs after both success and failure.
            RefreshEtapyTab();


        }
    }
}
