namespace LaDistanzaGeniale
{
    partial class FormDistanzaSpiaRuote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDistanzaSpiaRuote));
            this.buttonExport = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ruota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoAmbata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoAmbi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoLunghetta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelAmbateCapogioco = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.listViewAmbateCapogioco = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.labelTotUsciteSpia = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.statusStripStatusMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStato = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteRicercaSeconda = new System.Windows.Forms.CheckedListBox();
            this.checkBoxPosRic_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRic_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRic_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRic_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPosRic_1 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxMesi = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCasiInGioco = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelCasiNegativi = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelCasiPositivi = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelCasiGiocabili = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelUsciteCinquineLung = new System.Windows.Forms.Label();
            this.labelUsciteQuaterneLung = new System.Windows.Forms.Label();
            this.labelUsciteTerniLung = new System.Windows.Forms.Label();
            this.labelUsciteAmbiLung = new System.Windows.Forms.Label();
            this.labelUsciteAmbi = new System.Windows.Forms.Label();
            this.labelUsciteAmbate = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxTipoGiocata = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDownAbbinamenti = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownAmbate = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxConsideraUltimi = new System.Windows.Forms.CheckBox();
            this.numericUpDownUltimiCasi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEstrRicTutte = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteGioco = new System.Windows.Forms.CheckedListBox();
            this.checkBoxRuoteGiocoTutte = new System.Windows.Forms.CheckBox();
            this.checkedListBoxEstrazioniDiRicerca = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxTutteRicerca = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteRicercaPrima = new System.Windows.Forms.CheckedListBox();
            this.numericUpDownColpi = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownDistanzaSpia = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.label1 = new System.Windows.Forms.Label();
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.label21 = new System.Windows.Forms.Label();
            this.listViewMiglioriPosizioni = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.labelUsciteTerni = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStripStatusMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanzaSpia)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonExport
            // 
            this.buttonExport.Enabled = false;
            this.buttonExport.Location = new System.Drawing.Point(265, 619);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(150, 32);
            this.buttonExport.TabIndex = 71;
            this.buttonExport.Text = "Esporta come pdf";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.Ruota,
            this.EsitoAmbata,
            this.EsitoAmbi,
            this.EsitoLunghetta});
            this.dataGridView1.Location = new System.Drawing.Point(265, 400);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(953, 213);
            this.dataGridView1.TabIndex = 70;
            // 
            // Data
            // 
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            // 
            // Ruota
            // 
            this.Ruota.HeaderText = "Ruota";
            this.Ruota.Name = "Ruota";
            this.Ruota.ReadOnly = true;
            // 
            // EsitoAmbata
            // 
            this.EsitoAmbata.HeaderText = "Esito ambata";
            this.EsitoAmbata.Name = "EsitoAmbata";
            this.EsitoAmbata.ReadOnly = true;
            this.EsitoAmbata.Width = 200;
            // 
            // EsitoAmbi
            // 
            this.EsitoAmbi.HeaderText = "Esito ambi";
            this.EsitoAmbi.Name = "EsitoAmbi";
            this.EsitoAmbi.ReadOnly = true;
            this.EsitoAmbi.Width = 200;
            // 
            // EsitoLunghetta
            // 
            this.EsitoLunghetta.HeaderText = "Esito lunghetta";
            this.EsitoLunghetta.Name = "EsitoLunghetta";
            this.EsitoLunghetta.ReadOnly = true;
            this.EsitoLunghetta.Width = 250;
            // 
            // labelAmbateCapogioco
            // 
            this.labelAmbateCapogioco.AutoSize = true;
            this.labelAmbateCapogioco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmbateCapogioco.ForeColor = System.Drawing.Color.Blue;
            this.labelAmbateCapogioco.Location = new System.Drawing.Point(71, 384);
            this.labelAmbateCapogioco.Name = "labelAmbateCapogioco";
            this.labelAmbateCapogioco.Size = new System.Drawing.Size(13, 13);
            this.labelAmbateCapogioco.TabIndex = 76;
            this.labelAmbateCapogioco.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(9, 384);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 75;
            this.label14.Text = "Capi gioco:";
            // 
            // listViewAmbateCapogioco
            // 
            this.listViewAmbateCapogioco.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listViewAmbateCapogioco.FullRowSelect = true;
            this.listViewAmbateCapogioco.HideSelection = false;
            this.listViewAmbateCapogioco.Location = new System.Drawing.Point(12, 400);
            this.listViewAmbateCapogioco.MultiSelect = false;
            this.listViewAmbateCapogioco.Name = "listViewAmbateCapogioco";
            this.listViewAmbateCapogioco.Size = new System.Drawing.Size(247, 124);
            this.listViewAmbateCapogioco.TabIndex = 69;
            this.listViewAmbateCapogioco.UseCompatibleStateImageBehavior = false;
            this.listViewAmbateCapogioco.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Giocata";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Abbinamenti";
            this.columnHeader4.Width = 120;
            // 
            // labelTotUsciteSpia
            // 
            this.labelTotUsciteSpia.AutoSize = true;
            this.labelTotUsciteSpia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotUsciteSpia.ForeColor = System.Drawing.Color.Blue;
            this.labelTotUsciteSpia.Location = new System.Drawing.Point(374, 384);
            this.labelTotUsciteSpia.Name = "labelTotUsciteSpia";
            this.labelTotUsciteSpia.Size = new System.Drawing.Size(13, 13);
            this.labelTotUsciteSpia.TabIndex = 74;
            this.labelTotUsciteSpia.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(268, 384);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 13);
            this.label12.TabIndex = 73;
            this.label12.Text = "Uscite distanza spia:";
            // 
            // statusStripStatusMain
            // 
            this.statusStripStatusMain.BackColor = System.Drawing.SystemColors.Control;
            this.statusStripStatusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStato,
            this.toolStripProgressBar1});
            this.statusStripStatusMain.Location = new System.Drawing.Point(0, 668);
            this.statusStripStatusMain.Name = "statusStripStatusMain";
            this.statusStripStatusMain.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStripStatusMain.Size = new System.Drawing.Size(1241, 24);
            this.statusStripStatusMain.TabIndex = 72;
            this.statusStripStatusMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabelStato
            // 
            this.toolStripStatusLabelStato.Name = "toolStripStatusLabelStato";
            this.toolStripStatusLabelStato.Size = new System.Drawing.Size(43, 19);
            this.toolStripStatusLabelStato.Text = "Pronto";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(117, 18);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteRicercaSeconda);
            this.groupBox1.Controls.Add(this.checkBoxPosRic_5);
            this.groupBox1.Controls.Add(this.checkBoxPosRic_4);
            this.groupBox1.Controls.Add(this.checkBoxPosRic_3);
            this.groupBox1.Controls.Add(this.checkBoxPosRic_2);
            this.groupBox1.Controls.Add(this.checkBoxPosRic_1);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.comboBoxMesi);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.checkBoxConsideraUltimi);
            this.groupBox1.Controls.Add(this.numericUpDownUltimiCasi);
            this.groupBox1.Controls.Add(this.checkBoxEstrRicTutte);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteGioco);
            this.groupBox1.Controls.Add(this.checkBoxRuoteGiocoTutte);
            this.groupBox1.Controls.Add(this.checkedListBoxEstrazioniDiRicerca);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.checkBoxTutteRicerca);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteRicercaPrima);
            this.groupBox1.Controls.Add(this.numericUpDownColpi);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDownDistanzaSpia);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBox1.Location = new System.Drawing.Point(12, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1206, 351);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Parametri ";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(274, 306);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(51, 17);
            this.checkBox1.TabIndex = 15;
            this.checkBox1.Text = "Tutte";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(197, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 76);
            this.label6.TabIndex = 36;
            this.label6.Text = "Seconda ruota ricerca spia";
            // 
            // checkedListBoxRuoteRicercaSeconda
            // 
            this.checkedListBoxRuoteRicercaSeconda.CheckOnClick = true;
            this.checkedListBoxRuoteRicercaSeconda.FormattingEnabled = true;
            this.checkedListBoxRuoteRicercaSeconda.Location = new System.Drawing.Point(274, 161);
            this.checkedListBoxRuoteRicercaSeconda.Name = "checkedListBoxRuoteRicercaSeconda";
            this.checkedListBoxRuoteRicercaSeconda.Size = new System.Drawing.Size(98, 139);
            this.checkedListBoxRuoteRicercaSeconda.TabIndex = 14;
            // 
            // checkBoxPosRic_5
            // 
            this.checkBoxPosRic_5.AutoSize = true;
            this.checkBoxPosRic_5.Checked = true;
            this.checkBoxPosRic_5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPosRic_5.Location = new System.Drawing.Point(414, 75);
            this.checkBoxPosRic_5.Name = "checkBoxPosRic_5";
            this.checkBoxPosRic_5.Size = new System.Drawing.Size(33, 17);
            this.checkBoxPosRic_5.TabIndex = 7;
            this.checkBoxPosRic_5.Text = "V";
            this.checkBoxPosRic_5.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRic_4
            // 
            this.checkBoxPosRic_4.AutoSize = true;
            this.checkBoxPosRic_4.Checked = true;
            this.checkBoxPosRic_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPosRic_4.Location = new System.Drawing.Point(372, 75);
            this.checkBoxPosRic_4.Name = "checkBoxPosRic_4";
            this.checkBoxPosRic_4.Size = new System.Drawing.Size(36, 17);
            this.checkBoxPosRic_4.TabIndex = 6;
            this.checkBoxPosRic_4.Text = "IV";
            this.checkBoxPosRic_4.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRic_3
            // 
            this.checkBoxPosRic_3.AutoSize = true;
            this.checkBoxPosRic_3.Checked = true;
            this.checkBoxPosRic_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPosRic_3.Location = new System.Drawing.Point(331, 75);
            this.checkBoxPosRic_3.Name = "checkBoxPosRic_3";
            this.checkBoxPosRic_3.Size = new System.Drawing.Size(35, 17);
            this.checkBoxPosRic_3.TabIndex = 5;
            this.checkBoxPosRic_3.Text = "III";
            this.checkBoxPosRic_3.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRic_2
            // 
            this.checkBoxPosRic_2.AutoSize = true;
            this.checkBoxPosRic_2.Checked = true;
            this.checkBoxPosRic_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPosRic_2.Location = new System.Drawing.Point(293, 75);
            this.checkBoxPosRic_2.Name = "checkBoxPosRic_2";
            this.checkBoxPosRic_2.Size = new System.Drawing.Size(32, 17);
            this.checkBoxPosRic_2.TabIndex = 4;
            this.checkBoxPosRic_2.Text = "II";
            this.checkBoxPosRic_2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosRic_1
            // 
            this.checkBoxPosRic_1.AutoSize = true;
            this.checkBoxPosRic_1.Checked = true;
            this.checkBoxPosRic_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPosRic_1.Location = new System.Drawing.Point(258, 75);
            this.checkBoxPosRic_1.Name = "checkBoxPosRic_1";
            this.checkBoxPosRic_1.Size = new System.Drawing.Size(29, 17);
            this.checkBoxPosRic_1.TabIndex = 3;
            this.checkBoxPosRic_1.Text = "I";
            this.checkBoxPosRic_1.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(158, 77);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 28;
            this.label26.Text = "Posizioni di ricerca";
            // 
            // comboBoxMesi
            // 
            this.comboBoxMesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMesi.FormattingEnabled = true;
            this.comboBoxMesi.Location = new System.Drawing.Point(205, 114);
            this.comboBoxMesi.Name = "comboBoxMesi";
            this.comboBoxMesi.Size = new System.Drawing.Size(150, 21);
            this.comboBoxMesi.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(158, 118);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Mese";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelUsciteTerni);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.labelCasiInGioco);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.labelCasiNegativi);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.labelCasiPositivi);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.labelCasiGiocabili);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.labelUsciteCinquineLung);
            this.panel1.Controls.Add(this.labelUsciteQuaterneLung);
            this.panel1.Controls.Add(this.labelUsciteTerniLung);
            this.panel1.Controls.Add(this.labelUsciteAmbiLung);
            this.panel1.Controls.Add(this.labelUsciteAmbi);
            this.panel1.Controls.Add(this.labelUsciteAmbate);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new System.Drawing.Point(845, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 242);
            this.panel1.TabIndex = 25;
            // 
            // labelCasiInGioco
            // 
            this.labelCasiInGioco.AutoSize = true;
            this.labelCasiInGioco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiInGioco.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiInGioco.Location = new System.Drawing.Point(183, 221);
            this.labelCasiInGioco.Name = "labelCasiInGioco";
            this.labelCasiInGioco.Size = new System.Drawing.Size(15, 15);
            this.labelCasiInGioco.TabIndex = 20;
            this.labelCasiInGioco.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 222);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "Casi in gioco";
            // 
            // labelCasiNegativi
            // 
            this.labelCasiNegativi.AutoSize = true;
            this.labelCasiNegativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiNegativi.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiNegativi.Location = new System.Drawing.Point(183, 201);
            this.labelCasiNegativi.Name = "labelCasiNegativi";
            this.labelCasiNegativi.Size = new System.Drawing.Size(15, 15);
            this.labelCasiNegativi.TabIndex = 18;
            this.labelCasiNegativi.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 202);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 17;
            this.label27.Text = "Casi negativi";
            // 
            // labelCasiPositivi
            // 
            this.labelCasiPositivi.AutoSize = true;
            this.labelCasiPositivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiPositivi.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiPositivi.Location = new System.Drawing.Point(183, 181);
            this.labelCasiPositivi.Name = "labelCasiPositivi";
            this.labelCasiPositivi.Size = new System.Drawing.Size(15, 15);
            this.labelCasiPositivi.TabIndex = 16;
            this.labelCasiPositivi.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 182);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Casi positivi";
            // 
            // labelCasiGiocabili
            // 
            this.labelCasiGiocabili.AutoSize = true;
            this.labelCasiGiocabili.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiGiocabili.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiGiocabili.Location = new System.Drawing.Point(183, 161);
            this.labelCasiGiocabili.Name = "labelCasiGiocabili";
            this.labelCasiGiocabili.Size = new System.Drawing.Size(15, 15);
            this.labelCasiGiocabili.TabIndex = 14;
            this.labelCasiGiocabili.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 13;
            this.label23.Text = "Casi giocabili";
            // 
            // labelUsciteCinquineLung
            // 
            this.labelUsciteCinquineLung.AutoSize = true;
            this.labelUsciteCinquineLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteCinquineLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteCinquineLung.Location = new System.Drawing.Point(183, 141);
            this.labelUsciteCinquineLung.Name = "labelUsciteCinquineLung";
            this.labelUsciteCinquineLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteCinquineLung.TabIndex = 12;
            this.labelUsciteCinquineLung.Text = "0";
            // 
            // labelUsciteQuaterneLung
            // 
            this.labelUsciteQuaterneLung.AutoSize = true;
            this.labelUsciteQuaterneLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteQuaterneLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteQuaterneLung.Location = new System.Drawing.Point(183, 121);
            this.labelUsciteQuaterneLung.Name = "labelUsciteQuaterneLung";
            this.labelUsciteQuaterneLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteQuaterneLung.TabIndex = 11;
            this.labelUsciteQuaterneLung.Text = "0";
            // 
            // labelUsciteTerniLung
            // 
            this.labelUsciteTerniLung.AutoSize = true;
            this.labelUsciteTerniLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteTerniLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteTerniLung.Location = new System.Drawing.Point(183, 101);
            this.labelUsciteTerniLung.Name = "labelUsciteTerniLung";
            this.labelUsciteTerniLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteTerniLung.TabIndex = 10;
            this.labelUsciteTerniLung.Text = "0";
            // 
            // labelUsciteAmbiLung
            // 
            this.labelUsciteAmbiLung.AutoSize = true;
            this.labelUsciteAmbiLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbiLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbiLung.Location = new System.Drawing.Point(183, 81);
            this.labelUsciteAmbiLung.Name = "labelUsciteAmbiLung";
            this.labelUsciteAmbiLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbiLung.TabIndex = 9;
            this.labelUsciteAmbiLung.Text = "0";
            // 
            // labelUsciteAmbi
            // 
            this.labelUsciteAmbi.AutoSize = true;
            this.labelUsciteAmbi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbi.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbi.Location = new System.Drawing.Point(183, 41);
            this.labelUsciteAmbi.Name = "labelUsciteAmbi";
            this.labelUsciteAmbi.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbi.TabIndex = 8;
            this.labelUsciteAmbi.Text = "0";
            // 
            // labelUsciteAmbate
            // 
            this.labelUsciteAmbate.AutoSize = true;
            this.labelUsciteAmbate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbate.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbate.Location = new System.Drawing.Point(183, 21);
            this.labelUsciteAmbate.Name = "labelUsciteAmbate";
            this.labelUsciteAmbate.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbate.TabIndex = 7;
            this.labelUsciteAmbate.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 142);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(106, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Cinquine in lunghetta";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 122);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Quaterne in lunghetta";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Terni in lunghetta";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Ambi in lunghetta";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Ambi";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Ambate";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(253, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Riassunto elaborazione";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxTipoGiocata);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.numericUpDownAbbinamenti);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.numericUpDownAmbate);
            this.groupBox2.Location = new System.Drawing.Point(708, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(481, 70);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Giocata ";
            // 
            // comboBoxTipoGiocata
            // 
            this.comboBoxTipoGiocata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoGiocata.FormattingEnabled = true;
            this.comboBoxTipoGiocata.Location = new System.Drawing.Point(93, 29);
            this.comboBoxTipoGiocata.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxTipoGiocata.Name = "comboBoxTipoGiocata";
            this.comboBoxTipoGiocata.Size = new System.Drawing.Size(85, 21);
            this.comboBoxTipoGiocata.TabIndex = 152;
            this.comboBoxTipoGiocata.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoGiocata_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Location = new System.Drawing.Point(15, 33);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 13);
            this.label28.TabIndex = 153;
            this.label28.Text = "Tipo giocata";
            // 
            // numericUpDownAbbinamenti
            // 
            this.numericUpDownAbbinamenti.Location = new System.Drawing.Point(357, 29);
            this.numericUpDownAbbinamenti.Name = "numericUpDownAbbinamenti";
            this.numericUpDownAbbinamenti.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownAbbinamenti.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Abbinamenti";
            // 
            // numericUpDownAmbate
            // 
            this.numericUpDownAmbate.Location = new System.Drawing.Point(185, 29);
            this.numericUpDownAmbate.Name = "numericUpDownAmbate";
            this.numericUpDownAmbate.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownAmbate.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(581, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "casi";
            // 
            // checkBoxConsideraUltimi
            // 
            this.checkBoxConsideraUltimi.AutoSize = true;
            this.checkBoxConsideraUltimi.Location = new System.Drawing.Point(391, 116);
            this.checkBoxConsideraUltimi.Name = "checkBoxConsideraUltimi";
            this.checkBoxConsideraUltimi.Size = new System.Drawing.Size(102, 17);
            this.checkBoxConsideraUltimi.TabIndex = 10;
            this.checkBoxConsideraUltimi.Text = "Considera ultimi ";
            this.checkBoxConsideraUltimi.UseVisualStyleBackColor = true;
            // 
            // numericUpDownUltimiCasi
            // 
            this.numericUpDownUltimiCasi.Location = new System.Drawing.Point(510, 115);
            this.numericUpDownUltimiCasi.Name = "numericUpDownUltimiCasi";
            this.numericUpDownUltimiCasi.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownUltimiCasi.TabIndex = 11;
            // 
            // checkBoxEstrRicTutte
            // 
            this.checkBoxEstrRicTutte.AutoSize = true;
            this.checkBoxEstrRicTutte.Location = new System.Drawing.Point(463, 306);
            this.checkBoxEstrRicTutte.Name = "checkBoxEstrRicTutte";
            this.checkBoxEstrRicTutte.Size = new System.Drawing.Size(51, 17);
            this.checkBoxEstrRicTutte.TabIndex = 17;
            this.checkBoxEstrRicTutte.Text = "Tutte";
            this.checkBoxEstrRicTutte.UseVisualStyleBackColor = true;
            this.checkBoxEstrRicTutte.CheckedChanged += new System.EventHandler(this.checkBoxEstrRicTutte_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(394, 161);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 76);
            this.label8.TabIndex = 19;
            this.label8.Text = "Estrazione di ricerca";
            // 
            // checkedListBoxRuoteGioco
            // 
            this.checkedListBoxRuoteGioco.CheckOnClick = true;
            this.checkedListBoxRuoteGioco.FormattingEnabled = true;
            this.checkedListBoxRuoteGioco.Location = new System.Drawing.Point(682, 161);
            this.checkedListBoxRuoteGioco.Name = "checkedListBoxRuoteGioco";
            this.checkedListBoxRuoteGioco.Size = new System.Drawing.Size(139, 139);
            this.checkedListBoxRuoteGioco.TabIndex = 18;
            // 
            // checkBoxRuoteGiocoTutte
            // 
            this.checkBoxRuoteGiocoTutte.AutoSize = true;
            this.checkBoxRuoteGiocoTutte.Location = new System.Drawing.Point(682, 306);
            this.checkBoxRuoteGiocoTutte.Name = "checkBoxRuoteGiocoTutte";
            this.checkBoxRuoteGiocoTutte.Size = new System.Drawing.Size(51, 17);
            this.checkBoxRuoteGiocoTutte.TabIndex = 19;
            this.checkBoxRuoteGiocoTutte.Text = "Tutte";
            this.checkBoxRuoteGiocoTutte.UseVisualStyleBackColor = true;
            this.checkBoxRuoteGiocoTutte.CheckedChanged += new System.EventHandler(this.checkBoxRuoteGiocoTutte_CheckedChanged);
            // 
            // checkedListBoxEstrazioniDiRicerca
            // 
            this.checkedListBoxEstrazioniDiRicerca.CheckOnClick = true;
            this.checkedListBoxEstrazioniDiRicerca.FormattingEnabled = true;
            this.checkedListBoxEstrazioniDiRicerca.Location = new System.Drawing.Point(463, 161);
            this.checkedListBoxEstrazioniDiRicerca.Name = "checkedListBoxEstrazioniDiRicerca";
            this.checkedListBoxEstrazioniDiRicerca.Size = new System.Drawing.Size(139, 139);
            this.checkedListBoxEstrazioniDiRicerca.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(633, 161);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 76);
            this.label7.TabIndex = 16;
            this.label7.Text = "Ruote gioco";
            // 
            // checkBoxTutteRicerca
            // 
            this.checkBoxTutteRicerca.AutoSize = true;
            this.checkBoxTutteRicerca.Checked = true;
            this.checkBoxTutteRicerca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTutteRicerca.Location = new System.Drawing.Point(82, 306);
            this.checkBoxTutteRicerca.Name = "checkBoxTutteRicerca";
            this.checkBoxTutteRicerca.Size = new System.Drawing.Size(51, 17);
            this.checkBoxTutteRicerca.TabIndex = 13;
            this.checkBoxTutteRicerca.Text = "Tutte";
            this.checkBoxTutteRicerca.UseVisualStyleBackColor = true;
            this.checkBoxTutteRicerca.CheckedChanged += new System.EventHandler(this.checkBoxTutteRicerca_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 76);
            this.label5.TabIndex = 10;
            this.label5.Text = "Prima ruota ricerca spia";
            // 
            // checkedListBoxRuoteRicercaPrima
            // 
            this.checkedListBoxRuoteRicercaPrima.CheckOnClick = true;
            this.checkedListBoxRuoteRicercaPrima.FormattingEnabled = true;
            this.checkedListBoxRuoteRicercaPrima.Location = new System.Drawing.Point(82, 161);
            this.checkedListBoxRuoteRicercaPrima.Name = "checkedListBoxRuoteRicercaPrima";
            this.checkedListBoxRuoteRicercaPrima.Size = new System.Drawing.Size(98, 139);
            this.checkedListBoxRuoteRicercaPrima.TabIndex = 12;
            // 
            // numericUpDownColpi
            // 
            this.numericUpDownColpi.Location = new System.Drawing.Point(84, 115);
            this.numericUpDownColpi.Name = "numericUpDownColpi";
            this.numericUpDownColpi.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownColpi.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Colpi";
            // 
            // numericUpDownDistanzaSpia
            // 
            this.numericUpDownDistanzaSpia.Location = new System.Drawing.Point(84, 74);
            this.numericUpDownDistanzaSpia.Name = "numericUpDownDistanzaSpia";
            this.numericUpDownDistanzaSpia.Size = new System.Drawing.Size(65, 20);
            this.numericUpDownDistanzaSpia.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Distanza Spia";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "al";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(421, 30);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(304, 23);
            this.uC_SelezionaEstrazioneAl.TabIndex = 1;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Periodo dal";
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(84, 30);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(304, 23);
            this.uC_SelezionaEstrazioneDal.TabIndex = 0;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(12, 534);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 78;
            this.label21.Text = "Posizioni";
            // 
            // listViewMiglioriPosizioni
            // 
            this.listViewMiglioriPosizioni.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewMiglioriPosizioni.FullRowSelect = true;
            this.listViewMiglioriPosizioni.HideSelection = false;
            this.listViewMiglioriPosizioni.Location = new System.Drawing.Point(12, 550);
            this.listViewMiglioriPosizioni.MultiSelect = false;
            this.listViewMiglioriPosizioni.Name = "listViewMiglioriPosizioni";
            this.listViewMiglioriPosizioni.Size = new System.Drawing.Size(247, 105);
            this.listViewMiglioriPosizioni.TabIndex = 77;
            this.listViewMiglioriPosizioni.UseCompatibleStateImageBehavior = false;
            this.listViewMiglioriPosizioni.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Giocata";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "I";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "II";
            this.columnHeader5.Width = 30;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "III";
            this.columnHeader6.Width = 30;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "IV";
            this.columnHeader7.Width = 30;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "V";
            this.columnHeader8.Width = 30;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1241, 25);
            this.toolStrip1.TabIndex = 79;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton1.Text = "Elabora";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(110, 22);
            this.toolStripButton3.Text = "Ricerca dell'ottimo";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(68, 22);
            this.toolStripButton2.Text = "Indietro";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "File pdf|*.pdf";
            // 
            // labelUsciteTerni
            // 
            this.labelUsciteTerni.AutoSize = true;
            this.labelUsciteTerni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteTerni.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteTerni.Location = new System.Drawing.Point(183, 61);
            this.labelUsciteTerni.Name = "labelUsciteTerni";
            this.labelUsciteTerni.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteTerni.TabIndex = 24;
            this.labelUsciteTerni.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Terni";
            // 
            // FormDistanzaSpiaRuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 692);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.listViewMiglioriPosizioni);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelAmbateCapogioco);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.listViewAmbateCapogioco);
            this.Controls.Add(this.labelTotUsciteSpia);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.statusStripStatusMain);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormDistanzaSpiaRuote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Distanza Spia fra ruote";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDistanzaSpia_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStripStatusMain.ResumeLayout(false);
            this.statusStripStatusMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistanzaSpia)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ruota;
        private System.Windows.Forms.DataGridViewTextBoxColumn EsitoAmbata;
        private System.Windows.Forms.DataGridViewTextBoxColumn EsitoAmbi;
        private System.Windows.Forms.DataGridViewTextBoxColumn EsitoLunghetta;
        private System.Windows.Forms.Label labelAmbateCapogioco;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView listViewAmbateCapogioco;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label labelTotUsciteSpia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.StatusStrip statusStripStatusMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStato;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxMesi;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelCasiInGioco;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelCasiNegativi;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelCasiPositivi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelCasiGiocabili;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labelUsciteCinquineLung;
        private System.Windows.Forms.Label labelUsciteQuaterneLung;
        private System.Windows.Forms.Label labelUsciteTerniLung;
        private System.Windows.Forms.Label labelUsciteAmbiLung;
        private System.Windows.Forms.Label labelUsciteAmbi;
        private System.Windows.Forms.Label labelUsciteAmbate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownAbbinamenti;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownAmbate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxConsideraUltimi;
        private System.Windows.Forms.NumericUpDown numericUpDownUltimiCasi;
        private System.Windows.Forms.CheckBox checkBoxEstrRicTutte;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteGioco;
        private System.Windows.Forms.CheckBox checkBoxRuoteGiocoTutte;
        private System.Windows.Forms.CheckedListBox checkedListBoxEstrazioniDiRicerca;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxTutteRicerca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteRicercaPrima;
        private System.Windows.Forms.NumericUpDown numericUpDownColpi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownDistanzaSpia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private System.Windows.Forms.Label label1;
        private LottoLibraryUI.UserControls.UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ListView listViewMiglioriPosizioni;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.CheckBox checkBoxPosRic_5;
        private System.Windows.Forms.CheckBox checkBoxPosRic_4;
        private System.Windows.Forms.CheckBox checkBoxPosRic_3;
        private System.Windows.Forms.CheckBox checkBoxPosRic_2;
        private System.Windows.Forms.CheckBox checkBoxPosRic_1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox checkedListBoxRuoteRicercaSeconda;
        private System.Windows.Forms.ComboBox comboBoxTipoGiocata;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelUsciteTerni;
        private System.Windows.Forms.Label label10;
    }
}
