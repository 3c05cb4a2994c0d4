/*
 * Creates the main form directly and checks its starting state: default category headings, the
 * value and button caption of a field, the 25 field labels, and the sixth group's name and zero
 * score.
 */
using System.Windows.Forms;
using Xunit;

namespace Der_Große_Preis.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgrammZeigtDasTableau()
        {
            using (var t = new Tableau())
            {
                t.Show();
                Assert.Equal("Kategorie 1", Hilfe.Feld<Label>(t, "lbKategorie1").Text);
                Assert.Equal("100", Hilfe.Label(t, "label5_5").Text);
                Assert.Equal("Frage", Hilfe.Feld<Button>(t, "button3_2").Text);
                // 25 labels, five categories times five rows.
                Assert.Equal(25, Hilfe.Feld<System.Collections.Generic.List<Label>>(t, "labels").Count);
                Assert.Equal("Gruppe 6", Hilfe.Feld<TextBox>(t, "tbGrp6").Text);
                Assert.Equal("0", Hilfe.Feld<Label>(t, "lbPunkte6").Text);
            }
        }
    }
}
