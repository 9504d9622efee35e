/*
 * Lists seized-goods cases page by page inside a wizard flow, and moves the flow on to the next
 * step based on the chosen or passed-in case. LoadControl either handles a protocol number from
 * the flow context directly or resets paging and loads the grid. CarregarGrid is the single reload
 * path: the filter text, PaginaAtual and TipoFiltro go to Listar, and the first row of the result
 * supplies the paging totals. The flow context carries the selected record to the next screen
 * under the key "BensApreendidosProcesso", and BaseForm must be set before any navigation runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using TALNOBEX.Apolo.Core.Bussiness;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Enum;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Desktop.UI.Helper;
using WizardFlow.Core;
using TALNOBEX.Apolo.Model.BensApreendidos;
using TALNOBEX.Apolo.Core.Biz;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class ProcessoListaBens : UserControl, IFlowUserControl
    {

        private BizBensApreendidosProcesso _bizBensApreendidosProcesso;
        /// <summary>
        /// Creates the business object on first access and reuses that same instance on every later
        /// call.
        /// </summary>
        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get
            {
                return _bizBensApreendidosProcesso ?? (_bizBensApreendidosProcesso = new BizBensApreendidosProcesso());
            }
        }
        public FlowContext Context { get; set; }
        public int PaginaAtual { get; set; }
        /// <summary>
        /// Chosen by the filter radio buttons and sent to Listar as the search mode.
        /// </summary>
        public BensApreendidosTipoFiltroEnum TipoFiltro { get; set; }
        public List<BensApreendidosProcessoList> Processos { get; set; }
        /// <summary>
        /// Holds the first row of the latest non-empty page; the paging buttons read its
        /// TotalPaginas. An empty result leaves the earlier value in place.
        /// </summary>
        public BensApreendidosProcessoList ResultadoAtual { get; set; }

        public ProcessoListaBens()
        {
            InitializeComponent();

            TipoFiltro = BensApreendidosTipoFiltroEnum.Protocolo;
        }

        #region Implementacao IFlowUserControl
        public Control Control
        {
            get { return this; }
        }
        public WizardFlow.WizardBaseForm BaseForm { get; set; }
        #endregion

        #region Chamadas

        public void LoadControl(FlowContext context)
        {
            // The nullable always gets a value here, so the test below only checks whether it
            // differs from zero.
            int? protocolo = context.GetValue<int>("NrProtocolo");
            string numeroInquerito = context.GetValue<string>("NrInqueritoEAno");
            // A nonzero protocol skips the list and goes straight to the office-letters step,
            // creating the record if none matches.
            if (protocolo != default(int))
            {
                //Caso o protocolo passado não exista é criado os bens apreendidos
                BensApreendidosProcesso bensApreendidosProcesso = BizBensApreendidosProcesso.GetAll()
                                                                                            .Where(p => p.Protocolo == protocolo)
                                                                                            .FirstOrDefault() ?? new BensApreendidosProcesso();

                //Busca o Processo para saber o id da comarca e o número único
                var processo = BizBensApreendidosProcesso.ObterProcesso(protocolo.Value, (ApoloApp.CodigoComarca == 0) ? 31 : ApoloApp.CodigoComarca);

                // When ApoloApp.CodigoComarca is 0, the comarca falls back to 31; the same
                // fallback is used for ObterProcesso and AdicionarNumeroInqueritoEAno.
                bensApreendidosProcesso.ComarcaID = (ApoloApp.CodigoComarca == 0) ? 31 : ApoloApp.CodigoComarca;
                bensApreendidosProcesso.Protocolo = protocolo;
                bensApreendidosProcesso.NumeroUnico = processo.NumeroUnico;
                //Adiciona o número do inquérito quando for passado
                if (!string.IsNullOrEmpty(numeroInquerito))
                {
                    // Expects "number/year" text, so "12/34" gives numero 12 and ano 34; a value
                    // without a slash or with non-numeric parts makes int.Parse or the index
                    // throw.
                    var partes = numeroInquerito.Split('/');
                    int numero = int.Parse(partes[0]);
                    int ano = int.Parse(partes[1]);
                    bensApreendidosProcesso.NumeroInquerito = numeroInquerito;

                    BizBensApreendidosProcesso.AdicionarNumeroInqueritoEAno(protocolo.Value, (ApoloApp.CodigoComarca == 0) ? 31 : ApoloApp.CodigoComarca, numero, ano);
                }

                // An ID of 0 marks a record built just above rather than one found by GetAll, so
                // only that case is inserted.
                if (bensApreendidosProcesso.BensApreendidosProcessoID == 0)
                {
                    BizBensApreendidosProcesso.Add(bensApreendidosProcesso);
                }
                // Must be set before Next so the target step can read the record from the context.
                Context.SetValue("BensApreendidosProcesso", bensApreendidosProcesso);
                BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoOficioLista));
                return;
            }
            PaginaAtual = 1;
            ResultadoAtual = new BensApreendidosProcessoList();
            if (gridProcessos.DataSource == null)
            {
                // CarregarGrid below rewrites this label as soon as it finishes.
                lblConsoleGrid.Text = "nenhum registro encontrado para 'exemplo'";
            }
            this.BaseForm.Titulo = "Consultar Processos com Bens Apreendidos";
            this.BaseForm.MostrarRodape = false;
            txtFiltro.Focus();
            CarregarGrid();
        }

        #region BaseForm
        private bool BaseForm_OnFinalizar()
        {
            return true;
        }
        private bool BaseForm_OnAvancar()
        {
            return true;
        }
        #endregion
        #endregion

        #region Metodos
        //Carrega a lista de bens apreendidos
        private void CarregarGrid()
        {
            // The server does the paging: each call fetches only page PaginaAtual for the trimmed
            // filter text.
            Processos = BizBensApreendidosProcesso.Listar(txtFiltro.Text.Trim(), PaginaAtual, TipoFiltro);
            // Stops the grid from adding columns, so only the designer columns bound by
            // DataPropertyName are shown.
            gridProcessos.AutoGenerateColumns = false;
            // Setting the source raises DataSourceChanged, which greys out the rows of closed
            // cases.
            gridProcessos.DataSource = Processos;
            if (Processos.Count > 0)
            {
                // Every row carries the paging totals, so the first one is enough to fill the
                // label.
                ResultadoAtual = Processos.First();
                lblConsoleGrid.Text = string.Format("Pagina {0} de {1} - Total de {2} registro(s)", ResultadoAtual.Pagina, ResultadoAtual.TotalPaginas, ResultadoAtual.TotalRegistros);
            }
            else
            {
                lblConsoleGrid.Text = "nenhum registro encontrado para '" + txtFiltro.Text + "'";
            }
            // Clears the default selection so no row looks chosen after a reload.
            this.gridProcessos.ClearSelection();
        }

        public void UnloadControl()
        {

        }
        #endregion

        #region Eventos
        //Botão pesquisar faz consulta na tabela de bensApreendido
        private void btnEncontrarProcesso_Click(object sender, EventArgs e)
        {
            // A new search always restarts from the first page.
            PaginaAtual = 1;
            CarregarGrid();
        }
        //Passar para o próximo passo do wizard de acordo com o status do processo escolhido
        private void gridProcessos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1 and have no row to open.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow linha = gridProcessos.Rows[e.RowIndex];
            if (gridProcessos.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewButtonCell)
            {
                // Cells[0] is the hidden BensApreendidosProcessoID column, the first column added
                // to the grid.
                int bensApreendidosProcessoId = Convert.ToInt32(linha.Cells[0].Value);
                // The record is loaded again by ID; Find computes Encerrado as the list does.
                BensApreendidosProcesso bensApreendidosProcesso = BizBensApreendidosProcesso.Find(bensApreendidosProcessoId);
                Context.SetValue("BensApreendidosProcesso", bensApreendidosProcesso);
                // Open cases continue to the office-letters list, and closed ones go to the
                // summary step.
                if (!bensApreendidosProcesso.Encerrado)
                {
                    BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoOficioLista));
                }
                else
                    BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoResumo));
            }
        }
        //Regra para a tecla enter para filtrar a grid de bensApreendido
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                PaginaAtual = 1;
                CarregarGrid();
            }
        }
        //Ações dos botões de próxima, último, anterior e primeira da paginação
        private void btnProxima_Click(object sender, EventArgs e)
        {
            // Stops at the last page that the latest result reports.
            if (PaginaAtual == ResultadoAtual.TotalPaginas)
                return;
            PaginaAtual++;
            CarregarGrid();
        }

        private void btnUltimo_Click(object sender, EventArgs e)
        {
            // Jumps to the page count of the last non-empty result.
            PaginaAtual = ResultadoAtual.TotalPaginas;
            CarregarGrid();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // Page 1 is the lower bound, so there is nothing before it.
            if (PaginaAtual == 1)
                return;
            PaginaAtual--;
            CarregarGrid();
        }

        private void btnPrimeira_Click(object sender, EventArgs e)
        {
            PaginaAtual = 1;
            CarregarGrid();
        }
        //Formata as linhas de processos encerrados para aparentarem desabilitadas
        private void gridProcessos_DataSourceChanged(object sender, EventArgs e)
        {
            Font font = new Font("Microsoft Sans Serif", 8.25f);
            DataGridViewCellStyle gridCellStyle = null;
            DataGridViewCellStyle disabledCellStyle = null;

            // An empty grid has no first cell to copy selection colours from.
            if (gridProcessos?.RowCount == 0) return;
            gridCellStyle = gridProcessos?.Rows[0]?.Cells[0]?.Style;

            if (gridCellStyle != null)
            {
                // Closed rows get grey text on the Control background but keep the grid's own
                // selection colours, so a selected row still looks selected.
                disabledCellStyle = new DataGridViewCellStyle()
                {
                    Font = font,
                    ForeColor = Color.Gray,
                    BackColor = SystemColors.Control,
                    SelectionBackColor = gridCellStyle.SelectionBackColor,
                    SelectionForeColor = gridCellStyle.SelectionForeColor
                };
            }

            foreach (DataGridViewRow linha in gridProcessos.Rows)
            {
                // The cast relies on the grid being bound to a list of
                // BensApreendidosProcessoList.
                if (((BensApreendidosProcessoList)linha.DataBoundItem).Encerrado)
                {
                    foreach (DataGridViewCell cell in linha.Cells)
                    {
                        // Copies each cell's alignment into the style so the button and text
                        // columns keep their positions.
                        disabledCellStyle.Alignment = cell.Style.Alignment;
                        cell.Style = disabledCellStyle;
                    }
                }
            }

        }
        #endregion

        private void btnAdicionarProcesso_Click(object sender, EventArgs e)
        {
            BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoVinculo));
        }

        private void rbProtocolo_CheckedChanged(object sender, EventArgs e)
        {         
            // Clears any mask left by the single-number filter so free text can be typed.
            txtFiltro.Mask = "";
            TipoFiltro = BensApreendidosTipoFiltroEnum.Protocolo;
        }

        private void rbParcial_CheckedChanged(object sender, EventArgs e)
        {
            txtFiltro.Mask = "";
            TipoFiltro = BensApreendidosTipoFiltroEnum.Parcial;
        }

        private void rbNumeroInquerito_CheckedChanged(object sender, EventArgs e)
        {
            txtFiltro.Mask = "";
            TipoFiltro = BensApreendidosTipoFiltroEnum.NumeroInquerito;
        }

        private void rbNumeroUnico_CheckedChanged(object sender, EventArgs e)
        {
            // The mask is applied in txtFiltro_Enter and txtFiltro_Leave rather than here.
            TipoFiltro = BensApreendidosTipoFiltroEnum.NumeroUnico;
        }

        private void txtFiltro_Leave(object sender, EventArgs e)
        {
            // Only reformats single-number input of at least 13 characters, the fixed part of the
            // mask below.
            if (!string.IsNullOrEmpty(txtFiltro.Text) && txtFiltro.Text.Length >= 13 && TipoFiltro == BensApreendidosTipoFiltroEnum.NumeroUnico)
            {
                // Puts one leading digit slot before the fixed 13-digit pattern for each character
                // beyond 13. For example, 20 characters give 7 zeros plus "-00.0000.000.0000",
                // which lays out 7 + 2 + 4 + 3 + 4 = 20 digits.
                txtFiltro.Mask = "".PadLeft(txtFiltro.Text.Length - 13, '0') + "-00.0000.000.0000";
            }
        }


        private void txtFiltro_Enter(object sender, EventArgs e)
        {
            if (TipoFiltro == BensApreendidosTipoFiltroEnum.NumeroUnico)
            {
                // While the field has focus, up to 25 plain digits are typed with no separators;
                // Leave then adds the formatted mask.
                txtFiltro.Mask = "0000000000000000000000000";
            }
        }

        private void rbDescricaoBem_CheckedChanged(object sender, EventArgs e)
        {
            TipoFiltro = BensApreendidosTipoFiltroEnum.DescricaoBem;
        }
    }
}
