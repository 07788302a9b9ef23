/*
 * One node of the binary tree. Its value is set only by the constructor. The child links stay
 * publicly settable so BinarnoStablo can attach new nodes, and a null child marks an empty
 * subtree.
 */
namespace II_kolokvijum___popravni
{
    public class Cvor<T>
    {
        //atributi
        private T vrednost;
        public T Vrednost
        {
            get { return vrednost; }
            private set { vrednost = value; }
        }

        private Cvor<T> levoDete = null;
        public Cvor<T> LevoDete
        { 
            get { return levoDete; }
            set { levoDete = value;}
        }
        private Cvor<T> desnoDete = null;
        public Cvor<T> DesnoDete
        {
            get { return desnoDete; }
            set { desnoDete = value; }
        }


        //metode
        public Cvor(T vrednost)
        { 
            this.vrednost = vrednost;
        }

       
    }
}
