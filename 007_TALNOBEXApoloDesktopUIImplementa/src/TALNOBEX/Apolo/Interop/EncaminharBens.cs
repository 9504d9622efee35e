/*
 * Lets the user find a process, mark its seized goods with the quantity to send, and pass them to
 * the outgoing letter step. LoadControl creates the business object and fills in the district
 * code. When the context already holds a process, it searches that process again. Pesquisar fills
 * the grid and the protocolo field, and btnEncaminhar_Click uses both to write the context values
 * before moving the flow on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Helper.Factory;
using TALNOBEX.Apolo.Model.BensApreendidos;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Interop
{
    /// <summary>
    /// Passo do fluxo de bens apreendidos que escolhe o processo e os bens (com a quantidade) a
    /// encaminhar; segue para o ofício de saída com "BensApreendidosProcesso" e
    /// "BensProcessoEncaminhar" no contexto.
    /// </summary>
    public class EncaminharBens : UserControl, IFlowUserControl
    {
        private BizBensApreendidosProcesso _bizBensApreendidos;
        /// <summary>
        /// Protocol of the last successful search, or 0 after a failed one; btnEncaminhar_Click
        /// reads it.
        /// </summary>
        private int protocolo;

        private Label lblProcesso;
        private TextBox txtProcesso;
        private Button btnPesquisar;
        private Label lblNumeroUnico;
        private DataGridView gridBens;
        private Button btnEncaminhar;

        public EncaminharBens()
        {
            InitializeComponent();
        }

        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public void LoadControl(FlowContext context)
        {
            _bizBensApreendidos = new BizBensApreendidosProcesso();
            // The district code is read from the parameters only while it is still 0; a null
            // parameter leaves it at 0.
            if (ApoloApp.CodigoComarca == 0)
                ApoloApp.CodigoComarca = BizPadroes.GetParametros().Cod_comarca ?? 0;

            BaseForm.Titulo = "Encaminhar Bens Apreendidos";
            BaseForm.MostrarRodape = false;

            // Volta do ofício de saída: mostra de novo o processo que estava aberto.
            var processo = Context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            if (processo != null && processo.Protocolo.HasValue)
            {
                txtProcesso.Text = processo.Protocolo.ToString();
                Pesquisar();
            }
        }

        public void UnloadControl()
        {
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Aceita o protocolo ou o número único do processo.
        /// </summary>
        private void Pesquisar()
        {
            int numero;
            // Text that parses as an int is searched as a protocol, and anything else as a unique
            // number with commas turned into periods. For example, "123" searches protocol 123,
            // while "0001-2,8" is searched as "0001-2.8".
            var processo = int.TryParse(txtProcesso.Text.Trim(), out numero)
                ? _bizBensApreendidos.ObterProcesso(numero, ApoloApp.CodigoComarca)
                : _bizBensApreendidos.ObterProcessoPorNumeroUnico(txtProcesso.Text.Trim().Replace(",", "."));

            // Rows are cleared before the result is checked, so a search that finds nothing leaves
            // the grid empty.
            gridBens.Rows.Clear();
            if (processo == null || processo.Protocolo == 0)
            {
                protocolo = 0;
                lblNumeroUnico.Text = "Processo não encontrado.";
                return;
            }

            protocolo = processo.Protocolo.Value;
            lblNumeroUnico.Text = processo.NumeroUnico;
            // Lists only goods with a positive current quantity. The current and to-send columns
            // both start at that quantity, and the row's Tag keeps the item for
            // btnEncaminhar_Click.
            foreach (var bem in _bizBensApreendidos.ListarItensDoProcesso(protocolo, ApoloApp.CodigoComarca).Where(x => x.QuantidadeAtualizada > 0))
            {
                int linha = gridBens.Rows.Add(false, bem.Codigo, bem.DescricaoBem ?? bem.Descricao, bem.QuantidadeAtualizada, bem.QuantidadeAtualizada);
                gridBens.Rows[linha].Tag = bem;
            }
        }

        private void btnEncaminhar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the last checkbox or quantity typed is the
            // value read below.
            gridBens.EndEdit();
            var bens = new List<BensApreendidosProcessoListSimplificado>();
            foreach (DataGridViewRow linha in gridBens.Rows)
            {
                if (!Convert.ToBoolean(linha.Cells[0].Value))
                    continue;
                var bem = (BensApreendidosProcessoListSimplificado)linha.Tag;
                int quantidade;
                // The quantity must be between 1 and the current quantity. With 5 available, 0 or
                // 6 shows a message and stops before anything is written to the context.
                if (!int.TryParse(Convert.ToString(linha.Cells[4].Value), out quantidade) || quantidade <= 0 || quantidade > bem.QuantidadeAtualizada)
                {
                    MessageBox.Show(string.Format("Quantidade inválida para o bem {0}.", bem.Codigo));
                    return;
                }
                bem.Quantidade = quantidade;
                bens.Add(bem);
            }

            if (bens.Count == 0)
            {
                MessageBox.Show("Selecione os bens a encaminhar.");
                return;
            }

            var processo = _bizBensApreendidos.ObterProcesso(protocolo, ApoloApp.CodigoComarca);
            var bensProcesso = _bizBensApreendidos.ProcessoTelaCadastro(protocolo, ApoloApp.CodigoComarca, processo.Numero_inquerito ?? "");
            if (string.IsNullOrEmpty(bensProcesso.NumeroUnico))
                bensProcesso.NumeroUnico = processo.NumeroUnico;

            // The context values are written before Flow.Next so they are in place when the next
            // step loads; Oficio and IsTelaProcessoOficioLista are reset on every send.
            Context.SetValue("BensApreendidosProcesso", bensProcesso);
            Context.SetValue("BensProcessoEncaminhar", bens);
            Context.SetValue("Oficio", null);
            Context.SetValue("IsTelaProcessoOficioLista", false);
            BaseForm.Flow.Next(typeof(EncaminharBens), TypeFactory.GetType<IFlowUserControl>("OficioCadastroSaida"));
            BaseForm.ConfigureLayout();
        }

        private void InitializeComponent()
        {
            lblProcesso = new Label();
            txtProcesso = new TextBox();
            btnPesquisar = new Button();
            lblNumeroUnico = new Label();
            gridBens = new DataGridView();
            btnEncaminhar = new Button();
            ((System.ComponentModel.ISupportInitialize)gridBens).BeginInit();
            SuspendLayout();
            // 
            // lblProcesso
            // 
            lblProcesso.Location = new Point(12, 15);
            lblProcesso.Size = new Size(160, 20);
            lblProcesso.Text = "Protocolo ou número único:";
            // 
            // txtProcesso
            // 
            txtProcesso.Location = new Point(175, 12);
            txtProcesso.Size = new Size(200, 20);
            txtProcesso.TabIndex = 0;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Location = new Point(381, 10);
            btnPesquisar.Size = new Size(80, 23);
            btnPesquisar.TabIndex = 1;
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.Click += new EventHandler(btnPesquisar_Click);
            // 
            // lblNumeroUnico
            // 
            lblNumeroUnico.Location = new Point(470, 15);
            lblNumeroUnico.Size = new Size(300, 20);
            // 
            // gridBens
            // 
            gridBens.AllowUserToAddRows = false;
            gridBens.AllowUserToDeleteRows = false;
            gridBens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridBens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridBens.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Encaminhar", FillWeight = 12 });
            gridBens.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Código", ReadOnly = true, FillWeight = 12 });
            gridBens.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Bem", ReadOnly = true, FillWeight = 50 });
            gridBens.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Quantidade atual", ReadOnly = true, FillWeight = 13 });
            gridBens.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "A encaminhar", FillWeight = 13 });
            gridBens.Location = new Point(12, 42);
            gridBens.RowHeadersVisible = false;
            gridBens.Size = new Size(760, 360);
            // 
            // btnEncaminhar
            // 
            btnEncaminhar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnEncaminhar.Location = new Point(652, 410);
            btnEncaminhar.Size = new Size(120, 30);
            btnEncaminhar.TabIndex = 2;
            btnEncaminhar.Text = "Ofício de saída";
            btnEncaminhar.Click += new EventHandler(btnEncaminhar_Click);
            // 
            // EncaminharBens
            // 
            Controls.Add(lblProcesso);
            Controls.Add(txtProcesso);
            Controls.Add(btnPesquisar);
            Controls.Add(lblNumeroUnico);
            Controls.Add(gridBens);
            Controls.Add(btnEncaminhar);
            Name = "EncaminharBens";
            Size = new Size(784, 450);
            ((System.ComponentModel.ISupportInitialize)gridBens).EndInit();
            ResumeLayout(false);
        }
    }
}
