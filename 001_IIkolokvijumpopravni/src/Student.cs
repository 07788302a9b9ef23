/*
 * A student record identified by index number and enrollment year. Its settable point count
 * decides where it sorts, and ToString gives its one-line text form.
 */
using System;

namespace II_kolokvijum___popravni
{
   class Student:IComparable<Student>, IEquatable<Student>
    {
        private int indeks;
        public int Indeks
        {
            get { return indeks; }
        }

        private int godinaUpisa;
        public int GodinaUpisa
        {
            get { return godinaUpisa; }
        }

        private string ime;
        public string Ime
        {
            get { return ime; }
        }

        private double brojPoena;
        public double BrojPoena
        {
            get { return brojPoena; }
            set { this.brojPoena = value; }
        }

        private DateTime datumRodjenja;
        public DateTime DatumRodjenja
        {
            get { return datumRodjenja; }
        }

        public Student(string ime, int indeks, int godinaUpisa, DateTime datumRodjenja)
        {
            this.indeks = indeks;
            this.godinaUpisa = godinaUpisa;
            this.ime = ime;
            this.datumRodjenja = datumRodjenja;
        }

        /// <summary>
        /// The ordering on points is reversed: more points compares as smaller. So 15 compared with
        /// 7 returns -1, and sorted sequences put higher scores first.
        /// </summary>
        public int CompareTo(Student student)
        {
            if (this.brojPoena < student.brojPoena)
                return +1;
            else if (this.brojPoena > student.brojPoena)
                return -1;
            else return 0;
        }

        /// <summary>
        /// Two students are equal when their index and enrollment year match. Name, birth date and
        /// points are ignored.
        /// </summary>
        public bool Equals(Student other)
        {
            if(this.indeks == other.Indeks && this.godinaUpisa == other.GodinaUpisa)
                return true;
            else return false;
        }

        public override string ToString()
        {
            // The month comes before the day, so a birth date of 1 March 1990 prints as
            // 03.01.1990, followed by index/year and the points.
            return this.ime + " , " + this.datumRodjenja.ToString("MM.dd.yyyy") + " , " + this.indeks + "/" + this.godinaUpisa + ", broj poena = " + this.brojPoena;
 
        }
    }
}
