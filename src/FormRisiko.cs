using System;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Dialog eines Risiko-Felds: Eine Gruppe wird ausgewählt und setzt einen Teil ihrer Punkte als Einsatz.
    public partial class FormRisiko : Form
    {
        public int PunkteGruppe1 { get; set; }
        public int PunkteGruppe2 { get; set; }
        public int PunkteGruppe3 { get; set; }
        public int PunkteGruppe4 { get; set; }
        public int PunkteGruppe5 { get; set; }
        public int PunkteGruppe6 { get; set; }
        public string Gruppe1 { get; set; }
        public string Gruppe2 { get; set; }
        public string Gruppe3 { get; set; }
        public string Gruppe4 { get; set; }
        public string Gruppe5 { get; set; }
        public string Gruppe6 { get; set; }

        //Rückgabe an das Tableau: Einsatz und gewählte Gruppe (1 bis 6).
        public int Einsatz { get; private set; }
        public int Gruppe { get; private set; }

        public FormRisiko()
        {
            InitializeComponent();
        }

        public void radioButtonsBeschriften()
        {
            radioButton1.Text = Gruppe1;
            radioButton2.Text = Gruppe2;
            radioButton3.Text = Gruppe3;
            radioButton4.Text = Gruppe4;
            radioButton5.Text = Gruppe5;
            radioButton6.Text = Gruppe6;
        }

        //Der Dialog wird nur geschlossen, wenn eine Gruppe gewählt ist und der Einsatz eine ganze Zahl von 1 bis zu den Punkten der Gruppe ist.
        private void btnOK_Click(object sender, EventArgs e)
        {
            RadioButton[] gruppen = { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6 };
            int[] punkte = { PunkteGruppe1, PunkteGruppe2, PunkteGruppe3, PunkteGruppe4, PunkteGruppe5, PunkteGruppe6 };
            int gruppe = Array.FindIndex(gruppen, r => r.Checked) + 1;
            if (gruppe == 0)
            {
                MessageBox.Show("Bitte wählt eine Gruppe aus.");
                return;
            }
            int einsatz;
            if (!int.TryParse(textBoxEinsatz.Text, out einsatz) || einsatz < 1 || einsatz > punkte[gruppe - 1])
            {
                MessageBox.Show("Der Einsatz muss eine ganze Zahl von 1 bis " + punkte[gruppe - 1] + " sein.");
                return;
            }
            Gruppe = gruppe;
            Einsatz = einsatz;
            DialogResult = DialogResult.OK;
        }
    }
}
