using System;

namespace LottoLibraryDL
{
    /// <summary>
    /// One outcome: numbers that came out on a wheel in a draw.
    /// </summary>
    public class Sortita
    {
        public DateTime Data;
        public DateTime DataRiferimento;
        public int IdxEstrazione;
        public int IdxRuota;
        public int IdxRuotaDue;
        public int Colpi;
        public Numeri Numeri = new Numeri();
    }
}
