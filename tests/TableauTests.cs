/*
 * Drives the main form through the Hilfe helpers across the game: loading and importing boards,
 * saving .tbl archives with images and sound, showing questions and answers, scoring and undo,
 * group count and starting points, saving and reopening games, closing, and keeping group colours.
 * Most tests load a board with 'Thema n' headings and 'Frage c_r' and 'Antwort c_r' fields, where
 * c is the category and r the row. In every case checked, a row is worth 20 times its number: row
 * 1 gives 20, row 2 gives 40, row 4 gives 80 and row 5 gives 100. Expected file choices and
 * messages are passed to MitDialogen along with the action that raises them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class TableauTests
    {
        [Fact]
        public void XmlDateiOeffnenLaedtUeberschriftenUndFragen()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t);
                Assert.Equal("Thema 3", Hilfe.Label(t, "lbKategorie3").Text);
                Hilfe.Knopf(t, "button3_2").PerformClick();
                Assert.Equal("Frage 3_2", Hilfe.Label(t, "label3_2").Text);
            }
        }

        [Fact]
        public void ImportLiestUtf16TextUndVerweigertAndereDateien()
        {
            using (var t = Hilfe.Starte())
            {
                string ordner = Hilfe.NeuerOrdner();
                // A header of five categories, then ten rows of five tab-separated cells: data
                // rows 1 to 5 hold questions marked F, rows 6 to 10 hold answers marked A.
                var zeilen = new List<string> { "Tiere\tOrte\tZahlen\tFarben\tSport" };
                for (int z = 1; z <= 10; z++)
                {
                    zeilen.Add(string.Join("\t", Enumerable.Range(1, 5).Select(k => (z <= 5 ? "F" : "A") + z + "_" + k)));
                }
                string txt = Path.Combine(ordner, "brett.txt");
                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, and the
                // rows are joined with CRLF.
                File.WriteAllText(txt, string.Join("\r\n", zeilen), Encoding.Unicode);
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauImportieren_Click"), Hilfe.Datei(txt));
                Assert.Equal("Zahlen", Hilfe.Label(t, "lbKategorie3").Text);
                // The first click shows F4_2 from data row 4, column 2. The second click shows
                // A9_2, five rows further down, so each answer pairs with its question at an
                // offset of five rows.
                Hilfe.Knopf(t, "button2_4").PerformClick();
                Assert.Equal("F4_2", Hilfe.Label(t, "label2_4").Text);
                Hilfe.Knopf(t, "button2_4").PerformClick();
                Assert.Equal("A9_2", Hilfe.Label(t, "label2_4").Text);

                string csv = Path.Combine(ordner, "brett.csv");
                File.WriteAllText(csv, "x");
                // A .csv file is refused for its format, with a message containing 'falsche
                // Format'.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauImportieren_Click"), Hilfe.Datei(csv), Hilfe.Meldung("falsche Format"));

                string kurz = Path.Combine(ordner, "kurz.txt");
                // A UTF-16 file that holds only a two-column header fails with a 'schiefgelaufen'
                // message.
                File.WriteAllText(kurz, "Tiere\tOrte", Encoding.Unicode);
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauImportieren_Click"), Hilfe.Datei(kurz), Hilfe.Meldung("schiefgelaufen"));
            }
        }

        [Fact]
        public void TableauSpeichernSchreibtTblMitBildernUndTon()
        {
            using (var t = Hilfe.Starte())
            {
                // Field 5_1 becomes an audio question whose text is only the file name. The loaded
                // folder then gets an image and a sound file, both of which the archive must
                // carry.
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]> { ["5_1"] = new[] { "Audio", "ton.wav", "Text", "Ton" } });
                Directory.CreateDirectory(Path.Combine(ordner, "images"));
                Directory.CreateDirectory(Path.Combine(ordner, "audio"));
                File.WriteAllText(Path.Combine(ordner, "images", "bild.png"), "b");
                File.WriteAllText(Path.Combine(ordner, "audio", "ton.wav"), "t");
                string tbl = Path.Combine(Hilfe.NeuerOrdner(), "brett.tbl");
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tbl));
                //Das geöffnete Tableau unter neuem Namen speichern; seine Bilder und Töne bleiben in temp.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauÖffnenToolStripMenuItem_Click"), Hilfe.Datei(tbl));
                string kopie = Path.Combine(Hilfe.NeuerOrdner(), "kopie.tbl");
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauSpeichernToolStripMenuItem_Click"), Hilfe.Datei(kopie));
                // After the second save, field 5_1 still plays ton.wav.
                Assert.Contains("ton.wav", Hilfe.Konsole(() => Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button5_1").PerformClick())));
                using (var zip = ZipFile.OpenRead(kopie))
                {
                    // Entry names are changed to forward slashes so the checks hold whichever
                    // separator the archive uses.
                    var namen = zip.Entries.Select(e => e.FullName.Replace('\\', '/')).ToList();
                    Assert.Contains("tableau.xml", namen);
                    Assert.Contains("images/bild.png", namen);
                    Assert.Contains("audio/ton.wav", namen);
                    // The stored XML keeps headings as Kategorie elements and questions as Frage
                    // elements with a Typ attribute.
                    string xml = new StreamReader(zip.GetEntry("tableau.xml").Open()).ReadToEnd();
                    Assert.Contains("<Kategorie>Thema 2</Kategorie>", xml);
                    Assert.Contains("<Frage Typ=\"Text\">Frage 4_5</Frage>", xml);
                }
            }
        }

        [Fact]
        public void FeldZeigtFrageDannAntwortUndSpieltTonUeberDieVertretung()
        {
            using (var t = Hilfe.Starte())
            {
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]> { ["2_1"] = new[] { "Audio", "Welches Tier?;tier.wav", "Text", "Kuh" } });
                Directory.CreateDirectory(Path.Combine(ordner, "audio"));
                File.WriteAllText(Path.Combine(ordner, "audio", "tier.wav"), "");
                // The first click shows the question and relabels the button 'Antwort'. The second
                // click shows the answer.
                Hilfe.Knopf(t, "button1_3").PerformClick();
                Assert.Equal("Frage 1_3", Hilfe.Label(t, "label1_3").Text);
                Assert.Equal("Antwort", Hilfe.Knopf(t, "button1_3").Text);
                Hilfe.Knopf(t, "button1_3").PerformClick();
                Assert.Equal("Antwort 1_3", Hilfe.Label(t, "label1_3").Text);

                // The audio field shows only the text before the semicolon and prints the sound
                // file name to the console.
                string ausgabe = Hilfe.Konsole(() => Hilfe.Knopf(t, "button2_1").PerformClick());
                Assert.Equal("Welches Tier?", Hilfe.Label(t, "label2_1").Text);
                Assert.Contains("tier.wav", ausgabe);
            }
        }

        [Fact]
        public void GruppePunktetEinmalUndRueckgaengigNimmtEsZurueck()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t);
                //Vor der ersten Frage gibt es kein Feld zu werten.
                Hilfe.Knopf(t, "btnPunkte1").PerformClick();
                // Category 1, row 4 is worth 80. Group 2 presses twice but gets 80 only once, and
                // group 3 then gets 0 because the field has already been scored.
                Hilfe.Knopf(t, "button1_4").PerformClick();
                Hilfe.Knopf(t, "btnPunkte2").PerformClick();
                Hilfe.Knopf(t, "btnPunkte2").PerformClick();
                Hilfe.Knopf(t, "btnPunkte3").PerformClick();
                Assert.Equal("80", Hilfe.Label(t, "lbPunkte2").Text);
                Assert.Equal("0", Hilfe.Label(t, "lbPunkte3").Text);
                // The scored field takes the back colour of the scoring group's points label.
                Assert.Equal(Hilfe.Label(t, "lbPunkte2").BackColor, Hilfe.Label(t, "label1_4").BackColor);
                // Undo takes the 80 back and resets the field to SystemColors.Window.
                Hilfe.Klick(t, "rückgängigToolStripMenuItem_Click");
                Assert.Equal("0", Hilfe.Label(t, "lbPunkte2").Text);
                Assert.Equal(SystemColors.Window, Hilfe.Label(t, "label1_4").BackColor);
                // A second undo from the toolbar, with nothing left to undo, keeps the score at 0.
                Hilfe.Klick(t, "toolStripButtonRückgängig_Click");
                Assert.Equal("0", Hilfe.Label(t, "lbPunkte2").Text);
            }
        }

        [Fact]
        public void GruppenanzahlSchaltetUeberzaehligeGruppenAb()
        {
            using (var t = Hilfe.Starte())
            {
                var auswahl = Hilfe.Feld<ComboBox>(t, "comboBoxGruppen");
                // Index 2 keeps group 3 enabled but disables group 4's name box and group 6's
                // button. Index 0 enables group 6 again.
                auswahl.SelectedIndex = 2;
                Assert.True(Hilfe.Feld<TextBox>(t, "tbGrp3").Enabled);
                Assert.False(Hilfe.Feld<TextBox>(t, "tbGrp4").Enabled);
                Assert.False(Hilfe.Knopf(t, "btnPunkte6").Enabled);
                auswahl.SelectedIndex = 0;
                Assert.True(Hilfe.Knopf(t, "btnPunkte6").Enabled);
            }
        }

        [Fact]
        public void PunktevorgabeNurVorDerErstenFrage()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t);
                var vorgabe = Hilfe.Feld<ComboBox>(t, "comboBoxPunkte");
                // While no question has been opened, index 3 sets the groups' starting score to
                // 300; groups 1 and 6 are checked.
                vorgabe.SelectedIndex = 3;
                Assert.Equal("300", Hilfe.Label(t, "lbPunkte1").Text);
                Assert.Equal("300", Hilfe.Label(t, "lbPunkte6").Text);
                Hilfe.Knopf(t, "button1_1").PerformClick();
                // After the first question, a change brings a message containing 'vor der ersten
                // Frage', the selection falls back to index 0, and the scores stay at 300.
                Hilfe.MitDialogen(() => vorgabe.SelectedIndex = 5, Hilfe.Meldung("vor der ersten Frage"));
                Assert.Equal(0, vorgabe.SelectedIndex);
                Assert.Equal("300", Hilfe.Label(t, "lbPunkte1").Text);
            }
        }

        [Fact]
        public void SpielSpeichernUndOeffnenStelltDenStandWiederHer()
        {
            string tbl = Path.Combine(Hilfe.NeuerOrdner(), "brett.tbl");
            string tba = Path.Combine(Hilfe.NeuerOrdner(), "spiel.tba");
            using (var t = Hilfe.Starte())
            {
                string ordner = Hilfe.Laden(t);
                Directory.CreateDirectory(Path.Combine(ordner, "images"));
                File.WriteAllText(Path.Combine(ordner, "images", "bild.png"), "b");
                // The board, with an image, is saved as .tbl before play begins.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tbl));
                Hilfe.Feld<TextBox>(t, "tbGrp1").Text = "Füchse";
                // Index 1 cuts the number of groups, so group 3 must still be disabled after
                // reopening.
                Hilfe.Feld<ComboBox>(t, "comboBoxGruppen").SelectedIndex = 1;
                // Row 2 is worth 40 and is scored by group 1.
                Hilfe.Knopf(t, "button4_2").PerformClick();
                Hilfe.Knopf(t, "btnPunkte1").PerformClick();
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "aktuellesSpielSpeichernToolStripMenuItem_Click"), Hilfe.Datei(tba));
                t.Close();
            }
            using (var t = Hilfe.Starte())
            {
                // A fresh form opens only the .tba and answers the message containing 'Größe'.
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "spielÖffnenToolStripMenuItem_Click"), Hilfe.Datei(tba), Hilfe.Meldung("Größe"));
                Assert.Equal("Thema 4", Hilfe.Label(t, "lbKategorie4").Text);
                Assert.Equal("Frage 4_2", Hilfe.Label(t, "label4_2").Text);
                // The open field comes back showing its question with the button at 'Antwort', so
                // the next click shows the answer.
                Assert.Equal("Antwort", Hilfe.Knopf(t, "button4_2").Text);
                Assert.Equal("Füchse", Hilfe.Feld<TextBox>(t, "tbGrp1").Text);
                Assert.Equal("40", Hilfe.Label(t, "lbPunkte1").Text);
                Assert.False(Hilfe.Feld<TextBox>(t, "tbGrp3").Enabled);
                Hilfe.Knopf(t, "button4_2").PerformClick();
                Assert.Equal("Antwort 4_2", Hilfe.Label(t, "label4_2").Text);
                Hilfe.Knopf(t, "button1_1").PerformClick();
                Hilfe.Knopf(t, "btnPunkte1").PerformClick();
                // Category 1, row 1 adds 20 to the restored 40, giving 60.
                Assert.Equal("60", Hilfe.Label(t, "lbPunkte1").Text);

                //Ein wiederhergestelltes Spiel erneut speichern und öffnen; temp enthält dabei schon images/.
                string nochmal = Path.Combine(Hilfe.NeuerOrdner(), "nochmal.tba");
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "aktuellesSpielSpeichernToolStripMenuItem_Click"), Hilfe.Datei(nochmal));
                // Scoring category 1, row 2 brings group 1 to 100 before the reopen. Reopening
                // nochmal.tba must bring it back to 60.
                Hilfe.Knopf(t, "button1_2").PerformClick();
                Hilfe.Knopf(t, "btnPunkte1").PerformClick();
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "spielÖffnenToolStripMenuItem_Click"), Hilfe.Datei(nochmal), Hilfe.Meldung("Größe"));
                Assert.Equal("60", Hilfe.Label(t, "lbPunkte1").Text);
            }
        }

        [Fact]
        public void TableauSchliessenSetztZurueckUndBeendenSchliesstDasFenster()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t);
                Hilfe.Knopf(t, "button5_5").PerformClick();
                // Closing the tableau puts the board back to its defaults but keeps the window
                // open.
                Hilfe.Klick(t, "tableauSchließenToolStripMenuItem_Click");
                Assert.Equal("100", Hilfe.Label(t, "label5_5").Text);
                Assert.Equal("Frage", Hilfe.Knopf(t, "button5_5").Text);
                Assert.Equal("Kategorie 5", Hilfe.Label(t, "lbKategorie5").Text);
                Assert.True(t.Visible);
                Hilfe.Klick(t, "programmBeendenToolStripMenuItem_Click");
                // The window counts as closed if it is either disposed or hidden.
                Assert.True(t.IsDisposed || !t.Visible);
            }
            using (var t = Hilfe.Starte())
            {
                // The toolbar close button ends the program, unlike the menu item that closes only
                // the tableau.
                Hilfe.Klick(t, "toolStripButtonSchließen_Click");
                Assert.True(t.IsDisposed || !t.Visible);
            }
        }

        [Fact]
        public void GruppenfarbenSindNachDemNeustartWiederDa()
        {
            Color vorher;
            using (var t = Hilfe.Starte())
            {
                vorher = Hilfe.Label(t, "lbPunkte4").BackColor;
                // The changed colour has to survive closing the form and reloading the settings.
                Hilfe.Label(t, "lbPunkte4").BackColor = Color.Orchid;
                t.Close();
            }
            Hilfe.EinstellungenNeuLaden();
            using (var t = Hilfe.Starte())
            {
                // ToArgb compares only the colour value. Color.Equals would also require the
                // colour read back to be the named Color.Orchid.
                Assert.Equal(Color.Orchid.ToArgb(), Hilfe.Label(t, "lbPunkte4").BackColor.ToArgb());
                // The old colour is put back so the stored setting does not carry over into later
                // runs.
                Hilfe.Label(t, "lbPunkte4").BackColor = vorher;
                t.Close();
            }
        }
    }
}
