/*
 * Lists matches ordered by start time with their score and the current match minute, reloading on
 * demand or after a detail dialog closes. One data context, created in the constructor, is shared
 * with the dialogs opened for the selected row.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Rezultati_IIIp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private RezultatiDataContext rdc;

        public MainWindow()
        {
            InitializeComponent();

            rdc = new RezultatiDataContext();

            // SelectedValue then yields the row's Tekma match id, which the handlers convert to
            // int.
            listView1.SelectedValuePath = "Tekma";

            PopuniTrenutneRezultate();
        }

        private void PopuniTrenutneRezultate()
        {
            // AsEnumerable moves the rest into memory, so dajMinut runs on loaded rows after the
            // ordered query.
            listView1.ItemsSource = rdc.Tekme
                .OrderBy(t => t.Pocetak)
                .AsEnumerable()
                .Select(t => new
                {
                    Tekma = t.Id,
                    t.Domacin,
                    t.Gost,
                    Rezultat = t.GoloviDomacin + " : " + t.GoloviGost,
                    Minut = dajMinut(t.Pocetak)
                })
                .ToList();
        }

        /// <summary>
        /// Assumes a 15-minute break: 50 elapsed minutes shows "poluvreme", 70 shows "55'", and
        /// anything over 105 shows "završena".
        /// </summary>
        private string dajMinut( DateTime u )
        {
            int min = (int) (DateTime.Now.Subtract(u).TotalMinutes);

            if(min < 0)
                return "meč nije počeo" ;

            if( min > 60 ) 
            {
                if( min > 105 ) 
                    return "završena";
                else
                    return ( min - 15).ToString() + "'";
            }

            if( min> 45 && min <= 60 ) return "poluvreme";

            return min.ToString()+"'";
        }
        private void exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Zavrsene_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, SelectedValue is null and Convert.ToInt32 returns 0.
            int id = Convert.ToInt32(listView1.SelectedValue);

            ProsliMecevi pm = new ProsliMecevi(rdc,id );
            pm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            PopuniTrenutneRezultate();
        }

        private void listView1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            int id = Convert.ToInt32( listView1.SelectedValue );

            GolForma gf = new GolForma(rdc,id);
            gf.ShowDialog();
            // Reloads after the modal dialog closes so its changes appear.
            PopuniTrenutneRezultate();
        }
    }
}
