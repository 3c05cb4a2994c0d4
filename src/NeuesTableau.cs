using System;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    //Editor für Rätseltableaus.
    public partial class NeuesTableau : Form
    {
        //Die im Tableau geöffnete .tbl-Datei, die bearbeitet wird.
        public string GeoeffneteDatei { get; set; }

        public NeuesTableau()
        {
            InitializeComponent();
        }
    }
}
