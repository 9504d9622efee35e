/*
 * Shows and records the result of one lot. Abrir binds the list of possible results and stores the
 * connection and lot code. Carregar reads the lot back, fills the inputs and locks them once a
 * result exists. btnLancar_Click saves a new result and calls Carregar again, so the form turns
 * read-only and the goods grid is refilled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Resultado de um lote: mostra o resultado lançado e os bens com os valores de venda; se o
    /// lote ainda não tem resultado, permite lançá-lo (data, resultado e valor total).
    /// </summary>
    public class FormResultadoLote : Form
    {
        private ComboBox cboResultado;
        private DateTimePicker dtResultado;
        private NumericUpDown numValor;
        private DataGridView gridBens;
        private Button btnLancar, btnFechar;

        /// <summary>
        /// Set by Abrir before Carregar runs, because Carregar and the save both depend on them.
        /// </summary>
        private string Conexao { get; set; }
        private int CodLote { get; set; }

        public FormResultadoLote()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao, int codLote)
        {
            Conexao = conexao;
            CodLote = codLote;
            Text = "Resultado do Lote " + codLote;
            // The combo is bound before Carregar so that SelectedValue can select the saved
            // result.
            cboResultado.DataSource = BizHastaPublica.GetHastaPublicaResultados(conexao);
            cboResultado.ValueMember = "CodResultado";
            cboResultado.DisplayMember = "Resultado";
            Carregar();
            ShowDialog();
        }

        private void Carregar()
        {
            // The first matching row, or null when the lot is not found. A null row is treated as
            // a lot with no result.
            var lote = BizHastaPublica.GetLotesFiltrado(Conexao, CodLote, null, null, null).FirstOrDefault();
            // A result counts as recorded only when cod_resultado is non-null and above zero. A
            // value of 0 leaves the form editable.
            bool lancado = lote != null && !lote.IsNull("cod_resultado") && lote.cod_resultado > 0;
            if (lancado)
            {
                cboResultado.SelectedValue = lote.cod_resultado;
                // The IsNull checks come before the typed accessors, because typed DataSet columns
                // throw when read as DBNull.
                if (!lote.IsNull("data_finalizacao")) dtResultado.Value = lote.data_finalizacao;
                if (!lote.IsNull("ValorVenda")) numValor.Value = Convert.ToDecimal(lote.ValorVenda);
            }
            // One flag drives all four inputs: they are editable only while the lot has no result.
            cboResultado.Enabled = dtResultado.Enabled = numValor.Enabled = btnLancar.Enabled = !lancado;
            gridBens.DataSource = BizHastaPublica.GetBensTodosNoLote(Conexao, CodLote);
        }

        private void btnLancar_Click(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so with nothing selected SelectedValue is null.
            if (cboResultado.SelectedValue == null)
            {
                MessageBox.Show("Selecione o resultado!");
                return;
            }
            // The cast requires the CodResultado values to be int.
            BizHastaPublica.LancarResultadoLote(Conexao, dtResultado.Value, (int)cboResultado.SelectedValue, numValor.Value, CodLote);
            MessageBox.Show("Resultado lançado com sucesso!");
            // Reloads so that the saved values show and the inputs lock.
            Carregar();
        }

        private void InitializeComponent()
        {
            cboResultado = new ComboBox { Location = new Point(90, 10), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            dtResultado = new DateTimePicker { Location = new Point(350, 10), Width = 110, Format = DateTimePickerFormat.Short };
            numValor = new NumericUpDown { Location = new Point(560, 10), Width = 130, Maximum = 1000000000, DecimalPlaces = 2 };
            gridBens = new DataGridView
            {
                Location = new Point(12, 45), Size = new Size(760, 330), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnLancar = new Button { Text = "Lançar", Location = new Point(697, 8), Name = "btnLancar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 385), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnLancar.Click += new EventHandler(btnLancar_Click);
            Controls.AddRange(new Control[] {
                new Label { Text = "Resultado:", AutoSize = true, Location = new Point(12, 13) },
                new Label { Text = "Data:", AutoSize = true, Location = new Point(305, 13) },
                new Label { Text = "Valor total:", AutoSize = true, Location = new Point(490, 13) },
                cboResultado, dtResultado, numValor, gridBens, btnLancar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(784, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FormResultadoLote";
        }
    }
}
