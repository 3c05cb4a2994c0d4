/*
 * Drives the Tableau form in tests the way a user would. Rufe, Klick, Feld and Setze reach private
 * handlers and designer fields by reflection. MitDialogen runs an action while a WinForms timer
 * hands each newly opened modal dialog to the next scripted step. The steps check message text,
 * fill in fields and press buttons, or set DialogResult directly. Laden writes a 5 by 5 board XML
 * into a fresh temp folder and opens it through the file dialog. Parallel test runs are turned off
 * because Console.Out and Application.OpenForms are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Der_Große_Preis.Tests
{
    //Bedient das Tableau wie ein Benutzer: Handler per Reflection, Dialoge über einen Timer.
    static class Hilfe
    {
        /// <summary>
        /// NonPublic is included so private handlers and fields are found; an unknown name makes
        /// GetMethod or GetField return null, and the following call then throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Rufe(object ziel, string methode, params object[] args)
        {
            return ziel.GetType().GetMethod(methode, Alle).Invoke(ziel, args);
        }

        public static void Klick(object ziel, string handler)
        {
            // Matches the (object sender, EventArgs e) signature of WinForms click handlers, with
            // a null sender.
            Rufe(ziel, handler, null, EventArgs.Empty);
        }

        public static T Feld<T>(object ziel, string name)
        {
            return (T)ziel.GetType().GetField(name, Alle).GetValue(ziel);
        }

        public static void Setze(object ziel, string name, object wert)
        {
            ziel.GetType().GetField(name, Alle).SetValue(ziel, wert);
        }

        public static Label Label(Tableau t, string name) => Feld<Label>(t, name);

        public static Button Knopf(Tableau t, string name) => Feld<Button>(t, name);

        //Führt aufruf aus; jeder Dialog, der neu zuoberst steht, geht an den nächsten Schritt.
        public static void MitDialogen(Action aufruf, params Action<Form>[] schritte)
        {
            Form zuletzt = null;
            int naechster = 0;
            // A WinForms timer ticks on the UI thread, driven by the message loop that ShowDialog
            // runs while aufruf is blocked inside it.
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is the newest dialog; zuletzt stops the same dialog
                // from being handed out again on later ticks while it is still closing.
                var oben = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (oben == null || oben == zuletzt)
                {
                    return;
                }
                zuletzt = oben;
                // A dialog beyond the scripted steps fails the test and shows that dialog's text.
                Assert.True(naechster < schritte.Length, "Unerwarteter Dialog: " + Text(oben));
                schritte[naechster++](oben);
            };
            timer.Start();
            try
            {
                aufruf();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // Every step must have been used: two steps but only one dialog fails here.
            Assert.Equal(schritte.Length, naechster);
        }

        //Wählt im Risiko-, Joker- oder Auswahl-Dialog den Radiobutton und bestätigt mit OK.
        public static Action<Form> Waehle(int radio, string einsatz = null)
        {
            return f =>
            {
                // Waehle(3) checks radioButton3, which FormRisiko reads as group 3.
                f.Controls.OfType<RadioButton>().First(r => r.Name == "radioButton" + radio).Checked = true;
                if (einsatz != null)
                {
                    // In FormRisiko this is textBoxEinsatz; an invalid amount makes btnOK_Click
                    // open a message box, which then needs its own step.
                    f.Controls.OfType<TextBox>().First().Text = einsatz;
                }
                Druecke(f.Controls.OfType<Button>().First(b => b.Text == "OK"));
            };
        }

        //Text einer MessageBox (unter Mono MessageBox+MessageBoxForm), sonst der Titel des Fensters.
        public static string Text(Form f)
        {
            // The field exists only on that message box implementation; other forms fall back to
            // their title.
            var feld = f.GetType().GetField("msgbox_text", Alle);
            return feld != null ? (string)feld.GetValue(f) : f.Text;
        }

        public static Action<Form> Meldung(string enthaelt, DialogResult antwort = DialogResult.OK)
        {
            return f =>
            {
                Assert.Contains(enthaelt, Text(f));
                // Setting DialogResult on a modal form closes it and makes ShowDialog return that
                // answer.
                f.DialogResult = antwort;
            };
        }

        //Füllt einen Öffnen- oder Speichern-Dialog mit dem Pfad und bestätigt ihn.
        public static Action<Form> Datei(string pfad)
        {
            return f =>
            {
                var steuerelemente = f.Controls.Cast<Control>().ToList();
                // The editable combo box is the file name field; the button captions are matched
                // in English.
                steuerelemente.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pfad;
                Druecke(steuerelemente.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save"));
            };
        }

        //Klick erst nach dem Timer-Tick, damit ein dadurch geöffneter Dialog vom nächsten Tick gefunden wird.
        public static void Druecke(Button b)
        {
            // Queued with BeginInvoke so the tick handler returns before the click runs.
            b.BeginInvoke(new Action(b.PerformClick));
        }

        //Was aufruf auf die Konsole schreibt, etwa der Stand-in des Windows Media Player.
        public static string Konsole(Action aufruf)
        {
            var ausgabe = new StringWriter();
            var vorher = Console.Out;
            Console.SetOut(ausgabe);
            try
            {
                aufruf();
            }
            finally
            {
                // Restored even when aufruf throws, so later tests write to the real console
                // again.
                Console.SetOut(vorher);
            }
            return ausgabe.ToString();
        }

        public static Action<Form> Abbrechen()
        {
            return f => f.DialogResult = DialogResult.Cancel;
        }

        //Ein Tableau wie nach dem Programmstart, mit lauter normalen Feldern (kein Risiko, kein Joker).
        public static Tableau Starte(int ereignis = 5)
        {
            var t = new Tableau();
            t.Show();
            // Set after Show so the form's own Random is replaced; the default ereignis of 5 is
            // what every Next(int) call returns.
            Setze(t, "zufall", new FesterZufall(ereignis));
            return t;
        }

        //Wie bei einem Neustart: die Einstellungen (Gruppenfarben) werden aus ihrer Datei gelesen.
        public static void EinstellungenNeuLaden()
        {
            var einstellungen = (System.Configuration.ApplicationSettingsBase)typeof(Tableau).Assembly
                .GetType("Der_Große_Preis.Properties.Settings").GetProperty("Default").GetValue(null);
            // Reload drops the in-memory values and reads the saved ones back in.
            einstellungen.Reload();
        }

        internal class FesterZufall : Random
        {
            private readonly int wert;
            public FesterZufall(int wert) { this.wert = wert; }
            /// <summary>
            /// Only this overload is fixed: new FesterZufall(5).Next(100) returns 5, while the
            /// other overloads stay random.
            /// </summary>
            public override int Next(int maxValue) => wert;
        }

        //Schreibt ordner/tableau.xml: Thema K, Frage K_L, Antwort K_L als Text; besondere Felder als {TypFrage, Frage, TypAntwort, Antwort}.
        public static string TableauXml(string ordner, Dictionary<string, string[]> besondere = null)
        {
            var xml = new StringBuilder("<root>");
            for (int k = 1; k <= 5; k++)
            {
                for (int l = 1; l <= 5; l++)
                {
                    string[] z;
                    // Keys look like "2_3" for category 2, field 3.
                    if (besondere == null || !besondere.TryGetValue(k + "_" + l, out z))
                    {
                        z = new[] { "Text", "Frage " + k + "_" + l, "Text", "Antwort " + k + "_" + l };
                    }
                    // Points are 20 times the field number, so field 1 is worth 20 and field 5 is
                    // worth 100; Escape keeps & and < in the texts valid XML, while the Typ
                    // attributes are written unescaped.
                    xml.Append($"<Kategorie{k}_{l}><Kategorie>Thema {k}</Kategorie><Feld>{l}</Feld><Punkte>{20 * l}</Punkte>"
                        + $"<Frage Typ=\"{z[0]}\">{SecurityElement.Escape(z[1])}</Frage><Antwort Typ=\"{z[2]}\">{SecurityElement.Escape(z[3])}</Antwort></Kategorie{k}_{l}>");
                }
            }
            string datei = Path.Combine(ordner, "tableau.xml");
            File.WriteAllText(datei, xml + "</root>");
            return datei;
        }

        //Lädt ein Tableau über "XML-Datei öffnen".
        public static string Laden(Tableau t, Dictionary<string, string[]> besondere = null)
        {
            string ordner = NeuerOrdner();
            string datei = TableauXml(ordner, besondere);
            MitDialogen(() => Klick(t, "xMLDateiÖffnenToolStripMenuItem_Click"), Datei(datei));
            return ordner;
        }

        public static string NeuerOrdner()
        {
            // Format "N" gives 32 hex digits without hyphens, so every call gets its own folder;
            // nothing here deletes it afterwards.
            string ordner = Path.Combine(Path.GetTempPath(), "dgp_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            return ordner;
        }
    }
}
