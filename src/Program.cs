using System;
using System.IO;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LaDistanzaGeniale
{
    static class Program
    {
        /// <summary>
        /// Loads the draws archive named by args[0], else the sample archive beside the program,
        /// and opens the form.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Statiche.archivio = new Archivio(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArchivioEsempio.txt"));
            Application.Run(new FormDistanzaSpiaRuote());
        }
    }
}
