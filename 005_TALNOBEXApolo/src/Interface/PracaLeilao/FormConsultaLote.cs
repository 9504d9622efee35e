/*
 * Searches auction lots and shows them in a grid bound through bsLotes to the
 * HastaPublicaLoteLista table of dsHastaPublica. Callers open it with Abrir, which stores the
 * connection and lotacao, fills the filter combos and shows the form modally. Buscar clears the
 * table and merges in rows from BizHastaPublica.GetLotesFiltrado, filtering either by lot code and
 * result or by item code and item type. The New, Alter, Details and Result buttons open other
 * dialogs with the lot under bsLotes.Current. The print buttons build a report from all listed
 * lots or from a one-row copy of the current lot.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Properties;
using DataSetHastaPublicaTableAdapters = TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters;

#endregion

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    public class FormConsultaLote : Form
    {
        /// <summary>
        /// Maps each numeric text box to its last accepted text; an entry is added the first time
        /// TratarNumerico sees that box.
        /// </summary>
        public Dictionary<TextBox, String> _textBuffer;
        public FormConsultaLote()
        {
            InitializeComponent();            
            // Because the handler is attached in InitializeComponent, this raises
            // cboTipoDeBusca_SelectedIndexChanged, which shows the lot panel and hides the item
            // panel.
            cboTipoDeBusca.SelectedIndex = 0;
            _textBuffer = new Dictionary<TextBox, string>();
            // Puts the item panel on top of the lot panel, so whichever one is visible sits in the
            // same place.
            panelConsultaBem.Location = panelConsultaLote.Location;
        }
        #region Propriedades

        public String Conexao { get; set; }
        public String Lotacao { get; set; }

        #endregion

        #region Eventos

        private void btnCadastro_Click(object sender, EventArgs e)
        {
            using (var dialog = new FormCadastroLote())
            {
                // Passes 0 as the lot code, where Alterar passes the code of the selected lot.
                dialog.Abrir(Conexao, Lotacao, 0);
                if (dialog.DialogResult == DialogResult.OK)
                {
                    MessageBox.Show(string.Format ("Codigo do Lote Cadastrado: {0}",dialog.Id),
                        "Lote Cadastrado com Sucesso!");
                }
            }
            // Reruns the search with the current filters so the grid reflects the dialog's
            // changes; the null sender is not read by the handler.
            btnBuscar_Click(null, EventArgs.Empty);
        }


        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Selecione um lote para editar!");
                return;
            }
            // Reads the row under the binding source's position and casts it to the typed row to
            // get cod_lote and cod_resultado.
            var loteSelecionado = (DataSetHastaPublica.HastaPublicaLoteListaRow)((DataRowView)bsLotes.Current).Row;
            var codLote = loteSelecionado.cod_lote;
            // A lot with cod_resultado above zero cannot be edited, so it is opened through the
            // details handler instead.
            if (loteSelecionado.cod_resultado > 0)
            {
                MessageBox.Show("Já foi atribuido um resultado para esse lote, não é possivel edita-lo");
                btnDetalhes_Click(sender,e);
                return;
            }
            using (var dialog = new FormCadastroLote())
            {
                dialog.Abrir(Conexao, Lotacao, codLote);
            }

            btnBuscar_Click(null, EventArgs.Empty);
        }

        private void AnyNumber_TextChanged(object sender, EventArgs e)
        {
            // TextChanged and KeyUp both run the same digit filter on the box that raised the
            // event.
            TratarNumerico((TextBox)sender);
        }
        private void AnyNumber_KeyUp(object sender, KeyEventArgs e)
        {
            TratarNumerico((TextBox)sender);
        }

        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Selecione um lote para ver os detalhes!");
                return;
            }
            var loteSelecionado = (DataSetHastaPublica.HastaPublicaLoteListaRow)((DataRowView)bsLotes.Current).Row;
            var codLote = loteSelecionado.cod_lote;
            using (var dialog = new FormCadastroLote())
            {
                dialog.Abrir(Conexao, Lotacao, codLote, true);
            }
        }

        private void Fechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboTipoDeBusca_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so the panels are left as they are.
            if(cboTipoDeBusca.SelectedIndex<=-1) return;
            // Index 1 is "Bem Contido no Lote"; any other index shows the lot filters.
            panelConsultaBem.Visible = cboTipoDeBusca.SelectedIndex == 1;
            panelConsultaLote.Visible = !panelConsultaBem.Visible;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Clearing first makes each search replace the grid contents instead of adding to
            // them.
            dsHastaPublica.HastaPublicaLoteLista.Clear();
            // Filters of the inactive mode stay null; a box that fails to parse, such as an empty
            // one, also leaves its filter null.
            int? codLote = null, codResultado = null;
            int? codBem = null, codTipoBem = null;
            int codigo;
            if(cboTipoDeBusca.SelectedIndex==0)
            {
                if (Int32.TryParse(txtCodigoLote.Text, out codigo))
                {
                    codLote = codigo;
                }
                codResultado = cboResultadoLote.SelectedValue as int?;
            }
            else
            {
                if (Int32.TryParse(textCodigoBem.Text, out codigo))
                {
                    codBem = codigo;
                }
                codTipoBem = cboTipoBem.SelectedValue as int?;
            }

            // Merging into the bound table is what updates bsLotes and the grid.
            dsHastaPublica.HastaPublicaLoteLista.Merge(
                        BizHastaPublica.GetLotesFiltrado(Conexao, codLote, codResultado, codBem, codTipoBem ));
        }

        #endregion

        #region Metodos

        private void gridLotes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 1 is ValorAvaliacao; "c" formats it as currency in the current culture.
            if (e.ColumnIndex == 1)
            {
                e.CellStyle.Format = "c";
            }
        }
        private void CarregarComponentes()
        {
            CarregarCombos();            
        }

        private void CarregarCombos()
        {
            var resultados = new List<KeyValuePair<int?, string>>();
            var listResultados = BizHastaPublica.GetHastaPublicaResultados(Conexao).ToList();
            resultados.Add(new KeyValuePair<int?, string>(null, "Todos"));
            resultados.Add(new KeyValuePair<int?, string>(-1, "Sem Resultado"));
            resultados.AddRange(
                BizHastaPublica.GetHastaPublicaResultados(Conexao).Select(
                    x => new KeyValuePair<int?, string>(x.CodResultado, x.Resultado)));
            cboResultadoLote.DataSource = resultados;
            // These overwrite the "codigo" members set by the designer so the combo reads the Key
            // and Value of each pair.
            cboResultadoLote.ValueMember = "Key";
            cboResultadoLote.DisplayMember = "Value";


            var tiposBem = new List<KeyValuePair<int?, string>>();
            tiposBem.Add(new KeyValuePair<int?, string>(null, "Todos"));
            tiposBem.AddRange(
                BizPadroes.GetHastaPublicaTipoBem(Conexao).Select(
                    x => new KeyValuePair<int?, string>(x.IDTipoBem, x.DescricaoTipoBem)));
            cboTipoBem.DataSource = tiposBem;
            cboTipoBem.ValueMember = "Key";
            cboTipoBem.DisplayMember = "Value";
        }

        /// <summary>
        /// Connection and lotacao must be set before CarregarComponentes, because the combo queries
        /// use Conexao. If loading throws, the message is shown and the form is never displayed.
        /// Otherwise ShowDialog blocks until the form closes.
        /// </summary>
        public void Abrir(string cnx, string lotacao)
        {
            Conexao = cnx;
            Lotacao = lotacao;
            try
            {
                CarregarComponentes();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro Ao Inicializar Formulario!\nMensagem:" + ex.Message);
                return;
            }
            ShowDialog();
        }

        /// <summary>
        /// Accepts only digits, including empty text. On a mismatch it restores the last accepted
        /// text and puts the caret one place back. Example: buffer "12", typing "a" at the end
        /// gives "12a" with caret 3. selectAnt is 2, so the text returns to "12" with the caret at
        /// 2. Setting Text raises TextChanged again, but "12" matches and the buffer stays
        /// unchanged.
        /// </summary>
        private void TratarNumerico(TextBox textBox)
        {
            var selectAnt = textBox.SelectionStart - 1;
            if (!_textBuffer.ContainsKey(textBox))
            {
                _textBuffer.Add(textBox, "");
            }
            if (!Regex.IsMatch(textBox.Text, @"^[0-9]{0," + int.MaxValue.ToString() + @"}$"))
            {
                textBox.Text = _textBuffer[textBox];
                textBox.SelectionStart = selectAnt;
                textBox.SelectionLength = 0;
            }
            // Runs in both branches; after a restore it writes back the value the buffer already
            // held.
            _textBuffer[textBox] = textBox.Text;
        }

        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the result dialog for the current lot; unlike Cadastro and Alterar, the search is
        /// not rerun afterwards.
        /// </summary>
        private void btnResultado_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Selecione um lote para ver as informações sobre o resultado!");
                return;
            }
            var loteSelecionado = (DataSetHastaPublica.HastaPublicaLoteListaRow)((DataRowView)bsLotes.Current).Row;
            var codLote = loteSelecionado.cod_lote;
            using (var dialog = new FormResultadoLote())
            {
                dialog.Abrir(Conexao, Lotacao, codLote);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ImprimirConsulta();
        }

        #region Relatorio

        private void ImprimirConsulta()
        {
            // The binding source's data source is the whole dataset, so this prints every lot from
            // the last search.
            var bsData = (bsLotes.DataSource as DataSetHastaPublica);
            GerarRelatorio(bsData.HastaPublicaLoteLista);
        }

        private void GerarRelatorio(DataSetHastaPublica.HastaPublicaLoteListaDataTable dataTable)
        {
            // A null or empty table shows a message and produces no report.
            if (dataTable == null || dataTable.Count <= 0)
            {
                MessageBox.Show("Não há resultados para imprimir!");
                return;
            }
            IDocumentoRelatorio documento = DocumentoRelatorio.CreateRelatorio<Reports.ReportPracaLeilaoLote>();
            // Comarca and lotacao names come from ApoloApp.OriginalConnection, not from Conexao,
            // taking the first row of each query.
            var comarca = BizApolo.getComarca(ApoloApp.OriginalConnection()).First().Comarca;
            var lotacao = BizApolo.GetLotacaoByCodigo(ApoloApp.OriginalConnection(), Lotacao).First().Lotacao;

            // Fetches detail rows for every lot code in the table. Both tables and both variables
            // are added before Preparar, and Gerar runs last.
            var dadosLoteBem = BizHastaPublica.GetHastaPublicaFullPorLotes(dataTable.Select(x => x.cod_lote));

            documento.DataTables.Add(dadosLoteBem);
            documento.DataTables.Add(dataTable);
            documento.Variaveis.Add("Comarca", comarca);
            documento.Variaveis.Add("Lotacao", lotacao);
            documento.Preparar();
            documento.Gerar();
        }


        private void ImprimirSelecionado(DataRow dataRow)
        {
            // Copies the single row into a new table with the same schema, so GerarRelatorio
            // receives exactly one lot.
            var dataTable = new DataSetHastaPublica.HastaPublicaLoteListaDataTable();
            dataTable.ImportRow(dataRow);
            GerarRelatorio(dataTable);
        }

        #endregion

        /// <summary>
        /// Wired to both CellEnter and CellLeave. A row index of -1 (the header) hides the
        /// print-selected button, and any data row shows it.
        /// </summary>
        private void gridLotes_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                btnImprimirSelecionado.Visible = false;
                return;
            }
            btnImprimirSelecionado.Visible = true;
        }

        private void btnImprimirSelecionado_Click(object sender, EventArgs e)
        {
            // Current is null when the binding source has no rows, and nothing is printed.
            var currentRow = bsLotes.Current as DataRowView;
            if (currentRow == null) return;
            var rowData = currentRow.Row;
            ImprimirSelecionado(rowData);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboResultadoLote = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labQuantidadeRegistros = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelConsultaBem = new System.Windows.Forms.Panel();
            this.cboTipoBem = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textCodigoBem = new System.Windows.Forms.TextBox();
            this.panelConsultaLote = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodigoLote = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTipoDeBusca = new System.Windows.Forms.ComboBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDetalhes = new System.Windows.Forms.Button();
            this.btnCadastro = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.Fechar = new System.Windows.Forms.Button();
            this.gridLotes = new System.Windows.Forms.DataGridView();
            this.codloteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorAvaliacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeLoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codresultadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsLotes = new System.Windows.Forms.BindingSource(this.components);
            this.dsHastaPublica = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublica();
            this.hastaPublicaLoteListaTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters.HastaPublicaLoteListaTableAdapter();
            this.button1 = new System.Windows.Forms.Button();
            this.btnImprimirSelecionado = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelConsultaBem.SuspendLayout();
            this.panelConsultaLote.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(730, 53);
            this.panel3.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(34, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Consulta de Lotes";
            // 
            // cboResultadoLote
            // 
            this.cboResultadoLote.DisplayMember = "codigo";
            this.cboResultadoLote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResultadoLote.FormattingEnabled = true;
            this.cboResultadoLote.Location = new System.Drawing.Point(345, 8);
            this.cboResultadoLote.Name = "cboResultadoLote";
            this.cboResultadoLote.Size = new System.Drawing.Size(153, 21);
            this.cboResultadoLote.TabIndex = 10;
            this.cboResultadoLote.ValueMember = "codigo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(242, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Resultado do Lote:";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labQuantidadeRegistros);
            this.panel2.Location = new System.Drawing.Point(16, 547);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 29);
            this.panel2.TabIndex = 17;
            // 
            // labQuantidadeRegistros
            // 
            this.labQuantidadeRegistros.Location = new System.Drawing.Point(542, 2);
            this.labQuantidadeRegistros.Name = "labQuantidadeRegistros";
            this.labQuantidadeRegistros.Size = new System.Drawing.Size(151, 23);
            this.labQuantidadeRegistros.TabIndex = 0;
            this.labQuantidadeRegistros.Text = "Nenhum Registro";
            this.labQuantidadeRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelConsultaBem);
            this.groupBox1.Controls.Add(this.panelConsultaLote);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboTipoDeBusca);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Location = new System.Drawing.Point(16, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 128);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar";
            // 
            // panelConsultaBem
            // 
            this.panelConsultaBem.Controls.Add(this.cboTipoBem);
            this.panelConsultaBem.Controls.Add(this.label7);
            this.panelConsultaBem.Controls.Add(this.label8);
            this.panelConsultaBem.Controls.Add(this.textCodigoBem);
            this.panelConsultaBem.Location = new System.Drawing.Point(8, 89);
            this.panelConsultaBem.Name = "panelConsultaBem";
            this.panelConsultaBem.Size = new System.Drawing.Size(514, 38);
            this.panelConsultaBem.TabIndex = 24;
            this.panelConsultaBem.Visible = false;
            // 
            // cboTipoBem
            // 
            this.cboTipoBem.DisplayMember = "codigo";
            this.cboTipoBem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBem.FormattingEnabled = true;
            this.cboTipoBem.Location = new System.Drawing.Point(345, 8);
            this.cboTipoBem.Name = "cboTipoBem";
            this.cboTipoBem.Size = new System.Drawing.Size(153, 21);
            this.cboTipoBem.TabIndex = 10;
            this.cboTipoBem.ValueMember = "codigo";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(269, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Tipo do Bem:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Codigo do Bem:";
            // 
            // textCodigoBem
            // 
            this.textCodigoBem.Location = new System.Drawing.Point(96, 8);
            this.textCodigoBem.Name = "textCodigoBem";
            this.textCodigoBem.Size = new System.Drawing.Size(121, 20);
            this.textCodigoBem.TabIndex = 11;
            this.textCodigoBem.TextChanged += new System.EventHandler(this.AnyNumber_TextChanged);
            this.textCodigoBem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyNumber_KeyUp);
            // 
            // panelConsultaLote
            // 
            this.panelConsultaLote.Controls.Add(this.cboResultadoLote);
            this.panelConsultaLote.Controls.Add(this.label3);
            this.panelConsultaLote.Controls.Add(this.label1);
            this.panelConsultaLote.Controls.Add(this.txtCodigoLote);
            this.panelConsultaLote.Location = new System.Drawing.Point(8, 51);
            this.panelConsultaLote.Name = "panelConsultaLote";
            this.panelConsultaLote.Size = new System.Drawing.Size(514, 38);
            this.panelConsultaLote.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Codigo do Lote:";
            // 
            // txtCodigoLote
            // 
            this.txtCodigoLote.Location = new System.Drawing.Point(96, 8);
            this.txtCodigoLote.Name = "txtCodigoLote";
            this.txtCodigoLote.Size = new System.Drawing.Size(121, 20);
            this.txtCodigoLote.TabIndex = 11;
            this.txtCodigoLote.TextChanged += new System.EventHandler(this.AnyNumber_TextChanged);
            this.txtCodigoLote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AnyNumber_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Buscar por ";
            // 
            // cboTipoDeBusca
            // 
            this.cboTipoDeBusca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDeBusca.FormattingEnabled = true;
            this.cboTipoDeBusca.Items.AddRange(new object[] {
            "Lote",
            "Bem Contido no Lote"});
            this.cboTipoDeBusca.Location = new System.Drawing.Point(83, 19);
            this.cboTipoDeBusca.Name = "cboTipoDeBusca";
            this.cboTipoDeBusca.Size = new System.Drawing.Size(139, 21);
            this.cboTipoDeBusca.TabIndex = 15;
            this.cboTipoDeBusca.SelectedIndexChanged += new System.EventHandler(this.cboTipoDeBusca_SelectedIndexChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(546, 52);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(104, 32);
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDetalhes);
            this.panel1.Controls.Add(this.btnCadastro);
            this.panel1.Controls.Add(this.btnAlterar);
            this.panel1.Location = new System.Drawing.Point(16, 209);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 47);
            this.panel1.TabIndex = 16;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnDetalhes
            // 
            this.btnDetalhes.Location = new System.Drawing.Point(228, 8);
            this.btnDetalhes.Name = "btnDetalhes";
            this.btnDetalhes.Size = new System.Drawing.Size(104, 32);
            this.btnDetalhes.TabIndex = 3;
            this.btnDetalhes.Text = "Detalhes";
            this.btnDetalhes.UseVisualStyleBackColor = false;
            this.btnDetalhes.Click += new System.EventHandler(this.btnDetalhes_Click);
            // 
            // btnCadastro
            // 
            this.btnCadastro.Location = new System.Drawing.Point(7, 8);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(104, 32);
            this.btnCadastro.TabIndex = 2;
            this.btnCadastro.Text = "Novo";
            this.btnCadastro.UseVisualStyleBackColor = false;
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(117, 8);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(104, 32);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = false;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // Fechar
            // 
            this.Fechar.Location = new System.Drawing.Point(610, 589);
            this.Fechar.Name = "Fechar";
            this.Fechar.Size = new System.Drawing.Size(104, 32);
            this.Fechar.TabIndex = 15;
            this.Fechar.Text = "Fechar";
            this.Fechar.UseVisualStyleBackColor = false;
            this.Fechar.Click += new System.EventHandler(this.Fechar_Click);
            // 
            // gridLotes
            // 
            this.gridLotes.AllowUserToAddRows = false;
            this.gridLotes.AllowUserToDeleteRows = false;
            this.gridLotes.AllowUserToResizeColumns = false;
            this.gridLotes.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridLotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridLotes.AutoGenerateColumns = false;
            this.gridLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codloteDataGridViewTextBoxColumn,
            this.valorAvaliacaoDataGridViewTextBoxColumn,
            this.quantidadeLoteDataGridViewTextBoxColumn,
            this.codresultadoDataGridViewTextBoxColumn});
            this.gridLotes.DataSource = this.bsLotes;
            this.gridLotes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridLotes.Location = new System.Drawing.Point(16, 254);
            this.gridLotes.MultiSelect = false;
            this.gridLotes.Name = "gridLotes";
            this.gridLotes.ReadOnly = true;
            this.gridLotes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridLotes.RowHeadersVisible = false;
            this.gridLotes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLotes.Size = new System.Drawing.Size(698, 294);
            this.gridLotes.TabIndex = 14;
            this.gridLotes.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLotes_CellEnter);
            this.gridLotes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridLotes_CellFormatting);
            this.gridLotes.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridLotes_CellEnter);
            // 
            // codloteDataGridViewTextBoxColumn
            // 
            this.codloteDataGridViewTextBoxColumn.DataPropertyName = "cod_lote";
            this.codloteDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codloteDataGridViewTextBoxColumn.Name = "codloteDataGridViewTextBoxColumn";
            this.codloteDataGridViewTextBoxColumn.ReadOnly = true;
            this.codloteDataGridViewTextBoxColumn.Width = 120;
            // 
            // valorAvaliacaoDataGridViewTextBoxColumn
            // 
            this.valorAvaliacaoDataGridViewTextBoxColumn.DataPropertyName = "ValorAvaliacao";
            this.valorAvaliacaoDataGridViewTextBoxColumn.HeaderText = "Valor de Avaliacao";
            this.valorAvaliacaoDataGridViewTextBoxColumn.Name = "valorAvaliacaoDataGridViewTextBoxColumn";
            this.valorAvaliacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAvaliacaoDataGridViewTextBoxColumn.Width = 150;
            // 
            // quantidadeLoteDataGridViewTextBoxColumn
            // 
            this.quantidadeLoteDataGridViewTextBoxColumn.DataPropertyName = "QuantidadeLote";
            this.quantidadeLoteDataGridViewTextBoxColumn.HeaderText = "Nº. de Bens no Lote";
            this.quantidadeLoteDataGridViewTextBoxColumn.Name = "quantidadeLoteDataGridViewTextBoxColumn";
            this.quantidadeLoteDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantidadeLoteDataGridViewTextBoxColumn.Width = 150;
            // 
            // codresultadoDataGridViewTextBoxColumn
            // 
            this.codresultadoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codresultadoDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            this.codresultadoDataGridViewTextBoxColumn.HeaderText = "Resultado";
            this.codresultadoDataGridViewTextBoxColumn.Name = "codresultadoDataGridViewTextBoxColumn";
            this.codresultadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsLotes
            // 
            this.bsLotes.DataMember = "HastaPublicaLoteLista";
            this.bsLotes.DataSource = this.dsHastaPublica;
            // 
            // dsHastaPublica
            // 
            this.dsHastaPublica.DataSetName = "DataSetHastaPublica";
            this.dsHastaPublica.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // hastaPublicaLoteListaTableAdapter
            // 
            this.hastaPublicaLoteListaTableAdapter.ClearBeforeFill = true;
            // 
            // button1
            // 
            this.button1.Image = global::TALNOBEX.Apolo.Properties.Resources.Riscar;
            this.button1.Location = new System.Drawing.Point(15, 589);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(131, 32);
            this.button1.TabIndex = 20;
            this.button1.Text = "Imprimir Tudo";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnImprimirSelecionado
            // 
            this.btnImprimirSelecionado.Image = global::TALNOBEX.Apolo.Properties.Resources.TipoLicitacao_16x16;
            this.btnImprimirSelecionado.Location = new System.Drawing.Point(152, 589);
            this.btnImprimirSelecionado.Name = "btnImprimirSelecionado";
            this.btnImprimirSelecionado.Size = new System.Drawing.Size(131, 32);
            this.btnImprimirSelecionado.TabIndex = 21;
            this.btnImprimirSelecionado.Text = "Imprimir Selecionado";
            this.btnImprimirSelecionado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimirSelecionado.UseVisualStyleBackColor = false;
            this.btnImprimirSelecionado.Visible = false;
            this.btnImprimirSelecionado.Click += new System.EventHandler(this.btnImprimirSelecionado_Click);
            // 
            // FormConsultaLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 629);
            this.Controls.Add(this.btnImprimirSelecionado);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Fechar);
            this.Controls.Add(this.gridLotes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaLote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Lotes";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelConsultaBem.ResumeLayout(false);
            this.panelConsultaBem.PerformLayout();
            this.panelConsultaLote.ResumeLayout(false);
            this.panelConsultaLote.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHastaPublica)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private ComboBox cboResultadoLote;
        private Label label3;
        private System.Windows.Forms.Panel panel2;
        private Label labQuantidadeRegistros;
        private GroupBox groupBox1;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDetalhes;
        private System.Windows.Forms.Button btnCadastro;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button Fechar;
        private System.Windows.Forms.DataGridView gridLotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNome;
        private TextBox txtCodigoLote;
        private Label label1;
        private ComboBox cboTipoDeBusca;
        private Label label6;
        private Panel panelConsultaBem;
        private ComboBox cboTipoBem;
        private Label label7;
        private Label label8;
        private TextBox textCodigoBem;
        private Panel panelConsultaLote;
        /// <summary>
        /// Binds gridLotes to HastaPublicaLoteLista of dsHastaPublica, the table Buscar fills and
        /// the print methods read.
        /// </summary>
        private BindingSource bsLotes;
        private DataSetHastaPublica dsHastaPublica;
        private DataSetHastaPublicaTableAdapters.HastaPublicaLoteListaTableAdapter hastaPublicaLoteListaTableAdapter;
        private DataGridViewTextBoxColumn codloteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorAvaliacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantidadeLoteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codresultadoDataGridViewTextBoxColumn;
        private Button button1;
        private Button btnImprimirSelecionado;
    }
}
