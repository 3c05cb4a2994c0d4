using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using WMPLib;

namespace Der_Große_Preis
{
    public partial class Tableau
    {
        //Punktestand aktualisieren in einem Label, wenn Punkte dazu dazu addiert oder abgezogen werden.

        private void punktestandAktualisieren(int aktuelleGruppe, int aktuellePunktzahl, bool richtigOderFalsch)
        {
            // aktuelleGruppe must be 1 to 6. Any other value changes neither a score nor a label.
            // There is no lower limit, so wrong answers can make a score negative. For example, 40
            // minus 80 shows "-40".
            if (richtigOderFalsch == true)
            {
                switch (aktuelleGruppe)
                {
                    case 1:
                        punkteGruppe1 += aktuellePunktzahl;
                        lbPunkte1.Text = punkteGruppe1.ToString();
                        break;
                    case 2:
                        punkteGruppe2 += aktuellePunktzahl;
                        lbPunkte2.Text = punkteGruppe2.ToString();
                        break;
                    case 3:
                        punkteGruppe3 += aktuellePunktzahl;
                        lbPunkte3.Text = punkteGruppe3.ToString();
                        break;
                    case 4:
                        punkteGruppe4 += aktuellePunktzahl;
                        lbPunkte4.Text = punkteGruppe4.ToString();
                        break;
                    case 5:
                        punkteGruppe5 += aktuellePunktzahl;
                        lbPunkte5.Text = punkteGruppe5.ToString();
                        break;
                    case 6:
                        punkteGruppe6 += aktuellePunktzahl;
                        lbPunkte6.Text = punkteGruppe6.ToString();
                        break;
                }
            }
            else if (richtigOderFalsch == false)
            {
                switch (aktuelleGruppe)
                {
                    case 1:
                        punkteGruppe1 -= aktuellePunktzahl;
                        lbPunkte1.Text = punkteGruppe1.ToString();
                        break;
                    case 2:
                        punkteGruppe2 -= aktuellePunktzahl;
                        lbPunkte2.Text = punkteGruppe2.ToString();
                        break;
                    case 3:
                        punkteGruppe3 -= aktuellePunktzahl;
                        lbPunkte3.Text = punkteGruppe3.ToString();
                        break;
                    case 4:
                        punkteGruppe4 -= aktuellePunktzahl;
                        lbPunkte4.Text = punkteGruppe4.ToString();
                        break;
                    case 5:
                        punkteGruppe5 -= aktuellePunktzahl;
                        lbPunkte5.Text = punkteGruppe5.ToString();
                        break;
                    case 6:
                        punkteGruppe6 -= aktuellePunktzahl;
                        lbPunkte6.Text = punkteGruppe6.ToString();
                        break;
                }
            }
        }

        //Punkte an Risiko-Form oder Joker-Form übergeben. Diese werden in Variablen der Risiko-Form, bzw. Joker-Form übergeben.
        //Diese Variablen werden im Tableau nicht benötigt. Erst im Falle eines Risiko oder Joker-Felds sollen die Punkte übergeben werden.

        private void punkteUebergeben(FormRisiko risiko)
        {
            // The scores are ints and are copied at the moment of the call. Later changes on the
            // board are not seen by the risk form, so this must run just before the dialog opens.
            risiko.PunkteGruppe1 = punkteGruppe1;
            risiko.PunkteGruppe2 = punkteGruppe2;
            risiko.PunkteGruppe3 = punkteGruppe3;
            risiko.PunkteGruppe4 = punkteGruppe4;
            risiko.PunkteGruppe5 = punkteGruppe5;
            risiko.PunkteGruppe6 = punkteGruppe6;
        }
        private void gruppennamenUebergeben(FormRisiko risiko)
        {
            risiko.Gruppe1 = gruppenname1;
            risiko.Gruppe2 = gruppenname2;
            risiko.Gruppe3 = gruppenname3;
            risiko.Gruppe4 = gruppenname4;
            risiko.Gruppe5 = gruppenname5;
            risiko.Gruppe6 = gruppenname6;
            // The names are assigned first because radioButtonsBeschriften is called last. It is
            // expected to label the buttons from the names just set.
            risiko.radioButtonsBeschriften();
        }
        private void gruppennamenUebergeben(Joker joker)
        {
            joker.Gruppenname1 = gruppenname1;
            joker.Gruppenname2 = gruppenname2;
            joker.Gruppenname3 = gruppenname3;
            joker.Gruppenname4 = gruppenname4;
            joker.Gruppenname5 = gruppenname5;
            joker.Gruppenname6 = gruppenname6;
            // As with the risk form, the names must be set before the radio buttons are labelled.
            joker.radioButtonsBeschriften();
        }

        //Ermöglicht das Zurückgeben der geöffneten Datei an das Form NeuesTableau, wenn das Rätsel im Neues-Tableau-Form bearbeitet wird.

        private void dateinamenUebergeben(NeuesTableau nt)
        {
            // This passes the currently opened file name on, so the puzzle can be edited in the
            // NeuesTableau form.
            nt.GeoeffneteDatei = pfadMerken;
        }

        //Übergabe der Frage und der Antworten (AntwortA, AntwortB und AntwortC) ans MC-Form.

