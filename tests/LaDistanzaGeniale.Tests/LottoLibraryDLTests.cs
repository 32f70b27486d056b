/*
 * xUnit tests that check the LottoLibraryDL draw archive, number sets, combination helper and
 * prediction engine on small hand-built inputs. The archive test writes tab-separated rows to a
 * temp file, while the engine test builds its archive through the Aiuto helper. Each test asserts
 * exact keys, counts and nulls.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace LaDistanzaGeniale.Tests
{
    public class LottoLibraryDLTests
    {
        [Fact]
        public void Archivio_IndiciDaUnoNullFuoriERuotaMancante()
        {
            string file = Path.GetTempFileName();
            // Rows sharing a date form one draw, so the two 2025/01/07 rows and the blank line
            // leave two draws.
            File.WriteAllLines(file, new[] { "2025/01/07\tBA\t57\t12\t3\t4\t5", "2025/01/07\tCA\t1\t2\t3\t4\t5", "2025/01/09\tBA\t6\t7\t8\t9\t10", "" });
            Archivio archivio = new Archivio(file);

            Assert.Equal(2, archivio.NumeroEstrazioni);
            Assert.Equal(new System.DateTime(2025, 1, 9), archivio.GetEstrazioneDiIndice(2).Data);
            Assert.Same(archivio.GetEstrazioneDiIndice(1), archivio.GetEstrazioneDiIndice(1));
            // Draw indexes start at 1, so index 0 and any index past the count return null.
            Assert.Null(archivio.GetEstrazioneDiIndice(0));
            Assert.Null(archivio.GetEstrazioneDiIndice(3));
            // The second argument picks the row within the draw: 0 is BA and 1 is CA. Draw 2 has
            // only one row, so asking it for row 1 returns null.
            Assert.Equal(new[] { 57, 12, 3, 4, 5 }, archivio.GetEstrazioneDelSullaRuotaDi(1, 0).Numeri.Elementi);
            Assert.Equal("CA", archivio.GetEstrazioneDelSullaRuotaDi(1, 1).Ruota.DescrizioneCorta);
            Assert.Null(archivio.GetEstrazioneDelSullaRuotaDi(2, 1));
            Assert.Null(archivio.GetEstrazioneDelSullaRuotaDi(3, 0));
        }

        [Fact]
        public void Numeri_ChiaveSenzaOrdineEContains()
        {
            Numeri numeri = new Numeri(new List<int> { 57, 12 });
            // Key sorts the numbers and joins them with '-', while Elementi keeps the order they
            // were given in.
            Assert.Equal("12-57", numeri.Key);
            Assert.Equal(new[] { 57, 12 }, numeri.Elementi);
            Assert.Equal(new[] { 33 }, new Numeri("33").Elementi);
            Assert.Equal(new[] { 12, 57 }, new Numeri("12-57").Elementi);
            Assert.True(numeri.Contains(57));
            Assert.False(numeri.Contains(13));
            Assert.True(numeri.Contains(new Numeri("57")));
            // The Numeri overload of Contains needs every element to be present. Here 13 is
            // missing, so it returns false.
            Assert.False(numeri.Contains(new Numeri("12-13")));
        }

        [Fact]
        public void GetCombinazioniInt_TutteLeCombinazioni()
        {
            Numeri cinquina = new Numeri("1-2-3-4-5");
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, utility.GetCombinazioniInt(cinquina, 1).Select(n => n.Key));
            List<Numeri> ambi = utility.GetCombinazioniInt(cinquina, 2);
            // Five numbers taken two at a time give 5·4/2 = 10 distinct pairs.
            Assert.Equal(10, ambi.Select(n => n.Key).Distinct().Count());
            Assert.All(ambi, n => Assert.Equal(2, n.Elementi.Count));
        }

        [Fact]
        public void ValutaPrevisione_AmbiETerniNellaFinestraFinoAIdxFine()
        {
            Archivio archivio = Aiuto.Archivio(new[] { "1 2 3 4 5", "12 6 7 8 9", "45 12 33 10 11", "12 33 20 21 22" });
            Engine20 engine = new Engine20(archivio);
            List<Ruota> bari = new List<Ruota> { Consts.DictRuote[0] };

            Engine20.EsitoValutazionePrevisione esito = engine.ValutaPrevisione(1, 2, new Numeri("12-33-45"), bari, false, 4, null, null);
            // Draw 3 holds 12, 33 and 45, so all three of their pairs and the triple are reported.
            Assert.Equal(new[] { "12-45", "33-45", "12-33" }, esito.ambi.Select(s => s.Numeri.Key));
            Assert.Equal("12-33-45", esito.terni.Single().Numeri.Key);
            Assert.Equal(3, esito.terni[0].IdxEstrazione);
            Assert.Equal(2, esito.terni[0].Colpi);
            Assert.Equal(Aiuto.Data(3), esito.terni[0].Data);
            Assert.Empty(esito.quaterne);

            // With the second and sixth arguments changed to 5 and 2, no pair is reported.
            Assert.Empty(engine.ValutaPrevisione(1, 5, new Numeri("12-33-45"), bari, false, 2, null, null).ambi);
        }
    }
}
