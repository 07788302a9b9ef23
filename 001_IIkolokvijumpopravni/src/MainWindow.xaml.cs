/*
 * A window that keeps students in both a list and a binary tree sorted by points, and lets the
 * user add students, filter them against a point threshold and look one up by rank. The list is
 * used only for duplicate checks through Student.Equals, while every display reads the tree. Each
 * add must therefore update both. The constructor seeds six students and fills listBox1, and
 * RefreshList rebuilds that box after each add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace II_kolokvijum___popravni
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private BinarnoStablo<Student> binarnoStablo;
        private List<Student> studenti = new List<Student>();

        public MainWindow()
        {
            InitializeComponent();

            this.binarnoStablo = new BinarnoStablo<Student>();

            this.textBox5.Text = "15";

            // Seed entries go in without the duplicate check that button1_Click applies.
            studenti.Add(new Student("Pera Peric", 1, 20012, new DateTime(1991, 1, 1)) { BrojPoena = 15 });
            studenti.Add(new Student("Mika mikic", 2, 2011, new DateTime(1990, 3, 1)) { BrojPoena = 7 });
            studenti.Add(new Student("Marko Markovic", 3, 2012, new DateTime(1991, 1, 1)) { BrojPoena = 7.5 });
            studenti.Add(new Student("Ivan Ivanovic", 1, 2010, new DateTime(1992, 1, 1)) { BrojPoena = 8 });
            studenti.Add(new Student("Jovan Jovanovic", 1, 2010, new DateTime(1992, 1, 1)) { BrojPoena = 6 });
            studenti.Add(new Student("Milan Milanovic", 1, 2010, new DateTime(1991, 1, 1)) { BrojPoena = 3 });

            foreach (var s in studenti)
                binarnoStablo.dodajVrednost(s);

            this.RefreshList();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A parse failure, or an empty date picker whose SelectedDate.Value throws, ends
                // up in the catch. The user sees one message and nothing is added.
                Student student = new Student(
                    textBox1.Text,
                    int.Parse(textBox2.Text),
                    int.Parse(textBox3.Text),
                    datePicker1.SelectedDate.Value
                    );
                // Contains matches on index and enrollment year through Student.Equals, whatever
                // the name or points.
                if (studenti.Contains(student))
                {
                    System.Windows.MessageBox.Show("Student sa zadatim brojem indeksa i godinom upisa vec postoji u listi!");
                    return;
                }
                
                student.BrojPoena = double.Parse(textBox4.Text);
                studenti.Add(student);
                binarnoStablo.dodajVrednost(student);

                this.RefreshList();

                this.textBox1.Text = "";
                this.textBox2.Text = "";
                this.textBox3.Text = "";
                this.textBox4.Text = "";

            }
            catch (Exception x)
            {
                System.Windows.MessageBox.Show("Proverite ulazne podatke!");
            }
        }

        private void RefreshList()
        {
            this.listBox1.Items.Clear ();

            // An always-true predicate yields every student in tree order, with the highest points
            // first.
            foreach (Student x in binarnoStablo.VratiEnumeratorPremaSelekciji(x => true))
            {
                this.listBox1.Items.Add(x);
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.listBox2.Items.Clear();
            double prag;
            if (!double.TryParse(this.textBox5.Text, out prag))
            {
                System.Windows.MessageBox.Show("Pogresan unos!");
                return;
            }
            // Option 0 keeps students at or above half the threshold. With the default of 15 that
            // is 7.5, which gives the students with 15, 8 and 7.5 points in that order. Any index
            // other than 0 or 1 leaves listBox2 empty.
            if (comboBox1.SelectedIndex == 0)
            {
                foreach (var student in binarnoStablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena >= (prag / 2)))
                {
                    this.listBox2.Items.Add(student);
                }
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                // Option 1 keeps students below half the threshold who were born in 1991 or 1992.
                // OrderByDescending uses Student's reversed CompareTo, so the lowest points come
                // first. With a threshold of 15 the result is 3 points, then 6.
                foreach (var student in binarnoStablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena < (prag / 2)
                    && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).OrderByDescending(x => x))
                {
                    this.listBox2.Items.Add(student);
                }
            }
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The user enters a rank that starts at 1, so "1" shows the student with the most
                // points. Non-numeric or out-of-range input is caught.
                this.label9.Content = binarnoStablo[int.Parse(this.textBox6.Text)-1];
            } catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Pogresan unos!");
            }
        }
    }
}
