/*
 * Drives the tableau editor NeuesTableau from the main form. A new board is typed into the grid,
 * saved as a .tbl file, opened and played. An opened board is edited and saved again with its
 * audio and image files, checked inside the archive, and edited once more after its game was saved
 * and reopened. Grid row r holds field (r / 5 + 1)_(r % 5 + 1); column 1 holds the points, 2 the
 * question type, 3 the question and 5 the answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class NeuesTableauTests
    {
        static NeuesTableau Editor(Tableau t, string handler)
        {
            Hilfe.Klick(t, handler);
            // Single fails unless the menu click opened exactly one editor window.
            return Application.OpenForms.OfType<NeuesTableau>().Single();
        }

        static void Zelle(NeuesTableau nt, int zeile, int spalte, string wert)
        {
            Hilfe.Feld<DataGridView>(nt, "dataGridViewFelder").Rows[zeile].Cells[spalte].Value = wert;
        }

        static void Speichern(NeuesTableau nt, string tbl)
        {
            Hilfe.MitDialogen(() => Hilfe.Klick(nt, "btnSpeichern_Click"), Hilfe.Datei(tbl));
            // The editor is closed after saving, so the next Editor call finds only the newly
            // opened one.
            nt.Close();
        }

        static void Oeffnen(Tableau t, string tbl)
        {
            Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauÖffnenToolStripMenuItem_Click"), Hilfe.Datei(tbl));
        }

        [Fact]
        public void NeuesTableauEingebenSpeichernUndSpielen()
        {
            string tbl = Path.Combine(Hilfe.NeuerOrdner(), "neu.tbl");
            using (var t = Hilfe.Starte())
            {
                var nt = Editor(t, "neuesTableauToolStripMenuItem_Click");
                // Row 24 is field 5_5, preset to 100 points in a new board.
                Assert.Equal("100", Hilfe.Feld<DataGridView>(nt, "dataGridViewFelder").Rows[24].Cells[1].Value);
                Hilfe.Feld<TextBox>(nt, "tbKategorie2").Text = "Städte";
                // Row 5 is field 2_1 and row 6 is field 2_2; the latter becomes a multiple-choice
                // question with Paris as the -r marked right option.
                Zelle(nt, 5, 3, "Wo steht der Dom?");
                Zelle(nt, 5, 5, "Köln");
                Zelle(nt, 6, 2, "Auswahl");
                Zelle(nt, 6, 3, "Hauptstadt?;Rom;Paris-r;Berlin");
                Zelle(nt, 6, 5, "Paris");
                //Ein Klick auf die Spaltenüberschrift "Frage" sortiert die Felder nicht um.
                Hilfe.Rufe(Hilfe.Feld<DataGridView>(nt, "dataGridViewFelder"), "OnColumnHeaderMouseClick",
                    new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Speichern(nt, tbl);

                Oeffnen(t, tbl);
                Assert.Equal("Städte", Hilfe.Label(t, "lbKategorie2").Text);
                Hilfe.Knopf(t, "button2_1").PerformClick();
                Assert.Equal("Wo steht der Dom?", Hilfe.Label(t, "label2_1").Text);
                Hilfe.Knopf(t, "button2_1").PerformClick();
                Assert.Equal("Köln", Hilfe.Label(t, "label2_1").Text);
                // Choosing option 2 in the reopened board confirms that the option list and its
                // right-answer mark survived saving.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button2_2").PerformClick(), Hilfe.Waehle(2), Hilfe.Meldung("korrekt"));
                Assert.Equal("Paris", Hilfe.Label(t, "label2_2").Text);
                t.Close();
            }
        }

        [Fact]
        public void GeoeffnetesTableauBearbeitenBehaeltBilderUndToene()
        {
            string tbl = Path.Combine(Hilfe.NeuerOrdner(), "brett.tbl");
            string bearbeitet = Path.Combine(Hilfe.NeuerOrdner(), "bearbeitet.tbl");
            string tba = Path.Combine(Hilfe.NeuerOrdner(), "spiel.tba");
            using (var t = Hilfe.Starte())
            {
                // Field 3_1 gets an audio question made of the text "Welches Tier?" and the file
                // tier.wav; the empty files below only need to exist so that saving can pack them.
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]> { ["3_1"] = new[] { "Audio", "Welches Tier?;tier.wav", "Text", "Kuh" } });
                Directory.CreateDirectory(Path.Combine(ordner, "audio"));
                Directory.CreateDirectory(Path.Combine(ordner, "images"));
                File.WriteAllText(Path.Combine(ordner, "audio", "tier.wav"), "");
                File.WriteAllText(Path.Combine(ordner, "images", "turm.png"), "");
                // The board is saved and reopened so the editor works on a board that came from a
                // file.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tbl));
                Oeffnen(t, tbl);

                var nt = Editor(t, "tableauBearbeitenToolStripMenuItem_Click");
                Assert.Equal("Thema 4", Hilfe.Feld<TextBox>(nt, "tbKategorie4").Text);
                // Row 10 is field 3_1, whose question type Audio must reach the editor; row 13 is
                // field 3_4.
                Assert.Equal("Audio", Hilfe.Feld<DataGridView>(nt, "dataGridViewFelder").Rows[10].Cells[2].Value);
                Zelle(nt, 13, 3, "Geänderte Frage");
                Speichern(nt, bearbeitet);
                t.Close();
            }
            // The saved .tbl is a zip archive; entry names are turned into forward-slash form
            // before the audio and image files are looked for.
            using (var zip = ZipFile.OpenRead(bearbeitet))
            {
                var namen = zip.Entries.Select(e => e.FullName.Replace('\\', '/')).ToList();
                Assert.Contains("audio/tier.wav", namen);
                Assert.Contains("images/turm.png", namen);
            }
            using (var t = Hilfe.Starte())
            {
                Oeffnen(t, bearbeitet);
                Hilfe.Knopf(t, "button3_4").PerformClick();
                Assert.Equal("Geänderte Frage", Hilfe.Label(t, "label3_4").Text);
                // Field 3_3 was not edited and keeps its original question.
                Hilfe.Knopf(t, "button3_3").PerformClick();
                Assert.Equal("Frage 3_3", Hilfe.Label(t, "label3_3").Text);
                // Opening 3_1 plays its sound; the file name must appear in the console output,
                // which shows that the audio entry survived in the edited archive.
                string ausgabe = Hilfe.Konsole(() => Hilfe.Knopf(t, "button3_1").PerformClick());
                Assert.Contains("tier.wav", ausgabe);
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "aktuellesSpielSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tba));
                t.Close();
            }
            //Nach einem Neustart bearbeitet "Tableau bearbeiten" das Tableau des mit "Spiel öffnen" geladenen Spiels.
            using (var t = Hilfe.Starte())
            {
                // Opening the saved game brings up a message containing "Größe" before the editor
                // is called.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "spielÖffnenToolStripMenuItem_Click"), Hilfe.Datei(tba), Hilfe.Meldung("Größe"));
                var nt = Editor(t, "tableauBearbeitenToolStripMenuItem_Click");
                // The editor shows the edited question in row 13, so it works on the board of the
                // game loaded at this start.
                Assert.Equal("Geänderte Frage", Hilfe.Feld<DataGridView>(nt, "dataGridViewFelder").Rows[13].Cells[3].Value);
                nt.Close();
                t.Close();
            }
        }
    }
}
