/*
 * Shows a modal dialog in which one of six radio buttons, labelled with group names, is chosen for
 * the joker. The names must be set before radioButtonsBeschriften is called, because they are
 * copied into the labels once and not bound. The chosen group is read from Gruppe after the dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Dialog eines Joker-Felds: Die gewählte Gruppe bekommt die Punkte des Felds.
    public partial class Joker : Form
    {
        public string Gruppenname1 { get; set; }
        public string Gruppenname2 { get; set; }
        public string Gruppenname3 { get; set; }
        public string Gruppenname4 { get; set; }
        public string Gruppenname5 { get; set; }
        public string Gruppenname6 { get; set; }

        //Rückgabe an das Tableau: gewählte Gruppe (1 bis 6).
        public int Gruppe { get; private set; }

        public Joker()
        {
            InitializeComponent();
        }

        public void radioButtonsBeschriften()
        {
            radioButton1.Text = Gruppenname1;
            radioButton2.Text = Gruppenname2;
            radioButton3.Text = Gruppenname3;
            radioButton4.Text = Gruppenname4;
            radioButton5.Text = Gruppenname5;
            radioButton6.Text = Gruppenname6;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RadioButton[] gruppen = { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6 };
            // FindIndex returns -1 when no button is checked, so none gives 0 and a choice gives 1
            // to 6; radioButton3 is index 2, so Gruppe becomes 3.
            Gruppe = Array.FindIndex(gruppen, r => r.Checked) + 1;
            // DialogResult stays unset here, so the dialog remains open for another try.
            if (Gruppe == 0)
            {
                MessageBox.Show("Bitte wählt eine Gruppe aus.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
