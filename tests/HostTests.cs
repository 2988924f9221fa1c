/*
 * Runs the add-on's payment action, its report printing and its configuration against the shared
 * login from Host, which empties the database first. Wplata loads one Zaplata by ID in a fresh
 * session and runs the single action registered for that type. It then returns the text of every
 * modal window Okna saw, so the assertions read what a user would have seen. The Config test
 * writes straight to the database between two reloads.
 */
using ModułWindykacja.Class;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kasa;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Windykacja.Tests
{
    /// <summary>The bailiff-payment worker as the host runs it, PrintTools and Config.</summary>
    public class HostTests
    {
        private static string Wplata(int id, params Func<Form, DialogResult>[] odpowiedzi)
        {
            var session = Host.Login.CreateSession(false, false);
            var zaplata = KasaModule.GetInstance(session).Zaplaty.Cast<Zaplata>().Single(z => z.ID == id);
            // Single() fails the test when the host registers no action for Zaplata, or more than
            // one.
            var akcja = WindykacjaHost.Program.Akcje(typeof(Zaplata)).Single();
            using (var okna = new Okna(odpowiedzi))
            {
                // UruchomAkcje blocks while a window it opens is modal; the Windows Forms timer in
                // Okna ticks inside that modal loop and answers each window with the next queued
                // handler.
                WindykacjaHost.Program.UruchomAkcje(zaplata, new Context(Host.Login, session), akcja);
                // An empty string means no modal window opened, because Okna records the text of
                // every window it sees, even one it cancels for lack of an answer.
                return string.Join("|", okna.Widziane);
            }
        }

        [Fact]
        public void Przeksiegowanie_wg_cech_wplaty()
        {
            var egzekucja = Wplata(4003, Okna.Odpowiedz(DialogResult.OK));
            Assert.Contains("PKWIN/ZAPK/E", egzekucja);
            // The description over 80 characters is cut to its first 80.
            const string opis = "Egzekucja komornicza z wynagrodzenia dłużnika za miesiąc październik dwa tysiące dwudziestego szóstego roku";
            Assert.Contains("Opis:" + opis.Substring(0, 80) + " ", egzekucja);
            // Checking that the first 82 characters are absent shows the text stops at the
            // 80-character cut.
            Assert.DoesNotContain(opis.Substring(0, 82), egzekucja);
            Assert.Contains("PKWIN/ZAPS", Wplata(4006, Okna.Odpowiedz(DialogResult.OK)));
            // Marked for both: a bailiff document and a court document of its own.
            Wplata(4004, Okna.Odpowiedz(DialogResult.OK));
            // A fresh session reads what the 4004 run saved; both PK documents carry number KW/Z/2
            // and must come back with these symbols in this order.
            var dokumenty = Soneta.Core.CoreModule.GetInstance(Host.Login.CreateSession(false, false)).DokEwidencja.OfType<Soneta.Ksiega.PKEwidencja>().Where(d => d.NumerDokumentu == "KW/Z/2");
            Assert.Equal(new[] { "PKWIN/ZAPK/Z", "PKWIN/ZAPS" }, dokumenty.Select(d => d.Definicja.Symbol));
            Assert.Equal("", Wplata(4007));
            Assert.Contains("Nie można wygenerować dokumentu PK", Wplata(4009, Okna.Odpowiedz(DialogResult.OK)));
            Assert.Contains("Szczeguły", Wplata(4008, Okna.Odpowiedz(DialogResult.OK)));
        }

        [Fact]
        public void Print_zostawia_zadanie_raportu_w_serwisie_hosta()
        {
            var session = Host.Login.CreateSession(false, false);
            PrintTools.Print(typeof(Zaplata), new Context(Host.Login, session), "WniosekPesel.repx");
            var zadanie = File.ReadAllText(ReportService.LastRequestPath);
            Assert.Contains("WniosekPesel.repx", zadanie);
            Assert.Contains("Soneta.Kasa.Zaplata", zadanie);
            Assert.Contains("Pdf", zadanie);
        }

        [Fact]
        public void Config_sciezki_i_odswiezenie_z_bazy()
        {
            // Reading Login builds the shared login, so the database reset and the login happen
            // before Config is queried.
            var _ = Host.Login;
            Assert.True(Directory.Exists(Config.GetUserDataPath()));
            // The file:\ prefix is dropped: file:\C:\App\ gives C:\App\.
            Assert.Equal(@"C:\App\", Config.GetSciezka(@"file:\C:\App\"));
            Assert.EndsWith("\\", Config.appPath);
            Config.Instance.RefreshKonfigFromDatabase();
            // A second reload reads the user again from the database, not from the session's cache.
            using (var c = new Npgsql.NpgsqlConnection(Environment.GetEnvironmentVariable("WINDYKACJA_DB") ?? WindykacjaHost.Program.DomyslnaBaza))
            using (var cmd = new Npgsql.NpgsqlCommand("UPDATE operators SET name = @name WHERE id = 7", c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("name", "Tester Nowy");
                cmd.ExecuteNonQuery();
            }
            Config.Instance.RefreshKonfigFromDatabase();
            Assert.Equal(7, Config.Instance.User.Id);
            Assert.Equal("Tester Nowy", Config.Instance.User.Name);
        }
    }
}
