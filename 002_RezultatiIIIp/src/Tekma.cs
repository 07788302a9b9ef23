/*
 * One match row: teams, kick-off time and each side's goals, keyed by Id.
 */
using System;

namespace Rezultati_IIIp
{
    public class Tekma
    {
        public int Id { get; set; }
        public string Domacin { get; set; }
        public string Gost { get; set; }
        public DateTime Pocetak { get; set; }
        public int GoloviDomacin { get; set; }
        public int GoloviGost { get; set; }
    }
}
