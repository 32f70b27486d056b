using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Evaluates a forecast against the draws that follow a given draw.
    /// </summary>
    public class Engine20
    {
        private Archivio _archivio;

        public Engine20(Archivio archivio)
        {
            _archivio = archivio;
        }

        public class EsitoValutazionePrevisione
        {
            public List<Sortita> ambi = new List<Sortita>();
            public List<Sortita> terni = new List<Sortita>();
            public List<Sortita> quaterne = new List<Sortita>();
            public List<Sortita> cinquine = new List<Sortita>();
        }

        /// <summary>
        /// Reads the draws idxEstrazione + 1 to idxEstrazione + colpi, no further than idxFine, on
        /// each wheel of ruote. Where two or more numbers of previsione came out on a wheel, each
        /// combination of 2, 3, 4 and 5 of them is one Sortita in its list. The three reserved
        /// arguments have no effect: the form passes false, null and null.
        /// </summary>
        public EsitoValutazionePrevisione ValutaPrevisione(int idxEstrazione, int colpi, Numeri previsione, List<Ruota> ruote, bool riservato, int idxFine, object riservato1, object riservato2)
        {
            EsitoValutazionePrevisione esito = new EsitoValutazionePrevisione();
            List<Sortita>[] liste = { esito.ambi, esito.terni, esito.quaterne, esito.cinquine };

            for (int i = idxEstrazione + 1; i <= Math.Min(idxEstrazione + colpi, idxFine); i++)
            {
                foreach (Ruota ruota in ruote)
                {
                    EstrazioneRuota estrazioneRuota = _archivio.GetEstrazioneDelSullaRuotaDi(i, ruota.Indice);
                    if (estrazioneRuota == null)
                        continue;

                    Numeri usciti = new Numeri(estrazioneRuota.Numeri.Elementi.Where(previsione.Contains).ToList());

                    for (int k = 2; k <= usciti.Elementi.Count; k++)
                    {
                        foreach (Numeri combinazione in utility.GetCombinazioniInt(usciti, k))
                        {
                            Sortita sortita = new Sortita();
                            sortita.Numeri = combinazione;
                            sortita.IdxEstrazione = i;
                            sortita.IdxRuota = ruota.Indice;
                            sortita.Data = estrazioneRuota.DataEstrazione;
                            sortita.Colpi = i - idxEstrazione;
                            liste[k - 2].Add(sortita);
                        }
                    }
                }
            }

            return esito;
        }
    }
}
