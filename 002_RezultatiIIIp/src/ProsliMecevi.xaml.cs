/*
 * Shows finished matches that involve either team of the chosen match, newest first, as text lines
 * with teams, score and date. The chosen match itself is included once it has finished. Filtering
 * and ordering run in the database query, and AsEnumerable moves the string formatting to memory.
 */
using System;
using System.Linq;
using System.Windows;

namespace Rezultati_IIIp
{
    /// <summary>
    /// Interaction logic for ProsliMecevi.xaml
    /// </summary>
    public partial class ProsliMecevi : Window
    {
        public ProsliMecevi(RezultatiDataContext rdc, int id)
        {
            InitializeComponent();

            Tekma tekma = rdc.Tekme.Find(id);

            if (tekma == null)
                return;

            // završena: počela pre više od 105 minuta, kao u dajMinut
            DateTime kraj = DateTime.Now.AddMinutes(-105);

            listView1.ItemsSource = rdc.Tekme
                .Where(t => t.Pocetak < kraj
                    && (t.Domacin == tekma.Domacin || t.Gost == tekma.Domacin || t.Domacin == tekma.Gost || t.Gost == tekma.Gost))
                .OrderByDescending(t => t.Pocetak)
                .AsEnumerable()
                .Select(t => t.Domacin + " - " + t.Gost + "   " + t.GoloviDomacin + " : " + t.GoloviGost + "   " + t.Pocetak.ToString("dd.MM.yyyy"))
                .ToList();
        }
    }
}
