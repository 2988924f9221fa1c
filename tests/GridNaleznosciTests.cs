/*
 * Tests that build the receivables grid views through the Host and Widoki helpers, pin the "on
 * day" date, run the views' handlers by name and read back the rows bound to the grid. NowyGrid is
 * the shared setup: it reads Host.Login, shows a grid, sets the day to 2026-12-13 and applies it,
 * so every amount asserted below is measured against one fixed day. The saved column layout
 * outlives a single grid, and the layout test relies on that.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Class;
using ModułWindykacja.Forms;
using ModułWindykacja.Grids;
using ModułWindykacja.Model.Dto;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Windykacja.Tests
{
    /// <summary>The folder, the receivables grid, its filters, layout, export and report.</summary>
    public class GridNaleznosciTests
    {
        private static GridNaleznosciKnt NowyGrid(bool windykacja = false)
        {
            // Read before any view is built; the value itself is discarded.
            var _ = Host.Login;
            var g = Widoki.Pokaz(windykacja ? new GridNaleznosciWindykacja() : new GridNaleznosciKnt(false));
            // A fixed day keeps the age buckets asserted in these tests the same whatever the real
            // date is.
            Host.Pole<DateEdit>(g, "dataNaDzien").Text = "2026-12-13";
            Host.Kliknij(g, "zastosujButton_Click");
            return g;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the grid is bound to anything else. ToList
        /// copies only references, so a row taken here still shows a later recalculation of that
        /// same row, which Otworz_kontrahenta_przelicza_wiersz relies on.
        /// </summary>
        private static List<KntNaleznosciInfo> Wiersze(GridNaleznosciKnt g) =>
            ((IEnumerable<KntNaleznosciInfo>)Host.Pole<GridControl>(g, "grid").DataSource).ToList();

        [Fact]
        public void Folder_ustawia_operatora_z_loginu()
        {
            var login = Host.Login;
            // The folder's user must carry ID 7, and its Login must be the very object Host.Login
            // returned.
            Assert.Equal(7, Config.Instance.User.Id);
            Assert.Same(login, Config.Instance.Login);
        }

        [Fact]
        public void Grid_liczy_naleznosci_wg_wieku_i_pomija_zablokowanych_i_splaconych()
        {
            var w = Wiersze(NowyGrid());
            // Assert.Subset takes the superset first, so this checks that T010, T011 and T014 are
            // all among the rows while letting other codes appear too.
            Assert.Subset(new HashSet<string>(w.Select(x => x.Kod)), new HashSet<string> { "T010", "T011", "T014" });
            Assert.DoesNotContain(w, x => x.Kod == "T012" || x.Kod == "T013");
            var adam = w.Single(x => x.Kod == "T010");
            // 350 splits as 100 up to 30 days overdue, 200 over 90 days and 50 over 720 days; all
            // of it is overdue, so WtymPrzeterminowane is 350 as well.
            Assert.Equal(350m, adam.Naleznosc.Value);
            Assert.Equal(100m, adam.PrzeterminowaneDo30.Value);
            Assert.Equal(200m, adam.PrzeterminowanePowyżej90.Value);
            Assert.Equal(50m, adam.PrzeterminowanePowyżej720.Value);
            Assert.Equal(350m, adam.WtymPrzeterminowane.Value);
            Assert.Equal(3, adam.IloscDokumentow);
            var beata = w.Single(x => x.Kod == "T011");
            // Her 80 shows as a liability, and nothing of hers counts as overdue.
            Assert.Equal(80m, beata.Zobowiazanie.Value);
            Assert.Equal(0m, beata.WtymPrzeterminowane.Value);
        }

        [Fact]
        public void Filtry_kwoty_i_dnia_zmieniaja_liste()
        {
            var g = NowyGrid();
            // At 400 every remaining row must owe more than 400 and T011 must still be there; at
            // 1000 T011 drops out.
            Host.Pole<SpinEdit>(g, "kwotaPowyrzej").Text = "400";
            Host.Kliknij(g, "zastosujButton_Click");
            Assert.All(Wiersze(g), x => Assert.True(x.Naleznosc.Value > 400m));
            Assert.Contains(Wiersze(g), x => x.Kod == "T011");
            Host.Pole<SpinEdit>(g, "kwotaPowyrzej").Text = "1000";
            Host.Kliknij(g, "zastosujButton_Click");
            Assert.DoesNotContain(Wiersze(g), x => x.Kod == "T011");
            // On 2026-11-25 FV/A1 is 5 days overdue, FV/B1 is not yet due, and FV/A4, paid on 2026-12-01 by a
            // payment that leaves 50 over, is 46 days overdue and whole, while the payment does not count yet.
            Host.Pole<SpinEdit>(g, "kwotaPowyrzej").Text = "0";
            Host.Pole<DateEdit>(g, "dataNaDzien").Text = "2026-11-25";
            // An emptied day is refused and the last one stays.
            Host.Pole<DateEdit>(g, "dataNaDzien").Text = "";
            // Refreshing reruns the grid with the last accepted day, 2026-11-25, and with the
            // amount filter back at 0, since at 1000 it would have dropped T010's 500.
            Host.Kliknij(g, "OdswiezButton_ItemClick", null);
            var adam = Wiersze(g).Single(x => x.Kod == "T010");
            // 100 + 200 + 150 = 450 of the 500 counts as overdue on this day.
            Assert.Equal(100m, adam.PrzeterminowaneDo30.Value);
            Assert.Equal(200m, adam.PrzeterminowanePowyżej60.Value);
            Assert.Equal(150m, adam.PrzeterminowanePowyżej30.Value);
            Assert.Equal(500m, adam.Naleznosc.Value);
            Assert.Equal(0m, adam.Zobowiazanie.Value);
        }

        [Fact]
        public void Otworz_kontrahenta_przelicza_wiersz()
        {
            var g = NowyGrid();
            var adam = Wiersze(g).Single(x => x.Kod == "T010");
            // Zeroing the row first means the 350 asserted after the edit can only come from
            // recalculating this row object.
            adam.Naleznosc = 0m;
            Widoki.Wybierz(Host.Pole<GridView>(g, "gridView"), r => r == adam);
            // Okna answers the window the handler opens with OK; exactly one window must be seen,
            // and its text must name the customer.
            using (var okna = new Okna(Okna.Odpowiedz(DialogResult.OK)))
            {
                Host.Kliknij(g, "EditButtonItemClick", null);
                Assert.Contains("Adam Dłużnik", okna.Widziane.Single());
            }
            Assert.Equal(350m, adam.Naleznosc.Value);
        }

        [Fact]
        public void Eksport_zapisuje_Export_xlsx_na_pulpicie()
        {
            var g = NowyGrid();
            var plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
            // CreateDirectory does nothing when the desktop folder exists and creates it on
            // machines that have none.
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            // The old file is deleted first so the query below can only read what this click
            // wrote.
            File.Delete(plik);
            // Mono's shell execute refuses to open a data file (Win32Exception) where no desktop is set up.
            var blad = Record.Exception(() => Host.Kliknij(g, "ExcelItemClick", null));
            Assert.True(blad == null || blad is System.ComponentModel.Win32Exception, blad?.ToString());
            var arkusz = MiniExcelLibs.MiniExcel.Query(plik).Cast<IDictionary<string, object>>().ToList();
            Assert.Contains(arkusz, r => r.Values.Contains("Adam Dłużnik"));
        }

        [Fact]
        public void Zapisane_ustawienia_wracaja_przy_nastepnym_wypelnieniu()
        {
            var g = NowyGrid();
            // Ulica is hidden before saving and Nazwa only after it, so the second grid must bring
            // back the saved change and drop the unsaved one.
            Host.Pole<GridView>(g, "gridView").Columns["Ulica"].Visible = false;
            Host.Kliknij(g, "ZapiszListeItemClick", null);
            Host.Kliknij(g, "OdswiezButton_ItemClick", null);
            Host.Pole<GridView>(g, "gridView").Columns["Nazwa"].Visible = false;
            var drugi = NowyGrid();
            Assert.False(Host.Pole<GridView>(drugi, "gridView").Columns["Ulica"].Visible);
            Assert.True(Host.Pole<GridView>(drugi, "gridView").Columns["Nazwa"].Visible);
            Host.Kliknij(drugi, "WyburKolumnItemClick", null);
            // Last takes the newest customization form in case an earlier one is still open; the
            // hidden column Ulica must be offered there, either in the form's text or in one of
            // its checked lists.
            var wybor = Application.OpenForms.Cast<Form>().Last(f => f.Name == "CustomizationForm");
            Assert.Contains("Ulica", Okna.Tekst(wybor) + string.Join(" ", wybor.Controls.OfType<CheckedListBox>().SelectMany(l => l.Items.Cast<object>())));
            wybor.Close();
        }

        [Fact]
        public void Raport_wg_ilosci_dokumentow_pokazuje_kontrahentow_od_liczby()
        {
            var g = NowyGrid();
            // The handler given to Okna fills the count dialog and presses its OK button itself.
            // The helper then takes the text of the newest report preview and closes that preview,
            // so the next call finds its own.
            string Raport(string ilosc, bool rowna)
            {
                using (new Okna(f =>
                {
                    Host.Pole<SpinEdit>(f, "iloscSpin").Text = ilosc;
                    Host.Pole<CheckEdit>(f, "rownaCheck").Checked = rowna;
                    Okna.Nacisnij(f, "okButton");
                    return DialogResult.None;
                }))
                    Host.Kliknij(g, "WgIloscDokRaportButton_ItemClick", null);
                var podglad = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ReportPreviewForm");
                var tekst = Okna.Tekst(podglad);
                podglad.Close();
                return tekst;
            }
            // Adam has 3 documents (see the grid test), so he is listed for 3 when rowna is off
            // and is left out when exactly 1 is required.
            var tekst = Raport("3", false);
            Assert.Contains("Adam Dłużnik", tekst);
            Assert.DoesNotContain("Ewa Komornicza", tekst);
            tekst = Raport("1", true);
            Assert.DoesNotContain("Adam Dłużnik", tekst);
            Assert.Contains("Halina Odroczona", tekst);
            // Closing the host's window disposes the view, and with it the view's database session.
            var sesja = Host.Pole<NHibernate.ISession>(g, "_session");
            g.FindForm().Dispose();
            Assert.False(sesja.IsOpen);
        }
    }
}
