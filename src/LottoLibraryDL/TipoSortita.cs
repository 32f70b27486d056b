/*
 * Two kinds of play: a single number (Ambata) or a pair (Ambo).
 */
namespace LottoLibraryDL
{
    public enum TipoSortita
    {
        Ambata,
        Ambo
    }
}
