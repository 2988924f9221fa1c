/*
 * Binds a debt-collection process editor to its data when the form initializes. Most header
 * fields, per-stage fields and enabled states are two-way bound through one BindingSource over
 * Proces, so edits go back to Proces as soon as a control property changes. Settlements loaded
 * through Session fill the documents grid. For settlements whose link to the process is active,
 * their payment allocations are read through a second session's Kasa module into WplataDto rows,
 * which are shown on all five payment grids. Some values are assigned once rather than bound, so
 * they show the state at the moment Initialize runs: the remaining amount, the paid total, the
 * PESEL, the increase value and the two PK sums.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ModułWindykacja.Model;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Tools;
using Soneta.Business;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Types;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ModułWindykacja.Forms
{
    public partial class ProcesWindykacjaForm : MitForm
    {
        /// <summary>
        /// Sealed override, so forms derived from this one cannot replace this setup. It uses the
        /// form's Proces, Session and _context throughout, and reads Proces.Id and
        /// Proces.IdKontrahenta directly for the lookups.
        /// </summary>
        public override sealed void Initialize()
        {
            // All Proces bindings below go through this single BindingSource, so they read the
            // same object through one currency manager. The empty data member means each binding
            // gives its own property path starting at Proces.
            bindingSource = new BindingSource(Proces, "");
            // A second source over the form itself, for a property the form exposes rather than
            // Proces; in this method only the add-document button binds to it.
            bindingSource2 = new BindingSource(this, "");

            // Two-way binding of the selected tab. With OnPropertyChanged, switching tabs writes
            // the new index into Proces.BiezacyEtapPageIndex at once, and the tab shown on opening
            // is the index Proces already holds.
            xtraTabPanelEtapy.DataBindings.Add("SelectedTabPageIndex", bindingSource, "BiezacyEtapPageIndex", true, DataSourceUpdateMode.OnPropertyChanged);
            numerEdit.DataBindings.Add("Text",bindingSource, "NumerPelny", true, DataSourceUpdateMode.OnPropertyChanged);
            kontrahentEdit.DataBindings.Add("Text", bindingSource, "NazwaKontrahenta", true, DataSourceUpdateMode.OnPropertyChanged);
            sygnaturaAktEdit.DataBindings.Add("Text", bindingSource, "SygnaturaAkt", true, DataSourceUpdateMode.OnPropertyChanged);
            dateRozpoczeciaEdit.DataBindings.Add("Text", bindingSource, "DataRozpoczecia", true, DataSourceUpdateMode.OnPropertyChanged);
            etapEdit.DataBindings.Add("Text",bindingSource, "BiezacyEtap", true, DataSourceUpdateMode.OnPropertyChanged);
            dataKolejnejOperacjiEdit.DataBindings.Add("Text", bindingSource,"DataKolejnejOperacji", true, DataSourceUpdateMode.OnPropertyChanged);
            zakonczonoCheck.DataBindings.Add("Checked",bindingSource, "Zakonczona", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaRazemEdit.DataBindings.Add("Text", bindingSource,"KwotaRazem", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaSplaconoEdit.DataBindings.Add("Text",bindingSource, "KwotaSplacona", true, DataSourceUpdateMode.OnPropertyChanged);
            // The remaining amount is bound through the property spelled KworaPozostala, the same
            // one copied below into the five wplatyPozostaje editors.
            kwotaPozostaloEdit.DataBindings.Add("Text", bindingSource,"KworaPozostala", true, DataSourceUpdateMode.OnPropertyChanged);
            doUmorzeniaCheckEdit.DataBindings.Add("Checked",bindingSource, "DoUmorzenia", true, DataSourceUpdateMode.OnPropertyChanged);


            // Settlements attached to this process, loaded through the form's Session. This one
            // list instance backs the documents grid and drives the payment lookup below.
            List<RozrachumekWind> rozrachunki = RozrachumekWind.LoadAllForProcesWindykacji(Session, Proces);

            gridDokumenty.DataSource = rozrachunki;
            // The stage grid is bound directly to the process's stage collection, not to a copy of
            // it.
            gridEtapy.DataSource = Proces.EtapyProcesu;

            // A second session is opened here. The Kasa and CRM lookups below read through it,
            // while the settlements and other bound data come from Session. Reads through
            // newSession can therefore differ from what Session sees for the same rows. It is closed
            // when Initialize ends.
            using Session newSession = _context.Login.CreateSession(false, false);

            var soKasaModule = KasaModule.GetInstance(newSession);
            var soCrmModule = Soneta.CRM.CRMModule.GetInstance(newSession);

            // Collects one row per payment allocation across the active settlements. If no
            // settlement is active, the list stays empty, the payment grids show no rows and the
            // total is zero.
            List<WplataDto> wplaty = new List<WplataDto>();

            foreach (var rozrachunek in rozrachunki)
            {
                // The Kasa index is keyed by the settlement Id.
                var view = soKasaModule.RozrachunkiIdx[rozrachunek.Id];
                // Payments are collected only when the link row matching both this process's Id
                // and the settlement's Id is marked Aktywny. A settlement with an inactive link
                // adds nothing to wplaty or to the paid total.
                if (Proces.ProcesRozrachunek.FirstOrDefault(x => x.ProcesWindykacji.Id == Proces.Id && x.RozrachumekWind.Id == rozrachunek.Id).Aktywny)
                {
                    // Each allocation on the settlement's document becomes one row, so a document
                    // settled by three payments yields three rows. Numer comes from the
                    // allocation's Dokument and Wplata from its Zaplata.
                    foreach (RozliczenieSP y in view.Dokument.Rozliczenia)
                    {
                        var item = new WplataDto();
                        item.Id = y.ID;
                        item.Data = y.Data;
                        item.Numer = y.Dokument.NumerDokumentu;
                        // Only the numeric Value of the paid amount is kept in the row, and that
                        // is the figure summed below.
                        item.Kwota = y.KwotaZaplaty.Value;
                        item.Wplata = y.Zaplata.NumerDokumentu;

                        wplaty.Add(item);
                    }
                }
            }

            // Total of every collected allocation. For example, allocations of 100.00 and 50.00 on
            // active settlements give 150.00, and an empty list gives 0.
            decimal zaplaconoRazem = wplaty.Sum(x => x.Kwota);



            // The chained assignment writes the same remaining amount into the matching editor on
            // each of the five stage tabs. These are plain assignments, not bindings, so they keep
            // the value read now even if Proces.KworaPozostala changes later.
            wplatyPozostaje01.EditValue = wplatyPozostaje02.EditValue = wplatyPozostaje03.EditValue = wplatyPozostaje04.EditValue = wplatyPozostaje05.EditValue = Proces.KworaPozostala;
            // In the same way, each tab shows the same paid total computed above.
            wplatyZaplacono01.EditValue = wplatyZaplacono02.EditValue = wplatyZaplacono03.EditValue = wplatyZaplacono04.EditValue = wplatyZaplacono05.EditValue = zaplaconoRazem;

            // From here on the data members are dotted paths. Each binding walks from Proces into
            // the named stage object, here PrzedsadoweWezwanieDoZaplatyEtap, and writes edits back
            // to that stage's property.
            dataWezwania01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.DataWezwania", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaWezwania01.DataBindings.Add("EditValue", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.KwotaWezwania", true, DataSourceUpdateMode.OnPropertyChanged);
            numerWezwania01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.NumerWezwaniaDoZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            // Button states are bound as well. Generating a demand follows one stage flag, while
            // the open and print buttons share a second flag, so those two are always enabled
            // together.
            generujWezwanieDoZaplaty01.DataBindings.Add("Enabled", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.EnebleAddWezwanie", true, DataSourceUpdateMode.OnPropertyChanged);
            otworzWezwanieDoZaplaty.DataBindings.Add("Enabled", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.EnebleOpennWezwanie", true, DataSourceUpdateMode.OnPropertyChanged);
            drukujWezwanieDoZaplaty.DataBindings.Add("Enabled", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.EnebleOpennWezwanie", true, DataSourceUpdateMode.OnPropertyChanged);
            planowanyKolejnyEtap01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.Termin", true, DataSourceUpdateMode.OnPropertyChanged);

            // The five payment grids share one list instance, filled during this call and not
            // reloaded here.
            gridWplaty01.DataSource = wplaty;
            gridWplaty02.DataSource = wplaty;
            gridWplaty03.DataSource = wplaty;
            gridWplaty04.DataSource = wplaty;
            gridWplaty05.DataSource = wplaty;

            // The PESEL is looked up once in the CRM module of newSession, using the process's
            // contractor Id, and copied as text. It is not bound, so a later change to that
            // contractor feature does not show here.
            numerPesel01.EditValue = soCrmModule.Kontrahenci[Proces.IdKontrahenta].Features["PESEL"].ToString();
            dataZlozeniaWnioskuPesel01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.DataZlozeniaWnioskuPesel", true, DataSourceUpdateMode.OnPropertyChanged);
            dataPodpisaniaUgody01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.DataPodpisaniaUgody", true, DataSourceUpdateMode.OnPropertyChanged);

            checkPodposanoUgode01.DataBindings.Add("EditValue", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.PodpisanoUgode", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPKUmorzenie01.DataBindings.Add("Text", bindingSource, "PrzedsadoweWezwanieDoZaplatyEtap.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);

            dataPrzekazania02.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKancelariiEtap.Data", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaPrzekazania02.DataBindings.Add("EditValue", bindingSource, "PrzekazanieDoKancelariiEtap.Kwota", true, DataSourceUpdateMode.OnPropertyChanged);
            planowanyKolejnyEtap02.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKancelariiEtap.Termin", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPKUmorzenie02.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKancelariiEtap.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);

            planowanyKolejnyEtapDate03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.Termin", true, DataSourceUpdateMode.OnPropertyChanged);
            dataPrzekazania03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.Data", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPKUmorzenie03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaZasadzona03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.Kwota", true, DataSourceUpdateMode.OnPropertyChanged);


            // For the change-amount PK, the number comes from the stage object, but the generate
            // and open buttons follow flags on Proces itself, not on the stage.
            numerPkZmianaKwoty03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.NumerPkZmianaKwoty", true, DataSourceUpdateMode.OnPropertyChanged);
            generujPkZmianaKwotyButton03.DataBindings.Add("Enabled", bindingSource, "PozwalajGenerowacPkZmianaKwoty", true, DataSourceUpdateMode.OnPropertyChanged);
            otworzPkZmianaKwotyButton03.DataBindings.Add("Enabled", bindingSource, "OtwierajPkZmianaKwoty", true, DataSourceUpdateMode.OnPropertyChanged);

            lacznaKwotaNakazu03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPKZwiekszenia03.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.NumerPkZwiekszenieKwoty", true, DataSourceUpdateMode.OnPropertyChanged);
            // Computed once from Proces and _context and assigned directly, so the bindings never
            // refresh it.
            wartoscPKZwiekszenia03.EditValue = EtapyProcesu.WartoscPKZwiekszenie(Proces, _context);

            dodajOplateButton03.DataBindings.Add("Enabled", bindingSource, "PozwalajGenerowacPkZwiekszenieKwoty", true, DataSourceUpdateMode.OnPropertyChanged);
            otworzPKZwiekszeniaButton03.DataBindings.Add("Enabled", bindingSource, "OtwierajPkZwiekszenieKwoty", true, DataSourceUpdateMode.OnPropertyChanged);


            dataPrzekazania04.DataBindings.Add("Text", bindingSource, "NakazPrawomocnyEtap.Data", true, DataSourceUpdateMode.OnPropertyChanged);
            lacznaKwotaNakazu04.DataBindings.Add("Text", bindingSource, "NakazPrawomocnyEtap.Kwota", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPKUmorzenie04.DataBindings.Add("Text", bindingSource, "NakazPrawomocnyEtap.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);
            terminWaznociTytułuNakazu04.DataBindings.Add("Text", bindingSource, "NakazPrawomocnyEtap.TerminWaznosciTytuluEgzekucyjnego", true, DataSourceUpdateMode.OnPropertyChanged);
            planowanyKolejnyEtap04.DataBindings.Add("Text", bindingSource, "NakazPrawomocnyEtap.Termin", true, DataSourceUpdateMode.OnPropertyChanged);

            dataPrzekazania05.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKomornikaEtap.Data", true, DataSourceUpdateMode.OnPropertyChanged);
            lacznaKwotaPrzekazana05.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKomornikaEtap.Kwota", true, DataSourceUpdateMode.OnPropertyChanged);



            numerPKUmorzenie05.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKomornikaEtap.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPostepowaniaKomorniczego05.DataBindings.Add("Text", bindingSource, "PrzekazanieDoKomornikaEtap.NumerPostepowaniaKomorniczego", true, DataSourceUpdateMode.OnPropertyChanged);

            // Both PK sums are computed once with Session. ToString formats them with the current
            // culture.
            kwotaDokPkWinKOM.Text = DokumentyPkKomornicze.SumaPkWinKom(Session, Proces, _context).ToString();
            rozlicznieDokPkWinKOM.Text = DokumentyPkKomornicze.SumaRozPkWinKom(Session, Proces, _context).ToString();


            RefreshGridDodatkowePlatnosci();

            // Closing-stage fields all come from ZakoczonoEtap. The amounts are split into
            // principal and additional costs, each with a repaid part and a bailiff-payment part,
            // plus the written-off amount.
            dataZakonczeniaProcesu06.DataBindings.Add("EditValue", bindingSource, "ZakoczonoEtap.DataZakonczeniaProcesu", true, DataSourceUpdateMode.OnPropertyChanged);

            kwotaNaleznoscGlowna06.DataBindings.Add("Text",bindingSource, "ZakoczonoEtap.KwotaNaleznoscGlowna", true, DataSourceUpdateMode.OnPropertyChanged);
            splaconeNaleznoscGlowna06.DataBindings.Add("Text", bindingSource,"ZakoczonoEtap.KwotaSplaconaNaleznoscGlowna", true, DataSourceUpdateMode.OnPropertyChanged);
            wplatyKomorniczeNaleznoscGlonwa06.DataBindings.Add("Text", bindingSource, "ZakoczonoEtap.WplatyKomorniczeNaleznoscGlowna", true, DataSourceUpdateMode.OnPropertyChanged);
            kwotaKosztyDodatkowe06.DataBindings.Add("Text",bindingSource, "ZakoczonoEtap.KwotaKosztyDodatkowe", true, DataSourceUpdateMode.OnPropertyChanged);
            splaconeKosztyDodatkowe06.DataBindings.Add("Text", bindingSource,"ZakoczonoEtap.SplaconeKosztyDodatkowe", true, DataSourceUpdateMode.OnPropertyChanged);
            wplatyKomorniczeKosztyDodatkowe06.DataBindings.Add("Text", bindingSource, "ZakoczonoEtap.WplatyKomorniczeKosztyDodatkowe", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzonoKwota06.DataBindings.Add("Text",bindingSource, "ZakoczonoEtap.Umorzono", true, DataSourceUpdateMode.OnPropertyChanged);

            terminWaznosciTytuluEgzekucujnego.DataBindings.Add("EditValue", bindingSource, "ZakoczonoEtap.TerminWaznosciTytuluEgzekucujnego", true, DataSourceUpdateMode.OnPropertyChanged);

            // The finish buttons on tabs 01 to 05 all follow the single PozwalajZakonczyc flag, so
            // they are enabled and disabled together.
            zakonczCalkowitaZaplata01.DataBindings.Add("Enabled", bindingSource, "PozwalajZakonczyc", true, DataSourceUpdateMode.OnPropertyChanged);
            zakonczCalkowitaZaplata02.DataBindings.Add("Enabled", bindingSource, "PozwalajZakonczyc", true, DataSourceUpdateMode.OnPropertyChanged);
            zakonczCalkowitaZaplata03.DataBindings.Add("Enabled", bindingSource, "PozwalajZakonczyc", true, DataSourceUpdateMode.OnPropertyChanged);
            zakonczCalkowitaZaplata04.DataBindings.Add("Enabled", bindingSource, "PozwalajZakonczyc", true, DataSourceUpdateMode.OnPropertyChanged);
            zakonczCalkowitaZaplata05.DataBindings.Add("Enabled", bindingSource, "PozwalajZakonczyc", true, DataSourceUpdateMode.OnPropertyChanged);
            // The resume-enforcement button and, further down, the whole options section of tab 06
            // share this one flag on the closing stage.
            wznowTytulEgzekucyjnyButton06.DataBindings.Add("Enabled", bindingSource, "ZakoczonoEtap.PozwalajWznowicEgzekucje", true, DataSourceUpdateMode.OnPropertyChanged);

            // Sections follow a pattern. Information sections follow an IstniejeNNTab flag, and
            // action sections such as next stage, extra options and write-off follow AktywnyNNTab.
            // A stage whose Istnieje flag is true and Aktywny flag false keeps its data sections
            // enabled and its action sections disabled.
            wezwanieZaplataLayout01.DataBindings.Add("Enabled", bindingSource, "Istnieje01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            wniosekPeselLayout01.DataBindings.Add("Enabled", bindingSource, "Istnieje01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            ugodaLayout01.DataBindings.Add("Enabled", bindingSource, "Aktywny01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            KolejnyEtapLayout01.DataBindings.Add("Enabled", bindingSource, "Aktywny01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            dodatkoweOpcjeLayout01.DataBindings.Add("Enabled", bindingSource, "Aktywny01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzenieLayout01.DataBindings.Add("Enabled", bindingSource, "Aktywny01Tab", true, DataSourceUpdateMode.OnPropertyChanged);

            // Its enabled state comes from AktywnyDodajDokDoProcesu on the form, through
            // bindingSource2, not from Proces.
            dodajDokumentProcesButton.DataBindings.Add("Enabled", bindingSource2, "AktywnyDodajDokDoProcesu", true, DataSourceUpdateMode.OnPropertyChanged);

            przekazanieKancelariaLayout02.DataBindings.Add("Enabled", bindingSource, "Istnieje02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            kolejnyEtapLayout02.DataBindings.Add("Enabled", bindingSource, "Aktywny02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            dodatkoweOpcjeLayout02.DataBindings.Add("Enabled", bindingSource, "Aktywny02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzenieLayout02.DataBindings.Add("Enabled", bindingSource, "Aktywny02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            // On tab 02 the add/remove document button is gated together with the action sections
            // by Aktywny02Tab.
            dodajUsunDokumentDoProcesuButton.DataBindings.Add("Enabled", bindingSource, "Aktywny02Tab", true, DataSourceUpdateMode.OnPropertyChanged);

            dodatkowePlatnosciLayout03.DataBindings.Add("Enabled", bindingSource, "Istnieje02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            nakazNiePrawomocnyLayout03.DataBindings.Add("Enabled", bindingSource, "Istnieje02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            kolejnyEtapLayout03.DataBindings.Add("Enabled", bindingSource, "Aktywny03Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            dodatkoweOpcjeLayout03.DataBindings.Add("Enabled", bindingSource, "Aktywny03Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzenieLayout03.DataBindings.Add("Enabled", bindingSource, "Aktywny03Tab", true, DataSourceUpdateMode.OnPropertyChanged);

            nakazPrawomocnyLayout04.DataBindings.Add("Enabled", bindingSource, "Istnieje04Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tytulEgzekucyjnyLayout04.DataBindings.Add("Enabled", bindingSource, "Aktywny04Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzenieLayout04.DataBindings.Add("Enabled", bindingSource, "Aktywny04Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            kolejnyEtapLayout04.DataBindings.Add("Enabled", bindingSource, "Aktywny04Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            dodatkoweOpcjeLayout04.DataBindings.Add("Enabled", bindingSource, "Aktywny04Tab", true, DataSourceUpdateMode.OnPropertyChanged);

            przekazanieKomornikLayout05.DataBindings.Add("Enabled", bindingSource, "Istnieje05Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            dodatkoweOpcjeLayout05.DataBindings.Add("Enabled", bindingSource, "Aktywny05Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            umorzenieLayout05.DataBindings.Add("Enabled", bindingSource, "Aktywny05Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            informacjeLayout05.DataBindings.Add("Enabled", bindingSource, "Istnieje05Tab", true, DataSourceUpdateMode.OnPropertyChanged);

            opcjeDodatkoweLayout06.DataBindings.Add("Enabled", bindingSource, "ZakoczonoEtap.PozwalajWznowicEgzekucje", true, DataSourceUpdateMode.OnPropertyChanged);


            // Each tab page layout as a whole also follows its own IstniejeNNTab flag, in addition
            // to the per-section flags set above.
            tab01Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje01Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tab02Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje02Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tab03Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje03Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tab04Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje04Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tab05Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje05Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            tab06Layout.DataBindings.Add("Enabled", bindingSource, "Istnieje06Tab", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // These three editors repeat PK numbers that are also bound elsewhere. They show the
            // change-amount and increase-amount numbers of NakazNiePrawomocnyEtap and the
            // write-off number of whatever stage EtapWkturymUmorzono returns. Because both
            // controls in each pair share the same source and path, an edit in either one writes
            // the same property.
            numerPK_1.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.NumerPkZmianaKwoty", true, DataSourceUpdateMode.OnPropertyChanged);
            numerPK_2.DataBindings.Add("Text", bindingSource, "NakazNiePrawomocnyEtap.NumerPkZwiekszenieKwoty",true,DataSourceUpdateMode.OnPropertyChanged);
            numerPK_3.DataBindings.Add("Text", bindingSource, "EtapWkturymUmorzono.NumerPkZUmorzenie", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
