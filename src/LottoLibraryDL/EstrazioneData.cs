using System;

namespace LottoLibraryDL
{
    /// <summary>
    /// One draw: its date and the numbers of each wheel, null for a wheel that is missing.
    /// </summary>
    public class EstrazioneData
    {
        public DateTime Data;
        internal EstrazioneRuota[] estrazioni = new EstrazioneRuota[Consts.DictRuote.Count];

        public EstrazioneRuota GetEstrazione(int idxRuota)
        {
            return estrazioni[idxRuota];
        }
    }
}
