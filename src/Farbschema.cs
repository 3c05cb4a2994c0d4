/*
 * Joins six colour strings with ';' into one line and writes it either to a fixed file in a given
 * folder or to a file the user picks in a save dialog. Loading returns the chosen file's raw text,
 * or null when the dialog is cancelled; splitting the text is left to the caller. Resetting writes
 * the built-in default scheme to a fixed file under the user's application data path and returns
 * it.
 */
using Der_Große_Preis.Properties;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    class Farbschema
    {
        String farbschemaAlternativ;
        /// <summary>
        /// Six hex colours in the same ';'-joined format that farbenZusammenpacken builds.
        /// </summary>
        String farbschemaStandard = "#FFFFE0;#FAEBD7;#B0E0E6;#98FB98;#F0E68C;#FFA07A";

        public Farbschema()
        {}

        public void aktuellesFarbschemaSpeichern(String farbe1, String farbe2, String farbe3, String farbe4, String farbe5, String farbe6, String AppDataPath)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDataPath);
            
            String farben;

            farben = farbenZusammenpacken(farbe1, farbe2, farbe3, farbe4, farbe5, farbe6);

            // If the folder does not exist, nothing is written and no error is raised.
            if(dir.Exists)
            {
                File.WriteAllText(AppDataPath + "\\aktuelles_farbschema.txt", farben);
            }
            
        }

        public String farbschemaLaden(String pfad)
        {
            using OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Farbschemata (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            dialog.InitialDirectory = pfad;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return File.ReadAllText(dialog.FileName);
            }
            // null signals that the dialog was cancelled rather than that a file was read.
            return null;
        }

        public void farbschemaSpeichern(String farbe1, String farbe2, String farbe3, String farbe4, String farbe5, String farbe6, String pfad)
        {
            DirectoryInfo dir = new DirectoryInfo(pfad);
            String farben;
            using SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Farbschemata (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
            // The initial directory is set only if the folder exists. Otherwise the dialog opens
            // at its default location.
            if (dir.Exists)
            {
                dialog.InitialDirectory = pfad;
            }

            farben = farbenZusammenpacken(farbe1, farbe2, farbe3, farbe4, farbe5, farbe6);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(dialog.FileName, farben);
            }
        }

        public String aufStandardZuruecksetzen()
        {
            // Does not check that the folder exists. File.WriteAllText throws
            // DirectoryNotFoundException if it is missing.
            File.WriteAllText(System.Windows.Forms.Application.UserAppDataPath + "\\einstellungen\\farbschema\\aktuelles_farbschema.txt", farbschemaStandard);
            return farbschemaStandard;
        }

        /// <summary>
        /// Keeps the argument order. For example, "#FFFFFF" six times yields
        /// "#FFFFFF;#FFFFFF;#FFFFFF;#FFFFFF;#FFFFFF;#FFFFFF", with no trailing ';'.
        /// </summary>
        private String farbenZusammenpacken(String farbe1, String farbe2, String farbe3, String farbe4, String farbe5, String farbe6)
        {
            StringBuilder farben = new StringBuilder();

            farben.Append(farbe1);
            farben.Append(";");
            farben.Append(farbe2);
            farben.Append(";");
            farben.Append(farbe3);
            farben.Append(";");
            farben.Append(farbe4);
            farben.Append(";");
            farben.Append(farbe5);
            farben.Append(";");
            farben.Append(farbe6);

            return farben.ToString();
        }
    }
}
