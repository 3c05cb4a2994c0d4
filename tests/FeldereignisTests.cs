/*
 * Plays single fields of the board: risk fields with text and multiple-choice questions, a joker
 * field, a multiple-choice question on a normal field, and picture questions. Field x_y belongs to
 * column x and row y and is worth 20 × y points, so 1_1 gives 20 and 2_3 gives 60. On a risk field
 * the chosen group wagers points, which are added for a right answer and subtracted for a wrong
 * one. The asserted totals show how many points the groups start with.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class FeldereignisTests
    {
        /// <summary>
        /// Option "Paris-r" carries the -r mark of the right choice, so picking option 2 counts as
        /// correct.
        /// </summary>
        static readonly string[] Auswahl = { "Auswahl", "Hauptstadt von Frankreich?;Rom;Paris-r;Berlin", "Text", "Paris" };

        [Fact]
        public void RisikoMitTextfrageGewinntOderVerliertDenEinsatz()
        {
            using (var t = Hilfe.Starte(0))
            {
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]> { ["2_2"] = new[] { "Text", "Welches Tier bellt?", "Audio", "hund.wav;Ein Hund" } });
                Directory.CreateDirectory(Path.Combine(ordner, "audio"));
                File.WriteAllText(Path.Combine(ordner, "audio", "hund.wav"), "");
                // With index 1 the groups start at 100, as the totals below imply: 100 + 50 = 150
                // after a win and 100 − 30 = 70 after a loss.
                Hilfe.Feld<ComboBox>(t, "comboBoxPunkte").SelectedIndex = 1;

                // A wager of 150 is refused with a message containing "1 bis 100"; cancelling then
                // leaves the field unopened, and its button still shows "Frage".
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_2").PerformClick(),
                    Hilfe.Waehle(2, "150"), Hilfe.Meldung("1 bis 100"), Hilfe.Abbrechen());
                Assert.Equal("Frage", Hilfe.Knopf(t, "button1_2").Text);

                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_2").PerformClick(), Hilfe.Waehle(2, "50"));
                // An accepted wager shows the question on the field in the colour 240, 207, 53.
                Assert.Equal(Color.FromArgb(240, 207, 53), Hilfe.Label(t, "label1_2").BackColor);
                Assert.Equal("Frage 1_2", Hilfe.Label(t, "label1_2").Text);
                // Yes to "richtig geantwortet" adds the wager to group 2; further down, No
                // subtracts the wager from group 5.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_2").PerformClick(), Hilfe.Meldung("richtig geantwortet", DialogResult.Yes));
                Assert.Equal("Antwort 1_2", Hilfe.Label(t, "label1_2").Text);
                Assert.Equal("150", Hilfe.Label(t, "lbPunkte2").Text);

                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button2_2").PerformClick(), Hilfe.Waehle(5, "30"));
                // The answer of 2_2 is the audio entry "hund.wav;Ein Hund": the sound's file name
                // must appear in the console output, while the label shows the text after the
                // semicolon.
                string ausgabe = Hilfe.Konsole(() => Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button2_2").PerformClick(), Hilfe.Meldung("richtig geantwortet", DialogResult.No)));
                Assert.Contains("hund.wav", ausgabe);
                Assert.Equal("Ein Hund", Hilfe.Label(t, "label2_2").Text);
                Assert.Equal("70", Hilfe.Label(t, "lbPunkte5").Text);

                //Nach einem abgebrochenen Risiko wertet die Antwort eines normalen Felds kein Risiko.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button3_3").PerformClick(), Hilfe.Abbrechen());
                // The form's zufall field is replaced before the normal field 4_4 is opened; the
                // answer click then runs with no dialog handled.
                Hilfe.Setze(t, "zufall", new Hilfe.FesterZufall(5));
                Hilfe.Knopf(t, "button4_4").PerformClick();
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button4_4").PerformClick());
                Assert.Equal("Antwort 4_4", Hilfe.Label(t, "label4_4").Text);
            }
        }

        [Fact]
        public void RisikoMitAuswahlfrageWertetDieGewaehlteAntwort()
        {
            using (var t = Hilfe.Starte(0))
            {
                Hilfe.Laden(t, new Dictionary<string, string[]> { ["3_1"] = Auswahl, ["3_2"] = Auswahl });
                // Index 2 starts the groups at 200: 200 + 40 = 240 for the right option, and 200 −
                // 90 = 110 for the wrong option 3 (Berlin).
                Hilfe.Feld<ComboBox>(t, "comboBoxPunkte").SelectedIndex = 2;
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button3_1").PerformClick(),
                    Hilfe.Waehle(3, "40"), Hilfe.Waehle(2), Hilfe.Meldung("korrekt"));
                Assert.Equal("240", Hilfe.Label(t, "lbPunkte3").Text);
                Assert.Equal("Paris", Hilfe.Label(t, "label3_1").Text);
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button3_2").PerformClick(),
                    Hilfe.Waehle(4, "90"), Hilfe.Waehle(3), Hilfe.Meldung("falsch"));
                Assert.Equal("110", Hilfe.Label(t, "lbPunkte4").Text);
            }
        }

        [Fact]
        public void JokerGibtDerGewaehltenGruppeDiePunkteDesFelds()
        {
            using (var t = Hilfe.Starte(1))
            {
                Hilfe.Laden(t);
                // The joker only asks for a group: group 4 gets the 60 points of field 2_3, and
                // the label drops its text for a background image.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button2_3").PerformClick(), Hilfe.Waehle(4));
                Assert.Equal("60", Hilfe.Label(t, "lbPunkte4").Text);
                Assert.Equal("Joker", Hilfe.Knopf(t, "button2_3").Text);
                Assert.Equal("", Hilfe.Label(t, "label2_3").Text);
                Assert.NotNull(Hilfe.Label(t, "label2_3").BackgroundImage);
            }
        }

        [Fact]
        public void AuswahlfrageAufNormalemFeld()
        {
            var ohneLoesung = new[] { "Auswahl", "Hauptstadt von Italien?;Rom;Paris;Berlin", "Text", "Rom" };
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t, new Dictionary<string, string[]> { ["1_1"] = Auswahl, ["1_2"] = Auswahl, ["1_3"] = ohneLoesung });
                // Choosing an option awards no points. btnPunkte1 then adds the field's 20, while
                // after a wrong choice btnPunkte2 leaves group 2 at 0.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_1").PerformClick(), Hilfe.Waehle(2), Hilfe.Meldung("korrekt"));
                Assert.Equal("Paris", Hilfe.Label(t, "label1_1").Text);
                Hilfe.Knopf(t, "btnPunkte1").PerformClick();
                Assert.Equal("20", Hilfe.Label(t, "lbPunkte1").Text);

                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_2").PerformClick(), Hilfe.Waehle(1), Hilfe.Meldung("falsch"));
                Hilfe.Knopf(t, "btnPunkte2").PerformClick();
                Assert.Equal("0", Hilfe.Label(t, "lbPunkte2").Text);

                // With no option marked -r, a message containing "keine Lösung" comes first, and
                // then the answer counts as wrong.
                Hilfe.MitDialogen(() => Hilfe.Knopf(t, "button1_3").PerformClick(), Hilfe.Meldung("keine Lösung"), Hilfe.Meldung("falsch"));
            }
        }

        [Fact]
        public void BildfrageZeigtDasBildImFeldUndGrossImFenster()
        {
            using (var t = Hilfe.Starte())
            {
                string ordner = Hilfe.Laden(t, new Dictionary<string, string[]>
                {
                    ["4_4"] = new[] { "Bild", "klein.png;Kleines Bild", "Text", "klein" },
                    ["4_5"] = new[] { "Bild", "gross.png", "Text", "gross" }
                });
                Directory.CreateDirectory(Path.Combine(ordner, "images"));
                // One 50-pixel and one 600-pixel square image; only the large one should open a
                // picBox window in addition to the field's background image.
                foreach (var (name, breite) in new[] { ("klein.png", 50), ("gross.png", 600) })
                {
                    using (var bild = new Bitmap(breite, breite))
                    {
                        //Image.FromFile bekommt den Pfad mit Backslashes (shared/notes.md).
                        bild.Save(Path.Combine(ordner, "images", name));
                        bild.Save(ordner + @"\images\" + name);
                    }
                }
                Hilfe.Knopf(t, "button4_4").PerformClick();
                Assert.NotNull(Hilfe.Label(t, "label4_4").BackgroundImage);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is picBox);
                Hilfe.Knopf(t, "button4_5").PerformClick();
                Assert.NotNull(Hilfe.Label(t, "label4_5").BackgroundImage);
                // Single fails if the large image opened no picBox or more than one.
                var fenster = Application.OpenForms.OfType<picBox>().Single();
                fenster.Close();
            }
        }
    }
}
