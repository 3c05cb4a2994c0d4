/*
 * Checks that a tableau saved as a .tbl archive can be opened in a fresh form and played, and that
 * a game saved after opening it can be reopened later. It also checks that files which are not a
 * zip, or are a zip without the tableau XML, are refused. GespeichertesTableau writes the archive
 * in one form instance and closes it, so each test starts from a file made by another instance.
 * Oeffnen drives the open menu item and answers its dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class TableauOeffnenTests
    {
        //Ein Tableau mit einer Tonfrage, gespeichert mit "Tableau speichern".
        static string GespeichertesTableau()
        {
            string tbl = Path.Combine(Hilfe.NeuerOrdner(), "brett.tbl");
            using (var t = Hilfe.Starte())
            {
                // Field 5_1 becomes an audio question with the answer 'Kuh'. Its text and sound
                // file are split at the semicolon, so the label later shows only 'Welches Tier?'.
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]> { ["5_1"] = new[] { "Audio", "Welches Tier?;tier.wav", "Text", "Kuh" } });
                Directory.CreateDirectory(Path.Combine(ordner, "audio"));
                // The sound file must exist under audio/ in the loaded folder before saving so
                // that it goes into the archive. Its content is never read, only its name is
                // checked.
                File.WriteAllText(Path.Combine(ordner, "audio", "tier.wav"), "");
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tbl));
                // Closing here means the opening tests start from a new instance that holds no
                // state left over from saving.
                t.Close();
            }
            return tbl;
        }

        static void Oeffnen(Tableau t, string tbl, params Action<Form>[] weitere)
        {
            // The file dialog is answered first, then any extra steps such as an expected error
            // message, in the order given.
            var schritte = new List<Action<Form>> { Hilfe.Datei(tbl) };
            schritte.AddRange(weitere);
            Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauÖffnenToolStripMenuItem_Click"), schritte.ToArray());
        }

        [Fact]
        public void GespeichertesTableauOeffnetNachNeustartUndSpielt()
        {
            string tbl = GespeichertesTableau();
            using (var t = Hilfe.Starte())
            {
                Oeffnen(t, tbl);
                Assert.Equal("Thema 5", Hilfe.Label(t, "lbKategorie5").Text);
                // Category 3, row 3 is a text field whose question comes from the saved XML.
                Hilfe.Knopf(t, "button3_3").PerformClick();
                Assert.Equal("Frage 3_3", Hilfe.Label(t, "label3_3").Text);

                string ausgabe = Hilfe.Konsole(() => Hilfe.Knopf(t, "button5_1").PerformClick());
                Assert.Equal("Welches Tier?", Hilfe.Label(t, "label5_1").Text);
                // The printed sound path lies in the folder the archive was unpacked into.
                Assert.Contains("temp", ausgabe);
                Assert.Contains("tier.wav", ausgabe);
                t.Close();
            }
        }

        [Fact]
        public void SpielNachTableauOeffnenKommtMitSpielOeffnenZurueck()
        {
            string tbl = GespeichertesTableau();
            string tba = Path.Combine(Hilfe.NeuerOrdner(), "spiel.tba");
            using (var t = Hilfe.Starte())
            {
                Oeffnen(t, tbl);
                // Category 2, row 5 is worth 100 and is scored by group 6, so the reopened game
                // must show 100 for that group.
                Hilfe.Knopf(t, "button2_5").PerformClick();
                Hilfe.Knopf(t, "btnPunkte6").PerformClick();
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "aktuellesSpielSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tba));
                t.Close();
            }
            // The second form opens only the .tba. Headings, questions and scores must come back
            // without the .tbl being opened.
            using (var t = Hilfe.Starte())
            {
                // Loading the game ends with a message containing 'Größe', which is answered here.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "spielÖffnenToolStripMenuItem_Click"), Hilfe.Datei(tba), Hilfe.Meldung("Größe"));
                Assert.Equal("Thema 2", Hilfe.Label(t, "lbKategorie2").Text);
                Assert.Equal("Frage 2_5", Hilfe.Label(t, "label2_5").Text);
                Assert.Equal("100", Hilfe.Label(t, "lbPunkte6").Text);
                //Der Ton kommt aus dem nach temp entpackten Tableau, nicht aus dem Ordner der .tbl.
                string ausgabe = Hilfe.Konsole(() => Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button5_1").PerformClick()));
                Assert.Contains("temp", ausgabe);
                Assert.Contains("tier.wav", ausgabe);
                t.Close();
            }
        }

        [Fact]
        public void DateiDieKeinTableauIstWirdAbgewiesen()
        {
            // Two broken inputs: a text file that is not a zip, and a valid zip whose only entry
            // is a note, without the tableau XML.
            string ordner = Hilfe.NeuerOrdner();
            string keinZip = Path.Combine(ordner, "kein.tbl");
            File.WriteAllText(keinZip, "kein Zip");
            string ohneXml = Path.Combine(ordner, "ohne.tbl");
            using (var zip = ZipFile.Open(ohneXml, ZipArchiveMode.Create))
            {
                zip.CreateEntry("notiz.txt");
            }
            using (var t = Hilfe.Starte())
            {
                Oeffnen(t, keinZip, Hilfe.Meldung("schiefgelaufen"));
                Oeffnen(t, ohneXml, Hilfe.Meldung("schiefgelaufen"));
                // After both refusals the default heading is still shown, so a failed open leaves
                // the current board as it was.
                Assert.Equal("Kategorie 1", Hilfe.Label(t, "lbKategorie1").Text);
                t.Close();
            }
        }
    }
}
