/*
 * Opens the print dialog for a loaded tableau, calls the document's PrintPage handler directly to
 * draw one page onto a bitmap, then cancels. It then checks that nothing was printed and that the
 * handler's object holds the titles, questions and answers of the fields. The three arrays are
 * indexed (column − 1) × 5 + (row − 1), so field 2_3 lands at 7, 4_1 at 15 and 5_5 at 24.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class DruckenTests
    {
        //Im Druckdialog wird die Seite auf ein Bitmap gedruckt (hier ist kein Drucker), dann wird abgebrochen.
        [Fact]
        public void TableauDruckenBereitetAlleFelderAufUndAbbrechenDrucktNichts()
        {
            using (var t = Hilfe.Starte())
            {
                Hilfe.Laden(t, new Dictionary<string, string[]>
                {
                    ["2_3"] = new[] { "Bild", "turm.png;Welcher Turm?", "Text", "Eiffelturm" },
                    ["4_1"] = new[] { "Auswahl", "Hauptstadt?;Rom;Paris-r;Berlin", "Text", "Paris" }
                });
                // druck receives the object that owns the PrintPage handler, so its fields can
                // still be read after the dialog has closed.
                object druck = null;
                bool gedruckt = false;
                Hilfe.MitDialogen(() => Hilfe.Klick(t, "tableauDruckenToolStripMenuItem_Click"), f =>
                {
                    var dokument = Hilfe.Feld<PrintDialog>(f, "owner").Document;
                    // EndPrint is raised when PrintDocument.Print finishes a job; after Cancel it
                    // must not have fired, so gedruckt has to stay false.
                    dokument.EndPrint += (s, e) => gedruckt = true;
                    var seite = Hilfe.Feld<PrintPageEventHandler>(dokument, "PrintPage");
                    druck = seite.Target;
                    using (var bild = new Bitmap(1100, 850))
                    using (var g = Graphics.FromImage(bild))
                    {
                        var rahmen = new Rectangle(0, 0, 1100, 850);
                        // The bitmap's 1100 × 850 rectangle serves as both margin and page bounds,
                        // so the handler lays out a page without any printer.
                        seite(dokument, new PrintPageEventArgs(g, rahmen, rahmen, dokument.DefaultPageSettings));
                    }
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.False(gedruckt);
                Assert.Equal("Drucken", druck.GetType().Name);
                var titel = Hilfe.Feld<string[]>(druck, "titel");
                var fragen = Hilfe.Feld<string[]>(druck, "fragen");
                var antworten = Hilfe.Feld<string[]>(druck, "antworten");
                Assert.Equal(new[] { "Thema 1", "Thema 2", "Thema 3", "Thema 4", "Thema 5" }, titel);
                Assert.Equal("Frage 1_1", fragen[0]);
                Assert.Equal("Antwort 5_5", antworten[24]);
                // Field 2_3 holds the picture question "turm.png;Welcher Turm?"; the printout
                // keeps only the text after the semicolon, at index (2 − 1) × 5 + (3 − 1) = 7.
                Assert.Equal("Welcher Turm?", fragen[7]);
                Assert.Equal("Eiffelturm", antworten[7]);
                // Field 4_1 lands at index 15; only the start of the entry is checked for this
                // multiple-choice question.
                Assert.StartsWith("Hauptstadt?", fragen[15]);
            }
        }
    }
}
