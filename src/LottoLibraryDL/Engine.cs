namespace LottoLibraryDL
{
    public class Engine
    {
        public Engine(Archivio archivio)
        {
        }
    }
}
