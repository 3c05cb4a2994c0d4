using System;
using System.Drawing;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Fenster, das ein Bild zeigt, das größer ist als sein Feld auf dem Tableau.
    public partial class picBox : Form
    {
        public Image Image { get; set; }

        public picBox()
        {
            InitializeComponent();
        }

        //Das Fenster nimmt die Größe des Bilds an, aber höchstens die des Bildschirms; das Bild wird eingepasst.
        public void bildAnzeigen()
        {
            pictureBox1.Image = Image;
            Rectangle bildschirm = Screen.PrimaryScreen.WorkingArea;
            ClientSize = new Size(Math.Min(Image.Width, bildschirm.Width), Math.Min(Image.Height, bildschirm.Height));
        }
    }
}
