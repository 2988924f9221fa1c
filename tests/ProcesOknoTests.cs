/*
 * Drives ProcesWindykacjaForm and the forms it opens through their private handlers, on cases
 * saved by Procesy.Nowy for fixed contractor and settlement IDs. It checks both the window's
 * controls and the case as reread from the database. Otworz wraps each click in an Okna that
 * answers modal windows in order, defaulting to a single OK, and returns their texts, so a PK
 * number found there shows its window was opened. Dialogs that must be filled use Procesy.Wpisz,
 * which returns None and presses OK later so the dialog's own handler runs. In the PK test,
 * amounts carry from one step to the next within the same case.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Class;
using ModułWindykacja.Forms;
using ModułWindykacja.Model;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using Soneta.Core;
using Soneta.Ksiega;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Woda.Model.Entities;
using Xunit;
using E = ModułWindykacja.Model.Enums.EtapyWindykacjiEnum;

namespace Windykacja.Tests
{
    /// <summary>The process window's tabs, documents, statements and PK notes.</summary>
    public class ProcesOknoTests
    {
        /// <summary>
        /// Each array extends the one before it, and Procesy.Nowy adds one stage per entry, each
        /// dated today and holding the case's start amount.
        /// </summary>
        private static readonly E[] DoEtapu2 = { E.PrzedsadoweWezwanieDoZaplaty, E.PrzekazanieDoKancelarii };
        private static readonly E[] DoEtapu3 = DoEtapu2.Concat(new[] { E.NakazZaplatyNieprawomocny }).ToArray();
        private static readonly E[] DoEtapu5 = DoEtapu3.Concat(new[] { E.NakazZaplatyPrawomocny, E.PrzekazaniedoKomornika }).ToArray();

        private static string Otworz(object okno, string handler, params Func<Form, DialogResult>[] odpowiedzi)
        {
            // With no answers given, one OK is queued; disposing Okna after the click stops its
            // timer, so it cannot answer windows from the next step.
            using (var okna = new Okna(odpowiedzi.Length == 0 ? new[] { Okna.Odpowiedz(DialogResult.OK) } : odpowiedzi))
            {
                Host.Kliknij(okno, handler);
                return string.Join("|", okna.Widziane);
            }
        }

        [Fact]
        public void Okno_pokazuje_naglowek_dokumenty_wplaty_i_sekcje_wg_etapu()
        {
            var okno = Procesy.Okno(Procesy.Nowy(22, new[] { 3023 }, DoEtapu2));
            Assert.Equal("TEST/22", Host.Pole<TextEdit>(okno, "numerEdit").Text);
            Assert.Equal("FV/M1", ((List<RozrachumekWind>)Host.Pole<GridControl>(okno, "gridDokumenty").DataSource).Single().Numer);
            Assert.Equal("KP/M/1", ((List<WplataDto>)Host.Pole<GridControl>(okno, "gridWplaty03").DataSource).Single().Wplata);
            Assert.Equal(30m, Host.Pole<TextEdit>(okno, "wplatyZaplacono05").EditValue);
            // FV/M1's 100 with 30 paid leaves 70.
            Assert.Equal(70m, Host.Pole<TextEdit>(okno, "wplatyPozostaje01").EditValue);
            // With two stages saved, the tab at index 1 is selected.
            Assert.Equal(1, Host.Pole<DevExpress.XtraTab.XtraTabControl>(okno, "xtraTabPanelEtapy").SelectedTabPageIndex);
            // Of the three buttons checked, only the one ending in 02 is enabled while the case is
            // at its second stage.
            Assert.True(Host.Pole<SimpleButton>(okno, "przygotujZestawienieButton02").Enabled);
            Assert.False(Host.Pole<SimpleButton>(okno, "niesciagalnyUmorzenieButton01").Enabled);
            Assert.False(Host.Pole<SimpleButton>(okno, "dodajOplateButton03").Enabled);
        }

        [Fact]
        public void Otworz_dokument_wplaty_i_kontrahenta()
        {
            var okno = Procesy.Okno(Procesy.Nowy(22, new[] { 3023 }, DoEtapu2));
            // The always-true predicate focuses row 0, which the open handler then uses.
            Widoki.Wybierz(Host.Pole<GridView>(okno, "gridView1"), r => true);
            Assert.Contains("FV/M1", Otworz(okno, "otworzButton01_Click"));
            Widoki.Wybierz(Host.Pole<GridView>(okno, "gridView6"), r => true);
            Assert.Contains("FV/M1", Otworz(okno, "otworzButton05_Click"));
            Assert.Contains("Marek Dokumenty", Otworz(okno, "otworzKontrahentButton_Click"));
        }

        [Fact]
        public void Odpiecie_dokumentu_rysuje_go_na_czerwono_i_obniza_kwote_a_dodanie_podnosi()
        {
            int id = Procesy.Nowy(22, new[] { 3023 }, DoEtapu2);
            var okno = Procesy.Okno(id);
            // The first window, a question, is answered Yes; in the second, the document picker,
            // FV/M2 is ticked and OK is pressed after the answer returns, so the picker's own
            // handler links the document.
            Otworz(okno, "dodajDokumentProcesButton_Click", Okna.Odpowiedz(DialogResult.Yes), f =>
            {
                Host.Pole<List<DokumentWybor>>(f, "Dokumenty").Single(d => d.Numer == "FV/M2").Wybrany = true;
                Okna.Nacisnij(f, "okButton");
                return DialogResult.None;
            });
            // The total counts each linked document's whole amount: 100 + 200, with 30 paid.
            Assert.Equal(300m, Procesy.Wczytaj(id).KwotaRazem);
            // The 300 total less the 30 paid gives the 270 shown.
            Assert.Equal(270m, decimal.Parse(Host.Pole<TextEdit>(okno, "kwotaPozostaloEdit").Text));
            var widok = Host.Pole<GridView>(okno, "gridRozrachunkiView");
            Widoki.Wybierz(widok, r => ((RozrachumekWind)r).Numer == "FV/M1");
            // With FV/M1 focused, the handler unlinks it once its question is answered Yes.
            Otworz(okno, "dodajUsunDokumentDoProcesuButton_Click", Okna.Odpowiedz(DialogResult.Yes));
            // Unlinked, the paid document takes its payment along, and a window opened later reads that.
            Assert.Equal(200m, Procesy.Wczytaj(id).KworaPozostala);
            // Without FV/M1 only FV/M2's 200 counts, and FV/M1's 30 payment goes with it, so paid
            // drops to 0.
            Assert.Equal(200m, decimal.Parse(Host.Pole<TextEdit>(okno, "kwotaRazemEdit").Text));
            Assert.Equal(0m, decimal.Parse(Host.Pole<TextEdit>(okno, "kwotaSplaconoEdit").Text));
            // The row-style handler is private, so it is invoked by reflection with the focused
            // row's handle; the unlinked row comes back red.
            var styl = new DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs(widok.FocusedRowHandle);
            okno.GetType().GetMethod("gridRozrachunkiView_RowStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(okno, new object[] { widok, styl });
            Assert.Equal(System.Drawing.Color.Red, styl.Appearance.ForeColor);
        }

        [Fact]
        public void Umorzenie_na_etapie_5_liczy_wplaty_komornicze()
        {
            int id = Procesy.Nowy(16, new[] { 3016 }, DoEtapu5);
            var okno = Procesy.Okno(id);
            Host.Kliknij(okno, "simpleButton1_Click");
            var etapy = Host.Pole<GridView>(okno, "gridView2");
            // Matches the row holding the case's bailiff stage object itself; both sides are
            // object, so == compares references.
            Widoki.Wybierz(etapy, r => r == okno.Proces.PrzekazanieDoKomornikaEtap);
            Assert.Equal(50m, etapy.GetRowCellValue(etapy.FocusedRowHandle, etapy.Columns["WplatyKomorniczeNaleznoscGlowna"]));
            // Yes confirms the write-off and OK dismisses the window that follows; the case is
            // then reread from the database.
            Otworz(okno, "niesciagalnyUmorzenieButton05_Click", Okna.Odpowiedz(DialogResult.Yes), Okna.Odpowiedz(DialogResult.OK));
            var proces = Procesy.Wczytaj(id);
            Assert.True(proces.Zakonczona);
            Assert.StartsWith("PKWIN/UM", proces.PrzekazanieDoKomornikaEtap.NumerPkZUmorzenie);
            // After the write-off the window shows the tab at index 5.
            Assert.Equal(5, Host.Pole<DevExpress.XtraTab.XtraTabControl>(okno, "xtraTabPanelEtapy").SelectedTabPageIndex);
            Assert.Contains(proces.PrzekazanieDoKomornikaEtap.NumerPkZUmorzenie, Otworz(okno, "pkUmorzenieOtworzButton_Click"));
        }

        [Fact]
        public void Zestawienie_dla_kancelarii_z_ugoda_i_bez()
        {
            // Reading Login resets the database and logs in before the add-on's own session is
            // opened.
            var _ = Host.Login;
            using (var s = DataConnector.Instance.OpenSession())
            using (var t = s.BeginTransaction())
            {
                // Contractor 19 gets a meter in Gdynia through KontrahentLicznik, committed before
                // the case is created, so the statement can print its data.
                var licznik = new Licznik { NumerFizyczny = "WM-19", Miejscowosc = "Gdynia", Ulica = "D", NrDomu = "4" };
                var kontrahent = new Kontrahent { Id = 19, Nazwa = "Jadwiga" };
                s.Save(kontrahent);
                s.Save(licznik);
                s.Save(new KontrahentLicznik { Kontrahent = kontrahent, Licznik = licznik });
                t.Commit();
            }
            var okno = Procesy.Okno(Procesy.Nowy(19, new[] { 3020, 3021 }, DoEtapu2));
            // The click returns with the preview still open, so the newest form named
            // ReportPreviewForm is read and then closed.
            Host.Kliknij(okno, "przygotujZestawienieButton02_Click");
            var podglad = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ReportPreviewForm");
            var tekst = Okna.Tekst(podglad);
            podglad.Close();
            // Each listed string must appear among the preview's control texts.
            foreach (var s in new[] { "Ugoda - UGD/J2", "Nota odsetkowa", "FV/J1", "79010100009", "WM-19", "Gdynia" })
                Assert.Contains(s, tekst);
            // Contractor 22's case has no agreement, so the word Ugoda must be absent.
            var bezUgody = Procesy.Okno(Procesy.Nowy(22, new[] { 3023 }, DoEtapu2));
            Host.Kliknij(bezUgody, "przygotujZestawienieButton02_Click");
            podglad = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ReportPreviewForm");
            tekst = Okna.Tekst(podglad);
            podglad.Close();
            Assert.Contains("FV/M1", tekst);
            Assert.DoesNotContain("Ugoda", tekst);
        }

        [Fact]
        public void Dokumenty_do_wydruku_otwieraja_fakture_i_note()
        {
            var okno = Procesy.Okno(Procesy.Nowy(19, new[] { 3020, 3021 }, DoEtapu2));
            Host.Kliknij(okno, "przygotujWydrukDokumentowButton02_Click");
            // The print list also stays open after the click; the newest DrukujFakturyForm is
            // taken.
            var lista = Application.OpenForms.OfType<DrukujFakturyForm>().Last();
            var widok = Host.Pole<GridView>(lista, "gridView1");
            Widoki.Wybierz(widok, r => ((DokumentDrukowanieDto)r).Numer == "FV/J1");
            // The same handler opens the invoice and the note, each picked by its number.
            Assert.Contains("FV/J1", Otworz(lista, "simpleButton1_Click"));
            Widoki.Wybierz(widok, r => ((DokumentDrukowanieDto)r).Numer == "NO/J3");
            Assert.Contains("NO/J3", Otworz(lista, "simpleButton1_Click"));
            lista.Close();
        }

        [Fact]
        public void PK_oplat_i_zmiany_kwoty_na_etapie_3()
        {
            int id = Procesy.Nowy(20, new[] { 3022 }, DoEtapu3);
            var okno = Procesy.Okno(id);
            // Both amounts are set to 1000 only on the window's loaded case, giving the base the
            // fee is added to.
            okno.Proces.NakazNiePrawomocnyEtap.Kwota = okno.Proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty = 1000m;
            // An amount left empty creates no PK.
            Otworz(okno, "dodajOplateButton03_Click", Procesy.Wpisz(""), f =>
            {
                // The second window seen is answered OK, and the open GenerujPkOpłatyKomornik
                // dialog is cancelled through BeginInvoke, so the Cancel lands after this answer.
                var dialog = Application.OpenForms.OfType<ModułWindykacja.Forms.Tools.GenerujPkOpłatyKomornik>().Single();
                dialog.BeginInvoke((Action)(() => dialog.DialogResult = DialogResult.Cancel));
                return DialogResult.OK;
            });
            // Guid.Empty in IdPkZwiekszenieKwoty shows no fee PK was stored.
            Assert.Equal(Guid.Empty, Procesy.Wczytaj(id).NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty);
            Otworz(okno, "dodajOplateButton03_Click", Procesy.Wpisz("150"), Okna.Odpowiedz(DialogResult.OK));
            var proces = Procesy.Wczytaj(id);
            Assert.Equal("PKWIN/NAL", Procesy.Pk(proces.NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty).Definicja.Symbol);
            // The 1000 set above plus the 150 fee gives 1150, on the stage and on the case total.
            Assert.Equal(1150m, proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty);
            Assert.Equal(1150m, proces.KwotaRazem);
            Assert.Equal(150m, Host.Pole<TextEdit>(okno, "wartoscPKZwiekszenia03").EditValue);

            // Lowering the awarded amount from 1150 to 900 makes a change PK for the difference.
            Otworz(okno, "generujPkZmianaKwotyButton03_Click", Procesy.Wpisz("900"), Okna.Odpowiedz(DialogResult.OK));
            proces = Procesy.Wczytaj(id);
            var zmiana = Procesy.Pk(proces.NakazNiePrawomocnyEtap.IdPkZmianaKwoty);
            // 1150 - 900 = 250 on the PK's single payment.
            Assert.Equal(250m, zmiana.Platnosci.Single().Kwota.Value);
            Assert.Equal(900m, proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty);
            Assert.Equal(900m, decimal.Parse(Host.Pole<TextEdit>(okno, "kwotaZasadzona03").Text));
            Assert.Equal(zmiana.Numer.NumerPelny, Host.Pole<TextEdit>(okno, "numerPkZmianaKwoty03").Text);
            // Once the change PK exists, generating is disabled and opening it is enabled.
            Assert.False(Host.Pole<SimpleButton>(okno, "generujPkZmianaKwotyButton03").Enabled);
            Assert.True(Host.Pole<SimpleButton>(okno, "otworzPkZmianaKwotyButton03").Enabled);
            // Reopened with OK, the amounts are recalculated from the PKs on the base the PK was made from:
            // 1150 left - 250 keeps 900 awarded, plus the 150 fee.
            Assert.Contains(zmiana.Numer.NumerPelny, Otworz(okno, "otworzPkZmianaKwotyButton03_Click"));
            Assert.Equal(900m, Procesy.Wczytaj(id).NakazNiePrawomocnyEtap.Kwota);
            Otworz(okno, "otworzPKZwiekszeniaButton03_Click");
            // 900 awarded plus the 150 fee gives 1050 once the fee PK is reopened with OK.
            Assert.Equal(1050m, Procesy.Wczytaj(id).NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty);
            Assert.Contains(zmiana.Numer.NumerPelny, Otworz(okno, "pkZmniejszenieKwotyNakazaPkButton_Click"));
            Assert.Contains("PKWIN/NAL", Otworz(okno, "pkDodatkoweOplatyOtworzButton_Click"));

            // In the other order (change of amount, then a fee) the reopened PK counts the fee once and reads the
            // liability as edited in its window: 50 less on the PK gives 950 awarded, plus the 60 fee.
            id = Procesy.Nowy(20, new[] { 3022 }, DoEtapu3);
            okno = Procesy.Okno(id);
            // This case has no in-memory 1000, so the change starts from the amounts Procesy.Nowy
            // saved.
            Otworz(okno, "generujPkZmianaKwotyButton03_Click", Procesy.Wpisz("900"), Okna.Odpowiedz(DialogResult.OK));
            Otworz(okno, "dodajOplateButton03_Click", Procesy.Wpisz("60"), Okna.Odpowiedz(DialogResult.OK));
            // The change PK's single payment is read before its window opens, so the handler below
            // can edit it.
            var zobowiazanie = Procesy.Pk(Procesy.Wczytaj(id).NakazNiePrawomocnyEtap.IdPkZmianaKwoty).Platnosci.Single();
            Otworz(okno, "otworzPkZmianaKwotyButton03_Click", f =>
            {
                // Runs while the PK window is shown, before its OK is set.
                zobowiazanie.Kwota = zobowiazanie.Kwota.Value - 50m;
                return DialogResult.OK;
            });
            proces = Procesy.Wczytaj(id);
            Assert.Equal(950m, proces.NakazNiePrawomocnyEtap.Kwota);
            Assert.Equal(1010m, proces.NakazNiePrawomocnyEtap.KwotaLacznaNakazuZaplaty);
        }

        [Fact]
        public void PK_komornicze_na_liscie_z_sumami()
        {
            int id = Procesy.Nowy(16, new[] { 3016 }, DoEtapu5);
            var okno = Procesy.Okno(id);
            // Amount 70 and kind Zaliczka go into the bailiff PK dialog before its OK is pressed.
            Otworz(okno, "generujPkKomornik05_Click", Procesy.Wpisz("70", "Zaliczka"), Okna.Odpowiedz(DialogResult.OK));
            var lista = (List<DokumentyPkKomorniczeDto>)Host.Pole<GridControl>(okno, "gridControl2").DataSource;
            Assert.StartsWith("PKWIN/KOM/Z", lista.Single().NumerPelny);
            // Both grids list the same single PK.
            Assert.Equal(lista.Single().NumerPelny, ((List<DokumentyPkKomorniczeDto>)Host.Pole<GridControl>(okno, "gridControl1").DataSource).Single().NumerPelny);
            Assert.Equal(70m, decimal.Parse(Host.Pole<TextEdit>(okno, "kwotaDokPkWinKOM").Text));
            Assert.Equal(0m, decimal.Parse(Host.Pole<TextEdit>(okno, "rozlicznieDokPkWinKOM").Text));
            Widoki.Wybierz(Host.Pole<GridView>(okno, "gridView7"), r => true);
            Assert.Contains(lista.Single().NumerPelny, Otworz(okno, "pokazPkKomornik05_Click"));
        }
    }
}
