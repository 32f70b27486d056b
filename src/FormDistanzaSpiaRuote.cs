/*
 * Runs a lottery spy-distance study over a range of archived draws and shows its results. Elabora
 * reads the form's controls into a fresh StatisticaMetodo. It finds draws where a number on a
 * first search wheel and a number on a second search wheel differ by the chosen distance, then
 * counts which numbers or pairs come out on the play wheels in the following draws. It keeps the
 * most frequent of these as plays and picks companions for each through CalcolaAbbinamenti.
 * VisualizzaAmbate and Statistiche then fill the lists, grid and summary labels from that shared
 * object, which Esporta turns into a PDF and toolStripButton3_Click reuses by running Elabora once
 * per distance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI;
using Utility.HtmlConv;

namespace LaDistanzaGeniale
{
    public partial class FormDistanzaSpiaRuote : Form
    {
        /// <summary>
        /// Holds every input and result of the latest run. Elabora replaces it at its start, so the
        /// display methods and Esporta always read the most recent run.
        /// </summary>
        private StatisticaMetodo _statisticaMetodo = new StatisticaMetodo();

        public FormDistanzaSpiaRuote()
        {
            InitializeComponent();
            // PrepareForm uses the designer controls, so it must follow InitializeComponent. It
            // also sets the play-type index, which fires comboBoxTipoGiocata_SelectedIndexChanged
            // against grid columns that must already exist.
            PrepareForm();
        }

        private void PrepareForm()
        {
            // The start selector is started with 1 and the end selector with the archive's draw
            // count. Elabora later reads the chosen range back from each through IdxEstrazione.
            this.uC_SelezionaEstrazioneDal.Startup(Statiche.archivio, 1, 1);
            this.uC_SelezionaEstrazioneAl.Startup(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, 1);

            // Colpi is how many draws after a spy draw are examined, 1 to 15, default 5. Elabora
            // clips that window at the end of the chosen range.
            numericUpDownColpi.Minimum = 1;
            numericUpDownColpi.Maximum = 15;
            numericUpDownColpi.Value = 5;

            // How many top plays are kept after sorting, 1 to 5. VisualizzaAmbate also stops after
            // this many keys.
            numericUpDownAmbate.Minimum = 1;
            numericUpDownAmbate.Maximum = 5;
            numericUpDownAmbate.Value = 1;

            // How many companions are taken per play from CalcolaAbbinamenti's sorted list, 1 to
            // 4. Fewer are taken when fewer exist.
            numericUpDownAbbinamenti.Minimum = 1;
            numericUpDownAbbinamenti.Maximum = 4;
            numericUpDownAbbinamenti.Value = 1;

            // The distance is compared with the plain absolute difference of two drawn numbers, so
            // with numbers from 1 to 90 it can match only for values 1 to 89, the same values the
            // best-distance search tries.
            numericUpDownDistanzaSpia.Minimum = 1;
            numericUpDownDistanzaSpia.Maximum = 90;
            numericUpDownDistanzaSpia.Value = 45;

            // When ConsideraUltimi is checked, only this many of the newest spy hits are kept. The
            // box starts unchecked, so by default every hit counts.
            numericUpDownUltimiCasi.Minimum = 1;
            numericUpDownUltimiCasi.Maximum = 100;
            numericUpDownUltimiCasi.Value = 1;
            checkBoxConsideraUltimi.Checked = false;

            //preparaListaRuote
            foreach (Ruota dataRuota in Consts.DictRuote)
                checkedListBoxRuoteRicercaPrima.Items.Add(dataRuota);
            // Only the first wheel is checked at start. Elabora casts each checked item back to
            // Ruota, so the items must stay Ruota objects.
            checkedListBoxRuoteRicercaPrima.SetItemChecked(0, true);

            foreach (Ruota dataRuota in Consts.DictRuote)
                checkedListBoxRuoteRicercaSeconda.Items.Add(dataRuota);
            checkedListBoxRuoteRicercaSeconda.SetItemChecked(0, true);

            foreach (Ruota dataRuota in Consts.DictRuote)
                checkedListBoxRuoteGioco.Items.Add(dataRuota);
            // The play wheels are the ones scanned after each spy hit, both when counting plays
            // and when looking for companions and outcomes.
            checkedListBoxRuoteGioco.SetItemChecked(0, true);

            // Item order must stay Monday to Sunday, because Elabora maps checked indexes 0 to 6
            // to those DayOfWeek values by position, not by text.
            checkedListBoxEstrazioniDiRicerca.Items.Add("Lunedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Martedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Mercoledì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Giovedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Venerdì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Sabato", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Domenica", true);
            // All seven items are already checked, so the CheckedChanged handler this fires just
            // reapplies the checked state to every item.
            checkBoxEstrRicTutte.Checked = true;

            // Index 0 means every month and index i holds month i, because Elabora compares a
            // draw's Month directly with SelectedIndex. For example, index 3 keeps only March
            // draws.
            comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
            {
                comboBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            comboBoxMesi.SelectedIndex = 0;
            // Index 0 is Ambata and index 1 is Ambo. Elabora stores SelectedIndex and uses it plus
            // one as the combination size, so ambata counts single numbers and ambo counts pairs.
            comboBoxTipoGiocata.Items.Add(TipoSortita.Ambata);
            comboBoxTipoGiocata.Items.Add(TipoSortita.Ambo);
            comboBoxTipoGiocata.SelectedIndex = 0;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The whole form is disabled during the run. The finally block re-enables it and shows
            // the completion message even if Elabora throws; the exception then keeps propagating
            // after the message is closed.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                Elabora((int)numericUpDownDistanzaSpia.Value);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs one full study for the given distance: it gathers parameters, finds spy hits,
        /// counts outcomes in the following draws, selects plays and companions, and refreshes the
        /// display. The distance comes in as an argument, so the best-distance search can pass each
        /// value without touching the control.
        /// </summary>
        private void Elabora(int distanzaSpia)
        {
            // A new object starts every counter and list empty; reusing the old one would add this
            // run's counts to the previous run's.
            _statisticaMetodo = new StatisticaMetodo();
            _statisticaMetodo.idxStart = this.uC_SelezionaEstrazioneDal.IdxEstrazione;
            _statisticaMetodo.idxEnd = this.uC_SelezionaEstrazioneAl.IdxEstrazione;
            _statisticaMetodo.numColpi = (int)numericUpDownColpi.Value;
            _statisticaMetodo.ruoteRicercaPrima = new List<Ruota>();
            _statisticaMetodo.ruoteRicercaSeconda = new List<Ruota>();
            _statisticaMetodo.ruoteGioco = new List<Ruota>();
            _statisticaMetodo.distanzaSpia = new Numeri();
            _statisticaMetodo.giornoEstrazioneRicerca = new List<DayOfWeek>();
            _statisticaMetodo.casiVincenti = new List<int>();
            _statisticaMetodo.tipoGiocata = comboBoxTipoGiocata.SelectedIndex;
            
            Dictionary<string, EsitoNumero> giocateCapogioco = new Dictionary<string, EsitoNumero>();

            // The distance is stored as the single element of a Numeri, and later code always
            // reads element 0.
            _statisticaMetodo.distanzaSpia.Elementi.Add(distanzaSpia);

            for (int i = 1; i <= 5;i++ )
            {
                CheckBox checkBoxPos = this.groupBox1.Controls.Find("checkBoxPosRic_" + i.ToString(), true)[0] as CheckBox;
                if (checkBoxPos.Checked)
                    _statisticaMetodo.posizioniAttive.Add(i);
            }
               

            // Checked wheels are collected in list order, so they are searched later in the order
            // of Consts.DictRuote.
            for (int i = 0; i < checkedListBoxRuoteRicercaPrima.Items.Count; i++)
            {
                if (checkedListBoxRuoteRicercaPrima.GetItemChecked(i))
                    _statisticaMetodo.ruoteRicercaPrima.Add((Ruota)checkedListBoxRuoteRicercaPrima.Items[i]);
            }

            for (int i = 0; i < checkedListBoxRuoteRicercaSeconda.Items.Count; i++)
            {
                if (checkedListBoxRuoteRicercaSeconda.GetItemChecked(i))
                    _statisticaMetodo.ruoteRicercaSeconda.Add((Ruota)checkedListBoxRuoteRicercaSeconda.Items[i]);
            }

            for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
            {
                if (checkedListBoxRuoteGioco.GetItemChecked(i))
                    _statisticaMetodo.ruoteGioco.Add((Ruota)checkedListBoxRuoteGioco.Items[i]);
            }

            // This index-to-day mapping relies on the item order set in PrepareForm.
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(0))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Monday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(1))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Tuesday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(2))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Wednesday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(3))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Thursday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(4))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Friday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(5))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Saturday);

            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(6))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Sunday);

            _statisticaMetodo.previsioniGiocabili = 0;

            //per ogni numero realizza lo storico dello spia
            for (int i = _statisticaMetodo.idxStart; i <= _statisticaMetodo.idxEnd; i++)
            {
                // Each index in the chosen range is a candidate spy draw. Indexes that return no
                // draw are skipped.
                EstrazioneData edCercaSpia = Statiche.archivio.GetEstrazioneDiIndice(i);

                if (edCercaSpia == null)
                    continue;

                // SelectedIndex 0 lets every month through; otherwise the draw's month number must
                // equal the index.
                if (!(edCercaSpia.Data.Month == comboBoxMesi.SelectedIndex || comboBoxMesi.SelectedIndex == 0))
                    continue;

                DayOfWeek day = edCercaSpia.Data.DayOfWeek;
                // If no day is checked, every draw is skipped here and the run finds no hits.
                if (!_statisticaMetodo.giornoEstrazioneRicerca.Contains(day))
                    continue;

                // p1 and p2 walk the active positions independently, so every pair of positions is
                // tried, including different positions on the two wheels. With positions [1, 3],
                // p1 = 2 reads position 3, which is element index 2. With no position checked,
                // both loops are empty.
                for (int p1 = 1; p1 <= _statisticaMetodo.posizioniAttive.Count; p1++)
                {
                    for (int p2 = 1; p2 <= _statisticaMetodo.posizioniAttive.Count; p2++)
                    {
                        foreach (Ruota ruota in _statisticaMetodo.ruoteRicercaPrima)
                        {
                            // The first wheel's draw is fetched once and reused for every second
                            // wheel. Either draw can be null, and the pair is then skipped.
                            EstrazioneRuota ruotaCercaSpia = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(i, ruota.Indice);

                            foreach (Ruota ruotaDue in _statisticaMetodo.ruoteRicercaSeconda)
                            {
                                EstrazioneRuota ruotaDueCercaSpia = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(i, ruotaDue.Indice);

                                if (ruotaCercaSpia != null && ruotaDueCercaSpia != null)
                                {
                                    int numeroUno = ruotaCercaSpia.Numeri.Elementi[_statisticaMetodo.posizioniAttive[p1 - 1] - 1];
                                    int numeroDue = ruotaDueCercaSpia.Numeri.Elementi[_statisticaMetodo.posizioniAttive[p2 - 1] - 1];

                                    // A match needs the absolute difference to equal the distance
                                    // exactly, with no wrap past 90; for example, 12 and 57 match
                                    // distance 45 in either order. The same wheel can be both
                                    // first and second, and two of its positions are then
                                    // compared.
                                    if (Math.Abs(numeroUno - numeroDue) == _statisticaMetodo.distanzaSpia.Elementi[0])
                                    {
                                        // At most one hit is kept per draw: the first wheel pair
                                        // and position pair that match, in loop order. Later
                                        // matches in the same draw are ignored, so
                                        // usciteNumerospia holds each draw at most once, in
                                        // increasing index order.
                                        if (!_statisticaMetodo.dateSortiteSpia.Contains(edCercaSpia))
                                        {
                                            Sortita sortita = new Sortita();

                                            sortita.Data = edCercaSpia.Data;
                                            sortita.IdxEstrazione = i;
                                            sortita.IdxRuota = ruota.Indice;
                                            sortita.IdxRuotaDue = ruotaDue.Indice;
                                            // The hit stores both spy numbers, the first wheel's
                                            // then the second's; the grid shows them later in its
                                            // wheel column.
                                            sortita.Numeri.Elementi.Add(numeroUno);
                                            sortita.Numeri.Elementi.Add(numeroDue);
                                            _statisticaMetodo.usciteNumerospia.Add(sortita);
                                            _statisticaMetodo.dateSortiteSpia.Add(edCercaSpia);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
               
            }

            // This total is taken before the ConsideraUltimi trimming, so the label can exceed the
            // number of grid rows.
            labelTotUsciteSpia.Text = _statisticaMetodo.usciteNumerospia.Count.ToString();

            if (checkBoxConsideraUltimi.Checked)
            {
                // Hits are in increasing draw order, so removing from the front keeps the newest.
                // With 10 hits and a limit of 3, the 7 oldest are dropped.
                while (_statisticaMetodo.usciteNumerospia.Count > numericUpDownUltimiCasi.Value && _statisticaMetodo.usciteNumerospia.Count > 0)
                    _statisticaMetodo.usciteNumerospia.RemoveAt(0);
            }
            
            // Playable cases are the distinct dates among the kept hits.
            List<DateTime> dateCasi = new List<DateTime>();
            foreach (Sortita sortita in _statisticaMetodo.usciteNumerospia)
                if (!dateCasi.Contains(sortita.Data))
                    dateCasi.Add(sortita.Data);

            _statisticaMetodo.previsioniGiocabili = dateCasi.Count;

            foreach (Sortita sortita in _statisticaMetodo.usciteNumerospia)
            {
                // The window starts at the draw after the hit. With a hit at 100, 5 colpi and a
                // range ending at 103, draws 101 to 103 are read.
                for (int i = sortita.IdxEstrazione + 1; i <= Math.Min(sortita.IdxEstrazione + _statisticaMetodo.numColpi, _statisticaMetodo.idxEnd); i++)
                {
                    foreach (Ruota ruota in _statisticaMetodo.ruoteGioco)
                    {
                        EstrazioneRuota esitoRuota = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(i, ruota.Indice);

                        if (esitoRuota != null)
                        {
                            // Every combination of the drawn numbers of the chosen size is
                            // counted: each drawn number for ambata, each pair of drawn numbers
                            // for ambo. The same combination seen on two wheels or in two draws
                            // adds two entries.
                            List<Numeri> combinazioni = utility.GetCombinazioniInt(esitoRuota.Numeri, _statisticaMetodo.tipoGiocata + 1);
                            foreach (Numeri combinazione in combinazioni)
                            {
                                EsitoNumero esitoNumero = null;
                                // Entries are keyed by the combination's Key string, and a key
                                // seen for the first time gets a new EsitoNumero.
                                giocateCapogioco.TryGetValue(combinazione.Key, out esitoNumero);

                                if (esitoNumero == null)
                                {
                                    esitoNumero = new EsitoNumero();
                                    giocateCapogioco.Add(combinazione.Key, esitoNumero);
                                }

                                Sortita sortitaRicerca = new Sortita();

                                // Colpi is the offset from the spy draw, 1 for the next draw.
                                // DataRiferimento ties this outcome to its spy hit, and
                                // Statistiche uses it to find the outcome again.
                                sortitaRicerca.Colpi = i - sortita.IdxEstrazione;
                                sortitaRicerca.IdxEstrazione = i;
                                sortitaRicerca.IdxRuota = ruota.Indice;
                                sortitaRicerca.Data = esitoRuota.DataEstrazione;
                                sortitaRicerca.DataRiferimento = sortita.Data;
                                // The whole draw is copied, not just the combination, because
                                // Statistiche reads the play's positions from it.
                                sortitaRicerca.Numeri = new Numeri(esitoRuota.Numeri.Elementi);

                                esitoNumero.sortite.Add(sortitaRicerca);
                            }
                        }
                    }
                }
            }

            //valuto le migliori giocate
            _statisticaMetodo.giocate = giocateCapogioco.ToList();
            // Plays are sorted by outcome count, largest first. List.Sort is not stable, so plays
            // with equal counts come in no fixed order, and this can change which ones survive the
            // cut below.
            _statisticaMetodo.giocate.Sort(
                delegate(KeyValuePair<string, EsitoNumero> pair1,
                KeyValuePair<string, EsitoNumero> pair2)
                {
                    return -pair1.Value.sortite.Count.CompareTo(pair2.Value.sortite.Count);
                }
            );

            // Keeps only the top plays, up to the Ambate control's value.
            while (_statisticaMetodo.giocate.Count > numericUpDownAmbate.Value)
                _statisticaMetodo.giocate.RemoveAt(_statisticaMetodo.giocate.Count - 1);

            //determino per ogni ambata i migliori abbinamenti
            foreach(KeyValuePair<string, EsitoNumero> coppia in _statisticaMetodo.giocate)
            {
                // The play key is turned back into Numeri so that CalcolaAbbinamenti can match
                // draws that contain it.
                List<KeyValuePair<string, List<Sortita>>> abbinamentiOrdinati = CalcolaAbbinamenti(new Numeri(coppia.Key), _statisticaMetodo.ruoteGioco);

                List<Abbinamento> abbinamenti = new List<Abbinamento>();

                // Takes the first companions from the sorted list. If fewer were found, all are
                // taken, and if none were found, the play still gets an empty list.
                for (int i = 0; i < numericUpDownAbbinamenti.Value && i < abbinamentiOrdinati.Count; i++)
                {
                    KeyValuePair<string, List<Sortita>> coppiaAbbinamento = abbinamentiOrdinati[i];

                    Abbinamento abbinamento = new Abbinamento();
                    abbinamento.giocata = new Numeri(coppia.Key);
                    abbinamento.sortite = coppiaAbbinamento.Value;
                    abbinamento.abbinamento = new Numeri(coppiaAbbinamento.Key);

                    abbinamenti.Add(abbinamento);
                }

                // Every kept play gets an entry here, even an empty one; Statistiche and Esporta
                // rely on this when they look plays up by key.
                _statisticaMetodo.abbinamentiGiocata.Add(coppia.Key, abbinamenti);
            }

            VisualizzaAmbate();
            Statistiche();
            // Esporta reads this run's results, so it is enabled only once a run has them.
            buttonExport.Enabled = true;
        }


        /// <summary>
        /// Finds numbers that came out together with the given numbers. For each spy hit and each
        /// draw in its window, on each listed wheel whose numbers contain numeri, every other drawn
        /// number gets an occurrence. Returns each companion as a string key with its occurrences,
        /// most frequent first; ties have no fixed order because List.Sort is not stable.
        /// </summary>
        public List<KeyValuePair<string, List<Sortita>>> CalcolaAbbinamenti(Numeri numeri, List<Ruota> ruote)
        {
            Dictionary<string, List<Sortita>> valori = new Dictionary<string, List<Sortita>>();
            // Reads the current run's spy hits, so it must run after Elabora has filled and
            // trimmed usciteNumerospia.
            foreach (Sortita sortita in _statisticaMetodo.usciteNumerospia)
            {
                // The window is clipped at idxEnd, as in Elabora, and a null draw is skipped.
                for (int i = sortita.IdxEstrazione + 1; i <= Math.Min(sortita.IdxEstrazione + _statisticaMetodo.numColpi, _statisticaMetodo.idxEnd); i++)
                {
                    try
                    {
                        EstrazioneData edCercaAmbata = Statiche.archivio.GetEstrazioneDiIndice(i);

                        if (edCercaAmbata != null)
                        {
                            foreach (Ruota ruota in ruote)
                            {
                                // Here the wheel's result comes from the draw object, while
                                // Elabora's counting loop asks the archive for each wheel.
                                EstrazioneRuota esitoRuota = edCercaAmbata.GetEstrazione(ruota.Indice);

                                if (esitoRuota != null)
                                {
                                    // Only wheels whose numbers pass Numeri.Contains for the play
                                    // contribute companions.
                                    if (esitoRuota.Numeri.Contains(numeri))
                                    {

                                        foreach (int n in esitoRuota.Numeri.Elementi)
                                        {
                                            // The play's own numbers are excluded, so a number is
                                            // never its own companion.
                                            if (!numeri.Contains(n))
                                            {
                                                List<Sortita> sortite = null;
                                                valori.TryGetValue(n.ToString(), out sortite);

                                                if (sortite == null)
                                                {
                                                    sortite = new List<Sortita>();
                                                    valori.Add(n.ToString(), sortite);
                                                }

                                                Sortita sortitaEsito = new Sortita();
                                                // Only the draw index and wheel are set, because the
                                                // caller uses just the number of occurrences.
                                                sortitaEsito.IdxEstrazione = i;
                                                sortitaEsito.IdxRuota = esitoRuota.Ruota.Indice;
                                                sortite.Add(sortitaEsito);
                                            }
                                        }


                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception is rethrown as a plain Exception carrying the message and
                        // the original's InnerException.
                        throw new Exception(ex.Message, ex.InnerException);
                    }
                }
            }

            // The dictionary is copied to a list so it can be ordered by how many times each
            // companion occurred.
            List<KeyValuePair<string, List<Sortita>>> valoriOrdinati = new List<KeyValuePair<string, List<Sortita>>>(valori);
            valoriOrdinati.Sort(
                delegate(KeyValuePair<string, List<Sortita>> pair1,
                KeyValuePair<string, List<Sortita>> pair2)
                {
                    return -pair1.Value.Count.CompareTo(pair2.Value.Count);
                }
            );

            return valoriOrdinati;
        }

        /// <summary>
        /// Fills the play list with one row per companion of each kept play: the play key, then the
        /// companion key and its occurrence count. A play with no companions adds no row.
        /// </summary>
        private void VisualizzaAmbate()
        {
            int numeroVisualizzazioni = 0;

            listViewAmbateCapogioco.Items.Clear();
            listViewAmbateCapogioco.BeginUpdate();

            // Keys come from the dictionary Elabora filled. The counter stops after as many keys
            // as the Ambate control allows, the same number kept there.
            foreach(string key in _statisticaMetodo.abbinamentiGiocata.Keys)
            {
                numeroVisualizzazioni++;
                List<Abbinamento> abbinamenti = null;
                _statisticaMetodo.abbinamentiGiocata.TryGetValue(key, out abbinamenti);

                foreach (Abbinamento abbinamento in abbinamenti)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = key;
                    lvi.SubItems.Add(abbinamento.abbinamento.Key);
                    lvi.SubItems.Add(abbinamento.sortite.Count.ToString());

                    lvi.Tag = key;

                    listViewAmbateCapogioco.Items.Add(lvi);
                }

                if (numeroVisualizzazioni == numericUpDownAmbate.Value)
                {
                    break;
                }
            }

            // The label counts rows, so 2 plays with 3 companions each show 6.
            labelAmbateCapogioco.Text = listViewAmbateCapogioco.Items.Count.ToString();

            listViewAmbateCapogioco.EndUpdate();
        }

        /// <summary>
        /// Builds one grid row per spy hit, plus the summary counters. For each hit it checks every
        /// kept play: first the play's recorded outcomes for this hit, then the play with each
        /// companion, then the play with all its companions together as a longer set. Any ambata,
        /// ambo or long-set outcome marks the hit as a winning case.
        /// </summary>
        private void Statistiche()
        {
            dataGridView1.Rows.Clear();
            // Rows grow to fit and cells wrap, because each outcome cell joins several lines with
            // newlines.
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // For each play, counts how often its numbers stood at each of the five draw positions
            // in the outcomes tied to a hit.
            Dictionary<string, Posizioni> posizioniNumeri = new Dictionary<string, Posizioni>();

            listViewMiglioriPosizioni.Items.Clear();
            listViewMiglioriPosizioni.BeginUpdate();

            //per ogni singola uscita
            foreach (Sortita uscitaNumeroSpia in _statisticaMetodo.usciteNumerospia)
            {
                // uscito marks the hit as positive, and idxCasoVincente is the value later added
                // to casiVincenti.
                bool uscito = false;
                int idxCasoVincente = -1;

                Sortita esitoSortita = null;
                string sEsitoAmbata = "";
                string sEsitoAmbi = "";
                string sEsitoTerni = "";
                string sEsitoLunghetta = "";

                foreach (KeyValuePair<string, EsitoNumero> esitoGiocate in _statisticaMetodo.giocate)
                {
                    foreach (Sortita s in esitoGiocate.Value.sortite)
                    {
                        // Outcomes are matched to this hit by date, because Elabora set
                        // DataRiferimento to the spy draw's date.
                        if (s.DataRiferimento == uscitaNumeroSpia.Data)
                        {
                            // Each line gives the play, the wheel's short name, the draw date and
                            // the offset; a hit at draw 100 with an outcome at 102 gives 2C.
                            sEsitoAmbata += esitoGiocate.Key + " " + Consts.DictRuote[s.IdxRuota].DescrizioneCorta + "  " + s.Data.ToShortDateString() + "  " + (s.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            ListViewItem lvi = new ListViewItem();
                            lvi.Text = uscitaNumeroSpia.Data.ToShortDateString();
                            lvi.SubItems.Add(Consts.DictRuote[uscitaNumeroSpia.IdxRuota].DescrizioneCorta);
                            esitoSortita = s;
                            string numeroGiocato = esitoGiocate.Key;

                            if (esitoSortita != null)
                            {
                                lvi.SubItems.Add(String.Format("{0} {1}  {2}  {3}C", numeroGiocato, Consts.DictRuote[esitoSortita.IdxRuota].DescrizioneCorta, esitoSortita.Data.ToShortDateString(), (esitoSortita.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString()));

                                
                                // This counts outcomes, not cases: one hit whose play came out on
                                // two wheels adds 2.
                                _statisticaMetodo.ambateUscite++;
                                // idxCasoVincente is the spy draw index, not the winning draw.
                                // casiVincenti therefore holds spy draws, and each spy draw counts
                                // as at most one positive case however many hits it had.
                                idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                                uscito = true;
                            }

                            //posizioniNumeri
                            Posizioni posizioni = null;
                            posizioniNumeri.TryGetValue(esitoGiocate.Key, out posizioni);
                            if (posizioni == null)
                            {
                                posizioni = new Posizioni();
                                posizioniNumeri.Add(esitoGiocate.Key, posizioni);
                            }


                            for (int i = 0; i <= 4; i++)
                            {
                                foreach(int numeroGioco in new Numeri(esitoGiocate.Key).Elementi)
                                    if (s.Numeri.Elementi[i] == numeroGioco)
                                        posizioni.posizioni[i]++;
                            }
                        }
                    }

                    //cerco l'esito dell'abbinamento
                    Engine20 engine = new Engine20(Statiche.archivio);
                    Engine20.EsitoValutazionePrevisione esito = null;

                    List<Abbinamento> abbinamenti = null;
                    _statisticaMetodo.abbinamentiGiocata.TryGetValue(esitoGiocate.Key, out abbinamenti);
                    // abbinamenti is not null here, because Elabora added an entry for every kept
                    // play.
                    foreach (Abbinamento abbinamento in abbinamenti)
                    {
                        Numeri numeriPrevisione = new Numeri();
                        numeriPrevisione.Elementi.AddRange(new Numeri(esitoGiocate.Key).Elementi);
                        numeriPrevisione.Elementi.AddRange(abbinamento.abbinamento.Elementi);
                        // The prediction is the play plus one companion. ValutaPrevisione gets the
                        // spy draw index, the Colpi value, the play wheels and the range end, and
                        // only its ambi list is used in this loop.
                        esito = engine.ValutaPrevisione(uscitaNumeroSpia.IdxEstrazione, (int)numericUpDownColpi.Value, numeriPrevisione, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);

                        foreach (Sortita est in esito.ambi)
                        {
                            sEsitoAmbi += est.Numeri.Key + " " + Consts.DictRuote[est.IdxRuota].DescrizioneCorta + "  " + est.Data.ToShortDateString() + "  " + (est.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            _statisticaMetodo.ambiUsciti++;
                            idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                            uscito = true;
                        }
                    }

                    foreach (Abbinamento abbinamento in abbinamenti)
                    {
                        Numeri numeriPrevisione = new Numeri();

                        numeriPrevisione.Elementi.AddRange(new Numeri(esitoGiocate.Key).Elementi);
                        numeriPrevisione.Elementi.AddRange(abbinamento.abbinamento.Elementi);

                        // The same evaluation is run again with the same inputs, and here its
                        // terni list feeds sEsitoTerni and terniUsciti.
                        Engine20.EsitoValutazionePrevisione esitoPrev = engine.ValutaPrevisione(uscitaNumeroSpia.IdxEstrazione, (int)numericUpDownColpi.Value, numeriPrevisione, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);
                        foreach (Sortita sortitaEsito in esitoPrev.terni)
                        {
                            sEsitoTerni += esitoGiocate.Key + "-" + abbinamento.abbinamento.Key + " " + Consts.DictRuote[sortitaEsito.IdxRuota].DescrizioneCorta + "  " + sortitaEsito.Data.ToShortDateString() + "  " + (sortitaEsito.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            _statisticaMetodo.terniUsciti++;
                            idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                        }
                    }

                    //cerco la lunghetta
                    Numeri numeriPrevisione1 = new Numeri();
                    // The long set is the play followed by all its companions; play 12 with
                    // companions 45 and 67 gives 12, 45, 67.
                    numeriPrevisione1.Elementi.AddRange(new Numeri(esitoGiocate.Key).Elementi);
                    foreach (Abbinamento abbinamento in abbinamenti)
                    {
                        numeriPrevisione1.Elementi.AddRange(abbinamento.abbinamento.Elementi);
                    }

                    // One evaluation of the whole set gives its ambi, terni, quaterne and
                    // cinquine, which are read in turn below.
                    Engine20.EsitoValutazionePrevisione esitoPrev1 = engine.ValutaPrevisione(uscitaNumeroSpia.IdxEstrazione, (int)numericUpDownColpi.Value, numeriPrevisione1, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);

                    foreach (Sortita sortitaEsito in esitoPrev1.ambi)
                    {
                        sEsitoLunghetta += "Ambo: " + sortitaEsito.Numeri.Key + " " + Consts.DictRuote[sortitaEsito.IdxRuota].DescrizioneCorta + "  " + sortitaEsito.Data.ToShortDateString() + "  " + (sortitaEsito.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.ambiInLunghettaUsciti++;
                        idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                        uscito = true;
                    }

                    foreach (Sortita sortitaEsito in esitoPrev1.terni)
                    {
                        sEsitoLunghetta += "Terno: " + sortitaEsito.Numeri.Key + " " + Consts.DictRuote[sortitaEsito.IdxRuota].DescrizioneCorta + "  " + sortitaEsito.Data.ToShortDateString() + "  " + (sortitaEsito.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.terniInLunghettaUsciti++;
                        idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                        uscito = true;
                    }

                    foreach (Sortita sortitaEsito in esitoPrev1.quaterne)
                    {
                        sEsitoLunghetta += "Quaterne: " + sortitaEsito.Numeri.Key + " " + Consts.DictRuote[sortitaEsito.IdxRuota].DescrizioneCorta + "  " + sortitaEsito.Data.ToShortDateString() + "  " + (sortitaEsito.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.quaterneInLunghettaUsciti++;
                        idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                        uscito = true;
                    }

                    foreach (Sortita sortitaEsito in esitoPrev1.cinquine)
                    {
                        sEsitoLunghetta += "Cinquine: " + sortitaEsito.Numeri.Key + " " + Consts.DictRuote[sortitaEsito.IdxRuota].DescrizioneCorta + "  " + sortitaEsito.Data.ToShortDateString() + "  " + (sortitaEsito.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.cinquineInLunghettaUsciti++;
                        uscito = true;
                        idxCasoVincente = uscitaNumeroSpia.IdxEstrazione;
                    }
                }
                



                // A positive hit adds its spy draw index once, so each positive hit counts once.
                // Otherwise, a hit whose window runs past the range end is counted as still in
                // play: with a hit at 98, 5 colpi and a range ending at 100, 103 > 100, so it
                // counts.
                if (uscito)
                {
                    if (!_statisticaMetodo.casiVincenti.Contains(idxCasoVincente))
                    {
                        _statisticaMetodo.casiVincenti.Add(idxCasoVincente);
                    }
                }
                else if (uscitaNumeroSpia.IdxEstrazione + _statisticaMetodo.numColpi > _statisticaMetodo.idxEnd)
                    _statisticaMetodo.previsioneInCorso++;

                // The column contents follow the play type. Ambata runs show ambata, ambi and
                // long-set results; ambo runs show ambi, terni and long-set results. The second
                // cell joins both wheels' short names and the two spy numbers.
                if (comboBoxTipoGiocata.SelectedIndex == 0)
                {
                    dataGridView1.Rows.Add
                    (
                        uscitaNumeroSpia.Data.ToShortDateString(),
                        String.Format("{0}-{1} ({2})",
                        Consts.DictRuote[uscitaNumeroSpia.IdxRuota].DescrizioneCorta,
                        Consts.DictRuote[uscitaNumeroSpia.IdxRuotaDue].DescrizioneCorta, uscitaNumeroSpia.Numeri.Key),
                        sEsitoAmbata,
                        sEsitoAmbi,
                        sEsitoLunghetta
                    );
                }
                else
                {
                    dataGridView1.Rows.Add
                    (
                        uscitaNumeroSpia.Data.ToShortDateString(),
                        String.Format("{0}-{1} ({2})",
                        Consts.DictRuote[uscitaNumeroSpia.IdxRuota].DescrizioneCorta,
                        Consts.DictRuote[uscitaNumeroSpia.IdxRuotaDue].DescrizioneCorta, uscitaNumeroSpia.Numeri.Key),
                        sEsitoAmbi,
                        sEsitoTerni,
                        sEsitoLunghetta
                    );
                }
            }


            //visualizzo il report delle posizioni numeri
            foreach (string key in posizioniNumeri.Keys)
            {
                Posizioni p = null;
                posizioniNumeri.TryGetValue(key, out p);
                ListViewItem lvi = new ListViewItem();

                lvi.Text = key;
                lvi.SubItems.Add(p.posizioni[0].ToString());
                lvi.SubItems.Add(p.posizioni[1].ToString());
                lvi.SubItems.Add(p.posizioni[2].ToString());
                lvi.SubItems.Add(p.posizioni[3].ToString());
                lvi.SubItems.Add(p.posizioni[4].ToString());

                listViewMiglioriPosizioni.Items.Add(lvi);
            }

            listViewMiglioriPosizioni.EndUpdate();

            // Negatives are derived as playable minus positive minus in play, so 10 playable, 6
            // positive and 1 in play show 3. Playable counts distinct dates, while positive counts
            // spy draw indexes.
            labelUsciteAmbate.Text = _statisticaMetodo.ambateUscite.ToString();
            labelUsciteAmbi.Text = _statisticaMetodo.ambiUsciti.ToString();
            labelUsciteTerni.Text = _statisticaMetodo.terniUsciti.ToString();
            labelUsciteAmbiLung.Text = _statisticaMetodo.ambiInLunghettaUsciti.ToString();
            labelUsciteTerniLung.Text = _statisticaMetodo.terniInLunghettaUsciti.ToString();
            labelUsciteQuaterneLung.Text = _statisticaMetodo.quaterneInLunghettaUsciti.ToString();
            labelUsciteCinquineLung.Text = _statisticaMetodo.cinquineInLunghettaUsciti.ToString();
            labelCasiGiocabili.Text = _statisticaMetodo.previsioniGiocabili.ToString();
            labelCasiPositivi.Text = _statisticaMetodo.casiVincenti.Count.ToString();
            labelCasiNegativi.Text = (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString();
            labelCasiInGioco.Text = _statisticaMetodo.previsioneInCorso.ToString();
        }


        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Both the Indietro button and the Escape key close the form through here.
        /// </summary>
        private void CloseForm()
        {
            this.Close();
        }

        private void FormDistanzaSpia_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Nothing is written if the save dialog is cancelled.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Esporta(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes a PDF report of the last run: a table of parameters and counters built from
        /// _statisticaMetodo, then the grid rows as they currently stand.
        /// </summary>
        private void Esporta(string fileName)
        {
            string giorni = "";
            // Day names are always Italian here, while the month names in PrepareForm follow the
            // current culture.
            CultureInfo culture = new CultureInfo("it-IT");
            foreach (DayOfWeek giorno in _statisticaMetodo.giornoEstrazioneRicerca)
                giorni += culture.DateTimeFormat.GetDayName(giorno) + " - ";


            // Each of these lists ends with a ' - ' separator after its last item.
            string ruoteRicercaPrima = "";
            foreach (Ruota ruota in _statisticaMetodo.ruoteRicercaPrima)
                ruoteRicercaPrima += ruota.DescrizioneCorta + " - ";
            string ruoteRicercaSeconda = "";
            foreach (Ruota ruota in _statisticaMetodo.ruoteRicercaSeconda)
                ruoteRicercaSeconda += ruota.DescrizioneCorta + " - ";

            string ruoteGioco = "";
            foreach (Ruota ruota in _statisticaMetodo.ruoteGioco)
                ruoteGioco += ruota.DescrizioneCorta + " - ";

            string ambate = "";
            foreach (KeyValuePair<string, EsitoNumero> coppia in _statisticaMetodo.giocate)
            {
                List<Abbinamento> abbinamenti = null;
                _statisticaMetodo.abbinamentiGiocata.TryGetValue(coppia.Key, out abbinamenti);
                string sAbb = "";
                // Companions are joined with ' - ' only between items, so play 12 with companions
                // 45 and 67 reads '12 (45 - 67) - '.
                foreach(Abbinamento a in abbinamenti)
                    sAbb+= (sAbb == "" ? "" : " - ") + a.abbinamento.Key;
                ambate += coppia.Key + " (" + sAbb + ") - "; 
            }

            string templateHtml = "";

            // The converter is set to A4 portrait with embedded fonts and selectable text;
            // printing is allowed and editing content is not.
            PdfConverter pdfConverter = new PdfConverter();
            pdfConverter.LicenseKey = "YOUR-PDF-LICENSE-KEY";
            pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = PDFPageOrientation.Portrait;

            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;
            pdfConverter.PdfDocumentOptions.EmbedFonts = true;
            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;
            pdfConverter.ScriptsEnabled = true;
            pdfConverter.ActiveXEnabled = true;
            pdfConverter.PdfSecurityOptions.CanPrint = true;
            pdfConverter.PdfSecurityOptions.CanEditContent = false;
            pdfConverter.PdfDocumentInfo.AuthorName = "";

            templateHtml = "<html><head></head><body>";
            templateHtml += "<table width='100%'>";
            templateHtml += "<tr><td>Metodologia - Numero spia</td></tr>";
            templateHtml += "<tr><td>Tipo di ricerca: Uscita del numero spia sulle ruote di ricerca</td></tr>";
            templateHtml += "<tr><td>Distanza spia da ricercare: " + _statisticaMetodo.distanzaSpia.Elementi[0].ToString() + "</td></tr>";
            templateHtml += "<tr><td>Estrazioni di ricerca: " + giorni + " </td></tr>";
            templateHtml += "<tr><td>Ruote di ricerca prima: " + ruoteRicercaPrima + " </td></tr>";
            templateHtml += "<tr><td>Ruote di ricerca seconda: " + ruoteRicercaSeconda + " </td></tr>";
            templateHtml += "<tr><td>Ruote di gioco: " + ruoteGioco + " </td></tr>";
            templateHtml += "<tr><td>Ambate capogioco (abbinamenti): " + ambate + " </td></tr>";
            templateHtml += "<tr><td>Colpi di gioco: " + _statisticaMetodo.numColpi.ToString() + " </td></tr>";
            templateHtml += "<tr><td>&nbsp</td></tr>";
            templateHtml += "<tr><td>Ambate: " + _statisticaMetodo.ambateUscite.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Ambi: " + _statisticaMetodo.ambiUsciti.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Ambi in lunghetta: " + _statisticaMetodo.ambiInLunghettaUsciti.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Terni in lunghetta: " + _statisticaMetodo.terniInLunghettaUsciti.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Quaterne in lunghetta: " + _statisticaMetodo.quaterneInLunghettaUsciti.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Cinquine in lunghetta: " + _statisticaMetodo.cinquineInLunghettaUsciti.ToString() + " </td></tr>";
            templateHtml += "<tr><td>&nbsp</td></tr>";
            templateHtml += "<tr><td>Casi giocabili: " + _statisticaMetodo.previsioniGiocabili.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Casi positivi: " + _statisticaMetodo.casiVincenti.Count.ToString() + " </td></tr>";
            templateHtml += "<tr><td>Casi negativi: " + (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString() + " </td></tr>";
            templateHtml += "<tr><td>Casi in gioco: " + _statisticaMetodo.previsioneInCorso.ToString() + " </td></tr>";
            templateHtml += "</table>";

            // The period line reads the dates of the first and last draws in the range straight
            // from the archive, so both indexes must return a draw.
            templateHtml += "<p>Compendio statistico dal " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxStart).Data.ToShortDateString() + " al " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxEnd).Data.ToShortDateString() + "</p>";
            templateHtml += "<table  width='100%' border='1px solid'>";
            templateHtml += "<th>Data</th><th>Ruota</th><th>Esito ambata</th><th>Esito ambi</th><th>Esito lunghetta</th>";

            // Rows whose first cell is null are skipped. Each row Statistiche adds has all five
            // cells set, with empty outcomes as empty strings.
            foreach (DataGridViewRow tr in dataGridView1.Rows)
            {
                if (tr.Cells[0].Value != null)
                    templateHtml += "<tr><td>" + tr.Cells[0].Value.ToString() + "&nbsp</td><td>" + tr.Cells[1].Value.ToString() + "&nbsp</td><td>" + tr.Cells[2].Value.ToString() + "&nbsp</td><td>" + tr.Cells[3].Value.ToString() + "&nbsp</td><td>" + tr.Cells[4].Value.ToString() + "&nbsp</td></tr>";
            }
        
            templateHtml += "</table>";
            templateHtml += "</body></html>";
            
            byte[] pdfBytes = pdfConverter.GetPdfBytesFromHtmlString(templateHtml);

            // The file is written by the converter directly from the HTML string.
            pdfConverter.SavePdfFromHtmlStringToFile(templateHtml, fileName);

            MessageBox.Show("Export terminato");
        }

        /// <summary>
        /// Searches for the spy distance that gives the most positive cases with the current
        /// settings, running Elabora once per distance.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int distanzaBest = 0;
            int casiPositivi = 0;
            try
            {
                this.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                toolStripProgressBar1.Minimum = 1;
                toolStripProgressBar1.Maximum = 90;
                // Tries distances 1 to 89, and each pass rebuilds _statisticaMetodo and the
                // display.
                for (int i = 1; i < 90; i++)
                {
                    toolStripProgressBar1.Value = i;
                    Cursor.Current = Cursors.WaitCursor;
                    this.Enabled = false;
                    Elabora(i);
                    // Only a strictly larger count replaces the best, so on a tie the smaller
                    // distance is kept. If distances 12 and 40 both give 7 cases, 12 is reported.
                    if (_statisticaMetodo.casiVincenti.Count > casiPositivi)
                    {
                        casiPositivi = _statisticaMetodo.casiVincenti.Count;
                        distanzaBest = i;
                    }
                }
                // If no distance gave a positive case, distanzaBest stays 0. The control then
                // keeps its value, since it cannot go below 1.
                if (distanzaBest >= numericUpDownDistanzaSpia.Minimum)
                    numericUpDownDistanzaSpia.Value = distanzaBest;
                // The run is repeated with the chosen distance so that the grids and labels show
                // its results instead of those of the last distance tried. It is inside try, so
                // an error in it is shown by the catch below, and after an error in the loop it
                // does not run.
                Elabora((int)numericUpDownDistanzaSpia.Value);
            }
            catch (Exception ex)
            {
                // On error the form is re-enabled and the error is shown. The finally block then
                // also runs and reports the best distance found up to that point.
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Si è verificato un errore" + Environment.NewLine + ex.Message, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("La migliora distanza spia per i parametri impostati è: " + distanzaBest.ToString(), "Esito calcolo", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets every item of the first search-wheel list to this box's state, checking them all or
        /// clearing them all.
        /// </summary>
        private void checkBoxTutteRicerca_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRuoteRicercaPrima.Items.Count; i++)
                checkedListBoxRuoteRicercaPrima.SetItemCheckState(i, checkBoxTutteRicerca.CheckState);
        }

        /// <summary>
        /// Sets every day of the search list to this box's state.
        /// </summary>
        private void checkBoxEstrRicTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxEstrazioniDiRicerca.Items.Count; i++)
                checkedListBoxEstrazioniDiRicerca.SetItemCheckState(i, checkBoxEstrRicTutte.CheckState);
        }

        /// <summary>
        /// Sets every play wheel to this box's state.
        /// </summary>
        private void checkBoxRuoteGiocoTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
                checkedListBoxRuoteGioco.SetItemCheckState(i, checkBoxRuoteGiocoTutte.CheckState);
        }

        /// <summary>
        /// Sets every item of the second search-wheel list to this box's state.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRuoteRicercaSeconda.Items.Count; i++)
                checkedListBoxRuoteRicercaSeconda.SetItemCheckState(i, checkBox1.CheckState);
        }

        private void comboBoxTipoGiocata_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Columns 2 and 3 are the ambata and ambi columns. Their headers follow the order in
            // which Statistiche fills them for each play type, and the handler fires once from
            // PrepareForm when index 0 is set.
            switch (comboBoxTipoGiocata.SelectedIndex)
            {
                case 0:
                    dataGridView1.Columns[2].HeaderText = "Esito ambate";
                    dataGridView1.Columns[3].HeaderText = "Esito ambi";
                    break;
                case 1:
                    dataGridView1.Columns[2].HeaderText = "Esito ambi";
                    dataGridView1.Columns[3].HeaderText = "Esito terni";
                    break;
            }
        }

        /// <summary>
        /// Collects every outcome of one play combination across all spy hits' windows; the size of
        /// its list ranks the plays in Elabora.
        /// </summary>
        private class EsitoNumero
        {
            public List<Sortita> sortite = new List<Sortita>();
        }

        /// <summary>
        /// One companion of a play: the play numbers, the companion number, and the occurrences
        /// from CalcolaAbbinamenti, which carry only the draw index and wheel.
        /// </summary>
        internal class Abbinamento
        {
            public Numeri giocata;
            public Numeri abbinamento;
            public List<Sortita> sortite = new List<Sortita>();
        }

        private class Posizioni
        {
            public int[] posizioni = new int[5];
        }

        /// <summary>
        /// All inputs and results of one run. A fresh instance starts every counter at zero and
        /// every list empty.
        /// </summary>
        private class StatisticaMetodo
        {
            public int idxStart = 0;
            public int idxEnd = 0;
            public int numColpi = 0;
            public int tipoGiocata = 0;
            public List<Ruota> ruoteRicercaPrima = new List<Ruota>();
            public List<Ruota> ruoteRicercaSeconda = new List<Ruota>();
            public List<Ruota> ruoteGioco = new List<Ruota>();
            public Numeri distanzaSpia = new Numeri();
            public List<DayOfWeek> giornoEstrazioneRicerca = new List<DayOfWeek>();
            /// <summary>
            /// 1-based positions, filled by Elabora from the checked position boxes.
            /// </summary>
            public List<int> posizioniAttive = new List<int>();
            /// <summary>
            /// Spy draws that already hold a hit, so at most one hit per draw is recorded.
            /// </summary>
            public List<EstrazioneData> dateSortiteSpia = new List<EstrazioneData>();
            public List<Sortita> usciteNumerospia = new List<Sortita>();
            /// <summary>
            /// The kept plays with their outcomes, largest count first, after trimming.
            /// </summary>
            public List<KeyValuePair<string, EsitoNumero>> giocate = new List<KeyValuePair<string, EsitoNumero>>();
            public Dictionary<string, List<Abbinamento>> abbinamentiGiocata =new Dictionary<string,List<Abbinamento>>(); 
            public int ambateUscite = 0;
            public int ambiUsciti = 0;
            public int terniUsciti = 0;
            public int ambiInLunghettaUsciti = 0;
            public int terniInLunghettaUsciti = 0;
            public int quaterneInLunghettaUsciti = 0;
            public int cinquineInLunghettaUsciti = 0;
            /// <summary>
            /// The number of distinct dates among the kept hits.
            /// </summary>
            public int previsioniGiocabili = 0;
            /// <summary>
            /// Hits with no outcome whose window runs past the range end.
            /// </summary>
            public int previsioneInCorso = 0;
            /// <summary>
            /// Spy draw indexes of the positive hits, without duplicates.
            /// </summary>
            public List<int> casiVincenti = new List<int>();
        }

    }
}
