/*
 * Shows a question with three answers as radio buttons. Frage and the answers must be set before
 * frageAnzeigen and radioButtonsBeschriften are called, because both copy the values once. After
 * OK, the choice is read through auswahl.
 */
using System;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Dialog einer Auswahlfrage: Die Frage mit drei Antwortmöglichkeiten, von denen eine gewählt wird.
    public partial class MultipleChoice : Form
    {
        public string Frage { get; set; }
        public string AntwortA { get; set; }
        public string AntwortB { get; set; }
        public string AntwortC { get; set; }

        public MultipleChoice()
        {
            InitializeComponent();
        }

        public void frageAnzeigen()
        {
            labelFrage.Text = Frage;
        }

        public void radioButtonsBeschriften()
        {
            radioButton1.Text = AntwortA;
            radioButton2.Text = AntwortB;
            radioButton3.Text = AntwortC;
        }

        //1, 2 oder 3 für die gewählte Antwort, 0 wenn keine gewählt ist.
        public int auswahl()
        {
            // Radio buttons in one container uncheck each other, so at most one branch can match
            // and the order of the checks does not matter.
            if (radioButton1.Checked)
            {
                return 1;
            }
            if (radioButton2.Checked)
            {
                return 2;
            }
            if (radioButton3.Checked)
            {
                return 3;
            }
            return 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is checked before closing, so auswahl can still return 0 after OK.
            DialogResult = DialogResult.OK;
        }
    }
}
