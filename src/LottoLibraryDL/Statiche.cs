namespace LottoLibraryDL
{
    /// <summary>
    /// Data shared by the whole program. Program sets the archive at start.
    /// </summary>
    public static class Statiche
    {
        public static Archivio archivio;
    }
}
