/*
 * Entity Framework Core context over a SQLite file in the program directory, exposing the matches
 * table. Constructing it creates the database if it is missing and seeds it once with eight sample
 * matches timed relative to now, from two weeks ago to half an hour ahead.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;

namespace Rezultati_IIIp
{
    // SQLite baza Rezultati.db pored programa stoji umesto originalne SQL Server baze
    public class RezultatiDataContext : DbContext
    {
        public DbSet<Tekma> Tekme { get; set; }

        public RezultatiDataContext()
        {
            // EnsureCreated returns false when the database already exists, so seeding runs only
            // for the context that built the file and later contexts reuse the stored rows.
            if (!Database.EnsureCreated())
                return;

            DateTime sada = DateTime.Now;
            Tekme.AddRange(
                new Tekma { Domacin = "Crvena zvezda", Gost = "Partizan", Pocetak = sada.AddMinutes(30) },
                new Tekma { Domacin = "Vojvodina", Gost = "Radnički", Pocetak = sada.AddMinutes(-20), GoloviDomacin = 1 },
                new Tekma { Domacin = "Čukarički", Gost = "Napredak", Pocetak = sada.AddMinutes(-50), GoloviGost = 1 },
                new Tekma { Domacin = "Spartak", Gost = "Mladost", Pocetak = sada.AddMinutes(-80), GoloviDomacin = 2, GoloviGost = 2 },
                new Tekma { Domacin = "Partizan", Gost = "Vojvodina", Pocetak = sada.AddMinutes(-120), GoloviDomacin = 3, GoloviGost = 1 },
                new Tekma { Domacin = "Vojvodina", Gost = "Crvena zvezda", Pocetak = sada.AddDays(-7), GoloviGost = 2 },
                new Tekma { Domacin = "Napredak", Gost = "Spartak", Pocetak = sada.AddDays(-7), GoloviDomacin = 1, GoloviGost = 1 },
                new Tekma { Domacin = "Mladost", Gost = "Čukarički", Pocetak = sada.AddDays(-14), GoloviGost = 1 });
            SaveChanges();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Using BaseDirectory keeps the file location independent of the current working
            // directory.
            optionsBuilder.UseSqlite("Data Source=" + Path.Combine(AppContext.BaseDirectory, "Rezultati.db"));
        }
    }
}
