/*
 * Edits a puzzle board kept as a zipped .tbl file. On load, the working folder is emptied, the
 * opened file is extracted there, and tableau.xml is parsed into 5×5 arrays that fill 25 grid rows
 * and five category boxes. Saving reads the grid back into arrays, writes tableau.xml into the
 * same folder and zips the whole folder, images and sounds included, to the chosen path. Saving
 * therefore relies on the folder that loading prepared.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Editor für Rätseltableaus: ein neues Tableau eingeben oder das geöffnete bearbeiten.
    public partial class NeuesTableau : Form
    {
        //Die im Tableau geöffnete .tbl-Datei, die bearbeitet wird.
        public string GeoeffneteDatei { get; set; }

        //Hier wird das Tableau mit seinen Bildern und Tönen bearbeitet und von hier aus gepackt.
        private string pfadBearbeiten = System.Windows.Forms.Application.UserAppDataPath + @"\" + "temp_bearbeiten";

        public NeuesTableau()
        {
            InitializeComponent();
            // The same names fill both combo columns, and saving maps a cell back to its position
            // in Tableau.typNamen, so that order defines the stored type numbers.
            spalteTypFrage.Items.AddRange(Tableau.typNamen);
            spalteTypAntwort.Items.AddRange(Tableau.typNamen);
        }

        /// <summary>
        /// Box k stands for category k in both the load and the save loops.
        /// </summary>
        private TextBox[] kategorien()
        {
            return new TextBox[] { tbKategorie1, tbKategorie2, tbKategorie3, tbKategorie4, tbKategorie5 };
        }

        //temp_bearbeiten wird geleert; eine geöffnete Datei wird dort entpackt und eingelesen, sonst bleibt das Tableau leer.
        private void NeuesTableau_Load(object sender, EventArgs e)
        {
            // A new board keeps these defaults: null text and type 0, so each row shows
            // Tableau.typNamen[0].
            string[,] fragen = new string[5, 5];
            string[,] antworten = new string[5, 5];
            int[,] typFragen = new int[5, 5];
            int[,] typAntworten = new int[5, 5];
            string[] ueberschriften = new string[5];
            try
            {
                if (Directory.Exists(pfadBearbeiten))
                {
                    // Old files are removed because saving packs everything in this folder.
                    Directory.Delete(pfadBearbeiten, true);
                }
                Directory.CreateDirectory(pfadBearbeiten);
                if (!string.IsNullOrEmpty(GeoeffneteDatei))
                {
                    ZipFile.ExtractToDirectory(GeoeffneteDatei, pfadBearbeiten);
                    // The first array receives points that are not kept, since the grid derives
                    // points from the row.
                    Tableau.xmlLesen(pfadBearbeiten + @"\tableau.xml", new int[5, 5], typFragen, fragen, typAntworten, antworten, ueberschriften);
                }
            }
            catch (Exception ex)
            {
                // After an error, loading continues with whatever the arrays hold, so the grid
                // still gets its 25 rows.
                MessageBox.Show("Entschuldigung, da ist etwas schiefgelaufen.\n" + ex.Message);
            }
            for (int k = 0; k < 5; k++)
            {
                kategorien()[k].Text = ueberschriften[k];
            }
            for (int i = 0; i < 25; i++)
            {
                // Row i is category i/5 + 1 at level i%5; i = 7 gives category 2 and (2+1)*20 = 60
                // points.
                dataGridViewFelder.Rows.Add((i / 5 + 1).ToString(), ((i % 5 + 1) * 20).ToString(), Tableau.typNamen[typFragen[i / 5, i % 5]], fragen[i / 5, i % 5],
                    Tableau.typNamen[typAntworten[i / 5, i % 5]], antworten[i / 5, i % 5]);
            }
        }

        //Schreibt tableau.xml nach temp_bearbeiten und packt den Ordner mit Bildern und Tönen in die gewählte .tbl-Datei.
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            SaveFileDialog tableauSichern = new SaveFileDialog();
            tableauSichern.Filter = "Rätseltableaus (*.tbl)|*.tbl";
            if (tableauSichern.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[,] fragen = new string[5, 5];
                    string[,] antworten = new string[5, 5];
                    int[,] typFragen = new int[5, 5];
                    int[,] typAntworten = new int[5, 5];
                    for (int i = 0; i < 25; i++)
                    {
                        DataGridViewCellCollection zellen = dataGridViewFelder.Rows[i].Cells;
                        // A cell value not found in typNamen, such as an empty combo cell, gives
                        // -1.
                        typFragen[i / 5, i % 5] = Array.IndexOf(Tableau.typNamen, zellen[spalteTypFrage.Index].Value);
                        // Convert.ToString turns a null cell value into an empty string.
                        fragen[i / 5, i % 5] = Convert.ToString(zellen[spalteFrage.Index].Value);
                        typAntworten[i / 5, i % 5] = Array.IndexOf(Tableau.typNamen, zellen[spalteTypAntwort.Index].Value);
                        antworten[i / 5, i % 5] = Convert.ToString(zellen[spalteAntwort.Index].Value);
                    }
                    Tableau.xmlSchreiben(pfadBearbeiten + @"\tableau.xml", Array.ConvertAll(kategorien(), t => t.Text), typFragen, fragen, typAntworten, antworten);
                    // CreateFromDirectory throws if the target exists, so an existing file,
                    // already confirmed by the save dialog's overwrite prompt, is deleted first.
                    if (File.Exists(tableauSichern.FileName))
                    {
                        File.Delete(tableauSichern.FileName);
                    }
                    ZipFile.CreateFromDirectory(pfadBearbeiten, tableauSichern.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Das Speichern des Tableaus hat leider nicht geklappt.\n" + ex.Message);
                }
            }
        }
    }
}
