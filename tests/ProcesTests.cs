/*
 * Drives the receivables grid, the active and inactive case grids and the process window as a user
 * would, through private handlers found by Host.Kliknij and fields read by Host.Pole. Each step
 * wraps the click in Okna, whose answers go to modal windows in the order they appear, so the
 * count and order of answers mirror the dialogs the code shows. Results are checked on the case
 * reread through Procesy.Wczytaj and on freshly shown grids.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Class;
using ModułWindykacja.Forms;
using ModułWindykacja.Grids;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Enums;
using Soneta.Core;
using Soneta.Ksiega;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using E = ModułWindykacja.Model.Enums.EtapyWindykacjiEnum;

namespace Windykacja.Tests
{
    /// <summary>Starting a case, the lists and the process window.</summary>
    public class ProcesTests
    {
        [Fact]
        public void Do_windykacji_ostrzega_tworzy_proces_i_odmawia_przy_zerze()
        {
            // Reading Login resets the database and logs in before the grid loads its rows.
            var _ = Host.Login;
            // Pokaz places the grid in a shown form so its view has rows to select.
            var g = Widoki.Pokaz(new GridNaleznosciWindykacja());
            var widok = Host.Pole<GridView>(g, "gridView");
            Widoki.Wybierz(widok, r => ((KntNaleznosciInfo)r).Kod == "T011");
            // For customer T011 one window mentions liabilities; answering No ends the click with
            // no further window, as Single requires.
            using (var okna = new Okna(Okna.Odpowiedz(DialogResult.No)))
            {
                Host.Kliknij(g, "doWindykacjiButton_ItemClick", null);
                Assert.Contains("zobowiązania", okna.Widziane.Single());
            }
            Widoki.Wybierz(widok, r => ((KntNaleznosciInfo)r).Kod == "T014");
            ProcesWindykacjaForm otwarte = null;
            // Her open bailiff payments count as liabilities: the warning is passed with Tak.
            using (var o = new Okna(Okna.Odpowiedz(DialogResult.Yes), f =>
            {
                // Ticks every offered document, then presses OK after the answer returns, so the
                // picker's own handler runs.
                Host.Pole<List<DokumentWybor>>(f, "Dokumenty").ForEach(d => d.Wybrany = true);
                Okna.Nacisnij(f, "okButton");
                return DialogResult.None;
            }, f => { otwarte = (ProcesWindykacjaForm)f; return DialogResult.Cancel; }))
            {
                Host.Kliknij(g, "doWindykacjiButton_ItemClick", null);
                // otwarte is set only if a third modal window appears and is the new
                // ProcesWindykacjaForm; the failure message lists the texts seen.
                Assert.True(otwarte != null, string.Join("|", o.Widziane));
            }
            var proces = Procesy.Wczytaj(otwarte.Proces.Id);
            // Both documents of T014 are linked, compared in sorted order.
            Assert.Equal(new[] { "NO/E4", "UGD/E3" }, proces.ProcesRozrachunek.Select(x => x.RozrachumekWind.Numer).OrderBy(x => x));
            // Whole amounts 500 + 25, with the 70 already settled on the agreement.
            Assert.Equal(525m, proces.KwotaRazem);
            // The 525 total less the 70 settled gives 455.
            Assert.Equal(455m, proces.KworaPozostala);
            Assert.Equal(E.PrzedsadoweWezwanieDoZaplaty, proces.BiezacyEtap.Etap);
            // Reopened, the customer's row is recalculated without the linked documents, and then refused.
            using (new Okna(Okna.Odpowiedz(DialogResult.OK)))
                Host.Kliknij(g, "EditButtonItemClick", null);
            // Yes passes the warning and OK closes the refusal, whose text is the last one seen.
            using (var okna = new Okna(Okna.Odpowiedz(DialogResult.Yes), Okna.Odpowiedz(DialogResult.OK)))
            {
                Host.Kliknij(g, "doWindykacjiButton_ItemClick", null);
                Assert.Contains("równe 0", okna.Widziane.Last());
            }
        }

        [Fact]
        public void Umorzenie_na_etapie_1_zamyka_proces_i_przenosi_go_na_liste_nieaktywnych()
        {
            int id = Procesy.Nowy(15, new[] { 3015 }, E.PrzedsadoweWezwanieDoZaplaty);
            var aktywne = Widoki.Pokaz(new GridPorcesyAktywne());
            Assert.Contains(Host.Pole<GridControl>(aktywne, "grid").DataSource as IEnumerable<ProcesWindykacji>, p => p.Id == id);
            Widoki.Wybierz(Host.Pole<GridView>(aktywne, "gridView"), r => ((ProcesWindykacji)r).Id == id);
            using (var okna = new Okna(Okna.Odpowiedz(DialogResult.Cancel)))
            {
                // Double-clicking the row opens the case's window modally; its text carries the
                // number TEST/15 set by Procesy.Nowy.
                Host.Kliknij(aktywne, "GridDoubleClick");
                Assert.Contains("TEST/15", okna.Widziane.Single());
            }
            var okno = Procesy.Okno(id);
            // Yes confirms the write-off and OK closes the message after it.
            using (new Okna(Okna.Odpowiedz(DialogResult.Yes), Okna.Odpowiedz(DialogResult.OK)))
                Host.Kliknij(okno, "niesciagalnyUmorzenieButton01_Click");
            var proces = Procesy.Wczytaj(id);
            Assert.True(proces.Zakonczona);
            // All 300 left is written off and shown in the window's write-off field.
            Assert.Equal(300m, proces.ZakoczonoEtap.Umorzono);
            Assert.Equal(300m, decimal.Parse(Host.Pole<TextEdit>(okno, "umorzonoKwota06").Text));
            var pk = Procesy.Pk(proces.PrzedsadoweWezwanieDoZaplatyEtap.IdPkUmorzenie);
            Assert.Equal("PKWIN/UM", pk.Definicja.Symbol);
            Assert.Equal(proces.PrzedsadoweWezwanieDoZaplatyEtap.NumerPkZUmorzenie, pk.Numer.NumerPelny);
            // New grids are shown so each one reloads: the case has left the active list and
            // appears in the inactive one.
            Assert.DoesNotContain(Host.Pole<GridControl>(Widoki.Pokaz(new GridPorcesyAktywne()), "grid").DataSource as IEnumerable<ProcesWindykacji>, p => p.Id == id);
            Assert.Contains(Host.Pole<GridControl>(Widoki.Pokaz(new GridPorcesyNieaktywney()), "grid").DataSource as IEnumerable<ProcesWindykacji>, p => p.Id == id);
            // The closed case's documents count again in the collection view, and also when the row is recalculated.
            var g = Widoki.Pokaz(new GridNaleznosciWindykacja());
            Widoki.Wybierz(Host.Pole<GridView>(g, "gridView"), r => ((KntNaleznosciInfo)r).Kod == "T015");
            using (new Okna(Okna.Odpowiedz(DialogResult.OK)))
                Host.Kliknij(g, "EditButtonItemClick", null);
            Assert.Equal(300m, ((KntNaleznosciInfo)Host.Pole<GridView>(g, "gridView").GetFocusedRow()).Naleznosc.Value);
        }

        [Fact]
        public void Odroczenie_zamyka_proces_bez_PK_a_Zamknij_pyta()
        {
            int id = Procesy.Nowy(17, new[] { 3017 }, E.PrzedsadoweWezwanieDoZaplaty);
            var okno = Procesy.Okno(id);
            using (new Okna(Okna.Odpowiedz(DialogResult.Yes)))
                Host.Kliknij(okno, "odroczenieButton01_Click");
            var proces = Procesy.Wczytaj(id);
            Assert.True(proces.Zakonczona);
            // Deferral closes the case with nothing written off and without marking full payment.
            Assert.Equal(0m, proces.ZakoczonoEtap.Umorzono);
            Assert.False(proces.ZakoczonoEtap.ZaplataCalkowitaZakonczono);
            using (var okna = new Okna(Okna.Odpowiedz(DialogResult.No)))
            {
                // Called directly with a null sender and null args; the single question about
                // closing without saving is answered No.
                okno.ZamknijItemClick(null, null);
                Assert.Contains("Czy zamknąć bez zapisu", okna.Widziane.Single());
            }
            // Answering No leaves the window's DialogResult at None, so it stays open.
            Assert.Equal(DialogResult.None, okno.DialogResult);
        }
    }
}