        private void frageUndAntwortenUebergeben(MultipleChoice mc, string antwortA, string antwortB, string antwortC, string frage)
        {
            mc.AntwortA = antwortA;
            mc.AntwortB = antwortB;
            mc.AntwortC = antwortC;
            mc.Frage = frage;
            // Question and answers are assigned before radioButtonsBeschriften and frageAnzeigen,
            // so the dialog can build its display from them.
            mc.radioButtonsBeschriften();
            mc.frageAnzeigen();
        }

        //Punktzahl muss angepasst werden, wenn ein Spieler nachträglich feststellt, dass falsch gepunktet wurde.
        //Punkte werden entsprechend der Gruppe dieser wieder abgezogen.

        private void rueckgaengig(int gruppeMerken)
        {
            // Only groups 1 to 6 take part. 0 means no group was remembered. A negative value
            // passes this check, clears punkteAddiert and the field colour, but matches no case in
            // the switch.
            if (gruppeMerken != 0 && gruppeMerken <= 6)
            {
                punkteAddiert = false;
                // fragefeldMerken is set when a question is first opened. Undo before
                // any question has been opened has no label to recolour.
                fragefeldMerken.BackColor = SystemColors.Window;
                switch (gruppeMerken)
                {
                    case 1:
                        this.gruppeMerken = 0;
                        // This subtracts the current aktuellePunktzahl. The undo is only correct
                        // while that field still holds the points of the field that was scored,
                        // that is, before the next field is opened.
                        punkteGruppe1 -= aktuellePunktzahl;
                        lbPunkte1.Text = punkteGruppe1.ToString();
                        break;
                    case 2:
                        this.gruppeMerken = 0;
                        punkteGruppe2 -= aktuellePunktzahl;
                        lbPunkte2.Text = punkteGruppe2.ToString();
                        break;
                    case 3:
                        this.gruppeMerken = 0;
                        punkteGruppe3 -= aktuellePunktzahl;
                        lbPunkte3.Text = punkteGruppe3.ToString();
                        break;
                    case 4:
                        this.gruppeMerken = 0;
                        punkteGruppe4 -= aktuellePunktzahl;
                        lbPunkte4.Text = punkteGruppe4.ToString();
                        break;
                    case 5:
                        this.gruppeMerken = 0;
                        punkteGruppe5 -= aktuellePunktzahl;
                        lbPunkte5.Text = punkteGruppe5.ToString();
                        break;
                    case 6:
                        this.gruppeMerken = 0;
                        punkteGruppe6 -= aktuellePunktzahl;
                        lbPunkte6.Text = punkteGruppe6.ToString();
                        break;
                }
            }

        }

        //Rätsel wird auf den Anfangszustand zurückgesetzt - Buttons wieder enabled, Label wieder Zahlen etc.
        //Punkteketten wird zurückgesetzt falls keine Vorgabe erfolgt ist.

        private void reset()
        {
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

            //Bool für korrekt geantwortet wird wieder zurückgesetzt, Kategorien werden zurückgesetzt

            punkteAddiert = false;
            lbKategorie1.Text = "Kategorie 1";
            lbKategorie2.Text = "Kategorie 2";
            lbKategorie3.Text = "Kategorie 3";
            lbKategorie4.Text = "Kategorie 4";
            lbKategorie5.Text = "Kategorie 5";

            //In einer Schleife werden alle Labels, die auf dem Tableau platziert werden können, die Fonts wieder zurückgesetzt,
            //das BackgroundImage wird wieder auf "null" gesetzt, das Feld wird wieder mit einem weißen Hintergrund versehen.

            for (int a = 0; a < labels.Count; a++)
            {
                // Every label gets its font back at the current size. Name, style and unit are
                // taken from label1_2, which undoes the smaller font used for long texts.
                labels[a].Font = new Font(label1_2.Font.Name, aktuelleSchriftgroesseLabels, label1_2.Font.Style, label1_2.Font.Unit);
                labels[a].BackColor = Color.White;
                labels[a].BackgroundImage = null;
                //if-Schleife muss hinein, falls der Typ der Frage einmal Image war, dann muss diese gelöscht werden.
                if (labels[a].Image != null)
                {
                    labels[a].Image = null;
                }
                // The label's position in its category gives its default value: a % 5 of 0 to 4
                // maps to 20, 40, 60, 80 and 100. For example, label 7 has 7 % 5 = 2 and shows
                // "60". This assumes labels is ordered five per category.
                if (a % 5 == 0)
                {
                    labels[a].Text = "20";
                }
                else if (a % 5 == 1)
                {
                    labels[a].Text = "40";
                }
                else if (a % 5 == 2)
                {
                    labels[a].Text = "60";
                }
                else if (a % 5 == 3)
                {
                    labels[a].Text = "80";
                }
                else if (a % 5 == 4)
                {
                    labels[a].Text = "100";
                }
            }

            //In einer Schleife werden alle Buttons, die auf dem Tableau platziert werden können, auf "Frage" zurückgesetzt.

            for (int b = 0; b < buttons.Count; b++)
            {
                buttons[b].Text = "Frage";
            }

            //Wenn keine Punktevorgabe (bei Risiko) erfolgt ist, sollen die Punkten wieder auf 0 zurückgesetzt werden.

            if (!flaggePunktevorgabeErfolgt)
            {
                lbPunkte1.Text = "0";
                lbPunkte2.Text = "0";
                lbPunkte3.Text = "0";
                lbPunkte4.Text = "0";
                lbPunkte5.Text = "0";
                lbPunkte6.Text = "0";
                punkteGruppe1 = 0;
                punkteGruppe2 = 0;
                punkteGruppe3 = 0;
                punkteGruppe4 = 0;
                punkteGruppe5 = 0;
                punkteGruppe6 = 0;
            }

            //Auswahl in der ComboBox wird wieder zurückgesetzt

            comboBoxPunkte.SelectedIndex = 0;
            comboBoxGruppen.SelectedIndex = 0;

            //Falls das Vorgabefeld bei der Risikofrage bereits durchkreuzt wurde, wird auch dies wieder zurückgesetzt.

            flaggeVorgabe = false;
        }
        //Anzeige der Frage, sowie der vorschlagenen Antworten, wenn der Frage-Button gedrückt wird.

