using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LaDistanzaGeniale;
using LottoLibraryDL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LaDistanzaGeniale.Tests
{
    /// <summary>
    /// Writes small archives and reaches the form's own controls and methods.
    /// </summary>
    static class Aiuto
    {
        /// <summary>
        /// Draw idx (1-based) falls on a Tuesday, Thursday or Saturday from Tuesday 7 January 2025.
        /// </summary>
        public static DateTime Data(int idx)
        {
            return new DateTime(2025, 1, 7).AddDays((idx - 1) / 3 * 7 + (idx - 1) % 3 * 2);
        }

        /// <summary>
        /// An archive with one line a draw, on wheel ruota, and sets it in Statiche.archivio.
        /// </summary>
        public static Archivio Archivio(string[] estrazioni, string ruota = "BA")
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, estrazioni.Select((numeri, i) => Data(i + 1).ToString("yyyy/MM/dd") + "\t" + ruota + "\t" + numeri.Replace(' ', '\t')));
            Statiche.archivio = new Archivio(file);
            return Statiche.archivio;
        }

        public static T Campo<T>(this FormDistanzaSpiaRuote form, string nome)
        {
            return (T)typeof(FormDistanzaSpiaRuote).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Testo(this FormDistanzaSpiaRuote form, string nomeLabel)
        {
            return form.Campo<Label>(nomeLabel).Text;
        }

        /// <summary>
        /// Runs one of the form's own methods, answering each message box it shows.
        /// </summary>
        public static void Esegui(this FormDistanzaSpiaRuote form, string metodo, params object[] argomenti)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form aperta in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    aperta.Close();
            };
            timer.Start();
            try
            {
                typeof(FormDistanzaSpiaRuote).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argomenti);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Elabora as the toolbar button runs it.
        /// </summary>
        public static void Elabora(this FormDistanzaSpiaRuote form)
        {
            form.Esegui("toolStripButton1_Click", null, EventArgs.Empty);
        }
    }
}
