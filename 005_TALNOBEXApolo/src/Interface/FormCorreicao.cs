/*
 * Dialog for following the correições of one lotação. Abrir stores the connection, user and
 * lotação, fills the ordinance combo with key/value pairs and shows the form modally. Changing the
 * combo selection or the radio choice runs Listar. Listar loads either the pending or the already
 * corrected processes, shows how many there are, and enables Encerrar only while the chosen
 * correição has no end date. Printing and closing both act on NumeroCorreicao, which is read from
 * the combo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Lib.Entidades;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Acompanhamento da correição da lotação: escolhida a portaria, lista os processos já
    /// correicionados ou ainda pendentes, imprime a relação dos processos da correição e encerra
    /// a correição em aberto.
    /// </summary>
    public class FormCorreicao : Form
    {
        private ComboBox cboPortaria;
        private RadioButton radioPendentes, radioCorreicionados;
        private DataGridView gridProcessos;
        private Label labQuantidade;
        private Button btnImprimir, btnEncerrar, btnFechar;

        private string Conexao { get; set; }
        private int Usuario { get; set; }
        private string Lotacao { get; set; }

        public FormCorreicao()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, int usuario, string lotacao)
        {
            Conexao = conexao;
            Usuario = usuario;
            Lotacao = lotacao;
            // The handler is attached after DataSource, ValueMember and DisplayMember are set, so
            // binding does not call Listar early; the first load is therefore called by hand.
            cboPortaria.DataSource = BizCorreicao.GetCorreicao(lotacao).ToList();
            cboPortaria.ValueMember = "Key";
            cboPortaria.DisplayMember = "Value";
            cboPortaria.SelectedIndexChanged += new EventHandler(Listar);
            Listar(null, EventArgs.Empty);
            ShowDialog();
        }

        private int NumeroCorreicao
        {
            // When nothing is selected, or the selected value is not an int, the number is -1, and
            // the callers treat that as having no correição.
            get { return cboPortaria.SelectedValue as int? ?? -1; }
        }

        private void Listar(object sender, EventArgs e)
        {
            // -1 is the "no ordinance found" entry.
            if (NumeroCorreicao <= 0)
            {
                gridProcessos.DataSource = null;
                labQuantidade.Text = "";
                return;
            }
            // Only radioPendentes has a CheckedChanged handler, but the two radios exclude each
            // other, so switching either one raises it.
            var processos = radioPendentes.Checked ? BizCorreicao.GetProcessosNaoCorreicionados(NumeroCorreicao) : BizCorreicao.GetProcessosCorreicionados(NumeroCorreicao);
            gridProcessos.DataSource = processos;
            labQuantidade.Text = processos.Count + " processo(s)";
            var correicao = BizCorreicao.GetCorreicao(NumeroCorreicao);
            // Encerrar stays disabled when the correição is not found or already has an end date.
            btnEncerrar.Enabled = correicao != null && correicao.Data_fim == null;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (NumeroCorreicao <= 0) return;
            var correicao = BizCorreicao.GetCorreicao(NumeroCorreicao);
            IDocumentoRelatorio relatorio = DocumentoRelatorio.CreateRelatorio<Reports.RelCorreicao>();
            relatorio.DataTables.Add(BizReport.GetCorreicaoxProcessos2(Conexao, NumeroCorreicao));
            relatorio.Variaveis.Add("Comarca", BizApolo.getComarca(Conexao).First().Comarca);
            relatorio.Variaveis.Add("Lotacao", BizApolo.GetLotacaoByCodigo(Conexao, Lotacao).First().Lotacao);
            relatorio.Variaveis.Add("TipoProcesso", "Todos");
            relatorio.Variaveis.Add("ProcessoStatus", "Todos");
            // A missing start date prints as DateTime.MinValue, and an open correição prints "-"
            // as its final date.
            relatorio.Variaveis.Add("DataInicial", correicao.Data_inicio.GetValueOrDefault().ToShortDateString());
            relatorio.Variaveis.Add("DataFinal", correicao.Data_fim == null ? "-" : correicao.Data_fim.Value.ToShortDateString());
            relatorio.Preparar();
            relatorio.Gerar();
        }

        private void btnEncerrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Encerrar a correição " + cboPortaria.Text + "?", "Correição", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            BizCorreicao.EncerrarCorreicao(NumeroCorreicao);
            // The number is saved before the combo is rebound, because rebinding resets the
            // selection; the number is then selected again and Listar refreshes the grid and
            // disables Encerrar.
            int numero = NumeroCorreicao;
            cboPortaria.DataSource = BizCorreicao.GetCorreicao(Lotacao).ToList();
            cboPortaria.SelectedValue = numero;
            Listar(null, EventArgs.Empty);
        }

        /// <summary>
        /// Fechar is both the CancelButton and a Cancel-result button, so Esc or a click closes the
        /// modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(784, 442);
            cboPortaria = new ComboBox { Location = new Point(80, 10), Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            radioPendentes = new RadioButton { Text = "Pendentes", Location = new Point(400, 10), AutoSize = true, Checked = true };
            radioCorreicionados = new RadioButton { Text = "Correicionados", Location = new Point(490, 10), AutoSize = true };
            radioPendentes.CheckedChanged += new EventHandler(Listar);
            gridProcessos = new DataGridView
            {
                Location = new Point(12, 40), Size = new Size(760, 360), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            labQuantidade = new Label { AutoSize = true, Location = new Point(12, 412), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnImprimir = new Button { Text = "Imprimir", Location = new Point(535, 407), Name = "btnImprimir", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnEncerrar = new Button { Text = "Encerrar", Location = new Point(616, 407), Name = "btnEncerrar", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnFechar = new Button { Text = "Fechar", Location = new Point(697, 407), Name = "btnFechar", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            btnEncerrar.Click += new EventHandler(btnEncerrar_Click);
            Controls.AddRange(new Control[] { new Label { Text = "Portaria:", AutoSize = true, Location = new Point(12, 13) },
                cboPortaria, radioPendentes, radioCorreicionados, gridProcessos, labQuantidade, btnImprimir, btnEncerrar, btnFechar });
            CancelButton = btnFechar;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Correição";
            Name = "FormCorreicao";
        }
    }
}
