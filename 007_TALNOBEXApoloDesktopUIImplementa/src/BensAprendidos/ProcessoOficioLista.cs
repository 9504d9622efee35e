/*
 * Lists the ofícios of one BensApreendidosProcesso as a step of a wizard flow. LoadControl reads
 * the process from the shared FlowContext, shows its protocol, and fills the grid through
 * CarregarGrid, which asks the business layer for movements matching the text in txtFiltro. Enter
 * in the filter box and the Procurar button both reload the grid. Clicking a row's button cell
 * loads that movement and moves the flow to the entry or exit ofício screen, while Novo and Voltar
 * set context keys before moving on. CellFormatting colours each cell by its row's TipoOficio.
 */
using System;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class ProcessoOficioLista : UserControl, IFlowUserControl
    {
        /// <summary>
        /// Process on screen, set by LoadControl and read by the handlers, so those need
        /// LoadControl to have run first.
        /// </summary>
        private BensApreendidosProcesso BensApreendidosProcesso;
        
        public ProcessoOficioLista()
        {
            InitializeComponent();
        }

        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }
        public FlowContext Context { get; set; }

        private BizBensApreendidosProcesso _bizBensApreendidos;
       /// <summary>
       /// Created on first access and reused for the life of the control.
       /// </summary>
       public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get { return _bizBensApreendidos ?? (_bizBensApreendidos = new BizBensApreendidosProcesso()); }
        }

        public void LoadControl(FlowContext context)
        {
            // A non-null process is expected under this key, since the next lines read its
            // Protocolo with no check.
            BensApreendidosProcesso = context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            // Copies protocol and unique number into the shared context under their own keys, so
            // other steps can read them without the process object.
            Context.SetValue("Protocolo", BensApreendidosProcesso.Protocolo);
            Context.SetValue("NumeroUnico", BensApreendidosProcesso.NumeroUnico);

            txtProtocoloProcesso.Text = Convert.ToString(BensApreendidosProcesso.Protocolo);

            // Drops filter text left from an earlier visit so the first load is not narrowed by
            // it.
            txtFiltro.Text = String.Empty;
            BaseForm.Titulo = "Ofícios do Processo - " + BensApreendidosProcesso.Protocolo.ToString();
            BaseForm.MostrarRodape = false;
            // Keeps the grid to its designer columns, which bind by DataPropertyName; otherwise
            // columns would also be generated from the bound list's properties.
            dataGridOficios.AutoGenerateColumns = false;

            txtFiltro.Focus();
            CarregarGrid();
        }

        public void UnloadControl()
        {
            
        }

        public object ResultadoAtual { get; set; }
        
        /// <summary>
        /// Reloads by the process ID and the trimmed filter text, then clears the selection so no
        /// row looks picked after a reload.
        /// </summary>
        private void CarregarGrid()
        {
            BensApreendidosProcesso processo = Context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            int processoId = BensApreendidosProcesso.BensApreendidosProcessoID;
            dataGridOficios.DataSource = BizBensApreendidosProcesso.ListarMovimentos(processoId, txtFiltro.Text.Trim());
            dataGridOficios.ClearSelection();
        }

        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (carriage return) reloads; other keys just edit the filter.
            if (e.KeyChar == '\r')
            {
                CarregarGrid();
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears any ofício set by an earlier row click so the entry screen gets none, and
                // passes the process ID.
                Context.SetValue("Oficio", null);
                Context.SetValue("BensApreendidosProcessoID", BensApreendidosProcesso.BensApreendidosProcessoID);
                BaseForm.Flow.Next(typeof(ProcessoOficioLista), typeof(OficioCadastroEntrada));
                BaseForm.ConfigureLayout();
            }
            catch (Exception ex)
            {
                // A failure while moving the flow is shown as an error box and this screen stays
                // in place.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // Removes the process and resets NrProtocolo to 0 before going back to
            // ProcessoListaBens.
            Context.SetValue("BensApreendidosProcesso", null);
            Context.SetValue("NrProtocolo", 0);
            BaseForm.Flow.Next(typeof(ProcessoOficioLista), typeof(ProcessoListaBens));
            BaseForm.ConfigureLayout();
        }

        private void dataGridOficios_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow rows = dataGridOficios.Rows[e.RowIndex];
            // Only the button column holds DataGridViewButtonCell, so clicks on text cells leave x
            // null and do nothing.
            var x = dataGridOficios.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;
            if (x != null)
            {
                //Visualizar dados do ofício e itens do ofício
                int bensApreensidosMovimentoID = Convert.ToInt32(rows.Cells[0].Value);
                // Cell 0 is the hidden BensApreendidosMovimentoID column; its value picks the
                // movement to load.
                BensApreendidosMovimento bam = BizBensApreendidosProcesso.ObterMovimentoOficio(bensApreensidosMovimentoID);

                Context.SetValue("Oficio", bam);
                // Movements with BaixaDefinitiva open the exit screen with a flag saying they came
                // from this list; all others open the entry screen.
                if (bam.BaixaDefinitiva)
                {
                    Context.SetValue("IsTelaProcessoOficioLista", true);
                    BaseForm.Flow.Next(typeof(ProcessoOficioLista), typeof(OficioCadastroSaida));
                    return;
                }

                BaseForm.Flow.Next(typeof(ProcessoOficioLista), typeof(OficioCadastroEntrada));
            }
        }

        private void dataGridOficios_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
            // Rows are bound to BensApreendidosProcessoMovimentoList items from ListarMovimentos,
            // so this cast depends on that data source.
            BensApreendidosProcessoMovimentoList item = (BensApreendidosProcessoMovimentoList)row.DataBoundItem;

            // Cells of "Saída" rows are red except the last, button column; every other cell is
            // blue. For example, a "Saída" row paints column 1 (DataOficio) red and column 4 (the
            // button) blue.
            if (e.ColumnIndex != row.Cells.Count - 1 && item.TipoOficio == "Saída")
            {
                // Selection colours are carried over from the incoming style so selected rows
                // still show as highlighted.
                var old = e.CellStyle;
                var newCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular),
                    ForeColor = System.Drawing.Color.Red,
                    BackColor = System.Drawing.SystemColors.Control,
                    SelectionBackColor = old.SelectionBackColor,
                    SelectionForeColor = old.SelectionForeColor
                };
                e.CellStyle = newCellStyle;
            }
            else
            {
                var old = e.CellStyle;
                var newCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
                {
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular),
                    ForeColor = System.Drawing.Color.Blue,
                    BackColor = System.Drawing.SystemColors.Control,
                    SelectionBackColor = old.SelectionBackColor,
                    SelectionForeColor = old.SelectionForeColor
                };
                e.CellStyle = newCellStyle;
            }
        }

        /// <summary>
        /// Same reload as pressing Enter in the filter box.
        /// </summary>
        private void btnProcurar_Click(object sender, EventArgs e)
        {
            CarregarGrid();
        }
    }
}
