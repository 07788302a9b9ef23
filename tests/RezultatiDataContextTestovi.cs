/*
 * Checks that a new context creates the SQLite file holding eight seeded matches, and that a goal
 * saved in it survives into a second context without reseeding.
 */
using System;
using System.IO;
using System.Linq;
using Rezultati_IIIp;
using Xunit;

namespace Testovi
{
    public class RezultatiDataContextTestovi
    {
        [Fact]
        public void BazaSePraviSaMecevimaIPamtiGol()
        {
            string baza = Path.Combine(AppContext.BaseDirectory, "Rezultati.db");
            // Deleting the file first makes EnsureCreated build and seed a new database;
            // File.Delete does nothing when the file is absent.
            File.Delete(baza);

            int id;
            using (RezultatiDataContext rdc = new RezultatiDataContext())
            {
                Assert.True(File.Exists(baza));
                Assert.Equal(8, rdc.Tekme.Count());

                Tekma tekma = rdc.Tekme.OrderBy(t => t.Id).First();
                id = tekma.Id;
                tekma.GoloviGost++;
                rdc.SaveChanges();
            }

            using (RezultatiDataContext rdc = new RezultatiDataContext())
            {
                Assert.Equal(8, rdc.Tekme.Count());
                Assert.Equal(1, rdc.Tekme.Find(id).GoloviGost);
            }
        }
    }
}
