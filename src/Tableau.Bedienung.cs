/*
 * Runs the quiz board form for a team game: a 5×5 grid of fields in five categories, up to six
 * group score panels, and menu handlers that load, import, save and print boards and save or
 * restore a game in progress. Board content lives in parallel 5×5 arrays indexed [category,
 * level], which xmlLesen fills from a tableau.xml or the text import fills from a tab-separated
 * file, and which xmlSchreiben writes back. An opened .tbl file is a zip archive extracted into a
 * temp folder under the user's app-data path. pfad then points there so media is read from temp,
 * and the close handlers empty that folder again. A score button adds aktuellePunktzahl to one
 * group at most once per field, guarded by punkteAddiert, and records the group in gruppeMerken
 * for undo. A saved game is a line-based .tba file whose line positions must match between the
 * writer and the reader.
 */
using Der_Große_Preis.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Der_Große_Preis
{
    public partial class Tableau : Form
    {
        /// <summary>
        /// Category headings joined with ';'. Only the direct XML open handler builds it.
        /// </summary>
        private string titel;
        /// <summary>
        /// Running score of group 1. The other five fields follow the same pattern, are shown as
        /// text in lbPunkte1 to lbPunkte6, and are parsed back from those labels when a saved game
        /// is loaded.
        /// </summary>
        private int punkteGruppe1;
        private int punkteGruppe2;
        private int punkteGruppe3;
        private int punkteGruppe4;
        private int punkteGruppe5;
        private int punkteGruppe6;
        /// <summary>
        /// Value that each score button adds to the chosen group's total.
        /// </summary>
        private int aktuellePunktzahl;
        /// <summary>
        /// Folder whose images and audio subfolders hold the board's media. It is set to temp after
        /// a .tbl or saved game is opened, or to the XML file's folder after a direct XML open.
        /// tableauSpeichern copies media from here.
        /// </summary>
        private string pfad;
        private string pfadMerken;
        /// <summary>
        /// Number 1 to 6 of the group that received the last award, handed to rueckgaengig. It
        /// stays 0 until the first award.
        /// </summary>
        private int gruppeMerken;
        private bool punkteAddiert = false;
        private Label lbKategorie5;
        private Label lbKategorie4;
        private Label lbKategorie3;
        private Label lbKategorie2;
        private Label lbKategorie1;
        private Button btnPunkte6;
        private Label lbPunkte6;
        private TextBox tbGrp6;
        private Button btnPunkte5;
        private Label lbPunkte5;
        private TextBox tbGrp5;
        private Button btnPunkte4;
        private Label lbPunkte4;
        private TextBox tbGrp4;
        private Button btnPunkte3;
        private Label lbPunkte3;
        private TextBox tbGrp3;
        private Button btnPunkte2;
        private Label lbPunkte2;
        private TextBox tbGrp2;
        private TextBox tbGrp1;
        private Label lbPunkte1;
        private Button btnPunkte1;
        private ComboBox comboBoxGruppen;
        /// <summary>
        /// Question text per field as [category, level]: the import writes fragen[category, level],
        /// and xmlSchreiben and xmlLesen walk the first index slowest.
        /// </summary>
        private string[,] fragen;
        private string[,] antworten;
        /// <summary>
        /// Media type code per question, 0 Text, 1 Bild, 2 Audio, 3 Auswahl, 4 Video, matching the
        /// order of typNamen and the Typ attribute in the XML.
        /// </summary>
        private int[,] typFragen;
        private int[,] typAntworten;
        /// <summary>
        /// Points per field, set to 20, 40, 60, 80 or 100 by level, i.e. 20 × (level index + 1).
        /// </summary>
        private int[,] punkte;
        /// <summary>
        /// Level number 1 to 5 per field, set by the text import.
        /// </summary>
        private int[,] felder;
        /// <summary>
        /// The five category headings, one per first array index.
        /// </summary>
        private string[] ueberschriften;
        /// <summary>
        /// Group names kept in step with the text boxes by the TextChanged handlers.
        /// </summary>
        private string gruppenname1;
        private string gruppenname2;
        private string gruppenname3;
        private string gruppenname4;
        private string gruppenname5;
        private string gruppenname6;
        /// <summary>
        /// Order matters here: saved games write and read labels and buttons in this list order,
        /// and printing maps list index i to [i / 5, i % 5].
        /// </summary>
        private List<Label> labels;
        private List<Button> buttons;
        /// <summary>
        /// Label of the field opened last. Score buttons paint it in the winner's colour, and while
        /// it is null no points can be awarded.
        /// </summary>
        private Label fragefeldMerken;
        /// <summary>
        /// Group colours kept apart from the labels' BackColor, because won fields are painted from
        /// these copies.
        /// </summary>
        private Color lbPunkte1Hintergrund;
        private Color lbPunkte2Hintergrund;
        private Color lbPunkte3Hintergrund;
        private Color lbPunkte4Hintergrund;
        private Color lbPunkte5Hintergrund;
        private Color lbPunkte6Hintergrund;
        private float aktuelleSchriftgroesseLabels;
        /// <summary>
        /// True when the form is taller or wider than the primary screen's working area.
        /// </summary>
        private bool flaggeGeringeAufloesung;
        private bool flaggePunktevorgabeErfolgt;
        /// <summary>
        /// When true, comboBoxPunkte rejects a start-points choice.
        /// </summary>
        private bool flaggeVorgabe;
        private bool flaggeRisiko;
        private bool richtigOderFalsch;
        private bool auswahlfeld;
        private int ereignisFeld;
        private int aktuelleGruppe;
        private string richtigeAntwort;
        /// <summary>
        /// One shared generator serves every draw in zufaelligesEreignis.
        /// </summary>
        private Random zufall = new Random();
        /// <summary>
        /// Colour schemes are stored per user below the application's app-data path. The
        /// constructor creates this folder.
        /// </summary>
        private string farbschemaOrdner = System.Windows.Forms.Application.UserAppDataPath + @"\einstellungen\farbschema";

        /// <summary>
        /// Sets up empty board arrays, wires each of the 25 field buttons to
        /// fragenUndAntwortenAnzeigen with its own index, applies the saved group colours, and
        /// records the initial names, label font size and screen fit.
        /// </summary>
        public Tableau()
        {
            InitializeComponent();

            fragen = new string[5, 5];
            antworten = new string[5, 5];
            typFragen = new int[5, 5];
            typAntworten = new int[5, 5];
            punkte = new int[5, 5];
            felder = new int[5, 5];
            ueberschriften = new string[5];
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // Questions and answers start as empty strings rather than null, so printing
                    // or saving works before anything is loaded.
                    fragen[i, j] = "";
                    antworten[i, j] = "";
                }
            }

            //Die Felder kategorieweise: Kennung = (Kategorie - 1) * 5 + (Stufe - 1).
            labels = new List<Label> { label1_1, label1_2, label1_3, label1_4, label1_5, label2_1, label2_2, label2_3, label2_4, label2_5,
                label3_1, label3_2, label3_3, label3_4, label3_5, label4_1, label4_2, label4_3, label4_4, label4_5,
                label5_1, label5_2, label5_3, label5_4, label5_5 };
            // Same category-major order as labels, so button i and label i belong to the same
            // field.
            buttons = new List<Button> { button1_1, button1_2, button1_3, button1_4, button1_5, button2_1, button2_2, button2_3, button2_4, button2_5,
                button3_1, button3_2, button3_3, button3_4, button3_5, button4_1, button4_2, button4_3, button4_4, button4_5,
                button5_1, button5_2, button5_3, button5_4, button5_5 };
            for (int i = 0; i < buttons.Count; i++)
            {
                // Each lambda captures its own copy. Capturing the loop variable i instead would
                // give every handler the final value 25.
                int kennung = i;
                buttons[i].Click += (sender, e) => fragenUndAntwortenAnzeigen(kennung);
            }

            // The label colour and its Hintergrund copy are set together, so won fields and score
            // panels stay the same colour.
            lbPunkte1.BackColor = lbPunkte1Hintergrund = Settings.Default.Farbe_Grp1;
            lbPunkte2.BackColor = lbPunkte2Hintergrund = Settings.Default.Farbe_Grp2;
            lbPunkte3.BackColor = lbPunkte3Hintergrund = Settings.Default.Farbe_Grp3;
            lbPunkte4.BackColor = lbPunkte4Hintergrund = Settings.Default.Farbe_Grp4;
            lbPunkte5.BackColor = lbPunkte5Hintergrund = Settings.Default.Farbe_Grp5;
            lbPunkte6.BackColor = lbPunkte6Hintergrund = Settings.Default.Farbe_Grp6;

            // CreateDirectory is a no-op when the folder already exists, so this is harmless on
            // every start.
            System.IO.Directory.CreateDirectory(farbschemaOrdner);

            // Names are copied from the designer defaults so the fields hold values even if no
            // TextChanged event fires.
            gruppenname1 = tbGrp1.Text;
            gruppenname2 = tbGrp2.Text;
            gruppenname3 = tbGrp3.Text;
            gruppenname4 = tbGrp4.Text;
            gruppenname5 = tbGrp5.Text;
            gruppenname6 = tbGrp6.Text;

            aktuelleSchriftgroesseLabels = label1_2.Font.Size;
            Rectangle arbeitsbereich = Screen.PrimaryScreen.WorkingArea;
            // For example, a working area 1040 pixels high and a form 1080 pixels high gives true.
            // Only one dimension needs to be too large.
            flaggeGeringeAufloesung = arbeitsbereich.Height < Height || arbeitsbereich.Width < Width;
            // In the two SelectedIndexChanged handlers, index 0 means all six groups enabled and
            // no start points.
            comboBoxGruppen.SelectedIndex = 0;
            comboBoxPunkte.SelectedIndex = 0;
        }

        //Zufälliges Ereignis eines Felds: 0 normales Feld, 1 Risiko, 2 Joker - je eines von zehn Feldern.
        private int zufaelligesEreignis()
        {
            // Next(10) yields 0 to 9 evenly: 0 maps to risk (1), 1 to joker (2), and 2 to 9 to a
            // normal field (0), giving 10%, 10% and 80%.
            int zahl = zufall.Next(10);
            if (zahl == 0)
            {
                return 1;
            }
            if (zahl == 1)
            {
                return 2;
            }
            return 0;
        }

        //Punktevorgabe: Vor der ersten Frage bekommen alle Gruppen die gewählten Punkte.
        private void comboBoxPunkte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the no-start-points entry, and -1 means nothing is selected. Setting the
            // index back to 0 after a refusal comes through here and returns at once, so there is
            // no loop.
            if (comboBoxPunkte.SelectedIndex <= 0)
            {
                return;
            }
            if (flaggeVorgabe)
            {
                MessageBox.Show("Eine Punktevorgabe ist nur vor der ersten Frage möglich.");
                comboBoxPunkte.SelectedIndex = 0;
                return;
            }
            // The item text must parse as an integer; an item "100" gives every group 100 points.
            int vorgabe = int.Parse(comboBoxPunkte.SelectedItem.ToString());
            // Replaces any current totals rather than adding to them, and also applies to groups
            // that are currently disabled.
            punkteGruppe1 = punkteGruppe2 = punkteGruppe3 = punkteGruppe4 = punkteGruppe5 = punkteGruppe6 = vorgabe;
            lbPunkte1.Text = lbPunkte2.Text = lbPunkte3.Text = lbPunkte4.Text = lbPunkte5.Text = lbPunkte6.Text = vorgabe.ToString();
            flaggePunktevorgabeErfolgt = true;
        }

        private void farbschemaLadenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null result leaves the colours unchanged. Any other string goes through the same
            // parser as the defaults.
            string farben = new Farbschema().farbschemaLaden(farbschemaOrdner);
            if (farben != null)
            {
                farbschemaAnwenden(farben);
            }
        }

        private void farbschemaSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Colours are stored as HTML colour strings in group order 1 to 6, the order
            // farbschemaAnwenden expects when the scheme is loaded again.
            new Farbschema().farbschemaSpeichern(ColorTranslator.ToHtml(lbPunkte1.BackColor), ColorTranslator.ToHtml(lbPunkte2.BackColor), ColorTranslator.ToHtml(lbPunkte3.BackColor),
                ColorTranslator.ToHtml(lbPunkte4.BackColor), ColorTranslator.ToHtml(lbPunkte5.BackColor), ColorTranslator.ToHtml(lbPunkte6.BackColor), farbschemaOrdner);
        }

        private void standardfarbenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The default scheme string is applied and stored as the current scheme like any
            // loaded one.
            farbschemaAnwenden(new Farbschema().aufStandardZuruecksetzen());
        }

        //Die sechs Farben eines Farbschemas ("#FFFFE0;#FAEBD7;...") werden zu den Gruppenfarben und zum aktuellen Farbschema.
        private void farbschemaAnwenden(string farbschema)
        {
            try
            {
                // Trim drops surrounding whitespace or a trailing line break. Five separators give
                // six parts, while a trailing ';' gives seven and is rejected.
                string[] farben = farbschema.Trim().Split(';');
                if (farben.Length != 6)
                {
                    throw new FormatException("Ein Farbschema besteht aus sechs Farben.");
                }
                // All six strings are parsed before any label changes, so a bad entry lands in the
                // catch with every colour still as it was.
                Color[] farbe = Array.ConvertAll(farben, ColorTranslator.FromHtml);
                lbPunkte1.BackColor = lbPunkte1Hintergrund = farbe[0];
                lbPunkte2.BackColor = lbPunkte2Hintergrund = farbe[1];
                lbPunkte3.BackColor = lbPunkte3Hintergrund = farbe[2];
                lbPunkte4.BackColor = lbPunkte4Hintergrund = farbe[3];
                lbPunkte5.BackColor = lbPunkte5Hintergrund = farbe[4];
                lbPunkte6.BackColor = lbPunkte6Hintergrund = farbe[5];
                // The scheme is stored only after all six colours are applied.
                new Farbschema().aktuellesFarbschemaSpeichern(farben[0], farben[1], farben[2], farben[3], farben[4], farben[5], farbschemaOrdner);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Entschuldigung, da ist etwas schiefgelaufen.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Each name field mirrors its text box on every edit, so the stored name is never older
        /// than the box.
        /// </summary>
        private void tbGrp1_TextChanged(object sender, EventArgs e)
        {
            gruppenname1 = tbGrp1.Text;
        }

        private void tbGrp2_TextChanged(object sender, EventArgs e)
        {
            gruppenname2 = tbGrp2.Text;
        }

        private void tbGrp3_TextChanged(object sender, EventArgs e)
        {
            gruppenname3 = tbGrp3.Text;
        }

        private void tbGrp4_TextChanged(object sender, EventArgs e)
        {
            gruppenname4 = tbGrp4.Text;
        }

        private void tbGrp5_TextChanged(object sender, EventArgs e)
        {
            gruppenname5 = tbGrp5.Text;
        }

        private void tbGrp6_TextChanged(object sender, EventArgs e)
        {
            gruppenname6 = tbGrp6.Text;
        }

        /// <summary>
        /// Example: group 1 at 60 and aktuellePunktzahl 40 gives 100 on the label, and gruppeMerken
        /// becomes 1.
        /// </summary>
        private void btnPunkte1_Click(object sender, EventArgs e)
        {
            // Awards the current question's value once: punkteAddiert blocks a second award until
            // it is cleared elsewhere. gruppeMerken records the receiving group for undo, and the
            // question field takes that group's colour. Before the first question click there is
            // no field, and nothing is awarded.
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe1 = punkteGruppe1 + aktuellePunktzahl;
                lbPunkte1.Text = punkteGruppe1.ToString();
                gruppeMerken = 1;
                fragefeldMerken.BackColor = lbPunkte1Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Same once-per-field award as group 1, recording 2 as the group to undo.
        /// </summary>
        private void btnPunkte2_Click(object sender, EventArgs e)
        {
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe2 = punkteGruppe2 + aktuellePunktzahl;
                lbPunkte2.Text = punkteGruppe2.ToString();
                gruppeMerken = 2;
                fragefeldMerken.BackColor = lbPunkte2Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Same award for group 3, recording 3 for undo.
        /// </summary>
        private void btnPunkte3_Click(object sender, EventArgs e)
        {
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe3 = punkteGruppe3 + aktuellePunktzahl;
                lbPunkte3.Text = punkteGruppe3.ToString();
                gruppeMerken = 3;
                fragefeldMerken.BackColor = lbPunkte3Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Same award for group 4, recording 4 for undo.
        /// </summary>
        private void btnPunkte4_Click(object sender, EventArgs e)
        {
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe4 = punkteGruppe4 + aktuellePunktzahl;
                lbPunkte4.Text = punkteGruppe4.ToString();
                gruppeMerken = 4;
                fragefeldMerken.BackColor = lbPunkte4Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Same award for group 5, recording 5 for undo.
        /// </summary>
        private void btnPunkte5_Click(object sender, EventArgs e)
        {
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe5 = punkteGruppe5 + aktuellePunktzahl;
                lbPunkte5.Text = punkteGruppe5.ToString();
                gruppeMerken = 5;
                fragefeldMerken.BackColor = lbPunkte5Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Same award for group 6, recording 6 for undo.
        /// </summary>
        private void btnPunkte6_Click(object sender, EventArgs e)
        {
            if (punkteAddiert == false && fragefeldMerken != null)
            {
                punkteGruppe6 = punkteGruppe6 + aktuellePunktzahl;
                lbPunkte6.Text = punkteGruppe6.ToString();
                gruppeMerken = 6;
                fragefeldMerken.BackColor = lbPunkte6Hintergrund;
                punkteAddiert = true;
            }
        }

        /// <summary>
        /// Toolbar and menu undo both pass the last receiving group. Before any award this is 0.
        /// </summary>
        private void toolStripButtonRückgängig_Click(object sender, EventArgs e)
        {
            rueckgaengig(gruppeMerken);
        }

        private void rückgängigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rueckgaengig(gruppeMerken);
        }

        /// <summary>
        /// Index n from 1 to 4 means n + 1 groups, and indexes 0 and 5 both mean six. Groups 1 and
        /// 2 are disabled by no case. Disabling only greys out the controls: the scores and names
        /// stay as they are.
        /// </summary>
        private void comboBoxGruppen_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxGruppen.SelectedIndex)
            {
                // Case 0 also enables groups 1 and 2, while case 5 leaves them alone. Since
                // nothing disables them, both cases end in the same state.
                case 0: //6 Gruppen
                    tbGrp1.Enabled = true;
                    lbPunkte1.Enabled = true;
                    btnPunkte1.Enabled = true;
                    tbGrp2.Enabled = true;
                    lbPunkte2.Enabled = true;
                    btnPunkte2.Enabled = true;
                    tbGrp3.Enabled = true;
                    lbPunkte3.Enabled = true;
                    btnPunkte3.Enabled = true;
                    tbGrp4.Enabled = true;
                    lbPunkte4.Enabled = true;
                    btnPunkte4.Enabled = true;
                    tbGrp5.Enabled = true;
                    lbPunkte5.Enabled = true;
                    btnPunkte5.Enabled = true;
                    tbGrp6.Enabled = true;
                    lbPunkte6.Enabled = true;
                    btnPunkte6.Enabled = true;
                    break;
                case 1: //2 Gruppen
                    tbGrp3.Enabled = false;
                    lbPunkte3.Enabled = false;
                    btnPunkte3.Enabled = false;
                    tbGrp4.Enabled = false;
                    lbPunkte4.Enabled = false;
                    btnPunkte4.Enabled = false;
                    tbGrp5.Enabled = false;
                    lbPunkte5.Enabled = false;
                    btnPunkte5.Enabled = false;
                    tbGrp6.Enabled = false;
                    lbPunkte6.Enabled = false;
                    btnPunkte6.Enabled = false;
                    break;
                case 2: //3 Gruppen
                    tbGrp3.Enabled = true;
                    lbPunkte3.Enabled = true;
                    btnPunkte3.Enabled = true;
                    tbGrp4.Enabled = false;
                    lbPunkte4.Enabled = false;
                    btnPunkte4.Enabled = false;
                    tbGrp5.Enabled = false;
                    lbPunkte5.Enabled = false;
                    btnPunkte5.Enabled = false;
                    tbGrp6.Enabled = false;
                    lbPunkte6.Enabled = false;
                    btnPunkte6.Enabled = false;
                    break;
                case 3: //4 Gruppen
                    tbGrp3.Enabled = true;
                    lbPunkte3.Enabled = true;
                    btnPunkte3.Enabled = true;
                    tbGrp4.Enabled = true;
                    lbPunkte4.Enabled = true;
                    btnPunkte4.Enabled = true;
                    tbGrp5.Enabled = false;
                    lbPunkte5.Enabled = false;
                    btnPunkte5.Enabled = false;
                    tbGrp6.Enabled = false;
                    lbPunkte6.Enabled = false;
                    btnPunkte6.Enabled = false;
                    break;
                case 4: //5 Gruppen
                    tbGrp3.Enabled = true;
                    lbPunkte3.Enabled = true;
                    btnPunkte3.Enabled = true;
                    tbGrp4.Enabled = true;
                    lbPunkte4.Enabled = true;
                    btnPunkte4.Enabled = true;
                    tbGrp5.Enabled = true;
                    lbPunkte5.Enabled = true;
                    btnPunkte5.Enabled = true;
                    tbGrp6.Enabled = false;
                    lbPunkte6.Enabled = false;
                    btnPunkte6.Enabled = false;
                    break;
                case 5: //6 Gruppen
                    tbGrp3.Enabled = true;
                    lbPunkte3.Enabled = true;
                    btnPunkte3.Enabled = true;
                    tbGrp4.Enabled = true;
                    lbPunkte4.Enabled = true;
                    btnPunkte4.Enabled = true;
                    tbGrp5.Enabled = true;
                    lbPunkte5.Enabled = true;
                    btnPunkte5.Enabled = true;
                    tbGrp6.Enabled = true;
                    lbPunkte6.Enabled = true;
                    btnPunkte6.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Imports a board from a UTF-16 text file of tab-separated values. Media types are all set
        /// to text, and points and levels are derived from the row.
        /// </summary>
        private void tableauImportieren_Click(object sender, EventArgs e)
        {
            OpenFileDialog xmlDateioeffnen = new OpenFileDialog();
            xmlDateioeffnen.Title = "Importieren eines Rätseltableaus";
            xmlDateioeffnen.Filter = "Textdateien(*.txt)|*.txt";
            if (xmlDateioeffnen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The comparison is exact and case-sensitive, so a name typed into the dialog
                // ending in ".TXT" is refused.
                if (!System.IO.Path.GetExtension(xmlDateioeffnen.FileName).Equals(".txt"))
                {
                    System.Windows.Forms.MessageBox.Show("Diese Datei hat das falsche Format und kann nicht importiert werden.");
                    return;
                }
                try
                {
                    reset();
                    //Typen immer Text setzen
                    for (int i = 0; i < 5; i++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            typFragen[i, j] = 0;
                            typAntworten[i, j] = 0;
                        }
                    }

                    // Expected layout is 11 rows of 5 values: row 0 holds the five headings, rows
                    // 1 to 5 the questions by level, and rows 6 to 10 the answers by level, one
                    // column per category.
                    string[,] werteKategorien = new string[11, 5];
                    int p = 0;
                    using StreamReader reader = new StreamReader(xmlDateioeffnen.FileName, Encoding.Unicode);
                    // \r becomes a space and \n a tab, so line ends also separate values. With
                    // CRLF endings, the last value of each line keeps a trailing space.
                    string[] wortListe = reader.ReadToEnd().Replace('\r', ' ').Replace('\n', '\t').Split('\t');
                    int t = wortListe.Length;
                    // Values fill the grid row by row, so value p lands in row p / 5, column p %
                    // 5. For example, value 7 goes to row 1, column 2: the first-level question of
                    // category 3.
                    for (int i = 0; i < 11; i++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            werteKategorien[i, j] = wortListe[p];
                            if (p <= t)
                            {
                                p++;
                            }
                        }
                    }

                    reader.Close();

                    ueberschriften[0] = werteKategorien[0, 0];
                    ueberschriften[1] = werteKategorien[0, 1];
                    ueberschriften[2] = werteKategorien[0, 2];
                    ueberschriften[3] = werteKategorien[0, 3];
                    ueberschriften[4] = werteKategorien[0, 4];

                    // Rows are transposed into [category, level]. For example, row 3, column 0
                    // becomes fragen[0, 2] with 60 points and field 3.
                    for (int i = 1; i < 6; i++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            fragen[j, i - 1] = werteKategorien[i, j];
                            if (i == 1)
                            {
                                punkte[j, i - 1] = 20;
                                felder[j, i - 1] = 1;
                            }
                            else if (i == 2)
                            {
                                punkte[j, i - 1] = 40;
                                felder[j, i - 1] = 2;
                            }
                            else if (i == 3)
                            {
                                punkte[j, i - 1] = 60;
                                felder[j, i - 1] = 3;
                            }
                            else if (i == 4)
                            {
                                punkte[j, i - 1] = 80;
                                felder[j, i - 1] = 4;
                            }
                            else if (i == 5)
                            {
                                punkte[j, i - 1] = 100;
                                felder[j, i - 1] = 5;
                            }
                        }
                    }

                    // Answer row 6 + k holds level k, so row 8, column 4 becomes antworten[4, 2].
                    for (int i = 6; i < 11; i++)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            antworten[j, i - 6] = werteKategorien[i, j];
                        }
                    }
                    reset();
                    lbKategorie1.Text = ueberschriften[0];
                    lbKategorie2.Text = ueberschriften[1];
                    lbKategorie3.Text = ueberschriften[2];
                    lbKategorie4.Text = ueberschriften[3];
                    lbKategorie5.Text = ueberschriften[4];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Entschuldigung, da ist etwas schiefgelaufen.\n" + ex.Message);
                }
            }
        }

        private void toolStripButtonSpeichern_Click(object sender, EventArgs e)
        {
            tableauSpeichern();
        }

        private void tableauSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableauSpeichern();
        }

        /// <summary>
        /// Stages the board in temp under the file name minus its last four characters, copies the
        /// media from pfad, writes tableau.xml, zips the staging folder to the chosen path, and
        /// then deletes the staging folder.
        /// </summary>
        private void tableauSpeichern()
        {
            string pfadtemp = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";

            //temporäres Verzeichnis erstellen falls noch nicht vorhanden
            if (!System.IO.Directory.Exists(pfadtemp))
            {
                System.IO.Directory.CreateDirectory(pfadtemp);
            }

            SaveFileDialog xmlSichern = new SaveFileDialog();
            xmlSichern.Filter = "Rätseltableaus (*.tbl)|*.tbl|Alle Dateien (*.*)|*.*";

            //SaveFileDialog öffnen
            if (xmlSichern.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string pfadzip = xmlSichern.FileName;
                    pfadMerken = xmlSichern.FileName;
                    string zipName = System.IO.Path.GetFileName(xmlSichern.FileName); //kompletter Dateiname
                    // ZipFile.CreateFromDirectory throws when the destination already exists, so
                    // an old file of that name is removed first.
                    if (System.IO.File.Exists(pfadzip))
                    {
                        System.IO.File.Delete(pfadzip);
                    }
                    // The last four characters are cut off, so "quiz.tbl" gives the folder
                    // temp\quiz.
                    string pfadTableauFolder = pfadtemp + @"\" + zipName.Remove(zipName.Length - 4);
                    string pfadBilder = pfadTableauFolder + @"\images";
                    string pfadAudios = pfadTableauFolder + @"\audio";
                    if (!System.IO.Directory.Exists(pfadTableauFolder))
                    {
                        System.IO.Directory.CreateDirectory(pfadTableauFolder);
                    }
                    if (!System.IO.Directory.Exists(pfadTableauFolder + @"\images"))
                    {
                        System.IO.Directory.CreateDirectory(pfadTableauFolder + @"\images");
                    }
                    if (!System.IO.Directory.Exists(pfadTableauFolder + @"\audio"))
                    {
                        System.IO.Directory.CreateDirectory(pfadTableauFolder + @"\audio");
                    }

                    //Die Bilder kopieren
                    if (System.IO.Directory.Exists(pfad + @"\images"))
                    {
                        foreach (string s in System.IO.Directory.GetFiles(pfad + @"\images"))
                        {
                            string dateiname = System.IO.Path.GetFileName(s);
                            string zielDatei = System.IO.Path.Combine(pfadBilder, dateiname);
                            // Overwrite is on, so files left in a staging folder by an earlier
                            // save do not stop the copy.
                            System.IO.File.Copy(s, zielDatei, true);
                        }
                    }

                    //Die Audios kopieren
                    if (System.IO.Directory.Exists(pfad + @"\audio"))
                    {
                        foreach (string s in System.IO.Directory.GetFiles(pfad + @"\audio"))
                        {
                            string dateiname = System.IO.Path.GetFileName(s);
                            string zielDatei = System.IO.Path.Combine(pfadAudios, dateiname);
                            System.IO.File.Copy(s, zielDatei, true);
                        }
                    }

                    // Headings are taken from the category labels, so what is on screen is what
                    // gets saved.
                    xmlSchreiben(pfadTableauFolder + @"\tableau.xml", new string[] { lbKategorie1.Text, lbKategorie2.Text, lbKategorie3.Text, lbKategorie4.Text, lbKategorie5.Text },
                        typFragen, fragen, typAntworten, antworten);

                    //ZIP-Datei erzeugen
                    if (System.IO.File.Exists(pfadzip))
                    {
                        System.IO.File.Delete(pfadzip);
                    }
                    // A zip failure only shows its message. The staging folder is still deleted
                    // afterwards.
                    try
                    {
                        ZipFile.CreateFromDirectory(pfadTableauFolder, pfadzip);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    //Nur den gepackten Ordner aus "temp" wieder löschen; das Tableau im Spiel liest weiter aus temp.
                    System.IO.Directory.Delete(pfadTableauFolder, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Das Speichern des Tableaus hat leider nicht geklappt.\n" + ex.Message);
                }
            }
        }

        private void neuesTableauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a separate editor window without blocking this form.
            NeuesTableau nt = new NeuesTableau();
            nt.Show();
        }

        private void tableauBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NeuesTableau nt = new NeuesTableau();
            // The editor receives its data before it is shown.
            dateinamenUebergeben(nt);
            nt.Show();
        }

        //Ein gespeichertes Tableau (.tbl) zum Spielen öffnen: Es wird nach temp entpackt und von dort gelesen.
        private void tableauÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog tableauOeffnen = new OpenFileDialog();
            tableauOeffnen.Filter = "Rätseltableaus (*.tbl)|*.tbl";
            if (tableauOeffnen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Resets the board and empties temp first, because ExtractToDirectory throws when
                // a file it would write already exists.
                tableauSchließenToolStripMenuItem_Click(sender, e);
                try
                {
                    string tempPfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";
                    // The archive's root lands directly in temp, so the board file is
                    // temp\tableau.xml and its media sit in temp\images and temp\audio.
                    ZipFile.ExtractToDirectory(tableauOeffnen.FileName, tempPfad);
                    xmlEinlesen(tempPfad);
                    // pfad and pfadMerken change only after the XML has been read without an
                    // exception.
                    pfad = tempPfad;
                    pfadMerken = tableauOeffnen.FileName;
                    lbKategorie1.Text = ueberschriften[0];
                    lbKategorie2.Text = ueberschriften[1];
                    lbKategorie3.Text = ueberschriften[2];
                    lbKategorie4.Text = ueberschriften[3];
                    lbKategorie5.Text = ueberschriften[4];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Entschuldigung, da ist etwas schiefgelaufen.\n" + ex.Message);
                }
            }
        }

        //Schreibt eine Tableau-XML-Datei: root mit Kategorie1_1 bis Kategorie5_5; auch NeuesTableau nutzt sie.
        internal static void xmlSchreiben(string datei, string[] kategorien, int[,] typFragen, string[,] fragen, int[,] typAntworten, string[,] antworten)
        {
            // Element names in category-major order: i / 5 is the category and i % 5 the level.
            // For example, i = 13 gives Kategorie3_4, category index 2, level index 3, Feld 4 and
            // Punkte 80.
            string[] namen = new string[]
            {
                "Kategorie1_1", "Kategorie1_2", "Kategorie1_3", "Kategorie1_4", "Kategorie1_5",
                "Kategorie2_1", "Kategorie2_2", "Kategorie2_3", "Kategorie2_4", "Kategorie2_5",
                "Kategorie3_1", "Kategorie3_2", "Kategorie3_3", "Kategorie3_4", "Kategorie3_5",
                "Kategorie4_1", "Kategorie4_2", "Kategorie4_3", "Kategorie4_4", "Kategorie4_5",
                "Kategorie5_1", "Kategorie5_2", "Kategorie5_3", "Kategorie5_4", "Kategorie5_5"
            };

            XmlWriter writer = XmlWriter.Create(datei);
            writer.WriteStartElement("root");
            for (int i = 0; i < namen.Length; i++)
            {
                int zaehlvar1 = i / 5;
                int zaehlvar2 = i % 5;
                writer.WriteStartElement(namen[i]);
                //Kategorie
                writer.WriteStartElement("Kategorie");
                // Every block repeats its category's heading, so each heading appears five times.
                // xmlLesen counts on this when it picks every fifth one.
                writer.WriteString(kategorien[zaehlvar1]);
                writer.WriteEndElement();
                //Feld
                writer.WriteStartElement("Feld");
                // Feld is the level index plus one, and Punkte is 20 times that.
                switch (zaehlvar2)
                {
                    case 0: writer.WriteString("1"); break;
                    case 1: writer.WriteString("2"); break;
                    case 2: writer.WriteString("3"); break;
                    case 3: writer.WriteString("4"); break;
                    case 4: writer.WriteString("5"); break;
                }
                writer.WriteEndElement();
                //Punkte
                writer.WriteStartElement("Punkte");
                switch (zaehlvar2)
                {
                    case 0: writer.WriteString("20"); break;
                    case 1: writer.WriteString("40"); break;
                    case 2: writer.WriteString("60"); break;
                    case 3: writer.WriteString("80"); break;
                    case 4: writer.WriteString("100"); break;
                }
                writer.WriteEndElement();
                //Fragen
                writer.WriteStartElement("Frage");
                // A type code outside 0 to 4 writes no Typ attribute. xmlLesen then leaves that
                // field's type unchanged.
                if (typFragen[zaehlvar1, zaehlvar2] == 0)
                {
                    writer.WriteAttributeString("Typ", @"Text");
                }
                else if (typFragen[zaehlvar1, zaehlvar2] == 1)
                {
                    writer.WriteAttributeString("Typ", "Bild");
                }
                else if (typFragen[zaehlvar1, zaehlvar2] == 2)
                {
                    writer.WriteAttributeString("Typ", "Audio");
                }
                else if (typFragen[zaehlvar1, zaehlvar2] == 3)
                {
                    writer.WriteAttributeString("Typ", "Auswahl");
                }
                else if (typFragen[zaehlvar1, zaehlvar2] == 4)
                {
                    writer.WriteAttributeString("Typ", "Video");
                }
                writer.WriteString(fragen[zaehlvar1, zaehlvar2]);
                writer.WriteEndElement();
                //Antwort
                writer.WriteStartElement("Antwort");
                if (typAntworten[zaehlvar1, zaehlvar2] == 0)
                {
                    writer.WriteAttributeString("Typ", "Text");
                }
                else if (typAntworten[zaehlvar1, zaehlvar2] == 1)
                {
                    writer.WriteAttributeString("Typ", "Bild");
                }
                else if (typAntworten[zaehlvar1, zaehlvar2] == 2)
                {
                    writer.WriteAttributeString("Typ", "Audio");
                }
                else if (typAntworten[zaehlvar1, zaehlvar2] == 3)
                {
                    writer.WriteAttributeString("Typ", "Auswahl");
                }
                else if (typAntworten[zaehlvar1, zaehlvar2] == 4)
                {
                    writer.WriteAttributeString("Typ", "Video");
                }
                writer.WriteString(antworten[zaehlvar1, zaehlvar2]);
                writer.WriteEndElement();
                // Closes the KategorieN_M block opened at the top of the loop.
                writer.WriteEndElement();
            }
            writer.WriteEndElement(); //Ende des Root-Elements
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Opens a bare tableau.xml. pfad becomes its folder, so media is looked up in images and
        /// audio next to the file.
        /// </summary>
        private void xMLDateiÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog xmlDateioeffnen = new OpenFileDialog();
            if (xmlDateioeffnen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string dateipfad = xmlDateioeffnen.FileName;
                    pfad = System.IO.Path.GetDirectoryName(xmlDateioeffnen.FileName);
                    reset();
                    xmlLesen(dateipfad, punkte, typFragen, fragen, typAntworten, antworten, ueberschriften);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Entschuldigung, da ist etwas schiefgelaufen.\n" + ex.Message);
                }
            }
            // Runs whether the dialog was cancelled or reading failed, so titel and the heading
            // labels show whatever ueberschriften holds at that point. For example, headings A to
            // E give "A;B;C;D;E".
            System.Text.StringBuilder titelBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < 5; i++)
            {
                titelBuilder.Append(ueberschriften[i]);
                if (i < 4)
                {
                    titelBuilder.Append(";");
                }
            }
            titel = titelBuilder.ToString();
            lbKategorie1.Text = ueberschriften[0];
            lbKategorie2.Text = ueberschriften[1];
            lbKategorie3.Text = ueberschriften[2];
            lbKategorie4.Text = ueberschriften[3];
            lbKategorie5.Text = ueberschriften[4];
        }

        //Liest ordner\tableau.xml in die Arrays und die Überschriften ein.
        private void xmlEinlesen(string ordner)
        {
            // Used after extracting a .tbl or saved game into temp.
            xmlLesen(ordner + @"\tableau.xml", punkte, typFragen, fragen, typAntworten, antworten, ueberschriften);
        }

        //Liest eine Tableau-XML-Datei in die übergebenen Arrays ein; auch NeuesTableau nutzt sie.
        internal static void xmlLesen(string dateipfad, int[,] punkte, int[,] typFragen, string[,] fragen, int[,] typAntworten, string[,] antworten, string[] ueberschriften)
        {
            int index1 = 0;
            int index2 = 0;
            int index3 = 0;
            int anz = 0;
            using (XmlTextReader reader = new XmlTextReader(dateipfad))
            {
                // With no resolver, no external DTDs or entities are fetched while reading.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    //Punkte ermitteln
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Punkte")
                    {
                        // ReadElementContentAs methods move the reader past the element. The
                        // checks are separate ifs rather than else-ifs, so when the reader lands
                        // on the next element, such as Frage, the block below still handles it in
                        // the same pass.
                        punkte[index1, index2] = reader.ReadElementContentAsInt();
                    }

                    //Fragentypen ermitteln
                    //Fragen einlesen
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Frage")
                    {
                        // GetAttribute returns null when Typ is missing. A missing or unknown type
                        // leaves the field's previous code in place.
                        string typ = reader.GetAttribute("Typ");
                        if (typ != null && typ.Equals("Text"))
                        {
                            typFragen[index1, index2] = 0;
                        }
                        else if (typ != null && typ.Equals("Bild"))
                        {
                            typFragen[index1, index2] = 1;
                        }
                        else if (typ != null && typ.Equals("Audio"))
                        {
                            typFragen[index1, index2] = 2;
                        }
                        else if (typ != null && typ.Equals("Auswahl"))
                        {
                            typFragen[index1, index2] = 3;
                        }
                        else if (typ != null && typ.Equals("Video"))
                        {
                            typFragen[index1, index2] = 4;
                        }
                        fragen[index1, index2] = reader.ReadElementContentAsString();
                    }

                    //Antworttypen ermitteln
                    //Antworten einlesen
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Antwort")
                    {
                        string typ = reader.GetAttribute("Typ");
                        if (typ != null && typ.Equals("Text"))
                        {
                            typAntworten[index1, index2] = 0;
                        }
                        else if (typ != null && typ.Equals("Bild"))
                        {
                            typAntworten[index1, index2] = 1;
                        }
                        else if (typ != null && typ.Equals("Audio"))
                        {
                            typAntworten[index1, index2] = 2;
                        }
                        else if (typ != null && typ.Equals("Auswahl"))
                        {
                            typAntworten[index1, index2] = 3;
                        }
                        else if (typ != null && typ.Equals("Video"))
                        {
                            typAntworten[index1, index2] = 4;
                        }
                        antworten[index1, index2] = reader.ReadElementContentAsString();
                        // Cursor example: after the fifth Antwort, index2 goes from 4 to 0 and
                        // index1 from 0 to 1. After the 25th, index1 stays capped at 4.
                        if (index2 < 4)
                        {
                            index2++;
                        }
                        else
                        {
                            index2 = 0;
                            if (index1 < 4)
                            {
                                index1++;
                            }
                        }
                    }

                    //Überschriften ermitteln
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Kategorie")
                    {
                        // Example: the tenth Kategorie element, from block Kategorie2_5, fills the
                        // second heading.
                        anz++;
                        if (anz % 5 == 0) //jede Kategorie steht in fünf Elementen, gelesen wird das fünfte
                        {
                            ueberschriften[index3] = reader.ReadElementContentAsString();
                            if (index3 < 4)
                            {
                                index3 = index3 + 1;
                            }
                        }
                    }
                }
            }
        }

        //Namen der Fragen- und Antworttypen, wie die .tbl sie führt.
        internal static readonly string[] typNamen = { "Text", "Bild", "Audio", "Auswahl", "Video" };

        //Übersicht des Tableaus drucken: je Feld kategorieweise Frage und Antwort als Typ$Inhalt, durch '#' getrennt.
        private void tableauDruckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Drucken druck = new Drucken();
            // Headings are joined with ';', e.g. "A;B;C;D;E".
            druck.Kategorien = string.Join(";", ueberschriften);
            List<string> felderText = new List<string>();
            // labels.Count is 25, one entry per field, and i maps to [i / 5, i % 5] in
            // category-major order. The result has 50 entries alternating question and answer,
            // e.g. "Text$…#Bild$…#…".
            for (int i = 0; i < labels.Count; i++)
            {
                felderText.Add(typNamen[typFragen[i / 5, i % 5]] + "$" + fragen[i / 5, i % 5]);
                felderText.Add(typNamen[typAntworten[i / 5, i % 5]] + "$" + antworten[i / 5, i % 5]);
            }
            druck.Druckaufbereitung = string.Join("#", felderText);
            druck.drucken();
        }

        private void bildAnzeigen(Image image)
        {
            // Each call opens its own window, with the image set before bildAnzeigen and Show.
            picBox pictureBox = new picBox
            {
                Image = image
            };
            pictureBox.bildAnzeigen();
            pictureBox.Show();
        }

        /// <summary>
        /// Clears the field images, empties the contents of temp while keeping the folder itself,
        /// and then closes the form.
        /// </summary>
        private void toolStripButtonSchließen_Click(object sender, EventArgs e) //Tableau schließen (Button)
        {
            //Bilder in den Labels löschen
            foreach (Label l in labels)
            {
                if (l.BackgroundImage != null)
                {
                    l.BackgroundImage = null;
                }
            }

            //temporär extrahierte Dateien löschen
            string pfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";
            DirectoryInfo di = new DirectoryInfo(pfad);
            if (di.Exists == true)
            {
                try
                {
                    // Files are deleted before folders. Any failure only goes to the console, and
                    // the form closes anyway.
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (DirectoryInfo dir in di.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            Close();
        }

        /// <summary>
        /// Same cleanup and close sequence as the toolbar close button.
        /// </summary>
        private void programmBeendenToolStripMenuItem_Click(object sender, EventArgs e) //Tableau schließen (MenuItem)
        {
            //Bilder in den Labels löschen
            foreach (Label l in labels)
            {
                if (l.BackgroundImage != null)
                {
                    l.BackgroundImage = null;
                }
            }

            //temporär extrahierte Dateien löschen
            string pfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";
            DirectoryInfo di = new DirectoryInfo(pfad);
            if (di.Exists == true)
            {
                try
                {
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (DirectoryInfo dir in di.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            Close();
        }

        private void aktuellesSpielSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //alle notwendigen Infos zu einem txt-File hinzufügen. Dabei ist die Reihenfolge beim Einlesen zu beachten.
            //Listenindex 0 ist reserviert für den Pfad zur geöffneten ".tbl"-Datei.
            //Die folgenden 25 Listenindizes sind für die Labelinhalte auf dem Spielbrett
            //Die folgenden 25 Listenindizes sind für die Buttonnamen auf dem Spielbrett
            //Die folgenden 6 Listenindizes sind für die Gruppennamen, danach folgen die Punkte der Gruppen.
            //Wenn die jeweilige Gruppe inaktiv ist, wird statt des Namens "nicht_aktiv" gespeichert.
            StringBuilder spielstand = new StringBuilder();
            spielstand.Append(pfadMerken + "\n");
            foreach (Label l in labels)
            {
                // A field with empty text is written as "Joker". Loading turns it back into an
                // empty label with the joker image.
                if (l.Text == "")
                {
                    spielstand.Append("Joker");
                }
                else
                {
                    spielstand.Append(l.Text);
                }
                spielstand.Append('\n');
            }
            foreach (Button b in buttons)
            {
                spielstand.Append(b.Text);
                spielstand.Append('\n');
            }
            // Groups 1 and 2 are written by name whatever their state.
            spielstand.Append(tbGrp1.Text + "\n");
            spielstand.Append(tbGrp2.Text + "\n");
            if (tbGrp3.Enabled == true)
            {
                spielstand.Append(tbGrp3.Text + "\n");
            }
            else
            {
                spielstand.Append("nicht_aktiv" + "\n");
            }
            if (tbGrp4.Enabled == true)
            {
                spielstand.Append(tbGrp4.Text + "\n");
            }
            else
            {
                spielstand.Append("nicht_aktiv" + "\n");
            }
            if (tbGrp5.Enabled == true)
            {
                spielstand.Append(tbGrp5.Text + "\n");
            }
            else
            {
                spielstand.Append("nicht_aktiv" + "\n");
            }
            if (tbGrp6.Enabled == true)
            {
                spielstand.Append(tbGrp6.Text + "\n");
            }
            else
            {
                spielstand.Append("nicht_aktiv" + "\n");
            }
            // All six scores are written, inactive groups included. The file has 63 lines, indexes
            // 0 to 62: 1 path, 25 labels, 25 buttons, 6 names and 6 scores.
            spielstand.Append(lbPunkte1.Text + "\n");
            spielstand.Append(lbPunkte2.Text + "\n");
            spielstand.Append(lbPunkte3.Text + "\n");
            spielstand.Append(lbPunkte4.Text + "\n");
            spielstand.Append(lbPunkte5.Text + "\n");
            spielstand.Append(lbPunkte6.Text + "\n");
            string stapeln = spielstand.ToString();

            SaveFileDialog xmlSichern = new SaveFileDialog();
            xmlSichern.Filter = "Spielstände (*.tba)|*.tba|Alle Dateien (*.*)|*.*";

            //SaveFileDialog öffnen
            if (xmlSichern.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string pfadSpielstand = xmlSichern.FileName;
                try
                {
                    // StreamWriter with a path writes UTF-8 and replaces any existing file.
                    StreamWriter writer = new StreamWriter(pfadSpielstand);
                    // WriteLine adds one more line break after the final "\n". The Trim on load
                    // removes that empty tail again.
                    writer.WriteLine(stapeln);
                    writer.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Das Speichern des Spielstands hat leider nicht geklappt.\n" + ex.Message);
                }
            }
        }

        private void spielÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog xmlDateioeffnen = new OpenFileDialog();
            xmlDateioeffnen.Filter = "Spielstände (*.tba)|*.tba|Alle Dateien (*.*)|*.*";

            //OpenFileDialog öffnen
            if (xmlDateioeffnen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string gemerktePfad;
                string[] stapelworte;
                try
                {
                    StreamReader reader = new StreamReader(xmlDateioeffnen.FileName);
                    string inhalt = reader.ReadToEnd();
                    reader.Close();

                    //Inhalt als Array einlesen. Beachtung der Reihenfolge wichtig.
                    stapelworte = inhalt.Replace("\r\n", "\n").Trim().Split('\n');
                    int arraygroesse = stapelworte.Length;
                    MessageBox.Show("Größe des Arrays: " + arraygroesse);

                    //temporäres Verzeichnis erstellen falls noch nicht vorhanden
                    string tempPfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";

                    if (!System.IO.Directory.Exists(tempPfad))
                    {
                        System.IO.Directory.CreateDirectory(tempPfad);
                    }
                    gemerktePfad = stapelworte[0];
                    pfadMerken = gemerktePfad;

                    //Bilder und Töne werden wie bei "Tableau öffnen" aus temp gelesen.
                    pfad = tempPfad;
                    //Das temp-Verzeichnis leeren, damit das Extrahieren nicht an vorhandenen Dateien scheitert; ExtractToDirectory legt es neu an.
                    System.IO.Directory.Delete(tempPfad, true);
                    ZipFile.ExtractToDirectory(gemerktePfad, tempPfad);
                    xmlEinlesen(tempPfad);
                    for (int i = 1; i < 26; i++)
                    {
                        if (stapelworte[i] == "Joker")
                        {
                            labels[i - 1].Text = "";
                            labels[i - 1].BackgroundImageLayout = ImageLayout.Center;
                            labels[i - 1].BackgroundImage = Resources.Joker_farbig_100;
                        }
                        else
                        {
                            labels[i - 1].Text = stapelworte[i];
                        }
                    }
                    for (int i = 26; i < 51; i++)
                    {
                        buttons[i - 26].Text = stapelworte[i];
                    }
                    lbKategorie1.Text = ueberschriften[0];
                    lbKategorie2.Text = ueberschriften[1];
                    lbKategorie3.Text = ueberschriften[2];
                    lbKategorie4.Text = ueberschriften[3];
                    lbKategorie5.Text = ueberschriften[4];
                    // Inactive groups receive "nicht_aktiv" as their name text. The checks below
                    // use the same line values.
                    tbGrp1.Text = stapelworte[51];
                    tbGrp2.Text = stapelworte[52];
                    tbGrp3.Text = stapelworte[53];
                    tbGrp4.Text = stapelworte[54];
                    tbGrp5.Text = stapelworte[55];
                    tbGrp6.Text = stapelworte[56];
                    lbPunkte1.Text = stapelworte[57];
                    lbPunkte2.Text = stapelworte[58];
                    lbPunkte3.Text = stapelworte[59];
                    lbPunkte4.Text = stapelworte[60];
                    lbPunkte5.Text = stapelworte[61];
                    lbPunkte6.Text = stapelworte[62];
                    // Steps done before a failure stay done: a non-numeric score line leaves the
                    // board and names restored, but the groups' enabled state unchanged.
                    punkteGruppe1 = int.Parse(lbPunkte1.Text);
                    punkteGruppe2 = int.Parse(lbPunkte2.Text);
                    punkteGruppe3 = int.Parse(lbPunkte3.Text);
                    punkteGruppe4 = int.Parse(lbPunkte4.Text);
                    punkteGruppe5 = int.Parse(lbPunkte5.Text);
                    punkteGruppe6 = int.Parse(lbPunkte6.Text);
                    // Inactive groups are disabled with their award buttons. Active ones are enabled
                    // again, since the board may still show fewer groups from before.
                    if (stapelworte[53] == "nicht_aktiv")
                    {
                        tbGrp3.Enabled = false;
                        lbPunkte3.Enabled = false;
                        btnPunkte3.Enabled = false;
                    }
                    else
                    {
                        tbGrp3.Enabled = true;
                        lbPunkte3.Enabled = true;
                        btnPunkte3.Enabled = true;
                    }
                    if (stapelworte[54] == "nicht_aktiv")
                    {
                        tbGrp4.Enabled = false;
                        lbPunkte4.Enabled = false;
                        btnPunkte4.Enabled = false;
                    }
                    else
                    {
                        tbGrp4.Enabled = true;
                        lbPunkte4.Enabled = true;
                        btnPunkte4.Enabled = true;
                    }
                    if (stapelworte[55] == "nicht_aktiv")
                    {
                        tbGrp5.Enabled = false;
                        lbPunkte5.Enabled = false;
                        btnPunkte5.Enabled = false;
                    }
                    else
                    {
                        tbGrp5.Enabled = true;
                        lbPunkte5.Enabled = true;
                        btnPunkte5.Enabled = true;
                    }
                    if (stapelworte[56] == "nicht_aktiv")
                    {
                        tbGrp6.Enabled = false;
                        lbPunkte6.Enabled = false;
                        btnPunkte6.Enabled = false;
                    }
                    else
                    {
                        tbGrp6.Enabled = true;
                        lbPunkte6.Enabled = true;
                        btnPunkte6.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Das Laden der Datei hat nicht geklappt.\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Resets the board, removes the field images and empties temp, but leaves the form open.
        /// tableauÖffnen calls it before extracting.
        /// </summary>
        private void tableauSchließenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs before the temp files are deleted.
            reset();
            //Bilder in den Labels löschen
            foreach (Label l in labels)
            {
                if (l.BackgroundImage != null)
                {
                    l.BackgroundImage = null;
                }
            }

            //temporär extrahierte Dateien löschen
            string pfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";
            DirectoryInfo di = new DirectoryInfo(pfad);
            if (di.Exists == true)
            {
                try
                {
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (DirectoryInfo dir in di.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stores the group colours in the user settings and clears the field images. It then
        /// empties both temp and temp_bearbeiten, keeping the folders themselves.
        /// </summary>
        private void Tableau_FormClosed(object sender, FormClosedEventArgs e)
        {
            //temporär extrahierte Dateien löschen
            string pfad = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp";
            string pfadZwei = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp_bearbeiten";
            DirectoryInfo di = new DirectoryInfo(pfad);
            DirectoryInfo diZwei = new DirectoryInfo(pfadZwei);

            //Farben speichern
            Settings.Default.Farbe_Grp1 = lbPunkte1.BackColor;
            Settings.Default.Farbe_Grp2 = lbPunkte2.BackColor;
            Settings.Default.Farbe_Grp3 = lbPunkte3.BackColor;
            Settings.Default.Farbe_Grp4 = lbPunkte4.BackColor;
            Settings.Default.Farbe_Grp5 = lbPunkte5.BackColor;
            Settings.Default.Farbe_Grp6 = lbPunkte6.BackColor;
            // Save persists the user-scoped settings so the colours survive a restart.
            Settings.Default.Save();

            //Bilder in den Labels löschen
            foreach (Label l in labels)
            {
                if (l.BackgroundImage != null)
                {
                    l.BackgroundImage = null;
                }
            }

            if (di.Exists == true)
            {
                try
                {
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (DirectoryInfo dir in di.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            // The second folder is emptied the same way. A failure in the first folder does not
            // skip this one.
            if (diZwei.Exists == true)
            {
                try
                {
                    foreach (FileInfo file in diZwei.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (DirectoryInfo dir in diZwei.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
    }
}
