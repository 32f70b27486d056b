/*
 * Builds combinations by backtracking: GetCombinazioniInt starts AggiungiCombinazioni with an
 * empty partial list, which is extended from position inizio onward and copied into a new Numeri
 * when it reaches k elements.
 */
using System.Collections.Generic;

namespace LottoLibraryDL
{
    public static class utility
    {
        /// <summary>
        /// Every combination of k of the elements of numeri, each in the elements' order.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt(Numeri numeri, int k)
        {
            List<Numeri> combinazioni = new List<Numeri>();
            AggiungiCombinazioni(numeri.Elementi, k, 0, new List<int>(), combinazioni);
            return combinazioni;
        }

        private static void AggiungiCombinazioni(List<int> elementi, int k, int inizio, List<int> parziale, List<Numeri> combinazioni)
        {
            if (parziale.Count == k)
            {
                combinazioni.Add(new Numeri(parziale));
                return;
            }

            for (int i = inizio; i < elementi.Count; i++)
            {
                parziale.Add(elementi[i]);
                AggiungiCombinazioni(elementi, k, i + 1, parziale, combinazioni);
                // Removing the last element restores the shared list for the next i; for 5, 7, 9
                // with k 2 this gives 5-7, 5-9, 7-9.
                parziale.RemoveAt(parziale.Count - 1);
            }
        }
    }
}
