using System;

namespace AsystentZakupowWPF.Model
{
    /// <summary>
    /// Suma zakupów, która nie może przekroczyć limitu.
    /// </summary>
    public class Sumator
    {
        private readonly decimal limit;
        private decimal suma;

        public Sumator(decimal limit, decimal suma)
        {
            this.limit = limit;
            this.suma = suma;
        }

        public decimal Suma
        {
            get { return suma; }
        }

        /// <summary>
        /// Czy kwota mieści się jeszcze w limicie (kwota równa reszcie się mieści).
        /// </summary>
        public bool SprawdźKwotę(decimal kwota)
        {
            return suma + kwota <= limit;
        }

        /// <summary>
        /// Dodaje kwotę do sumy, o ile mieści się w limicie.
        /// </summary>
        public bool Dodaj(decimal kwota)
        {
            if (!SprawdźKwotę(kwota)) return false;
            suma += kwota;
            return true;
        }

        /// <summary>
        /// To samo sprawdzenie, ale przekroczenie limitu zgłasza wyjątek.
        /// </summary>
        public void SprawdźKwotęPrzykładDoTestów(decimal kwota)
        {
            if (!SprawdźKwotę(kwota))
                throw new ArgumentException("Kwota przekracza limit", nameof(kwota));
        }
    }
}
