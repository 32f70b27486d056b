using System.Collections.Generic;

namespace LottoLibraryDL
{
    public static class Consts
    {
        /// <summary>
        /// The 11 wheels. Indice is the position in the list, so the list can be indexed by it.
        /// </summary>
        public static List<Ruota> DictRuote = new List<Ruota>
        {
            new Ruota(0, "Bari", "BA"),
            new Ruota(1, "Cagliari", "CA"),
            new Ruota(2, "Firenze", "FI"),
            new Ruota(3, "Genova", "GE"),
            new Ruota(4, "Milano", "MI"),
            new Ruota(5, "Napoli", "NA"),
            new Ruota(6, "Palermo", "PA"),
            new Ruota(7, "Roma", "RM"),
            new Ruota(8, "Torino", "TO"),
            new Ruota(9, "Venezia", "VE"),
            new Ruota(10, "Nazionale", "RN")
        };
    }
}
