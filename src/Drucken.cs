/*
 * Splits a board string into 25 questions, 25 answers and five category titles, then prints them
 * on one landscape page after the user confirms a print dialog. The board string holds
 * '#'-separated entries that alternate question and answer, and each entry starts with a type
 * prefix and a '$'. The category string holds ';'-separated titles. Both write-only properties
 * must be set before drucken() is called. drucken() fills the arrays first, and then the PrintPage
 * handler reads them to lay out five blocks of five rows, each row labelled with points from 20 to
 * 100.
 */
using Der_Große_Preis.Properties;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Der_Große_Preis
{
    class Drucken
    {
        /// <summary>
        /// Raw board string. Even positions after splitting on '#' are questions and odd positions
        /// are answers, so entry 2k pairs with entry 2k+1.
        /// </summary>
        private String druckaufbereitung;
        /// <summary>
        /// Category titles separated by ';'. The page handler reads titel[0] to titel[4], so a full
        /// page needs at least five titles.
        /// </summary>
        private String kategorien;

        public string Druckaufbereitung
        {
            // Has no getter. It must be assigned before drucken(), because stringsTeilen calls
            // Split on this value.
            set { this.druckaufbereitung = value; }
        }

        public string Kategorien
        {
            set { this.kategorien = value; }
        }

        /// <summary>
        /// Each array has 5 categories × 5 rows. Index i belongs to category i / 5 and point row i
        /// % 5, so index 7 is the second category at 60 points.
        /// </summary>
        private string[] fragen = new string[25];
        private string[] antworten = new string[25];
        /// <summary>
        /// This five-slot array is replaced by the result of the Split in stringsTeilen.
        /// </summary>
        private string[] titel = new string[5];

        /// <summary>
        /// Konstruktor 
        /// </summary>
        public Drucken()
        {
            
        }

        /// <summary>
        /// Hier wird der Druckvorgang initiiert
        /// </summary>
        public void drucken()
        {
            // Runs before print(), because the PrintPage handler reads fragen, antworten and titel
            // filled here.
            stringsTeilen();
            
            print();
        }

        /// <summary>
        /// Fragen von den Antworten trennen, damit sie separat betrachtet werden können
        /// </summary>
        private void stringsTeilen()
        {
            // The two counters advance separately, one for even entries and one for odd entries.
            // After the k-th question/answer pair, both counters equal k + 1.
            int counterFragen = 0;
            int counterAntworten = 0;

            // For example, "Text$Hauptstadt?#Text$Berlin" becomes split[0] = "Text$Hauptstadt?"
            // and split[1] = "Text$Berlin".
            String[] split = druckaufbereitung.Split(new char[] {'#'});
            titel = kategorien.Split(new char[] { ';' });

            for (int i = 0; i < split.Length; i++)
            {

                // The entry at even position 2k becomes fragen[k].
                if (i % 2 == 0)
                {
                    // Splits on every '$' and keeps only the piece at index 1. So "Text$a$b"
                    // stores "a".
                    if (split[i].StartsWith("Text$"))
                    {
                        String[] frage = split[i].Split(new char[] { '$' });
                        fragen[counterFragen] = frage[1];
                    }
                    else if (split[i].StartsWith("Bild$"))
                    {
                        String bild = split[i].Split(new char[] {'$'})[1];
                        String[] splitBild = new String[2];
                        // If the payload holds a ';', the piece after the first ';' is stored.
                        // Without a ';', the whole payload is stored.
                        if (bild.Contains(";"))
                        {
                            splitBild = bild.Split(new char[] { ';' });
                            fragen[counterFragen] = splitBild[1];
                        }
                        else
                        {
                            fragen[counterFragen] = bild;
                        }
                    }
                    else if (split[i].StartsWith("Audio$"))
                    {
                        String audio = split[i].Split(new char[] { '$' })[1];
                        String[] audioSplit = new String[2];
                        // For audio questions, the piece before the first ';' (index 0) is stored.
                        if (audio.Contains(";"))
                        {
                            audioSplit = audio.Split(new char[] { ';' });
                            fragen[counterFragen] = audioSplit[0];
                        }
                        else
                        {
                            fragen[counterFragen] = audio;
                        }
                        
                    }
                    else if (split[i].StartsWith("Auswahl$"))
                    {
                        String[] frage = split[i].Split(new char[] { '$' });
                        fragen[counterFragen] = frage[1];
                    }

                    // An entry with none of the four prefixes leaves its slot unchanged but still
                    // advances the counter. Later entries therefore keep their board positions.
                    if (counterFragen < 25)
                    {
                        counterFragen = counterFragen + 1;
                    }
                }

                // The entry at odd position 2k + 1 becomes antworten[k].
                if (i % 2 == 1)
                {
                    if (split[i].StartsWith("Text$"))
                    {
                        String[] antwort = split[i].Split(new char[] { '$' });
                        antworten[counterAntworten] = antwort[1];
                    }
                    else if (split[i].StartsWith("Bild$"))
                    {
                        String bild = split[i].Split(new char[] { '$' })[1];
                        String[] splitBild = new String[2];
                        if (bild.Contains(";"))
                        {
                            splitBild = bild.Split(new char[] { ';' });
                            antworten[counterAntworten] = splitBild[1];
                        }
                        else
                        {
                            antworten[counterAntworten] = bild;
                        }
                    }
                    else if (split[i].StartsWith("Audio$"))
                    {
                        String audio = split[i].Split(new char[] { '$' })[1];
                        String[] audioSplit = new String[2];
                        // For audio answers, the piece at index 1 after splitting on ';' is
                        // stored.
                        if (audio.Contains(";"))
                        {
                            audioSplit = audio.Split(new char[] { ';' });
                            antworten[counterAntworten] = audioSplit[1];
                        }
                        else
                        {
                            antworten[counterAntworten] = audio;
                        }
                    }
                    else if (split[i].StartsWith("Auswahl$"))
                    {
                        String[] antwort = split[i].Split(new char[] { '$' });
                        antworten[counterAntworten] = antwort[1];
                    }

                    if (counterAntworten < 25)
                    {
                        counterAntworten = counterAntworten + 1;
                    }
                }              
            }           
        }

        /// <summary>
        /// Drucken
        /// </summary>
        private void print()
        {
            // The handler never sets HasMorePages, so the document prints exactly one page.
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = printDoc;
            // Landscape is set on the document before the dialog opens. If the dialog is
            // cancelled, nothing is printed.
            printDlg.Document.DefaultPageSettings.Landscape = true;
            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
        }

        /// <summary>
        /// Hier wird gedruckt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {

            // Questions are drawn at x = 100 and answers at x = 600. Both columns start at y = 100
            // and are advanced together, so each answer sits on its question's row.
            int fragenPosition = 100;
            int fragenYPosition = 100; 
            int antwortenPosition = 600;
            int antwortenYPosition = 100;

            // Point labels for rows 0 to 4 of every category. Later blocks pick a label via j = i
            // - offset.
            String[] punkte = { "20", "40", "60", "80", "100"};

            Font font = new Font("Arial", 10, FontStyle.Regular);
            Font fontNeu = new Font("Arial", 10, FontStyle.Bold);
            Font ueberschrift = new Font("Arial", 16, FontStyle.Bold);

            // The heading sits at (60, 45), above the first category title at y = 100.
            e.Graphics.DrawString("Rätseltableau - Fragen und Lösungen", ueberschrift, Brushes.Black, 60, 45);

            // The title is drawn only in the question column. The answer y still moves down by the
            // same 25, so the rows stay aligned.
            e.Graphics.DrawString(titel[0], fontNeu, Brushes.Black, fragenPosition, fragenYPosition);
            fragenYPosition = fragenYPosition + 25;
            antwortenYPosition = antwortenYPosition + 25;
            for (int i = 0; i < 5; i++)
            {
                // "100" has three digits, so it starts 48 units left of the question instead of
                // 40. Its right edge then lines up roughly with the two-digit labels: two-digit
                // labels start at x = 60 and "100" starts at x = 52.
                if (punkte[i].Equals("100"))
                {
                    e.Graphics.DrawString(punkte[i], font, Brushes.Black, fragenPosition - 48, fragenYPosition);
                }
                else
                {
                    e.Graphics.DrawString(punkte[i], font, Brushes.Black, fragenPosition - 40, fragenYPosition);
                }
                
                e.Graphics.DrawString(fragen[i], font, Brushes.Black, fragenPosition, fragenYPosition);
                // Rows are 15 apart. A block spans 25 + 5 × 15 + 10 = 110 units, so titles land at
                // y = 100, 210, 320, 430 and 540, and the last row is at y = 625.
                fragenYPosition = fragenYPosition + 15;

                e.Graphics.DrawString(antworten[i], font, Brushes.Black, antwortenPosition, antwortenYPosition);
                antwortenYPosition = antwortenYPosition + 15;
            }

            // Adds a 10-unit gap before the next category title.
            fragenYPosition = fragenYPosition + 10;
            antwortenYPosition = antwortenYPosition + 10;

            e.Graphics.DrawString(titel[1], fontNeu, Brushes.Black, fragenPosition, fragenYPosition);
            fragenYPosition = fragenYPosition + 25;
            antwortenYPosition = antwortenYPosition + 25;
            for (int i = 5; i < 10; i++)
            {
                // Maps board index 5 to 9 onto point rows 0 to 4.
                int j = i - 5;
                if (punkte[j].Equals("100"))
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 48, fragenYPosition);
                }
                else
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 40, fragenYPosition);
                }

                e.Graphics.DrawString(fragen[i], font, Brushes.Black, fragenPosition, fragenYPosition);
                fragenYPosition = fragenYPosition + 15;

                e.Graphics.DrawString(antworten[i], font, Brushes.Black, antwortenPosition, antwortenYPosition);
                antwortenYPosition = antwortenYPosition + 15;
            }

            fragenYPosition = fragenYPosition + 10;
            antwortenYPosition = antwortenYPosition + 10;

            e.Graphics.DrawString(titel[2], fontNeu, Brushes.Black, fragenPosition, fragenYPosition);
            fragenYPosition = fragenYPosition + 25;
            antwortenYPosition = antwortenYPosition + 25;
            for (int i = 10; i < 15; i++)
            {
                int j = i - 10;
                if (punkte[j].Equals("100"))
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 48, fragenYPosition);
                }
                else
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 40, fragenYPosition);
                }

                e.Graphics.DrawString(fragen[i], font, Brushes.Black, fragenPosition, fragenYPosition);
                fragenYPosition = fragenYPosition + 15;

                e.Graphics.DrawString(antworten[i], font, Brushes.Black, antwortenPosition, antwortenYPosition);
                antwortenYPosition = antwortenYPosition + 15;
            }

            fragenYPosition = fragenYPosition + 10;
            antwortenYPosition = antwortenYPosition + 10;

            e.Graphics.DrawString(titel[3], fontNeu, Brushes.Black, fragenPosition, fragenYPosition);
            fragenYPosition = fragenYPosition + 25;
            antwortenYPosition = antwortenYPosition + 25;
            for (int i = 15; i < 20; i++)
            {
                int j = i - 15;
                if (punkte[j].Equals("100"))
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 48, fragenYPosition);
                }
                else
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 40, fragenYPosition);
                }

                e.Graphics.DrawString(fragen[i], font, Brushes.Black, fragenPosition, fragenYPosition);
                fragenYPosition = fragenYPosition + 15;

                e.Graphics.DrawString(antworten[i], font, Brushes.Black, antwortenPosition, antwortenYPosition);
                antwortenYPosition = antwortenYPosition + 15;
            }

            fragenYPosition = fragenYPosition + 10;
            antwortenYPosition = antwortenYPosition + 10;

            e.Graphics.DrawString(titel[4], fontNeu, Brushes.Black, fragenPosition, fragenYPosition);
            fragenYPosition = fragenYPosition + 25;
            antwortenYPosition = antwortenYPosition + 25;
            for (int i = 20; i < 25; i++)
            {
                int j = i - 20;
                if (punkte[j].Equals("100"))
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 48, fragenYPosition);
                }
                else
                {
                    e.Graphics.DrawString(punkte[j], font, Brushes.Black, fragenPosition - 40, fragenYPosition);
                }
                
                e.Graphics.DrawString(fragen[i], font, Brushes.Black, fragenPosition, fragenYPosition);
                fragenYPosition = fragenYPosition + 15;

                e.Graphics.DrawString(antworten[i], font, Brushes.Black, antwortenPosition, antwortenYPosition);
                antwortenYPosition = antwortenYPosition + 15;
            }

            // The fonts are created anew on each PrintPage call, so they are released here after
            // all drawing is done.
            font.Dispose();
            fontNeu.Dispose();
            ueberschrift.Dispose();
        }
    }
}