        private void fragenUndAntwortenAnzeigen(int kennung)
        {

            if (flaggeGeringeAufloesung)
            {
                labels[kennung].Font = new Font(labels[kennung].Font.Name, aktuelleSchriftgroesseLabels, labels[kennung].Font.Style, labels[kennung].Font.Unit);
            }
            else
            {
                labels[kennung].Font = new Font(labels[kennung].Font.Name, aktuelleSchriftgroesseLabels, labels[kennung].Font.Style, labels[kennung].Font.Unit);
            }

            //Zählvariablen, aus denen durch die Integer Division, bzw. Restdivision die Kennung gewonnen werden kann
            //Der Parameter, der an die Methode fragenUndAntowrten übergeben wird, ist immer die Kennung des angeklickten Buttons.
            //Die Kennung muss jedoch noch gesplittet werden, damit Zugriff aus die Arrays möglich ist.

            int zaehler1 = kennung / 5;
            int zaehler2 = kennung % 5;

            // These flags are cleared on every click, whether the click opens a question or shows
            // an answer.
            flaggePunktevorgabeErfolgt = false;
            punkteAddiert = false;

            // The button text is the field's state. "Frage" means the question has not been shown
            // yet, and "Antwort" means the answer is due on the next click. "Joker" matches
            // neither branch below, so a joker field does nothing on later clicks.
            if (buttons[kennung].Text == "Frage")
            {
                fragefeldMerken = labels[kennung];      //Fragefeld wird abgespeichert für eine spätere rückgängig-Machen-Option.

                // 0 is a normal field, 1 a risk field and 2 a joker field. Other return values
                // show nothing, but flaggeVorgabe is still set.
                ereignisFeld = zufaelligesEreignis();   //Zufälliges Ereignis ermitteln, welches Ereignisfeld gespielt wird.

                flaggeVorgabe = true;   //Bool für Punktevorgabe auf true setzen.

                //NORMALES FELD
                if (ereignisFeld == 0)
                {
                    //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.

                    if (labels[kennung].BackgroundImage != null)
                    {
                        labels[kennung].BackgroundImage = null;
                    }

                    //Switch-Case: Je nachdem welchen der vier Typen eine Frage bzw. Antwort hatte,
                    //muss eine unterschiedliche Textausgabe erfolgen.

                    //TYP 0 - reiner Text
                    if (typFragen[zaehler1, zaehler2] == 0)
                    {
                        // Texts longer than 30 characters are shown 6 points smaller than
                        // aktuelleSchriftgroesseLabels so they fit the field. Shorter texts keep
                        // the font set at the top of the method.
                        if (fragen[zaehler1, zaehler2].Length > 30)
                        {
                            labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            labels[kennung].Text = fragen[zaehler1, zaehler2];
                        }
                        else
                        {
                            labels[kennung].Text = fragen[zaehler1, zaehler2];
                        }
                    }

                    //TYP 1 - Bild
                    else if (typFragen[zaehler1, zaehler2] == 1)
                    {
                        // Falls der Parameter ein Semikolon enthält -> Parameter werden durch split gesplittet.
                        // Die Methode FragenUndAntworten erwartet immer nur einen Parameter.
                        // Die Länge des resultierenden Arrays darf daher nicht größer als 2 sein. 
                        // Array nur einmal sinnvoll in den beiden folgenden if-Abfragen, aber auch geeignet im try-Block.

                        string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                        if (ganzeParameter.Length == 2)
                        {
                            // The first part is written back into fragen. A second click on this
                            // field then finds only the file name, and the split yields a single
                            // element.
                            fragen[zaehler1, zaehler2] = ganzeParameter[0];
                        }

                        else if (ganzeParameter.Length > 2)
                        {
                            fragen[zaehler1, zaehler2] = ganzeParameter[0];

                            MessageBox.Show("Formatfehler: In der Frage waren mehr als zwei Parameter enthalten. Bitte überprüfen Sie das Tableau.");
                        }

                        //try-catch-Block, falls Datei nicht gefunden wird.
                        try
                        {
                            // Pictures are loaded from the images subfolder of pfad, and sounds
                            // from the audio subfolder.
                            string bildfrage = pfad + @"\images\" + fragen[zaehler1, zaehler2];

                            //Falls das Label einmal vorher auch einen Text beinhaltet hat -> wird nun gelöscht, macht optisch keinen Sinn, dass beides angezeigt wird.

                            labels[kennung].Text = "";

                            //Image wird definiert und das Bild im Label angezeigt

                            Image frage = Image.FromFile(bildfrage);
                            labels[kennung].BackgroundImage = frage;

                            //Falls Bild zu groß für Label dargestellt wird, erfolgt eine Anpassung des Layouts.
                            if (frage.Height > labels[kennung].Height || frage.Width > labels[kennung].Width)
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                                bildAnzeigen(frage);
                            }

                            else
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                            }

                        }

                        catch (Exception exc)
                        {
                            MessageBox.Show("Das Bild konnte nicht gefunden werden.\n" + exc.Message);
                            labels[kennung].BackgroundImage = null;
                            labels[kennung].Text = "Leider kein Bild...";
                        }
                    }

                    //TYP 2 - Ton
                    else if (typFragen[zaehler1, zaehler2] == 2)
                    {
                        //Erst muss wie bereits in Typ 1 überprüft werden, ob der Parameter eine Audio-Datei ist, oder ob mehr Parameter enthalten sind.
                        string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                        // One part is just the sound file. Two parts are text plus sound file,
                        // with the file in part 1. Any other count is reported as a format error
                        // and nothing is shown.
                        if (ganzeParameter.Length == 1)
                        {
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[0];

                            //Falls die Datei gefunden wird -> wird das Wort "Audio-Datei" im Label ausgegeben und die Datei wird versucht abzuspielen.
                            //Ist die Datei nicht vorhanden -> MessageBox
                            if (File.Exists(frageAudio))
                            {
                                labels[kennung].Text = "Audio-Datei";

                                // A new player is created for every sound, and playback starts as
                                // soon as URL is set and play is called.
                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }

                        //Falls mehr als ein Parameter enthalten ist, wird zuerst der Text ausgegeben, dann Audio-Datei, falls diese Datei nicht existiert-> MessageBox

                        else if (ganzeParameter.Length == 2)
                        {
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[1];

                            if (File.Exists(frageAudio))
                            {
                                //Text wird ausgegeben, wie bereits besprochen unter Berücksichtigung der Länge des Strings.
                                if (ganzeParameter[0].Length > 30)
                                {
                                    labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    labels[kennung].Text = ganzeParameter[0];
                                }
                                else
                                {
                                    labels[kennung].Text = ganzeParameter[0];
                                }

                                //Audio-Datei wird wie oben angegeben, audio-Variable mit Pfad und File definiert, und file mittels WindowsMediaPlayer abgespielt.
                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Das Format dieses Eintrages stimmt nicht.");
                        }

                    }
                    //TYP 3 - Multiple Choice durch separates Form realisiert
                    else if (typFragen[zaehler1, zaehler2] == 3)
                    {
                        // The button is set back to "Frage" while the multiple-choice dialog runs.
                        // It is switched to "Antwort" once the result is known.
                        buttons[kennung].Text = "Frage";                                //Button wird auf Frage gesetzt.

                        string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                        //Falls das Array eine andere Länge als 4 enthält, wird eine Fehlermeldung ausgegeben
                        //Ansonsten wird überprüft, welche Antwort den Schlüssel "-r" besitzt, diese wird als Antwort in der einfachen
                        //Textform im Feld gespeichert -> Schlüssel wird ja bei der Fragenanzeige im MC-Form nicht übergeben.

                        if (ganzeParameter.Length != 4)
                        {
                            MessageBox.Show("Das Auswahlfeld muss eine Frage und höchstens drei Antwortmöglichkeiten enthalten.");
                            this.Close();
                            return;
                        }

                        if (ganzeParameter[0].Length > 30)
                        {
                            labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            labels[kennung].Text = ganzeParameter[0];
                        }
                        else
                        {
                            labels[kennung].Text = ganzeParameter[0];
                        }


                        // The answer is checked in the modal dialog right away. Only then is the
                        // stored answer shown in place of the question.
                        if (multipleChoice(ganzeParameter, zaehler1, zaehler2, kennung) == true)
                        {
                            MessageBox.Show("Eure Antwort ist korrekt.");
                            richtigOderFalsch = true;
                        }
                        else
                        {
                            MessageBox.Show("Eure Antwort ist leider falsch. Keine Punkte!");

                            //Löschen der Punkte der Frage direkt im Array, da falsch geantwortet wurde

                            punkte[zaehler1, zaehler2] = 0;
                        }

                        buttons[kennung].Text = "Antwort";

                        //Antwort wird angezeigt

                        if (antworten[zaehler1, zaehler2].Length > 30)
                        {
                            labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            labels[kennung].Text = antworten[zaehler1, zaehler2];
                        }
                        else
                        {
                            labels[kennung].Text = antworten[zaehler1, zaehler2];
                        }
                    }

                    //Am Ende wird immer in den Antwortbutton gewechselt.
                    buttons[kennung].Text = "Antwort";
                    // For a normal field the points come from the board array. For a risk field
                    // they come from the dialog's stake, risiko.Einsatz. Later scoring and rueckgaengig
                    // both subtract or add this value, so it must hold the current field's points.
                    aktuellePunktzahl = punkte[zaehler1, zaehler2];
                }

                //RISIKO-FELD - Sound wird abgespielt, FormRisiko-Object wird erstellt und Form risiko angezeigt.
                else if (ereignisFeld == 1)
                {
                    SoundPlayer soundPlayerR = new SoundPlayer(Der_Große_Preis.Properties.Resources.RisikoJingle);
                    soundPlayerR.Play();

                    FormRisiko risiko = new FormRisiko();
                    punkteUebergeben(risiko);
                    gruppennamenUebergeben(risiko);
                    risiko.ShowDialog();

                    // The field is only played when the risk dialog returns OK. On any other
                    // result the button text stays "Frage", so the same field can be clicked and
                    // drawn again.
                    if (risiko.DialogResult == DialogResult.OK)
                    {
                        // Only a confirmed dialog makes the next answer click score the stake.
                        flaggeRisiko = true;
                        //Frage wird in Risiko-Design (Gelb) gefärbt und wird anschließend fast genauso wie bei einem NORMALEN Feld behandelt.                    

                        labels[kennung].BackColor = Color.FromArgb(240, 207, 53);

                        if (typFragen[zaehler1, zaehler2] == 0)
                        {
                            //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.
                            if (labels[kennung].BackgroundImage != null)
                            {
                                labels[kennung].BackgroundImage = null;
                            }

                            if (fragen[zaehler1, zaehler2].Length > 30)
                            {
                                labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                labels[kennung].Text = fragen[zaehler1, zaehler2];
                            }
                            else
                            {
                                labels[kennung].Text = fragen[zaehler1, zaehler2];
                            }
                        }

                        else if (typFragen[zaehler1, zaehler2] == 1)
                        {
                            //Gleicher Ablauf wie oben. Nochmal split, falls sich Parameter einer Frage doch unterscheiden sollten -> ist aktuell jedoch nicht der Fall:
                            //String nach wie vor deshalb an neue Frage bzw. Antwort übergeben.

                            string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                            if (ganzeParameter.Length == 2)
                            {
                                fragen[zaehler1, zaehler2] = ganzeParameter[0];
                            }

                            else if (ganzeParameter.Length > 2)
                            {
                                fragen[zaehler1, zaehler2] = ganzeParameter[0];
                                MessageBox.Show("Formatfehler: In der Frage waren mehr als zwei Parameter enthalten. Bitte überprüfen Sie das Tableau.");
                            }

                            try
                            {
                                labels[kennung].Text = "";

                                string bildfrage = pfad + @"\images\" + fragen[zaehler1, zaehler2];
                                labels[kennung].Text = "";

                                Image frage = Image.FromFile(bildfrage);
                                labels[kennung].BackgroundImage = frage;

                                if (frage.Height > labels[kennung].Height || frage.Width > labels[kennung].Width)
                                {
                                    labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                                    bildAnzeigen(frage);
                                }

                                else
                                {
                                    labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                                }

                            }

                            catch (Exception exc)
                            {
                                MessageBox.Show("Das Bild konnte nicht gefunden werden.\n" + exc.Message);
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Bild...";
                            }
                        }
                        //Audio
                        else if (typFragen[zaehler1, zaehler2] == 2)
                        {
                            string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                            if (ganzeParameter.Length == 1)
                            {
                                string frageAudio = pfad + @"\audio\" + ganzeParameter[0];

                                if (File.Exists(frageAudio))
                                {
                                    labels[kennung].Text = "Audio-Datei";

                                    WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                    audioDatei.URL = frageAudio;
                                    audioDatei.controls.play();
                                }

                                else
                                {
                                    MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                    labels[kennung].BackgroundImage = null;
                                    labels[kennung].Text = "Leider kein Ton...";
                                }
                            }

                            else if (ganzeParameter.Length == 2)
                            {
                                string frageAudio = pfad + @"\audio\" + ganzeParameter[1];

                                if (File.Exists(frageAudio))
                                {
                                    if (ganzeParameter[0].Length > 30)
                                    {
                                        labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                        labels[kennung].Text = ganzeParameter[0];
                                    }
                                    else
                                    {
                                        labels[kennung].Text = ganzeParameter[0];
                                    }

                                    WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                    audioDatei.URL = frageAudio;
                                    audioDatei.controls.play();
                                }

                                else
                                {
                                    MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                    labels[kennung].BackgroundImage = null;
                                    labels[kennung].Text = "Leider kein Ton...";
                                }
                            }
                            else
                            {
                                MessageBox.Show("Das Format dieses Eintrages stimmt nicht.");
                            }
                        }
                        else if (typFragen[zaehler1, zaehler2] == 3)
                        {
                            // auswahlfeld is only set on this risk path.
                            auswahlfeld = true;

                            string[] ganzeParameter = fragen[zaehler1, zaehler2].Split(';');

                            if (ganzeParameter.Length != 4)
                            {
                                MessageBox.Show("Das Auswahlfeld muss eine Frage und höchstens drei Antwortmöglichkeiten enthalten.");
                                this.Close();
                                return;
                            }
                            if (ganzeParameter[0].Length > 30)
                            {
                                labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                labels[kennung].Text = ganzeParameter[0];
                            }
                            else
                            {
                                labels[kennung].Text = ganzeParameter[0];
                            }


                            if (multipleChoice(ganzeParameter, zaehler1, zaehler2, kennung) == true)
                            {
                                MessageBox.Show("Eure Antwort ist korrekt.");
                                // richtigOderFalsch decides below whether the stake is added or
                                // subtracted for the chosen team.
                                richtigOderFalsch = true;
                            }
                            else
                            {
                                MessageBox.Show("Eure Antwort ist leider falsch. Keine Punkte!");
                                richtigOderFalsch = false;
                            }

                            buttons[kennung].Text = "Antwort";

                            //Antwort wird angezeigt

                            if (antworten[zaehler1, zaehler2].Length > 30)
                            {
                                labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                labels[kennung].Text = antworten[zaehler1, zaehler2];
                            }
                            else
                            {
                                labels[kennung].Text = antworten[zaehler1, zaehler2];
                            }
                        }
                        // On a risk field the stake and the team chosen in the dialog replace the
                        // board value. punktestandAktualisieren and rueckgaengig then work with
                        // the stake, not with punkte[zaehler1, zaehler2].
                        aktuellePunktzahl = risiko.Einsatz;
                        aktuelleGruppe = risiko.Gruppe;

                        //Wenn es sich um ein Auswahlfeld handelt, sollen die richtigen bzw. falschen Punkte jetzt addiert werden.
                        //Der richtigOderFalsch-Flag muss natürlich dementsprechend gesetzt werden.
                        //Ist es kein Auswahlfeld, sondern ein einfaches Feld, muss das Addieren der Punkte aufgrund der Übergabeproblematik an anderer Stelle erfolgen.
                        if (typFragen[zaehler1, zaehler2] == 3)
                        {
                            punktestandAktualisieren(aktuelleGruppe, aktuellePunktzahl, richtigOderFalsch);
                            flaggeRisiko = false;
                        }

                        //Antwortbutton wird aktiviert, Antwort kann also angezeigt werden. Anzeigen der Antwort enthält kein Switch, sondern wird im Click-ActionHandler der Antwort gemacht.
                        buttons[kennung].Text = "Antwort";
                    }
                }

                //JOKER-FELD - Sound wird abgespielt.
                else if (ereignisFeld == 2)
                {
                    SoundPlayer soundPlayerJ = new SoundPlayer(Der_Große_Preis.Properties.Resources.JokerJingle);
                    soundPlayerJ.Play();

                    Joker joker = new Joker();
                    gruppennamenUebergeben(joker);
                    joker.ShowDialog();

                    // Only an OK result from the joker dialog awards the joker. Otherwise the
                    // button stays "Frage" and the field can be opened again.
                    if (joker.DialogResult == DialogResult.OK)
                    {
                        //Bekommt Joker -> Punkte der Gruppe werden aktualisiert, Image muss in Zentrum und dann auf dem Label anzeigen.

                        aktuelleGruppe = joker.Gruppe;
                        // The joker is scored for the team selected in the joker dialog, which wins
                        // the field's points.
                        punktestandAktualisieren(aktuelleGruppe, punkte[zaehler1, zaehler2], true);

                        labels[kennung].BackgroundImageLayout = ImageLayout.Center;
                        labels[kennung].BackgroundImage = Der_Große_Preis.Properties.Resources.Joker_farbig_100;

                        labels[kennung].Text = "";

                        // The text "Joker" matches neither "Frage" nor "Antwort", so later clicks
                        // on this field have no effect until reset().
                        buttons[kennung].Text = "Joker";

                        // The joker picture is centred when it fits into the label and zoomed when
                        // it is larger.
                        if (labels[kennung].BackgroundImage.Height > labels[kennung].Height || labels[kennung].BackgroundImage.Width > labels[kennung].Width)
                        {
                            labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                        }
                        else
                        {
                            labels[kennung].BackgroundImageLayout = ImageLayout.Center;
                        }
                    }
                }
            }

            //Wie beim Frage-Button, wird auch beim Antwort-Button wieder nach Typ unterschieden, da je nach Typ eine anpassung der Label-Optik erfolgen muss.
            //Bei Typ 3 wird die richtige Antwort angezeigt, die bereits bei der Frage ermittelt wurde.

            else
            {
                // flaggeRisiko chooses how the answer click scores. When true, the stake is
                // applied to the team from the risk dialog and the flag is cleared. When false,
                // the answer is only shown and no score changes here.
                if (buttons[kennung].Text == "Antwort" && flaggeRisiko == true)
                {
                    //NORMALES FELD
                    if (typAntworten[zaehler1, zaehler2] == 0)
                    {
                        //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.
                        if (labels[kennung].BackgroundImage != null)
                        {
                            labels[kennung].BackgroundImage = null;
                        }

                        //Ausgabe der Antwort bei Typ 0, wie in den vorherigen Fällen auch im Label.
                        if (antworten[zaehler1, zaehler2].Length > 30)
                        {
                            labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            labels[kennung].Text = antworten[zaehler1, zaehler2];
                        }
                        labels[kennung].Text = antworten[zaehler1, zaehler2];
                    }

                    else if (typAntworten[zaehler1, zaehler2] == 1)
                    {
                        string[] ganzeParameter = antworten[zaehler1, zaehler2].Split(';');

                        // Two parts keep only part 0 as the picture file name and store it back,
                        // so a second click does not split again.
                        if (ganzeParameter.Length == 2)
                        {
                            antworten[zaehler1, zaehler2] = ganzeParameter[0];
                        }

                        else if (ganzeParameter.Length > 2)
                        {
                            antworten[zaehler1, zaehler2] = ganzeParameter[0];
                            MessageBox.Show("Formatfehler: In der Antwort waren mehr als zwei Parameter enthalten. Bitte überprüfen Sie das Tableau.");
                        }

                        try
                        {
                            string bildantwort = pfad + @"\images\" + antworten[zaehler1, zaehler2];

                            labels[kennung].Text = "";

                            Image antwort = Image.FromFile(bildantwort);
                            labels[kennung].BackgroundImage = antwort;

                            if (antwort.Height > labels[kennung].Height || antwort.Width > labels[kennung].Width)
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                                bildAnzeigen(antwort);
                            }
                            else
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                            }

                        }

                        catch (Exception exc)
                        {
                            MessageBox.Show("Das Bild konnte nicht gefunden werden.\n" + exc.Message);
                            labels[kennung].BackgroundImage = null;
                            labels[kennung].Text = "Leider kein Bild...";
                        }
                    }
                    //Audio TYP 2
                    else if (typAntworten[zaehler1, zaehler2] == 2)
                    {
                        string[] ganzeParameter = antworten[zaehler1, zaehler2].Split(';');

                        if (ganzeParameter.Length == 1)
                        {
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[0];

                            if (File.Exists(frageAudio))
                            {
                                labels[kennung].Text = "Audio-Datei";

                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }

                        else if (ganzeParameter.Length == 2)
                        {
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[0];

                            if (File.Exists(frageAudio))
                            {
                                if (labels[kennung].BackgroundImage != null)
                                {
                                    labels[kennung].BackgroundImage = null;
                                }

                                if (ganzeParameter[1].Length > 30)
                                {
                                    labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                                    labels[kennung].Text = ganzeParameter[1];
                                }
                                else
                                {
                                    labels[kennung].Text = ganzeParameter[1];
                                }

                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Das Format dieses Eintrages stimmt nicht.");
                        }
                    }
                    //MC - Antwort wird in Frage-Abfrage schon geprüft.
                    else if (typAntworten[zaehler1, zaehler2] == 3)
                    {
                        //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.
                        if (labels[kennung].BackgroundImage != null)
                        {
                            labels[kennung].BackgroundImage = null;
                        }

                        //Ausgabe der richtigen Antwort im Label.
                        labels[kennung].Text = richtigeAntwort;
                    }
                    //Im Falle des Risikos erfolgt die Punktevergabe immer beim betätigen des Antwort-Buttons, da sich aufgrund der Vorgabe und auswählbaren Gruppe die Einsätze bzw. die Punkte die vergeben werden ständig ändern können.
                    richtigOderFalsch = MessageBox.Show("Wurde richtig geantwortet?", "Risiko", MessageBoxButtons.YesNo) == DialogResult.Yes;
                    punktestandAktualisieren(aktuelleGruppe, aktuellePunktzahl, richtigOderFalsch);
                    flaggeRisiko = false;
                }

                else if (buttons[kennung].Text == "Antwort" && flaggeRisiko == false)
                {
                    if (typAntworten[zaehler1, zaehler2] == 0)
                    {
                        //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.
                        if (labels[kennung].BackgroundImage != null)
                        {
                            labels[kennung].BackgroundImage = null;
                        }

                        //Ausgabe der Antwort bei Typ 0, wie in den vorherigen Fällen auch im Label.
                        if (antworten[zaehler1, zaehler2].Length > 30)
                        {
                            labels[kennung].Font = new Font("Microsoft Sans Serif", aktuelleSchriftgroesseLabels - 6f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                            labels[kennung].Text = antworten[zaehler1, zaehler2];
                        }
                        else
                        {
                            labels[kennung].Text = antworten[zaehler1, zaehler2];
                        }
                    }

                    else if (typAntworten[zaehler1, zaehler2] == 1)
                    {
                        string[] ganzeParameter = antworten[zaehler1, zaehler2].Split(';');

                        if (ganzeParameter.Length == 2)
                        {
                            antworten[zaehler1, zaehler2] = ganzeParameter[0];
                        }

                        else if (ganzeParameter.Length > 2)
                        {
                            antworten[zaehler1, zaehler2] = ganzeParameter[0];
                            MessageBox.Show("Formatfehler: In der Antwort waren mehr als zwei Parameter enthalten. Bitte überprüfen Sie das Tableau.");
                        }

                        try
                        {
                            string bildantwort = pfad + @"\images\" + antworten[zaehler1, zaehler2];

                            labels[kennung].Text = "";

                            Image antwort = Image.FromFile(bildantwort);
                            labels[kennung].BackgroundImage = antwort;

                            if (antwort.Height > labels[kennung].Height || antwort.Width > labels[kennung].Width)
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                                bildAnzeigen(antwort);
                            }
                            else
                            {
                                labels[kennung].BackgroundImageLayout = ImageLayout.Zoom;
                            }

                        }

                        catch (Exception exc)
                        {
                            MessageBox.Show("Das Bild konnte nicht gefunden werden.\n" + exc.Message);
                            labels[kennung].BackgroundImage = null;
                            labels[kennung].Text = "Leider kein Bild...";
                        }
                    }
                    //Audio TYP 2
                    else if (typAntworten[zaehler1, zaehler2] == 2)
                    {
                        string[] ganzeParameter = antworten[zaehler1, zaehler2].Split(';');

                        if (ganzeParameter.Length == 2)
                        {
                            // For an audio answer, part 0 is the sound file and part 1 is text.
                            // Part 1 replaces the stored answer, so a later split of this entry
                            // sees only that text.
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[0];
                            antworten[zaehler1, zaehler2] = ganzeParameter[1];

                            if (File.Exists(frageAudio))
                            {
                                if (labels[kennung].BackgroundImage != null)
                                {
                                    labels[kennung].BackgroundImage = null;
                                }

                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }

                        else if (ganzeParameter.Length > 2)
                        {
                            string frageAudio = pfad + @"\audio\" + ganzeParameter[0];
                            antworten[zaehler1, zaehler2] = ganzeParameter[1];
                            MessageBox.Show("Formatfehler: In der Antwort waren mehr als zwei Parameter enthalten. Bitte überprüfen Sie das Tableau.");

                            if (File.Exists(frageAudio))
                            {
                                if (labels[kennung].BackgroundImage != null)
                                {
                                    labels[kennung].BackgroundImage = null;
                                }

                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }
                        else
                        {
                            string frageAudio = pfad + @"\audio\" + antworten[zaehler1, zaehler2];

                            if (File.Exists(frageAudio))
                            {
                                if (labels[kennung].BackgroundImage != null)
                                {
                                    labels[kennung].BackgroundImage = null;
                                }

                                WindowsMediaPlayer audioDatei = new WindowsMediaPlayer();
                                audioDatei.URL = frageAudio;
                                audioDatei.controls.play();
                            }

                            else
                            {
                                MessageBox.Show("Die Audio-Datei konnte nicht gefunden werden.");
                                labels[kennung].BackgroundImage = null;
                                labels[kennung].Text = "Leider kein Ton...";
                            }
                        }

                    }
                    //MC - Antwort wird in Frage-Abfrage schon geprüft.
                    else if (typAntworten[zaehler1, zaehler2] == 3)
                    {
                        //Falls das Label noch ein Hintergrundbild hat, wird dieses entfernt.
                        if (labels[kennung].BackgroundImage != null)
                        {
                            labels[kennung].BackgroundImage = null;
                        }

                        //Ausgabe der richtigen Antwort im Label.
                        labels[kennung].Text = richtigeAntwort;
                    }
                }
            }
        }
        //Methode die aufgerufen wird, wenn die Frage vom TYP 3 ist, sprich eine Multiple-Choice-Frage. Es wird eine neue Antwort MC-Form geöffnet.

        bool multipleChoice(string[] frageUndAntworten, int parameter1, int parameter2, int kennung)
        {
            // index stays 0 only when no answer is marked. In that case the method returns before
            // the comparison.
            int index = 0;

            //if-Abfrage falls das Label bereits ein Image beinhaltet -> wird gelöscht. Ist ja nun Multiple-Choice.
            if (labels[kennung].Image != null)
            {
                labels[kennung].Image = null;
            }

            //Frage wird auf das Label ausgegeben - im Panel für die Multiple-Choice-Box erfolgt nur noch die Anzeige der Antwortmöglichkeiten.
            labels[kennung].Text = frageUndAntworten[0];

            //Die Antworten werden in Strings gespeichert. Der Parameter 0 enthält die Frage.
            string anA = frageUndAntworten[1];
            string anB = frageUndAntworten[2];
            string anC = frageUndAntworten[3];
            string fr = frageUndAntworten[0];

            //Abchecken ob Richtig-Kennung enthalten ist. Alle richtigen Antworten sind mit -r gekennzeichnet.

            if (anA.EndsWith("-r"))
            {
                index = 1;
                anA = anA.Remove(anA.Length - 2);
                // richtigeAntwort is a field, not a local. It keeps the text so the later
                // "Antwort" click for type 3 can show it on the label.
                richtigeAntwort = anA;
            }
            else if (anB.EndsWith("-r"))
            {
                index = 2;
                anB = anB.Remove(anB.Length - 2);
                richtigeAntwort = anB;
            }
            else if (anC.EndsWith("-r"))
            {
                index = 3;
                anC = anC.Remove(anC.Length - 2);
                richtigeAntwort = anC;
            }
            else
            {
                MessageBox.Show("Im Rätseltableau ist keine Lösung als richtig deklariert.");
                return false;
            }

            //neues Objekt anlegen
            MultipleChoice mc = new MultipleChoice();

            //Showdialog damit das Form modal geöffnet wird.
            frageUndAntwortenUebergeben(mc, anA, anB, anC, fr);

            // Any dialog result other than OK, for example closing the window, counts as a wrong
            // answer. mc.auswahl() is compared with index 1 to 3, so it has to use the same
            // numbering.
            if (mc.ShowDialog() == DialogResult.OK)
            {
                if (mc.auswahl() == index)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
