/*
 * A wheel: Indice is its slot in Consts.DictRuote and in EstrazioneData arrays, DescrizioneCorta
 * is the code read from archive lines, and ToString gives the full name that lists show.
 */
namespace LottoLibraryDL
{
    public class Ruota
    {
        public int Indice;
        public string DescrizioneCorta;
        private string _descrizione;

        public Ruota(int indice, string descrizione, string descrizioneCorta)
        {
            Indice = indice;
            _descrizione = descrizione;
            DescrizioneCorta = descrizioneCorta;
        }

        public override string ToString()
        {
            return _descrizione;
        }
    }
}
