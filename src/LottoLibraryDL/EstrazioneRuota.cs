using System;

namespace LottoLibraryDL
{
    /// <summary>
    /// The five numbers drawn on one wheel in one draw, in drawn order.
    /// </summary>
    public class EstrazioneRuota
    {
        public Ruota Ruota;
        public DateTime DataEstrazione;
        public Numeri Numeri;
    }
}
