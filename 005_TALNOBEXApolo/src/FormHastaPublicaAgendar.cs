/*
 * Lets the user mark lots returned by GetLotesParaLeiloar and schedule them with an auctioneer and
 * up to three dates. Abrir loads the lot types, the lot list and the auctioneers, fills the grid,
 * and then blocks in ShowDialog. The grid is filled by hand, and column 0 holds a bool flag that
 * clicks and the Enter key toggle. Each change goes through ConfigurarTodos, which recolours the
 * marked rows and updates the counter label and the tri-state "all" checkbox. The lot-type combo
 * filters the grid and reloads the auctioneer combo. Agendar validates the input, sends the marked
 * lot codes and dates to AgendarHastaPublica, resets the date pickers and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Lib.Enum;
using TALNOBEX.Apolo.Lib.Mensagens;
using TALNOBEX.Apolo.Properties;
using static TALNOBEX.Apolo.Core.Biz.BizHastaPublica;
using static TALNOBEX.Apolo.Core.Biz.BizPadroes;
using static TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaTipoLote;

namespace TALNOBEX.Apolo
{
    public class FormHastaPublicaAgendar : Form
    {
        private IContainer components;
        private DateTimePicker datePrimeiro;
        private CheckBox checkTodos;
        private Button btnAgendar;
        private CheckBox checkBox2;
        private GroupBox groupBox2;
        private DataSetCRUDApolo dsCRUDApolo;
        private DataGridView gridBens;
        private Label label3;
        private DataSetPadroes dsPadroes;
        private Label labQuantidade;
        private Label labNaoExisteBens;
        private ToolTip hintSortearLeiloeiro;
        private Button button1;
        private Panel panel3;
        private Label label6;
        private DataSetHastaPublica dsHastaPublica;
        private DataGridViewCheckBoxColumn Checked;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn DataCadastro;
        /// <summary>
        /// Column names do not match their contents. Protocolo holds the formatted valuation
        /// (header "Valor Total"), and Valor holds the lot quantity (header "Qtd. Bens").
        /// </summary>
        private DataGridViewTextBoxColumn Protocolo;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn descricao;
        private GroupBox groupBox1;
        private Label label7;
        private DateTimePicker dateTerceiro;
        private Label label2;
        private DateTimePicker dateSegundo;
        private Label label1;
        private Label label4;
        private ComboBox cboTipoLote;
        private BindingSource bsTipoLote;
        private Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaTipoLoteTableAdapter hastaPublicaTipoLoteTableAdapter;
        private ComboBox cboLeiloeiro;
        private Label labLeiloeiro;

        /// <summary>
        /// Set in Abrir from ApoloApp.GetConnection(). Every data call in this form uses it.
        /// </summary>
        private string Conexao { get; set; }
        /// <summary>
        /// Lotation code passed to Abrir. GerarRelatorio uses it to look up the lotation name and
        /// to filter the scheduled auctions.
        /// </summary>
        private string Lotacao { get; set; }


        /// <summary>
        /// Full lot list as loaded from the database. ConfigurarLista always filters a copy of it
        /// into the grid, so changing the lot type never loses rows. It is reloaded after each
        /// scheduling.
        /// </summary>
        private List<DataSetHastaPublica.HastaPublicaLoteListaRow> Original { get; set; }
        private List<DataSetHastaPublica.HastaPublicaLeiloeiroRow> Leiloeiros { get; set; }

        public FormHastaPublicaAgendar()
        {
            InitializeComponent();
            Application.EnableVisualStyles();
        }


        #region  "Configurações Iniciais"

        /// <summary>
        /// The order matters. The lot types are merged before Original is loaded, so the combo's
        /// SelectedIndexChanged can fire while Original is still null, and the handler guards
        /// against that. ConfigurarLista then filters by whichever type is selected by then.
        /// ShowDialog blocks until the form is closed.
        /// </summary>
        public void Abrir(string conexao, string cod_lotacao)
        {
            Conexao = ApoloApp.GetConnection();
            Lotacao = cod_lotacao;
            Leiloeiros = GetLeiloeiros().ToList();

            ConfigurarCboTipoBem();

            ConfigurarCboTipLote();

            Original = GetLotesParaLeiloar(Conexao).ToList();
            ConfigurarLista();
            ConfigurarTodos();

            AutalizarLeiloeiros();
            ConfiguraraLeiloeiro();

            this.ShowDialog();
            this.gridBens.AlternatingRowsDefaultCellStyle.Clone().BackColor = System.Drawing.Color.CornflowerBlue;

        }

        private void ConfigurarLista()
        {
            // SelectedValue is null or not an int when no type is selected, and in that case the
            // whole list is shown unfiltered.
            var tipoLote = (cboTipoLote.SelectedValue as int?);

            List<DataSetHastaPublica.HastaPublicaLoteListaRow> lista;

            if (tipoLote.HasValue)
            {
                lista = (Original.Where(x => x.IDTipoLote == tipoLote.Value)).ToList();
            }
            else
            {
                lista = (Original).ToList();
            }

            // The grid is not data-bound, so old rows must be cleared before the filtered ones are
            // added, or they would accumulate.
            gridBens.Rows.Clear();

            foreach (var x in lista)
            {
                var row = new DataGridViewRow();
                // The first value, false, fills the checkbox column, so every new row starts
                // unmarked, and later code can cast cell 0 to bool. "N2" uses the current culture,
                // so a valuation of 1234.5 becomes "R$ 1.234,50" under pt-BR.
                row.CreateCells(gridBens, false, x.cod_lote, x.data_inclusao.ToString("dd/MM/yyyy"), string.Format("R$ {0:N2}", x.ValorAvaliacao), x.QuantidadeLote, x.observacao);
                gridBens.Rows.Add(row);
            }
            ConfigurarTodos();

        }

        private void ConfigurarCboTipoBem()
        {
            dsPadroes.HastaPublicaTipoBem.Clear();
            dsPadroes.HastaPublicaTipoBem.Merge(GetHastaPublicaTipoBem(Conexao));
        }

        private void ConfigurarCboTipLote()
        {
            dsHastaPublica.HastaPublicaTipoLote.Clear();
            dsHastaPublica.HastaPublicaTipoLote.Merge(getTiposLote());
        }


        /// <summary>
        /// Disabling checkTodos around the state update makes checkTodos_CheckedChanged return
        /// early. Without this, setting its CheckState here would rewrite every row and loop back
        /// into this method.
        /// </summary>
        private void ConfigurarTodos()
        {
            checkTodos.Enabled = false;
            // Counts the rows whose column 0 holds true. Non-bool or empty cells count as
            // unmarked.
            int marcados = gridBens.Rows.Cast<DataGridViewRow>().Where(x => x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value).Count();
            int total = gridBens.Rows.Count;

            ConfigurarQuantidade(marcados, total);
            checkTodos.Enabled = true;

            (from DataGridViewRow x in gridBens.Rows
             select x).ToList().ForEach(x =>
             {
                 if (x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value)
                 {
                     // A fresh style per marked row alternates HotTrack and Highlight by index.
                     // Its selection colours copy the normal ones, so selecting a marked row does
                     // not change its look.
                     x.DefaultCellStyle = new DataGridViewCellStyle();
                     if (x.Index % 2 == 0)
                     {
                         x.DefaultCellStyle.BackColor = SystemColors.HotTrack;
                     }
                     else
                     {
                         x.DefaultCellStyle.BackColor = SystemColors.Highlight;
                     }
                     x.DefaultCellStyle.ForeColor = SystemColors.HighlightText;
                     x.DefaultCellStyle.SelectionForeColor = x.DefaultCellStyle.ForeColor;
                     x.DefaultCellStyle.SelectionBackColor = x.DefaultCellStyle.BackColor;

                 }
                 else
                 {
                     // Clearing the style lets unmarked rows fall back to the grid's default and
                     // alternating styles.
                     x.DefaultCellStyle = null;
                 }
             });


        }

        /// <summary>
        /// For example, 3 marked of 5 shows "3/5" and sets the box to Indeterminate, while 0 of 0
        /// shows "Não Existem Bens", disables Agendar and leaves the box Unchecked.
        /// </summary>
        private void ConfigurarQuantidade(int marcados, int total)
        {
            if (total <= 0)
            {
                labNaoExisteBens.Visible = true;
                labQuantidade.Text = "Não Existem Bens";
                btnAgendar.Enabled = false;

            }
            else
            {
                labNaoExisteBens.Visible = false;
                labQuantidade.Text = marcados.ToString() + "/" + total.ToString();
                btnAgendar.Enabled = true;
            }


            if (marcados == 0)
            {
                checkTodos.CheckState = CheckState.Unchecked;
                return;
            }
            if (marcados == total)
            {
                checkTodos.CheckState = CheckState.Checked;
                return;
            }

            checkTodos.CheckState = CheckState.Indeterminate;

        }


        #endregion

        private void FormCadLeilao_Load(object sender, EventArgs e)
        {

        }


        private void checkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by ConfigurarTodos while it has the box disabled. Only user
            // clicks reach the loop.
            if (!checkTodos.Enabled)
            {
                return;
            }

            for (int i = 0; i < gridBens.Rows.Count; i++)
            {
                // CheckBox.Checked is true for both Checked and Indeterminate, and every row is
                // set to that value.
                gridBens.Rows[i].Cells[0].Value = checkTodos.Checked;
            }
            ConfigurarTodos();
        }

        private void gridBens_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter toggles the flag of the selected row. MultiSelect is off, so at most one row
            // is selected.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                if (gridBens.SelectedRows.Count > 0)
                {
                    int index = (from DataGridViewRow x in gridBens.SelectedRows
                                 select x).First<DataGridViewRow>().Index;
                    // The cast relies on ConfigurarLista having put a bool in column 0 of every
                    // row.
                    gridBens[0, index].Value = !(bool)gridBens[0, index].Value;
                }
                ConfigurarTodos();
            }

        }

        /// <summary>
        /// This handler is wired to CellMouseDown. The checkbox column is ReadOnly, so pressing any
        /// cell of a data row toggles the flag here instead. A header press (RowIndex -1) only
        /// refreshes.
        /// </summary>
        private void gridBens_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                gridBens[0, e.RowIndex].Value = !(bool)gridBens[0, e.RowIndex].Value;
            }
            ConfigurarTodos();
        }

        private void btnAgendar_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                return;
            }

            // Column 1 holds cod_lote as boxed by CreateCells. Cast<int> unboxes it, so it only
            // succeeds while cod_lote is an int.
            var lotes = (from DataGridViewRow x in gridBens.Rows
                         where x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value
                         select x.Cells[1].Value
                          ).Cast<int>().ToList();

            // A picker counts as filled only after its Enter handler switched it to "dd/MM/yyyy".
            // The placeholder format "__/__/_____" means no date, so the value becomes null.
            DateTime? Primeiro = datePrimeiro.CustomFormat == "dd/MM/yyyy" ? (DateTime?)datePrimeiro.Value.Date : (DateTime?)null;
            DateTime? Segundo = dateSegundo.CustomFormat == "dd/MM/yyyy" ? (DateTime?)dateSegundo.Value.Date : (DateTime?)null;
            DateTime? Terceiro = dateTerceiro.CustomFormat == "dd/MM/yyyy" ? (DateTime?)dateTerceiro.Value.Date : (DateTime?)null;

            int Leiloeiro = (cboLeiloeiro.SelectedValue as int?) ?? 0;
            int tipoLote = (cboTipoLote.SelectedValue as int?) ?? 0;


            AgendarHastaPublica(Conexao, lotes, Leiloeiro, tipoLote, Primeiro, Segundo, Terceiro);

            // The values are reset before the format goes back to the placeholder, so the pickers
            // look empty again. Their next Enter then pre-fills the dates again.
            this.datePrimeiro.Value = DateTime.Now;
            this.dateSegundo.Value = DateTime.Now;
            this.dateTerceiro.Value = DateTime.Now;

            datePrimeiro.CustomFormat = "__/__/_____";
            dateSegundo.CustomFormat = "__/__/_____";
            dateTerceiro.CustomFormat = "__/__/_____";

            // The list is reloaded from the database rather than edited in place, so the grid
            // reflects whatever the database returns after scheduling.
            Original = GetLotesParaLeiloar(Conexao).ToList();
            ConfigurarLista();

        }

        private bool Validar()
        {
            // Anything other than Yes, including Cancel or closing the dialog, aborts without
            // touching the data.
            if (MessageBox.Show("Os Itens Selecionados serão agendados" + "\n" + "Deseja Continuar?", "Agendamento", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return false;
            }

            var erros = new List<string>();

            // Only the first and second dates are required. The third may stay in placeholder
            // format and is sent as null.
            if (datePrimeiro.CustomFormat != "dd/MM/yyyy") erros.Add(string.Format("A Data de primeira hasta pública do lote"));
            if (dateSegundo.CustomFormat != "dd/MM/yyyy") erros.Add(string.Format("A Data de segunda hasta pública do lote"));

            if (erros.Count > 0)
            {
                MessageBox.Show("Deve ser informado: " + string.Join("\n", erros.ToArray()), "Datas de Agendamento");
                return false;
            }

            var IDleiloeiro = cboLeiloeiro.SelectedValue as int?;

            // A missing selection, or the placeholder item set by ConfiguraraLeiloeiro, does not
            // yield a positive int, so it is rejected here.
            if (!IDleiloeiro.HasValue || IDleiloeiro.Value <= 0)
            {
                MessageBox.Show(@"O leiloeiro deve ser selecionado", "O Leiloeiro é obrigatorio!");
                return false;
            }



            var primeiroLeilao = datePrimeiro.Value.Date;
            var segundoLeilao = dateSegundo.Value.Date;
            var terceiroLeilao = dateTerceiro.Value.Date;

            // Only dates are compared, so today itself is accepted for the first date.
            if (primeiroLeilao.Date < DateTime.Now.Date)
            {
                MessageBox.Show(Mensagem.MensagensPracaLeilao.DataMaiorQueAtualAgendamento);
                return false;
            }

            // The second date must be strictly later. First 10/05 with second 10/05 is rejected.
            // The third date is not compared with either.
            if (segundoLeilao.Date <= primeiroLeilao.Date)
            {
                MessageBox.Show(Mensagem.MensagensPracaLeilao.SegundaDataMaiorQuePrimeira);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a report for one auctioneer on the first picker's date. It looks up the comarca,
        /// lotation and auctioneer names and loads the matching HastaPublica rows into
        /// dsHastaPublica. First() throws if the comarca or lotation query returns no rows.
        /// </summary>
        private void GerarRelatorio(int idLeiloeiro)
        {

            DocumentoRelatorio rel = new DocumentoRelatorio(new Reports.ReportPracaoLeilao());
            var data = datePrimeiro.Value.Date;

            string comarca = BizApolo.getComarca(Conexao).First().Comarca;
            string lotacao = BizApolo.GetLotacaoByCodigo(Conexao, Lotacao).First().Lotacao;
            string leiloeiro = BizHastaPublica.GetHastaPublicaLeiloeiro(Conexao, idLeiloeiro);


            dsHastaPublica.HastaPublica.Clear();
            dsHastaPublica.HastaPublica.Merge(BizHastaPublica.GetHastaPublicaByLeiloeiroDataAgendada(Conexao, Lotacao, idLeiloeiro, data));



            rel.Variaveis.Add("Lotacao", lotacao);
            rel.Variaveis.Add("Comarca", comarca);
            rel.Variaveis.Add("Leiloeiro", leiloeiro);
            rel.Variaveis.Add("dataAgendamento", datePrimeiro.Value);
            rel.DataTables.Add(dsHastaPublica.HastaPublica);

            rel.Preparar();
            rel.Gerar();
        }

        private void cboTipoBens_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurarLista();
        }

        private void gridBens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridBens.SelectedRows.Count > 0)
                {
                    e.Handled = true;
                }
                 
            }
        }

        private void gridBens_MouseClick(object sender, MouseEventArgs e)
        {
            ConfigurarTodos();
        }

        private void gridBens_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void gridBens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ConfigurarTodos();
        }


        private void checkReagendamento_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurarLista();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the hidden box to checked whenever it changes. Setting it back to true fires
            // the event once more with no further change, so it cannot stay unchecked.
            checkBox2.Checked = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Disposing closes the modal form, which lets ShowDialog in Abrir return.
            Dispose();
        }

        private void dtLeilao_Enter(object sender, EventArgs e)
        {
            DateTimePicker txt = sender as DateTimePicker;
            if (txt.CustomFormat != "dd/MM/yyyy")
            {
                txt.CustomFormat = "dd/MM/yyyy";
                // Focusing a placeholder picker turns it into a real date. That alone makes it
                // count as filled in Validar.
                txt.Value = DateTime.Now.AddMonths(0);
            }
        }

        private void dtLeilao2_Enter(object sender, EventArgs e)
        {
            DateTimePicker txt = sender as DateTimePicker;
            if (txt.CustomFormat != "dd/MM/yyyy")
            {
                txt.CustomFormat = "dd/MM/yyyy";
                // Pre-fills one month ahead. AddMonths clamps to the month's end, so entering on
                // 31/01 gives 28/02 or 29/02.
                txt.Value = DateTime.Now.AddMonths(1);
            }
        }

        private void dtLeilao3_Enter(object sender, EventArgs e)
        {
            DateTimePicker txt = sender as DateTimePicker;
            if (txt.CustomFormat != "dd/MM/yyyy")
            {
                txt.CustomFormat = "dd/MM/yyyy";
                // Pre-fills two months ahead, with the same clamping, so entering on 31/12 gives
                // 28/02 or 29/02 of the next year.
                txt.Value = DateTime.Now.AddMonths(2);
            }
        }

        private void cboTipoLote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard is needed because this event can fire while the lot types are merged in
            // Abrir, before Original is loaded.
            if (Original != null && Original.Count > 0)
                ConfigurarLista();


            if (cboTipoLote.SelectedIndex >= 0)
                ConfiguraraLeiloeiro();

        }

        private void AutalizarLeiloeiros()
        {
            // Runs AjustarLeiloeiros for both lot types, Rural and Urbano, before checking whether
            // any auctioneer is left.
            BizHastaPublica.AjustarLeiloeiros(ApoloApp.GetConnection() , Rural);
            BizHastaPublica.AjustarLeiloeiros(ApoloApp.GetConnection(), Urbano);

            if (BizHastaPublica.GetLeiloeiros().Count <= 0)
            {
                MessageBox.Show("Não é possivel realizar agendamento, pois não há leiloeiro cadastrado e permitido no sistema");
                // With no auctioneer, every top-level control is disabled, including the Fechar
                // button. The window can then only be closed from its title bar.
                DesabilitarControles(this.Controls);
                return;
            }


        }



        /// <summary>
        /// Sets Enabled to false through reflection on each control of the collection. In WinForms
        /// a disabled container also disables its child controls.
        /// </summary>
        private void DesabilitarControles(Control.ControlCollection controlCollection)
        {
            if (controlCollection == null)
                return;

            PropertyInfo ctlCollection;

            foreach (var item in controlCollection)
            {
                ctlCollection = item.GetType().GetProperty("Controls");
                if (typeof(Control).IsAssignableFrom(ctlCollection.PropertyType))
                {
                    DesabilitarControles(ctlCollection.GetValue(item, null) as Control.ControlCollection);
                }

                ctlCollection = item.GetType().GetProperty("Enabled");
                if (ctlCollection.PropertyType == typeof(bool))
                {
                    ctlCollection.SetValue(item, false, null);
                }
            }

        }



        private void ConfiguraraLeiloeiro()
        {
            var tipoLote = cboTipoLote.SelectedValue as int?;

            if (tipoLote.HasValue)
            {
                // The auctioneer list depends on the selected lot type, so this reloads whenever
                // the type changes.
                cboLeiloeiro.DataSource = GetLeiloeiros(tipoLote.Value);

            }
            else
            {
                // Without a type, a single placeholder item is shown. Its value is not a positive
                // int, so Validar refuses to schedule.
                cboLeiloeiro.DataSource = new[] { new { Nome_Entidade = "Selecione um tipo de Lote", Cod_Leiloeiro = -1 } };

            }
        }

        private void gridBens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            gridBens.Rows.OfType<DataGridViewRow>().Select(x => x.Cells[0].Value = false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three date pickers start in placeholder format at 01/01/1753,
        /// CellMouseDown is wired to gridBens_CellMouseClick, and every grid column is ReadOnly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoColunas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCelulas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoLinhas = new DataGridViewCellStyle();
            this.datePrimeiro = new DateTimePicker();
            this.dsPadroes = new DataSetPadroes();
            this.checkTodos = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.cboLeiloeiro = new ComboBox();
            this.labLeiloeiro = new Label();
            this.label4 = new Label();
            this.cboTipoLote = new ComboBox();
            this.bsTipoLote = new BindingSource(this.components);
            this.dsHastaPublica = new DataSetHastaPublica();
            this.labNaoExisteBens = new Label();
            this.labQuantidade = new Label();
            this.gridBens = new DataGridView();
            this.Checked = new DataGridViewCheckBoxColumn();
            this.Codigo = new DataGridViewTextBoxColumn();
            this.DataCadastro = new DataGridViewTextBoxColumn();
            this.Protocolo = new DataGridViewTextBoxColumn();
            this.Valor = new DataGridViewTextBoxColumn();
            this.descricao = new DataGridViewTextBoxColumn();
            this.btnAgendar = new Button();
            this.dsCRUDApolo = new DataSetCRUDApolo();
            this.label3 = new Label();
            this.hintSortearLeiloeiro = new ToolTip(this.components);
            this.button1 = new Button();
            this.panel3 = new Panel();
            this.label6 = new Label();
            this.groupBox1 = new GroupBox();
            this.label7 = new Label();
            this.dateTerceiro = new DateTimePicker();
            this.label2 = new Label();
            this.dateSegundo = new DateTimePicker();
            this.label1 = new Label();
            this.hastaPublicaTipoLoteTableAdapter = new Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaTipoLoteTableAdapter();
            ((ISupportInitialize)(this.dsPadroes)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.bsTipoLote)).BeginInit();
            ((ISupportInitialize)(this.dsHastaPublica)).BeginInit();
            ((ISupportInitialize)(this.gridBens)).BeginInit();
            ((ISupportInitialize)(this.dsCRUDApolo)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // datePrimeiro
            // 
            this.datePrimeiro.CustomFormat = "__/__/_____";
            this.datePrimeiro.Format = DateTimePickerFormat.Custom;
            this.datePrimeiro.Location = new Point(65, 21);
            this.datePrimeiro.Name = "datePrimeiro";
            this.datePrimeiro.Size = new Size(106, 20);
            this.datePrimeiro.TabIndex = 1;
            this.datePrimeiro.Tag = "0";
            this.datePrimeiro.Value = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datePrimeiro.Enter += new EventHandler(this.dtLeilao_Enter);
            // 
            // dsPadroes
            // 
            this.dsPadroes.DataSetName = "DataSetPadroes";
            this.dsPadroes.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // checkTodos
            // 
            this.checkTodos.AutoSize = true;
            this.checkTodos.Checked = true;
            this.checkTodos.CheckState = CheckState.Checked;
            this.checkTodos.Cursor = Cursors.Hand;
            this.checkTodos.Location = new Point(27, 59);
            this.checkTodos.Name = "checkTodos";
            this.checkTodos.Size = new Size(15, 14);
            this.checkTodos.TabIndex = 7;
            this.checkTodos.UseVisualStyleBackColor = true;
            this.checkTodos.CheckedChanged += new EventHandler(this.checkTodos_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.Location = new Point(18, 423);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(161, 17);
            this.checkBox2.TabIndex = 10;
            this.checkBox2.Text = "Sortear Leiloeiro Ao Agendar";
            this.hintSortearLeiloeiro.SetToolTip(this.checkBox2, "Somente a opção de Sortear o Leiloeiro esta disponivel");
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboLeiloeiro);
            this.groupBox2.Controls.Add(this.labLeiloeiro);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboTipoLote);
            this.groupBox2.Controls.Add(this.labNaoExisteBens);
            this.groupBox2.Controls.Add(this.labQuantidade);
            this.groupBox2.Controls.Add(this.checkTodos);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.gridBens);
            this.groupBox2.Location = new Point(8, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(754, 455);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Selecione os bens para o agendamento";
            // 
            // cboLeiloeiro
            // 
            this.cboLeiloeiro.DisplayMember = "Nome_Entidade";
            this.cboLeiloeiro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLeiloeiro.FormattingEnabled = true;
            this.cboLeiloeiro.Location = new Point(323, 27);
            this.cboLeiloeiro.Name = "cboLeiloeiro";
            this.cboLeiloeiro.Size = new Size(413, 21);
            this.cboLeiloeiro.TabIndex = 21;
            this.cboLeiloeiro.ValueMember = "cod_leiloeiro";
            // 
            // labLeiloeiro
            // 
            this.labLeiloeiro.AutoSize = true;
            this.labLeiloeiro.Location = new Point(271, 30);
            this.labLeiloeiro.Name = "labLeiloeiro";
            this.labLeiloeiro.Size = new Size(46, 13);
            this.labLeiloeiro.TabIndex = 20;
            this.labLeiloeiro.Text = "Leiloeiro";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 30);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Tipo do Lote";
            // 
            // cboTipoLote
            // 
            this.cboTipoLote.DataSource = this.bsTipoLote;
            this.cboTipoLote.DisplayMember = "Descricao";
            this.cboTipoLote.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoLote.FormattingEnabled = true;
            this.cboTipoLote.Location = new Point(88, 27);
            this.cboTipoLote.Name = "cboTipoLote";
            this.cboTipoLote.Size = new Size(139, 21);
            this.cboTipoLote.TabIndex = 18;
            this.cboTipoLote.ValueMember = "IDTipoLote";
            this.cboTipoLote.SelectedIndexChanged += new EventHandler(this.cboTipoLote_SelectedIndexChanged);
            // 
            // bsTipoLote
            // 
            this.bsTipoLote.DataMember = "HastaPublicaTipoLote";
            this.bsTipoLote.DataSource = this.dsHastaPublica;
            // 
            // dsHastaPublica
            // 
            this.dsHastaPublica.DataSetName = "DataSetHastaPublica";
            this.dsHastaPublica.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // labNaoExisteBens
            // 
            this.labNaoExisteBens.BackColor = SystemColors.ControlLightLight;
            this.labNaoExisteBens.Location = new Point(24, 83);
            this.labNaoExisteBens.Name = "labNaoExisteBens";
            this.labNaoExisteBens.Size = new Size(707, 313);
            this.labNaoExisteBens.TabIndex = 17;
            this.labNaoExisteBens.Text = "Não Existe Bens Desse Tipo";
            this.labNaoExisteBens.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labQuantidade
            // 
            this.labQuantidade.Location = new Point(614, 419);
            this.labQuantidade.Name = "labQuantidade";
            this.labQuantidade.Size = new Size(119, 23);
            this.labQuantidade.TabIndex = 10;
            this.labQuantidade.Text = "0/0";
            this.labQuantidade.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gridBens
            // 
            this.gridBens.AllowUserToAddRows = false;
            this.gridBens.AllowUserToDeleteRows = false;
            this.gridBens.AllowUserToOrderColumns = true;
            this.gridBens.AllowUserToResizeColumns = false;
            this.gridBens.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.ForeColor = Color.Black;
            estiloAlternado.SelectionBackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.SelectionForeColor = Color.Black;
            this.gridBens.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.gridBens.BackgroundColor = SystemColors.Window;
            this.gridBens.BorderStyle = BorderStyle.Fixed3D;
            this.gridBens.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            estiloCabecalhoColunas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoColunas.BackColor = SystemColors.Control;
            estiloCabecalhoColunas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalhoColunas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoColunas.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoColunas.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoColunas.WrapMode = DataGridViewTriState.True;
            this.gridBens.ColumnHeadersDefaultCellStyle = estiloCabecalhoColunas;
            this.gridBens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridBens.Columns.AddRange(new DataGridViewColumn[] {
            this.Checked,
            this.Codigo,
            this.DataCadastro,
            this.Protocolo,
            this.Valor,
            this.descricao});
            this.gridBens.Cursor = Cursors.Default;
            estiloCelulas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCelulas.BackColor = SystemColors.Window;
            estiloCelulas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCelulas.ForeColor = SystemColors.ControlText;
            estiloCelulas.SelectionBackColor = SystemColors.Window;
            estiloCelulas.SelectionForeColor = SystemColors.ControlText;
            estiloCelulas.WrapMode = DataGridViewTriState.False;
            this.gridBens.DefaultCellStyle = estiloCelulas;
            this.gridBens.GridColor = SystemColors.ActiveBorder;
            this.gridBens.Location = new Point(18, 54);
            this.gridBens.MultiSelect = false;
            this.gridBens.Name = "gridBens";
            estiloCabecalhoLinhas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoLinhas.BackColor = SystemColors.Control;
            estiloCabecalhoLinhas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalhoLinhas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoLinhas.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoLinhas.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoLinhas.WrapMode = DataGridViewTriState.True;
            this.gridBens.RowHeadersDefaultCellStyle = estiloCabecalhoLinhas;
            this.gridBens.RowHeadersVisible = false;
            this.gridBens.ScrollBars = ScrollBars.Vertical;
            this.gridBens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridBens.ShowCellErrors = false;
            this.gridBens.ShowCellToolTips = false;
            this.gridBens.ShowEditingIcon = false;
            this.gridBens.ShowRowErrors = false;
            this.gridBens.Size = new Size(718, 347);
            this.gridBens.TabIndex = 9;
            this.gridBens.CellMouseDown += new DataGridViewCellMouseEventHandler(this.gridBens_CellMouseClick);
            this.gridBens.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gridBens_DataBindingComplete);
            this.gridBens.KeyDown += new KeyEventHandler(this.gridBens_KeyDown);
            this.gridBens.KeyPress += new KeyPressEventHandler(this.gridBens_KeyPress);
            // 
            // Checked
            // 
            this.Checked.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            this.Checked.Width = 30;
            // 
            // Codigo
            // 
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 70;
            // 
            // DataCadastro
            // 
            this.DataCadastro.HeaderText = "Data";
            this.DataCadastro.Name = "DataCadastro";
            this.DataCadastro.ReadOnly = true;
            // 
            // Protocolo
            // 
            this.Protocolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Protocolo.HeaderText = "Valor Total";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            this.Protocolo.Width = 125;
            // 
            // Valor
            // 
            this.Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Valor.HeaderText = "Qtd. Bens";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            this.Valor.Width = 70;
            // 
            // descricao
            // 
            this.descricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.descricao.HeaderText = "Observação";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            // 
            // btnAgendar
            // 
            this.btnAgendar.Image = Resources.clock;
            this.btnAgendar.Location = new Point(546, 539);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new Size(104, 32);
            this.btnAgendar.TabIndex = 2;
            this.btnAgendar.Text = "Agendar";
            this.btnAgendar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAgendar.UseVisualStyleBackColor = false;
            this.btnAgendar.Click += new EventHandler(this.btnAgendar_Click);
            // 
            // dsCRUDApolo
            // 
            this.dsCRUDApolo.DataSetName = "DataSetCRUDApolo";
            this.dsCRUDApolo.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(38, 522);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 13);
            this.label3.TabIndex = 13;
            this.hintSortearLeiloeiro.SetToolTip(this.label3, "Somente a opção de Sortear o Leiloeiro esta disponivel");
            // 
            // hintSortearLeiloeiro
            // 
            this.hintSortearLeiloeiro.AutomaticDelay = 5;
            this.hintSortearLeiloeiro.AutoPopDelay = 5000;
            this.hintSortearLeiloeiro.InitialDelay = 5;
            this.hintSortearLeiloeiro.IsBalloon = true;
            this.hintSortearLeiloeiro.ReshowDelay = 1;
            // 
            // button1
            // 
            this.button1.ImageAlign = ContentAlignment.MiddleRight;
            this.button1.Location = new Point(658, 539);
            this.button1.Name = "button1";
            this.button1.Size = new Size(104, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "Fechar";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(770, 44);
            this.panel3.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(39, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(356, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "Agendamento de Lotes para Praça e Leilão";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dateTerceiro);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateSegundo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.datePrimeiro);
            this.groupBox1.Location = new Point(8, 525);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(528, 54);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datas de Agendamento";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(353, 24);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Terceiro:";
            // 
            // dateTerceiro
            // 
            this.dateTerceiro.CustomFormat = "__/__/_____";
            this.dateTerceiro.Format = DateTimePickerFormat.Custom;
            this.dateTerceiro.Location = new Point(405, 21);
            this.dateTerceiro.Name = "dateTerceiro";
            this.dateTerceiro.Size = new Size(106, 20);
            this.dateTerceiro.TabIndex = 20;
            this.dateTerceiro.Tag = "2";
            this.dateTerceiro.Value = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateTerceiro.Enter += new EventHandler(this.dtLeilao3_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(178, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Segundo:";
            // 
            // dateSegundo
            // 
            this.dateSegundo.CustomFormat = "__/__/_____";
            this.dateSegundo.Format = DateTimePickerFormat.Custom;
            this.dateSegundo.Location = new Point(237, 21);
            this.dateSegundo.Name = "dateSegundo";
            this.dateSegundo.Size = new Size(106, 20);
            this.dateSegundo.TabIndex = 18;
            this.dateSegundo.Tag = "1";
            this.dateSegundo.Value = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateSegundo.Enter += new EventHandler(this.dtLeilao2_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Primeiro:";
            // 
            // hastaPublicaTipoLoteTableAdapter
            // 
            this.hastaPublicaTipoLoteTableAdapter.ClearBeforeFill = true;
            // 
            // FormHastaPublicaAgendar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(770, 589);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnAgendar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHastaPublicaAgendar";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Agendamento de Leilão/Praça";
            this.Load += new EventHandler(this.FormCadLeilao_Load);
            ((ISupportInitialize)(this.dsPadroes)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.bsTipoLote)).EndInit();
            ((ISupportInitialize)(this.dsHastaPublica)).EndInit();
            ((ISupportInitialize)(this.gridBens)).EndInit();
            ((ISupportInitialize)(this.dsCRUDApolo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
