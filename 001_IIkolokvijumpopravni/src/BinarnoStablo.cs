/*
 * Keeps values in an unbalanced binary search tree and hands them back in in-order sequence.
 * Inserts go from dodajVrednost into the recursive dodajCvor, which walks down from glava. The
 * indexer and VratiEnumeratorPremaSelekciji both use uzmiListu to copy the whole tree into a new
 * list on every use, so each access costs a full traversal. The order of the result is the order
 * that T's CompareTo defines.
 */
using System;
using System.Collections.Generic;

namespace II_kolokvijum___popravni
{
    public class BinarnoStablo<T> where T : IComparable<T>
    {
        private Cvor<T> glava = null;

        public T this[int indeks]
        {
            get
            {
                List<T> lista = new List<T>();
                this.uzmiListu(glava, lista);
                // Valid indices run from 0 to count minus 1, and any other index throws from the
                // list.
                return lista[indeks];
            }
        }

        public void dodajVrednost(T vrednost)
        {
            this.dodajCvor(glava, vrednost);
        }
        private void dodajCvor(Cvor<T> list, T vrednost)
        {
            if (glava == null)
            {
                glava = new Cvor<T>(vrednost);
            }
            else
            { 
            // A value goes left only when the node's CompareTo returns exactly 1. Equal values go
            // right, so values that tie come out in insertion order. For Student, a node holding
            // 15 points compared with a new value of 7 returns -1, so the 7 goes right.
            if (list.Vrednost.CompareTo(vrednost) == 1)
            {
                if (list.LevoDete != null)
                {
                    this.dodajCvor(list.LevoDete, vrednost);
                }
                else
                {
                    list.LevoDete = new Cvor<T>(vrednost);
                }
            }
            else
            {
                if (list.DesnoDete != null)
                {
                    this.dodajCvor(list.DesnoDete, vrednost);
                }
                else
                {
                    list.DesnoDete = new Cvor<T>(vrednost);
                }

            }
            }
        }

        public void stampaj()
        {
            this.stampajStablo(glava);
        }

        private void stampajStablo(Cvor<T> list)
        {
            if (list.LevoDete != null)
            {
                this.stampajStablo(list.LevoDete);
            }
            System.Console.WriteLine(list.Vrednost);

            if (list.DesnoDete != null)
            {
                this.stampajStablo(list.DesnoDete);

            }

        }
        /// <summary>
        /// Visits the left subtree, then the node, then the right subtree, so the list ends up
        /// sorted by CompareTo.
        /// </summary>
        private void uzmiListu(Cvor<T> list, List<T> lista)
        {
            if (list.LevoDete != null)
            {
                this.uzmiListu(list.LevoDete, lista);
            }

            lista.Add(list.Vrednost);
            if (list.DesnoDete != null)
            {
                this.uzmiListu(list.DesnoDete, lista);

            }

        }

        public delegate bool Selektuj<T>(T vrednost);

        /// <summary>
        /// Because this is an iterator, the list is built and filtered only when enumeration
        /// starts, not when the method is called.
        /// </summary>
        public IEnumerable<T> VratiEnumeratorPremaSelekciji(Selektuj<T> selektuj)
        {
            List<T> lista = new List<T>();
            this.uzmiListu(glava, lista);
            foreach (var vrednost in lista)
            {
                if (selektuj(vrednost))
                    yield return vrednost; //metoda koja vraca enumerator
                                           //fja mora da vraca enumerator, yield vraca enumerator koji smo mi ubacili
            }
        }


    }




}
