/*
 * Runs a modal auction-control screen. Abrir fills the auctioneer filter and shows the dialog, and
 * Load records a FinalizarSistema action so each session opens stopped. "Iniciar Sistema" records
 * IniciarSistema and enables the lot grid. Entering a lot row computes its minimum price, a
 * default bid increment and the installment value. "Iniciar Hasta Pública" records the sale start
 * and opens the bid form. Its result then leads to a registered sale with a buyer, a negative
 * result, or a cancellation. Every control action goes through BizHastaPublica.GerarAcaoControle,
 * and the grid is reloaded afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    public partial class FormControleLeilao : Form
    {
        private string Lotacao { get; set; }
        private Int32 Usuario { get; set; }

        /// <summary>
        /// Backing value for the minimum price; it is only changed through ValorMinimo so the
        /// read-only box stays in step.
        /// </summary>
        private decimal _valorMinimo = 0.0M;
        private decimal ValorMinimo
        {
            get { return _valorMinimo; }
            // Writes the value with two decimals and group separators in the current culture,
            // prefixed by "R$", into the read-only box.
            set { _valorMinimo = value; txtValorMinimo.Text = String.Format("R$ {0:N2}", value); }
        }

        private decimal _valorParcelas = 0.0M;

        private decimal ValorParcelas
        {
            get { return _valorParcelas; }
            set { _valorParcelas = value; txtValorParcela.Text = String.Format("R$ {0:N2}", value); }
        }

        private decimal ValorIncremento
        {
            // Parses the increment box text each time it is read; text that does not parse gives
            // 0, which Validar then rejects.
            get { decimal resposta = 0.0M; Decimal.TryParse(txtIncremento.Text, out resposta); return resposta; }
            set { txtIncremento.Text = String.Format("{0:N2}", value); }
        }


        public FormControleLeilao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The auctioneer list is loaded before ShowDialog, so the combo is filled before Load
        /// runs. The call blocks until the dialog closes.
        /// </summary>
        public void Abrir(string lotacao, int usuario)
        {
            this.Usuario = usuario;
            this.Lotacao = lotacao;
            CarregarLeiloeiros();
            this.ShowDialog();
        }

        

        /// <summary>
        /// Last increment text that parsed. It starts null, so an invalid first entry clears the
        /// box.
        /// </summary>
        private string _bufferIncremento { get; set; }
        /// <summary>
        /// Wired to the increment box's Leave event. It reformats a valid number to two decimals or
        /// puts back the last valid text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            decimal d = 0.0M;
            if (Decimal.TryParse(txtIncremento.Text, out d))
            {
                
                txtIncremento.Text = String.Format("{0:N2}", d);
                _bufferIncremento = txtIncremento.Text;
            }
            else
                txtIncremento.Text = _bufferIncremento;

        }

        /// <summary>
        /// The "R$" box sits behind the borderless increment box like a frame, so focus entering it
        /// is passed on to the real input.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            txtIncremento.Focus();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private string _bufferPorcentagem { get; set; }

        #region Comportamento
        private void CarregarGrid()
        {
            var codLeiloeiro = cboLeiloeiro.SelectedValue as int?;
            dsHastaPublica.Clear();
            dsHastaPublica.Merge(BizHastaPublica.GetLotesParaLeilao(codLeiloeiro));

            AtualizarDados();
        }

        private void CarregarLeiloeiros()
        {
            var leiloeiros = BizHastaPublica.GetLeiloeiros().ToList();
            List<KeyValuePair<int?, string>> dados = new List<KeyValuePair<int?, string>>();
            // The null-key entry is added first, so it becomes the default selection.
            dados.Add(new KeyValuePair<int?, string>(null, " Todos "));
            dados.AddRange(leiloeiros.Select(x => new KeyValuePair<int?, string>(x.cod_leiloeiro, x.Nome_Entidade)));

            cboLeiloeiro.DataSource = dados;
            cboLeiloeiro.DisplayMember = "Value";
            cboLeiloeiro.ValueMember = "Key";
        }

        private void cboLeiloeiro_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarGrid();
        }

        private void gridLote_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter fires before the selection moves, so the entered row is passed by its index.
            AtualizarDados(e.RowIndex);
        }

        /// <summary>
        /// An index of -1 means "use the grid's current selection". With no selection either, the
        /// preparation group is disabled and no values are computed.
        /// </summary>
        private void AtualizarDados(int indice = -1)
        {
            

            
            if (indice < 0 && gridLote.SelectedRows.Count == 0)
            {
                this.grupoPreparar.Enabled = false;
                return;
                
            }
            var row = ((DataRowView)bsHastaPublica[indice >= 0 ? indice : gridLote.SelectedRows.Cast<DataGridViewRow>().First().Index]).Row as DataSetHastaPublica.HastaPublicaLoteListaRow;
            var agora = BizPadroes.GetHora();

            ValorMinimo = Convert.ToDecimal(row.ValorAvaliacao);


            // Dates are compared against today's date, so a schedule falling today already counts.
            // If either later date has been reached, the minimum becomes Valor1depreciacao;
            // otherwise it stays at the appraisal. The third date is optional when scheduling.
            if (row.data_segundo_agendamento<=agora.Date)
            {
                ValorMinimo = row.Valor1depreciacao;
            }
            else if(!row.Isdata_terceiro_agendamentoNull() && row.data_terceiro_agendamento <= agora.Date)
            {
                ValorMinimo = row.Valor1depreciacao;
            }

            // Resetting installments to 1 may itself trigger CalcularCampos through ValueChanged.
            // The explicit call below still covers the case where the value was already 1.
            this.txtParcelas.Value = 1;

            // Counts the digits in the integer part of the appraisal, for example 45300 gives 5.
            int num = ((int)row.ValorAvaliacao).ToString().Length;
            
            // Keeps the leading digit and scales it to one order of magnitude lower. For 45300:
            // floor(45300 / 10^4) = 4, times 10^3 = 4000. With an appraisal below 10 the second
            // power is 10^-1, which casts to 0, so the increment starts at 0.
            int divido = (int)Math.Floor(row.ValorAvaliacao / Math.Pow(10.0, Convert.ToDouble((num-1).ToString())))*(int)Math.Pow(10.0, Convert.ToDouble((num-2).ToString()));

            
            ValorIncremento = divido;
            // Must run after ValorMinimo is set, because the installment value is derived from it.
            CalcularCampos();
            
            grupoPreparar.Enabled = true;


        }

        /// <summary>
        /// Splits the current minimum into equal installments, for example 12000 over 3 gives 4000.
        /// The designer limits installments to 1..10, so the divisor is never zero.
        /// </summary>
        private void CalcularCampos()
        {
            if (gridLote.SelectedRows.Count == 0)
            {
                return;
                
            }
            var row = ((DataRowView)bsHastaPublica[gridLote.SelectedRows.Cast<DataGridViewRow>().First().Index]).Row as DataSetHastaPublica.HastaPublicaLoteListaRow;

            Int32 parcelas = (int)txtParcelas.Value;
            

            ValorParcelas = ValorMinimo / parcelas;


        }
        #endregion
        #region Botões

        /// <summary>
        /// grupoPreparar is not enabled here; AtualizarDados enables it only once a lot row is
        /// selected.
        /// </summary>
        private void btnIniciarSistema_Click(object sender, EventArgs e)
        {
            IniciarSistema();
            btnFinalizarSistema.Enabled = true;
            btnIniciarSistema.Enabled = false;

            CarregarGrid();
            AtualizarDados();
            
            gridLote.Enabled = true;
            this.btnIniciarLeilao.Enabled = true;
            txtIncremento.Enabled = true;
            txtIncrementoBase.Enabled = true;
            this.txtParcelas.Enabled = true;
            this.grupoLote.Enabled = true;
            this.groupBox3.Enabled = true;
        }

        /// <summary>
        /// The sale start is recorded before the bid form opens. The bid form's DialogResult
        /// chooses the path: OK means sold, No means a negative result, and anything else means
        /// cancelled.
        /// </summary>
        private void btnIniciarLeilao_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                var row = ((DataRowView)bsHastaPublica[gridLote.SelectedRows.Cast<DataGridViewRow>().First().Index]).Row as DataSetHastaPublica.HastaPublicaLoteListaRow;

                DialogResult result;
                decimal valorVendaLote = 0.0M;

                using (FormControleLances form = new FormControleLances())
                {

                    IniciarVendaLote(row.cod_lote, Convert.ToInt32(txtParcelas.Value), this.ValorParcelas, this.ValorMinimo, this.ValorIncremento);

                    result = form.Abrir(row, this.ValorMinimo, Convert.ToInt32(txtParcelas.Value), this.ValorIncremento, out valorVendaLote);
                }

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    
                    RegistrarVenda(row.cod_lote, valorVendaLote);

                    using (FormAssociarVendaHastaPublica formAssoc = new FormAssociarVendaHastaPublica())
                    {
                        var codArrematante = formAssoc.Abrir(row.cod_lote, valorVendaLote);

                        // A buyer code of 0 from the association form is treated as cancellation.
                        // The lot's goods go to situation 2 and the method returns before the grid
                        // reload.
                        if (codArrematante != 0)
                        {
                            BizHastaPublica.AssociarArrematanteAoLote(row.cod_lote, codArrematante);

                            BizHastaPublica.LancarResultadoLote(ApoloApp.GetConnection(), DateTime.Now, 1, valorVendaLote, row.cod_lote);
                            MessageBox.Show("Venda Registrada com Sucesso!", "Praça Positiva");
                        }
                        else
                        {
                            MessageBox.Show("Venda Cancelada", "Cancelada pelo usuário");
                            BizHastaPublica.AtualizarSituacaoBensLote(row.cod_lote, 2);
                            return;
                        }
                    }
                }
                else if (result == DialogResult.No)
                {
                    // A system-start action is recorded again before the negative result (code 2)
                    // is posted with whatever value the bid form returned.
                    IniciarSistema();
                    BizHastaPublica.LancarResultadoLote(ApoloApp.GetConnection(), DateTime.Now, 2, valorVendaLote, row.cod_lote);
                    MessageBox.Show("Praça Negativa Lançada com Sucesso!", "Praça Negativa");
                }
                else
                {
                    MessageBox.Show("Venda Cancelada", "Cancelada pelo usuário");
                    BizHastaPublica.AtualizarSituacaoBensLote(row.cod_lote, 2);
                    return;
                }
                // Reached only after a sale with a buyer or a negative result; both leave the
                // lot's goods in situation 5.
                BizHastaPublica.AtualizarSituacaoBensLote(row.cod_lote, 5);
            }
            // Also runs when Validar fails, so the grid is refreshed even when nothing happened.
            CarregarGrid();
        }

        private void txtParcelas_ValueChanged(object sender, EventArgs e)
        {
            CalcularCampos();
        }

        private void btnFinalizarSistema_Click(object sender, EventArgs e)
        {
            EncerrarSistema();
            btnFinalizarSistema.Enabled = false;
            btnIniciarSistema.Enabled = true;

            CarregarGrid();
            AtualizarDados();

            gridLote.Enabled = false;
            this.btnIniciarLeilao.Enabled = false;
            txtIncremento.Enabled = false;
            txtIncrementoBase.Enabled = false;
            this.txtParcelas.Enabled = false;
            this.grupoPreparar.Enabled = false;
            this.grupoLote.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Column index 3 is the ValorAvaliacao column by its position in the designer's AddRange,
        /// so reordering columns changes which cell gets the currency format.
        /// </summary>
        private void gridLote_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Value = String.Format("R$ {0:N2}", e.Value);
            }
        }

        /// <summary>
        /// Matches the designer's initial state, in which both groups and the "Encerrar Sistema"
        /// button start disabled.
        /// </summary>
        private void FormControleLeilao_Load(object sender, EventArgs e)
        {
            EncerrarSistema();
        }

        /// <summary>
        /// Called before any lot row is read, so btnIniciarLeilao_Click can rely on at least one
        /// selected row.
        /// </summary>
        private bool Validar()
        {
            if (gridLote.SelectedRows.Count == 0)
            {
                MessageBox.Show("Deve Ser Selecionado um Lote");
                return false;
            }

            
            if (this.ValorIncremento <= 0.0M)
            {
                MessageBox.Show("Deve ser informado o valor do incremento!");
                return false;
            }

                
            return true;
        }


        public void IniciarSistema()
        {
            // Every slot is null; only the action kind is recorded.
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.IniciarSistema, null, null, null, null, null, null);
        }
        public void IniciarVendaLote(int cod_lote, int parcelas, decimal valor_parcelas, decimal valor_minimo, decimal valor_incremento)
        {
            // Argument slots are positional. The lot code goes second, the minimum third,
            // installments fifth, the increment sixth and the installment value seventh.
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.IniciarVendaLote, cod_lote, valor_minimo, null, parcelas, valor_incremento, valor_parcelas);
        }

        public void RegistrarLance(decimal valor_lance, decimal valor_parcelas, int numero_parcelas)
        {
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.RegistrarLance, null, valor_lance, null, numero_parcelas, null, valor_parcelas);
        }
        public void RegistrarVenda(int cod_lote, decimal valor_venda)
        {
            // The sale value goes in the same third slot that IniciarVendaLote uses for the
            // minimum price.
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.RegistrarVenda, cod_lote, valor_venda, null, null, null, null);
        }

        public void RetomarLeilao()
        {
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.RetomarAcaoAnterior, null, null, null, null, null, null);

        }

        public void EncerrarSistema()
        {
            BizHastaPublica.GerarAcaoControle(EnumHastaPublicaControleAcao.FinalizarSistema, null, null, null, null, null, null);
        }


    }
}
