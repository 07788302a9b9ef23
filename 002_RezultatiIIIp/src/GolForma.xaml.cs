/*
 * Records one goal for a match. The window loads the match by id from the caller's context and
 * fills the combo box with the home team and then the away team. On click it raises the chosen
 * side's score and saves through that same context.
 */
using System.Windows;

namespace Rezultati_IIIp
{
    /// <summary>
    /// Interaction logic for GolForma.xaml
    /// </summary>
    public partial class GolForma : Window
    {
        private RezultatiDataContext rdc;
        private Tekma tekma;

        public GolForma(RezultatiDataContext rdc, int id)
        {
            InitializeComponent();

            this.rdc = rdc;
            tekma = rdc.Tekme.Find(id);

            if (tekma == null)
                return;

            label1.Content = tekma.Domacin + " - " + tekma.Gost + "   " + tekma.GoloviDomacin + " : " + tekma.GoloviGost;
            comboBox1.Items.Add(tekma.Domacin);
            comboBox1.Items.Add(tekma.Gost);
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the home team and 1 the away team, set by the add order in the
            // constructor; with nothing selected the index is -1 and the score stays unchanged.
            if (comboBox1.SelectedIndex == 0)
                tekma.GoloviDomacin++;
            else if (comboBox1.SelectedIndex == 1)
                tekma.GoloviGost++;
            else
            {
                MessageBox.Show("Izaberite tim koji je dao gol!");
                return;
            }

            rdc.SaveChanges();
            Close();
        }
    }
}
