/*
 * Drives FormDistanzaSpiaRuote through reflection on small Bari-only archives. Form writes an
 * archive and builds a fresh form, and Aiuto reaches private controls and runs private handlers.
 * Assertions then read labels, lists and the result grid. Most tests change one control and then
 * run Elabora, so the result shows that control's effect. The worked cases come from Base with the
 * form's starting distance of 45 and 5 colpi, unless a test changes them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LaDistanzaGeniale;
using LottoLibraryUI.UserControls;
using Xunit;

namespace LaDistanzaGeniale.Tests
{
    public class FormDistanzaSpiaRuoteTests
    {
        // Bari only. Distance 45 gives the spy draws 1 (10-55), 5 (11-56), 8 (12-57, positions
        // III and V) and 13 (13-58, a Tuesday in February). With 5 colpi, 30 comes out 4 times
        // in the windows (draws 2, 4, 6 after spy 1, 6 after spy 5) and 40, its best companion,
        // comes out with it 3 times (draws 4 and 6, 6 again).
        static readonly string[] Base =
        {
            "10 55 20 21 22", "30 31 32 33 34", "60 61 62 63 64", "40 41 30 42 43", "11 56 24 25 26",
            "40 50 51 52 30", "65 66 67 68 69", "14 15 12 16 57", "1 2 3 4 5", "6 7 8 9 17",
            "81 82 83 84 85", "86 87 88 89 90", "13 58 44 46 47", "18 19 23 27 28"
        };

        /// <summary>
        /// Sets Statiche.archivio before constructing the form, so the new form starts from that
        /// archive; each call writes a new temporary file.
        /// </summary>
        static FormDistanzaSpiaRuote Form(string[] estrazioni)
        {
            Aiuto.Archivio(estrazioni);
            return new FormDistanzaSpiaRuote();
        }

        /// <summary>
        /// Reads column colonna of the result grid as text, skipping rows whose first cell has no
        /// value.
        /// </summary>
        static string[] Righe(FormDistanzaSpiaRuote form, int colonna)
        {
            return form.Campo<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[0].Value != null).Select(r => r.Cells[colonna].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Expected text of one outcome line: the numbers, the wheel code and two spaces, the
        /// draw's short date in the current culture, two spaces, the colpo count with C, and a
        /// newline. For example, Esito("30", 2, 1) is 30 for draw 2 at colpo 1.
        /// </summary>
        static string Esito(string numeri, int idx, int colpi)
        {
            return numeri + " BA  " + Aiuto.Data(idx).ToShortDateString() + "  " + colpi + "C" + Environment.NewLine;
        }

        /// <summary>
        /// A fresh form lists all 11 wheels in each wheel list with only Bari checked, has all 7
        /// items of checkedListBoxEstrazioniDiRicerca checked, and offers the two kinds of play.
        /// </summary>
        [Fact]
        public void Avvio_RiempieListeEPeriodo()
        {
            FormDistanzaSpiaRuote form = Form(Base);

            Assert.Equal("Distanza Spia fra ruote", form.Text);
            foreach (string lista in new[] { "checkedListBoxRuoteRicercaPrima", "checkedListBoxRuoteRicercaSeconda", "checkedListBoxRuoteGioco" })
            {
                CheckedListBox ruote = form.Campo<CheckedListBox>(lista);
                Assert.Equal(11, ruote.Items.Count);
                Assert.Equal("Bari", ruote.Items[0].ToString());
                Assert.Equal("Nazionale", ruote.Items[10].ToString());
                Assert.Equal(new[] { 0 }, ruote.CheckedIndices.Cast<int>());
            }
            Assert.Equal(7, form.Campo<CheckedListBox>("checkedListBoxEstrazioniDiRicerca").CheckedItems.Count);
            Assert.Equal(13, form.Campo<ComboBox>("comboBoxMesi").Items.Count);
            Assert.Equal(new[] { "Ambata", "Ambo" }, form.Campo<ComboBox>("comboBoxTipoGiocata").Items.Cast<object>().Select(o => o.ToString()));

            UC_SelezionaEstrazione dal = form.Campo<UC_SelezionaEstrazione>("uC_SelezionaEstrazioneDal");
            UC_SelezionaEstrazione al = form.Campo<UC_SelezionaEstrazione>("uC_SelezionaEstrazioneAl");
            // Dal starts at draw 1 and Al at 14, the last draw of Base, so a fresh form covers the
            // whole archive.
            Assert.Equal(1, dal.IdxEstrazione);
            Assert.Equal(Aiuto.Data(1), dal.Value);
            Assert.Equal(14, al.IdxEstrazione);
            Assert.Equal(Aiuto.Data(14), al.Value);
        }

        [Fact]
        public void Elabora_TrovaCasiSpiaAmbateAbbinamentiEdEsiti()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            form.Elabora();

            // Four spy cases: draws 1, 5, 8 and 13, each with a pair 45 apart on Bari.
            Assert.Equal("4", form.Testo("labelTotUsciteSpia"));
            ListViewItem ambata = form.Campo<ListView>("listViewAmbateCapogioco").Items.Cast<ListViewItem>().Single();
            // The ambata row holds the number, its best companion and how often the two came out
            // together in the windows: 30, 40, 3.
            Assert.Equal(new[] { "30", "40", "3" }, ambata.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("1", form.Testo("labelAmbateCapogioco"));

            Assert.Equal(new[] { "BA-BA (10-55)", "BA-BA (11-56)", "BA-BA (12-57)", "BA-BA (13-58)" }, Righe(form, 1));
            // Spy 1 sees 30 in draws 2, 4 and 6 at colpi 1, 3 and 5; spy 5 sees it in draw 6 at
            // colpo 1; spies 8 and 13 see none.
            Assert.Equal(new[] { Esito("30", 2, 1) + Esito("30", 4, 3) + Esito("30", 6, 5), Esito("30", 6, 1), "", "" }, Righe(form, 2));
            Assert.Equal(new[] { Esito("30-40", 4, 3) + Esito("30-40", 6, 5), Esito("30-40", 6, 1), "", "" }, Righe(form, 3));
            Assert.Equal("Ambo: " + Esito("30-40", 6, 1), Righe(form, 4)[1]);

            ListViewItem posizioni = form.Campo<ListView>("listViewMiglioriPosizioni").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "30", "1", "0", "1", "0", "2" }, posizioni.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // Spies 1 and 5 are positive. Spy 8's window, draws 9 to 13, ends without 30, so it is
            // negative. Spy 13's window runs past draw 14, so it stays in play.
            Assert.Equal(new[] { "4", "3", "0", "3", "4", "2", "1", "1" }, new[] { "labelUsciteAmbate", "labelUsciteAmbi", "labelUsciteTerni", "labelUsciteAmbiLung",
                "labelCasiGiocabili", "labelCasiPositivi", "labelCasiNegativi", "labelCasiInGioco" }.Select(form.Testo));

            // With 7 colpi the cases that are not positive, 8 and 13, both run past draw 14: each is open.
            form.Campo<NumericUpDown>("numericUpDownColpi").Value = 7;
            form.Elabora();
            Assert.Equal(new[] { "2", "0", "2" }, new[] { "labelCasiPositivi", "labelCasiNegativi", "labelCasiInGioco" }.Select(form.Testo));
        }

        [Fact]
        public void RicercaOttimo_SceglieLaDistanzaConPiuPositivi_ONeTieneLaSua()
        {
            // Distance 12 stands in draws 1 (4-16) and 2 (50-62), and is the only one that gives two
            // positive cases; every other distance of draws 1 and 2 gives one.
            FormDistanzaSpiaRuote form = Form(new[] { "1 2 4 8 16", "50 62 80 89 31", "5 10 70 75 86" });
            // toolStripButton3 searches the distances and leaves the winner in the distance
            // control, with that distance's results on the labels.
            form.Esegui("toolStripButton3_Click", null, EventArgs.Empty);
            Assert.Equal(12, form.Campo<NumericUpDown>("numericUpDownDistanzaSpia").Value);
            Assert.Equal("2", form.Testo("labelCasiPositivi"));

            // One draw: no distance has a draw after it. Distance 5 is not in it.
            form = Form(new[] { "1 2 4 8 16" });
            form.Campo<NumericUpDown>("numericUpDownDistanzaSpia").Value = 5;
            form.Esegui("toolStripButton3_Click", null, EventArgs.Empty);
            // The distance keeps its value when the search finds no case at all.
            Assert.Equal(5, form.Campo<NumericUpDown>("numericUpDownDistanzaSpia").Value);
            Assert.Equal("0", form.Testo("labelTotUsciteSpia"));
        }

        [Fact]
        public void EsportaComePdf_ScriveIlReport()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            // Two companions make the report read 30 (40 - 50); 50 comes out with 30 only in draw
            // 6.
            form.Campo<NumericUpDown>("numericUpDownAbbinamenti").Value = 2;
            // Before any Elabora there is nothing to export.
            Assert.False(form.Campo<Button>("buttonExport").Enabled);
            form.Elabora();
            Assert.True(form.Campo<Button>("buttonExport").Enabled);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // Esporta takes the target path; Aiuto.Esegui closes any modal box it shows.
            form.Esegui("Esporta", file);

            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading standard output to the end before WaitForExit keeps a full pipe from
            // blocking pdftotext.
            string testo = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            File.Delete(file);

            // Data(13) is the date of the spy whose case is still in play; the last line is the
            // footer that PdfConverter lays on each page.
            foreach (string riga in new[] { "Distanza spia da ricercare: 45", "lunedì - martedì", "Ruote di gioco: BA", "Ambate capogioco (abbinamenti): 30 (40 - 50)",
                "Casi positivi: 2", "Casi in gioco: 1", Aiuto.Data(13).ToShortDateString(), "Ambo: 30-40 BA", "unlicensed evaluation copy" })
                Assert.Contains(riga, testo);
        }

        [Fact]
        public void CaselleTutteEIntestazioniDelTipoDiGiocata()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            string[][] coppie =
            {
                new[] { "checkBoxTutteRicerca", "checkedListBoxRuoteRicercaPrima" }, new[] { "checkBox1", "checkedListBoxRuoteRicercaSeconda" },
                new[] { "checkBoxEstrRicTutte", "checkedListBoxEstrazioniDiRicerca" }, new[] { "checkBoxRuoteGiocoTutte", "checkedListBoxRuoteGioco" }
            };
            foreach (string[] coppia in coppie)
            {
                CheckedListBox lista = form.Campo<CheckedListBox>(coppia[1]);
                CheckBox tutte = form.Campo<CheckBox>(coppia[0]);
                // Checking first makes the following false a real change, so the handler that
                // clears the list runs even if the box started unchecked.
                tutte.Checked = true;
                tutte.Checked = false;
                Assert.Empty(lista.CheckedItems);
                tutte.Checked = true;
                Assert.Equal(lista.Items.Count, lista.CheckedItems.Count);
            }

            DataGridView griglia = form.Campo<DataGridView>("dataGridView1");
            // Ambo moves both outcome headers one kind up, from ambate and ambi to ambi and terni.
            form.Campo<ComboBox>("comboBoxTipoGiocata").SelectedIndex = 1;
            Assert.Equal(new[] { "Esito ambi", "Esito terni" }, new[] { griglia.Columns[2].HeaderText, griglia.Columns[3].HeaderText });
            form.Campo<ComboBox>("comboBoxTipoGiocata").SelectedIndex = 0;
            Assert.Equal(new[] { "Esito ambate", "Esito ambi" }, new[] { griglia.Columns[2].HeaderText, griglia.Columns[3].HeaderText });
        }

        [Fact]
        public void EscEIndietro_ChiudonoLaFinestra()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            form.Show();
            CheckedListBox lista = form.Campo<CheckedListBox>("checkedListBoxRuoteGioco");
            lista.Focus();
            // 0x0100 is WM_KEYDOWN. ProcessKeyMessage sends Escape along the normal key path from
            // the focused list, and a shown form that closes is disposed.
            Message tasto = Message.Create(lista.Handle, 0x0100, (IntPtr)(int)Keys.Escape, IntPtr.Zero);
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { tasto });
            Assert.True(form.IsDisposed);

            form = Form(Base);
            form.Show();
            // The back button closes the form in the same way.
            form.Campo<ToolStripButton>("toolStripButton2").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Periodo_ElaboraCercaSoloNelPeriodoScelto()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            // Setting the inner NumericUpDown raises its ValueChanged as a user edit would; a
            // period from 2 to 12 leaves out spies 1 and 13.
            form.Campo<UC_SelezionaEstrazione>("uC_SelezionaEstrazioneDal").Controls.OfType<NumericUpDown>().Single().Value = 2;
            form.Campo<UC_SelezionaEstrazione>("uC_SelezionaEstrazioneAl").Controls.OfType<NumericUpDown>().Single().Value = 12;
            form.Elabora();

            Assert.Equal(new[] { Aiuto.Data(5), Aiuto.Data(8) }.Select(d => d.ToShortDateString()), Righe(form, 0));
        }

        [Fact]
        public void Filtri_MeseGiornoEPosizioni()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            // Unchecking item 1 drops spies 1 and 13, the two that fall on a Tuesday by
            // Aiuto.Data; spies 5 and 8 fall on Thursdays.
            form.Campo<CheckedListBox>("checkedListBoxEstrazioniDiRicerca").SetItemChecked(1, false);
            form.Elabora();
            Assert.Equal(new[] { "BA-BA (11-56)", "BA-BA (12-57)" }, Righe(form, 1));

            form = Form(Base);
            // Of the 13 entries, index 2 keeps only spy 13, the one spy drawn in February.
            form.Campo<ComboBox>("comboBoxMesi").SelectedIndex = 2;
            form.Elabora();
            Assert.Equal(new[] { "BA-BA (13-58)" }, Righe(form, 1));

            form = Form(Base);
            form.Campo<CheckBox>("checkBoxPosRic_5").Checked = false;
            form.Elabora();
            Assert.Equal(new[] { "BA-BA (10-55)", "BA-BA (11-56)", "BA-BA (13-58)" }, Righe(form, 1));
        }

        [Fact]
        public void ConsideraUltimi_TieneGliUltimiCasi()
        {
            FormDistanzaSpiaRuote form = Form(Base);
            form.Campo<CheckBox>("checkBoxConsideraUltimi").Checked = true;
            form.Campo<NumericUpDown>("numericUpDownUltimiCasi").Value = 2;
            form.Elabora();

            Assert.Equal(new[] { "BA-BA (12-57)", "BA-BA (13-58)" }, Righe(form, 1));
            // The total still counts all four spies, while only the last two, 8 and 13, stay as
            // playable cases.
            Assert.Equal("4", form.Testo("labelTotUsciteSpia"));
            Assert.Equal("2", form.Testo("labelCasiGiocabili"));
        }

        [Fact]
        public void Abbinamenti_NonLeggonoOltreLaFineDelPeriodo()
        {
            // After "al" (draw 10), 30 comes out three times with 50: counted, 50 would beat 40.
            string[] estrazioni = (string[])Base.Clone();
            estrazioni[10] = "30 50 70 71 72";
            estrazioni[11] = "30 50 73 74 75";
            estrazioni[12] = "30 50 76 77 78";
            FormDistanzaSpiaRuote form = Form(estrazioni);
            // With Al at draw 10, spy 13 falls outside the period and spy 8's window, draws 9 to
            // 13, is cut at 10, so draws 11 to 13 must not reach the companion count.
            form.Campo<UC_SelezionaEstrazione>("uC_SelezionaEstrazioneAl").IdxEstrazione = 10;
            form.Elabora();

            ListViewItem ambata = form.Campo<ListView>("listViewAmbateCapogioco").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "30", "40" }, ambata.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(2).Select(s => s.Text));
        }
    }
}
