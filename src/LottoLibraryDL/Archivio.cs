using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace LottoLibraryDL
{
    /// <summary>
    /// The draws archive. Draws are numbered 1 to NumeroEstrazioni, oldest first.
    /// </summary>
    public class Archivio
    {
        private List<EstrazioneData> _estrazioni = new List<EstrazioneData>();

        /// <summary>
        /// Reads a file in date order with one line per wheel per draw:
        /// yyyy/MM/dd, wheel code and the five numbers in drawn order, separated by tabs.
        /// </summary>
        public Archivio(string fileName)
        {
            foreach (string riga in File.ReadAllLines(fileName))
            {
                if (riga.Trim().Length == 0)
                    continue;

                string[] campi = riga.Split('\t');
                DateTime data = DateTime.ParseExact(campi[0], "yyyy/MM/dd", CultureInfo.InvariantCulture);

                if (_estrazioni.Count == 0 || _estrazioni[_estrazioni.Count - 1].Data != data)
                    _estrazioni.Add(new EstrazioneData { Data = data });

                EstrazioneRuota estrazioneRuota = new EstrazioneRuota();
                estrazioneRuota.Ruota = Consts.DictRuote.Find(r => r.DescrizioneCorta == campi[1]);
                estrazioneRuota.DataEstrazione = data;
                estrazioneRuota.Numeri = new Numeri();
                for (int i = 2; i <= 6; i++)
                    estrazioneRuota.Numeri.Elementi.Add(int.Parse(campi[i]));

                _estrazioni[_estrazioni.Count - 1].estrazioni[estrazioneRuota.Ruota.Indice] = estrazioneRuota;
            }
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        /// <summary>
        /// The draw of index idx, or null outside 1 to NumeroEstrazioni.
        /// </summary>
        public EstrazioneData GetEstrazioneDiIndice(int idx)
        {
            if (idx < 1 || idx > _estrazioni.Count)
                return null;
            return _estrazioni[idx - 1];
        }

        /// <summary>
        /// The numbers of wheel idxRuota in draw idx, or null where the draw or the wheel is missing.
        /// </summary>
        public EstrazioneRuota GetEstrazioneDelSullaRuotaDi(int idx, int idxRuota)
        {
            EstrazioneData estrazione = GetEstrazioneDiIndice(idx);
            if (estrazione == null)
                return null;
            return estrazione.GetEstrazione(idxRuota);
        }
    }
}
