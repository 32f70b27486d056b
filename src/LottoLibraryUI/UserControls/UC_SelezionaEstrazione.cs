using System;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LottoLibraryUI.UserControls
{
    /// <summary>
    /// Chooses one draw of the archive by its number, and shows that draw's date beside it.
    /// </summary>
    public partial class UC_SelezionaEstrazione : UserControl
    {
        private Archivio _archivio;

        public UC_SelezionaEstrazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the control to the archive and chooses draw idxEstrazione. passo is the step of
        /// the arrows.
        /// </summary>
        public void Startup(Archivio archivio, int idxEstrazione, int passo)
        {
            _archivio = archivio;
            numericUpDownEstrazione.Minimum = 1;
            numericUpDownEstrazione.Maximum = archivio.NumeroEstrazioni;
            numericUpDownEstrazione.Increment = passo;
            IdxEstrazione = idxEstrazione;
            numericUpDownEstrazione_ValueChanged(this, EventArgs.Empty);
        }

        public int IdxEstrazione
        {
            get { return (int)numericUpDownEstrazione.Value; }
            set { numericUpDownEstrazione.Value = value; }
        }

        /// <summary>
        /// The chosen draw's date. Setting it chooses the draw on that date, else the last one
        /// before it.
        /// </summary>
        public DateTime Value
        {
            get
            {
                if (_archivio == null)
                    return new DateTime(0);
                return _archivio.GetEstrazioneDiIndice(IdxEstrazione).Data;
            }
            set
            {
                if (_archivio == null)
                    return;
                int idx = 1;
                while (idx < _archivio.NumeroEstrazioni && _archivio.GetEstrazioneDiIndice(idx + 1).Data <= value)
                    idx++;
                IdxEstrazione = idx;
            }
        }

        private void numericUpDownEstrazione_ValueChanged(object sender, EventArgs e)
        {
            if (_archivio != null)
                labelData.Text = Value.ToShortDateString();
        }
    }
}
