/*
 * Tests a generic binary tree of six students: its ordering, filtered search, positional indexer
 * and student equality. xUnit builds a new instance for each test, so every test gets a freshly
 * filled tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using II_kolokvijum___popravni;
using Xunit;

namespace Testovi
{
    public class BinarnoStabloTestovi
    {
        private BinarnoStablo<Student> stablo = new BinarnoStablo<Student>();
        private List<Student> studenti = new List<Student>();

        // isti studenti kao u konstruktoru MainWindow, textBox5 = "15"
        public BinarnoStabloTestovi()
        {
            studenti.Add(new Student("Pera Peric", 1, 20012, new DateTime(1991, 1, 1)) { BrojPoena = 15 });
            studenti.Add(new Student("Mika mikic", 2, 2011, new DateTime(1990, 3, 1)) { BrojPoena = 7 });
            studenti.Add(new Student("Marko Markovic", 3, 2012, new DateTime(1991, 1, 1)) { BrojPoena = 7.5 });
            studenti.Add(new Student("Ivan Ivanovic", 1, 2010, new DateTime(1992, 1, 1)) { BrojPoena = 8 });
            studenti.Add(new Student("Jovan Jovanovic", 1, 2010, new DateTime(1992, 1, 1)) { BrojPoena = 6 });
            studenti.Add(new Student("Milan Milanovic", 1, 2010, new DateTime(1991, 1, 1)) { BrojPoena = 3 });

            foreach (var s in studenti)
                stablo.dodajVrednost(s);
        }

        [Fact]
        public void ListaIdePoBrojuPoenaOdNajveceg()
        {
            // Unfiltered enumeration goes by points from highest to lowest: 15, 8, 7.5, 7, 6, 3.
            Assert.Equal(new[] { "Pera Peric", "Ivan Ivanovic", "Marko Markovic", "Mika mikic", "Jovan Jovanovic", "Milan Milanovic" },
                stablo.VratiEnumeratorPremaSelekciji(x => true).Select(x => x.Ime));
        }

        [Fact]
        public void DodajOdbijaIstiIndeksIGodinuUpisa()
        {
            // Equality ignores name and birth date: the same second and third constructor values
            // as Mika match, while changing only the third value to 2012 matches nobody.
            Assert.Contains(new Student("Neko Drugi", 2, 2011, new DateTime(1995, 1, 1)), studenti);
            Assert.DoesNotContain(new Student("Neko Drugi", 2, 2012, new DateTime(1995, 1, 1)), studenti);
        }

        [Fact]
        public void PretragaPolozili()
        {
            // The threshold is 15.0 / 2 = 7.5, so Pera 15, Ivan 8 and Marko 7.5 pass.
            Assert.Equal(new[] { "Pera Peric", "Ivan Ivanovic", "Marko Markovic" },
                stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena >= (15.0 / 2)).Select(x => x.Ime));
        }

        [Fact]
        public void PretragaNisuPolozili()
        {
            // Jovan with 6 and Milan with 3 fit; the extra descending sort uses Student's own
            // comparison, not points, and puts Milan first.
            Assert.Equal(new[] { "Milan Milanovic", "Jovan Jovanovic" },
                stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena < (15.0 / 2)
                    && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).OrderByDescending(x => x).Select(x => x.Ime));
        }

        [Fact]
        public void StudentPoRedu()
        {
            // The indexer is zero-based: 3 - 1 = 2 gives the third by points, Marko, and index 6
            // lies past the six students.
            Assert.Equal("Marko Markovic", stablo[3 - 1].Ime);
            Assert.ThrowsAny<ArgumentOutOfRangeException>(() => stablo[7 - 1]);
        }
    }
}
