namespace LottoLibraryDL
{
    public class Engine
    {
        private Archivio _archivio;

        public Engine(Archivio archivio)
        {
            _archivio = archivio;
        }
    }
}
