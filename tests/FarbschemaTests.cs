/*
 * Checks the colour scheme of the six groups, read from the BackColor of lbPunkte1 to lbPunkte6. A
 * scheme file of six semicolon-separated hex colours is loaded, saved, restored after the standard
 * colours, kept over a restart, and refused when it is malformed. Tests that change the colours
 * end with Standardfarben, which resets them and closes the form, because the restart test shows
 * that colours set before Close are what the next start finds.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class FarbschemaTests
    {
        /// <summary>
        /// Six colours in group order, so group 3 gets #0000FF (Color.Blue) and group 6 gets
        /// #FF00FF (Color.Magenta).
        /// </summary>
        const string Schema = "#FF0000;#00FF00;#0000FF;#FFFF00;#00FFFF;#FF00FF";

        static int[] Farben(Tableau t) => Enumerable.Range(1, 6).Select(g => Hilfe.Label(t, "lbPunkte" + g).BackColor.ToArgb()).ToArray();

        static void Laden(Tableau t, string datei, params System.Action<Form>[] weitere)
        {
            // The file dialog is answered with the given path first; any further handlers, such as
            // an expected message, follow it in the order given.
            Hilfe.MitDialogen(() => Hilfe.Klick(t, "farbschemaLadenToolStripMenuItem_Click"), new[] { Hilfe.Datei(datei) }.Concat(weitere).ToArray());
        }

        static string SchemaDatei()
        {
            string datei = Path.Combine(Hilfe.NeuerOrdner(), "bunt.txt");
            File.WriteAllText(datei, Schema);
            return datei;
        }

        static void Standardfarben(Tableau t)
        {
            Hilfe.Klick(t, "standardfarbenToolStripMenuItem_Click");
            t.Close();
        }

        [Fact]
        public void GespeichertesSchemaKommtNachStandardfarbenWieder()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t);
                Laden(t, SchemaDatei());
                int[] bunt = Farben(t);
                Assert.Equal(Color.Blue.ToArgb(), bunt[2]);
                string gespeichert = Path.Combine(Hilfe.NeuerOrdner(), "gespeichert.txt");
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "farbschemaSpeichernToolStripMenuItem_Click"), Hilfe.Datei(gespeichert));

                Hilfe.Klick(t, "standardfarbenToolStripMenuItem_Click");
                // Standard colours are LightYellow for group 1 and PowderBlue for group 3; they
                // differ from the loaded scheme, so the reload below proves that the saved file
                // restored it.
                Assert.Equal(Color.LightYellow.ToArgb(), Farben(t)[0]);
                Assert.Equal(Color.PowderBlue.ToArgb(), Farben(t)[2]);

                Laden(t, gespeichert);
                Assert.Equal(bunt, Farben(t));
                // Opening field 1_1 and awarding it to group 3 colours the field label in group
                // 3's colour, Blue from the reloaded scheme.
                Hilfe.Feld<Button>(t, "button1_1").PerformClick();
                Hilfe.Feld<Button>(t, "btnPunkte3").PerformClick();
                Assert.Equal(Color.Blue.ToArgb(), Hilfe.Label(t, "label1_1").BackColor.ToArgb());
                Standardfarben(t);
            }
        }

        [Fact]
        public void FarbenDerLetztenSitzungNachNeustart()
        {
            using (var t = Hilfe.Starte())
            {
                Laden(t, SchemaDatei());
                t.Close();
            }
            // Settings are reloaded so the second start reads what the first one kept when it
            // closed.
            Hilfe.EinstellungenNeuLaden();
            using (var t = Hilfe.Starte())
            {
                Assert.Equal(Color.Magenta.ToArgb(), Farben(t)[5]);
                Standardfarben(t);
            }
        }

        [Fact]
        public void DateiOhneSechsFarbenWirdAbgewiesen()
        {
            string ordner = Hilfe.NeuerOrdner();
            string keinSchema = Path.Combine(ordner, "notiz.txt");
            File.WriteAllText(keinSchema, "Einkaufsliste: Milch; Brot");
            string falscheFarbe = Path.Combine(ordner, "falsch.txt");
            File.WriteAllText(falscheFarbe, "#FF0000;#00FF00;#0000FF;#FFFF00;#00FFFF;Brot");
            using (var t = Hilfe.Starte())
            {
                int[] vorher = Farben(t);
                // Neither file changes the colours: text without six colours brings a message
                // naming "sechs Farben", and six entries whose last one is no colour bring a
                // message containing "schiefgelaufen".
                Laden(t, keinSchema, Hilfe.Meldung("sechs Farben"));
                Laden(t, falscheFarbe, Hilfe.Meldung("schiefgelaufen"));
                Assert.Equal(vorher, Farben(t));
            }
        }
    }
}
