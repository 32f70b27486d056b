using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// A set of lotto numbers. Elementi keeps the order in which they were added, Key does not.
    /// </summary>
    public class Numeri
    {
        public List<int> Elementi = new List<int>();

        public Numeri()
        {
        }

        public Numeri(List<int> elementi)
        {
            Elementi = new List<int>(elementi);
        }

        /// <summary>
        /// Parses a Key, such as "12-57", or a single number, such as "33".
        /// </summary>
        public Numeri(string key)
        {
            foreach (string numero in key.Split('-'))
                Elementi.Add(int.Parse(numero));
        }

        /// <summary>
        /// The numbers in ascending order joined by "-", so one combination drawn in any order has
        /// one key.
        /// </summary>
        public string Key
        {
            get { return string.Join("-", Elementi.OrderBy(n => n)); }
        }

        public bool Contains(int numero)
        {
            return Elementi.Contains(numero);
        }

        public bool Contains(Numeri numeri)
        {
            return numeri.Elementi.All(Contains);
        }
    }
}
