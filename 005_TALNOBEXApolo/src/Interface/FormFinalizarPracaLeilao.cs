/*
 * Lists auctions ("praças/leilões") that can be finalized in a modal grid, lets the user tick
 * rows, and sends the ticked codes to BizHastaPublica.FinalizarHastaPublica. Abrir stores the
 * connection and lotação, loads data, and shows the dialog. ConfigurarLista fills the grid from
 * the HastaPublicaFull table. Each tick change ends in ConfigurarTodos, which recounts ticked
 * rows, updates the counter label, the select-all box and the button state, and recolours rows.
 * Column 0 holds the tick flag and column 1 the auction id, and several methods read cells by
 * those positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Properties;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Tela de finalização de praças/leilões ativos
    /// </summary>
    public class FormFinalizarPracaLeilao : Form
    {
        private DataGridViewCellStyle aCellStyle;
        private IContainer components;
        private CheckBox checkTodos;
        private Button btnAgendar;
        private GroupBox groupBox2;
        private DataSetCRUDApolo dsCRUDApolo;
        private DataGridView gridBens;
        private DataSetPadroes dsPadroes;
        private Label labQuantidade;
        private Panel panel1;
        private Label label4;
        private Panel panel2;
        private Label label5;
        private Button button2;
        private Button button1;
        private Panel panel3;
        private Label label6;
        private DataSetHastaPublica dsHastaPublica;
        private DataGridViewCheckBoxColumn Checked;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn DataAgendada;
        private DataGridViewTextBoxColumn Protocolo;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewTextBoxColumn Valor;

        /// <summary>
        /// Connection and lotação code set by Abrir before any loading, then passed to every
        /// BizHastaPublica/BizPadroes call.
        /// </summary>
        private string Conexao { get; set; }

        private string Lotacao { get; set; }

        /// <summary>
        /// Construtora do Form de finalização de praça/leilão
        /// </summary>
        public FormFinalizarPracaLeilao()
        {
            InitializeComponent();

            Application.EnableVisualStyles();
        }

        /// <summary>
        /// Abre o form de finalização de leilões
        /// </summary>
        /// <param name="conexao"></param>
        /// <param name="cod_lotacao"></param>
        public void Abrir(string conexao, string cod_lotacao)
        {
            Conexao = conexao;
            Lotacao = cod_lotacao;

            ConfigurarCboTipoBem();
            ConfigurarLista();

            // ConfigurarLista disposes the form when loading fails, so this stops ShowDialog from
            // running on a disposed form.
            if (IsDisposed)
            {
                return;
            }

            ConfigurarTodos();

            ShowDialog();
        }

        /// <summary>
        /// Configura o DtaSet Bens
        /// </summary>
        private void ConfigurarLista()
        {
            try
            {
                dsHastaPublica.HastaPublicaFull.Clear();

                // Clearing first and then merging replaces the table contents, so a reload after
                // finalizing shows only what the query returns now.
                dsHastaPublica.HastaPublicaFull.Merge(BizHastaPublica.GetHastaPublicaByFinalizar(Conexao, Lotacao));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um problema na busca dos Dados" + "\nMensagem: " + ex.Message, "Ops!");
                // Disposing here closes the dialog after the error message; the early return skips
                // grid filling, and Abrir's IsDisposed check stops the rest.
                Dispose();
                return;
            }

            gridBens.Rows.Clear();

            foreach (DataSetHastaPublica.HastaPublicaFullRow row in dsHastaPublica.HastaPublicaFull)
            {
                string.Concat(new object[]{
                    "[",
                    row.protocolo,
                    "] - ",
                    row.Descricao,
                    " ( R$",
                    string.Format("{0:N2}", row.ValorAvaliacao),
                    " )"
                });

                var linha = new DataGridViewRow();
                // Cell values follow the column order from InitializeComponent: tick (every row
                // starts ticked), id, date, protocol, description, sale value. Line breaks are
                // stripped so each row stays on one line. N2 gives two decimals with the current
                // culture's separators, so 1234.5 becomes "R$1.234,50" under pt-BR.
                linha.CreateCells(gridBens, true, row.IdHastaPublica, row.dataAvaliacao, row.protocolo, row.Descricao.Replace("\n", "").Replace("\r", ""), string.Format("R${0:N2}", row.ValorVenda));
                gridBens.Rows.Add(linha);
            }

            ConfigurarTodos();
        }

        /// <summary>
        /// Configurar dtaset de tipo de bem
        /// </summary>
        private void ConfigurarCboTipoBem()
        {
            dsPadroes.HastaPublicaTipoBem.Clear();

            dsPadroes.HastaPublicaTipoBem.Merge(BizPadroes.GetHastaPublicaTipoBem(Conexao));
        }

        /// <summary>
        /// Configuração do checkbox selecionar tudo
        /// </summary>
        private void ConfigurarTodos()
        {
            // Disabling the box acts as a flag: setting CheckState in ConfigurarQuantidade raises
            // CheckedChanged, and checkTodos_CheckedChanged returns early while Enabled is false,
            // so the grid is not re-ticked by code.
            checkTodos.Enabled = false;

            var marcados = gridBens.Rows.Cast<DataGridViewRow>().Where(x => x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value).Count();
            var total = gridBens.Rows.Count;

            ConfigurarQuantidade(marcados, total);

            checkTodos.Enabled = true;

            foreach (DataGridViewRow dataGridViewRow in gridBens.Rows.Cast<DataGridViewRow>())
            {
                if ((dataGridViewRow.Cells.Count > 0) && (dataGridViewRow.Cells[0].Value is bool) &&
                    (bool) dataGridViewRow.Cells[0].Value)
                {
                    // A ticked row gets its own style, alternating HotTrack and Highlight by index
                    // parity. Selection colours equal the back colours, so selecting a row does
                    // not change its look.
                    dataGridViewRow.DefaultCellStyle = new DataGridViewCellStyle();

                    if (dataGridViewRow.Index%2 == 0)
                    {
                        dataGridViewRow.DefaultCellStyle.BackColor = SystemColors.HotTrack;
                    }
                    else
                    {
                        dataGridViewRow.DefaultCellStyle.BackColor = SystemColors.Highlight;
                    }

                    dataGridViewRow.DefaultCellStyle.ForeColor = SystemColors.HighlightText;
                    dataGridViewRow.DefaultCellStyle.SelectionForeColor = dataGridViewRow.DefaultCellStyle.ForeColor;
                    dataGridViewRow.DefaultCellStyle.SelectionBackColor = dataGridViewRow.DefaultCellStyle.BackColor;
                }
                else
                {
                    // Unticked rows drop their own style, so the grid's default and alternating
                    // grey styles apply again.
                    dataGridViewRow.DefaultCellStyle = null;
                }
            }
        }

        /// <summary>
        /// Configura a exibição dos bens marcados para finalização dentro da lista (X/Y)
        /// </summary>
        /// <param name="marcados"></param>
        /// <param name="total"></param>
        private void ConfigurarQuantidade(int marcados, int total)
        {
            // Example: 3 of 5 ticked shows "3/5" and sets the select-all box to Indeterminate.
            // With no rows, the empty panel shows and the button is disabled; the first branch
            // below then gives Unchecked, because 0 == 0 is checked before marcados == total.
            if (total <= 0)
            {
                panel1.Visible = true;
                labQuantidade.Text = "Não Existem Bens Para Serem Finalizados";
                btnAgendar.Enabled = false;
            }
            else
            {
                panel1.Visible = false;
                labQuantidade.Text = marcados + "/" + total;
                btnAgendar.Enabled = true;
            }

            if (marcados == 0)
            {
                checkTodos.CheckState = CheckState.Unchecked;
            }
            else if (marcados == total)
            {
                checkTodos.CheckState = CheckState.Checked;
            }
            else
            {
                checkTodos.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Codigo Inicial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCadLeilao_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ação ao selecionar todos, marcada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkTodos_CheckedChanged(object sender, EventArgs e)
        {
            //Evento apenas pelo usuário
            if (!checkTodos.Enabled)
            {
                return;
            }

            //Marca todos da grid
            for (var a = 0; a < gridBens.Rows.Count; a++)
            {
                // Each row's flag takes the box's new state, then ConfigurarTodos recounts and
                // recolours.
                gridBens.Rows[a].Cells[0].Value = checkTodos.Checked;
            }

            ConfigurarTodos();
        }

        /// <summary>
        /// Detecta eventos de teclas da grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridBens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;

                if (gridBens.SelectedRows.Count > 0)
                {
                    var idx = gridBens.SelectedRows.Cast<DataGridViewRow>().First().Index;

                    // The tick column is read-only, so Enter toggles it here instead. The cast
                    // assumes the cell holds a bool, which ConfigurarLista gives every row.
                    gridBens[0, idx].Value = !(bool)gridBens[0, idx].Value;
                }

                ConfigurarTodos();
            }
        }

        /// <summary>
        /// Evento clique para mudar o Estado do checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridBens_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Marca do check
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The handler is wired to CellMouseDown, so a press on any cell of a row toggles
                // its tick. Header presses have a negative index and only refresh the display.
                gridBens[0, e.RowIndex].Value = !(bool)gridBens[0, e.RowIndex].Value;
            }

            ConfigurarTodos();
        }

        /// <summary>
        /// Método responsável por finalizar os leilões selecionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgendar_Click(object sender, EventArgs e)
        {
            // Any answer but Yes, including Cancel or closing the box, aborts without changes.
            if (MessageBox.Show("Os Itens Selecionados serão Finalizados" + "\nDeseja Continuar?", "Agendamento", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) !=
                DialogResult.Yes)
            {
                return;
            }

            // Reads column 1, the IdHastaPublica value, from ticked rows. The list may be empty,
            // since the button's enabled state depends only on the row count.
            var itens = gridBens.Rows.Cast<DataGridViewRow>().Where(x => x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value).Select(x => x.Cells[1].Value).Cast<int>().ToList();

            BizHastaPublica.FinalizarHastaPublica(Conexao, itens);

            // Reloading removes rows the query no longer returns and resets all remaining rows to
            // ticked.
            ConfigurarLista();
        }

        private void GerarRelatorio(int idLeiloeiro)
        {
        }

        /// <summary>
        /// Atualiza a lista ao mudar a seleção do combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTipoBens_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurarLista();
        }

        private void gridBens_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled here only while a row is selected; the tick itself is
            // toggled in gridBens_KeyPress.
            if (e.KeyCode == Keys.Return && gridBens.SelectedRows.Count > 0)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Atualiza a seleção no evento de clique do mouse na grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        private void button1_Click(object sender, EventArgs e)
        {
            // Disposing the form ends the modal ShowDialog started in Abrir.
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events used above: the select-all box's
        /// CheckedChanged, the grid's CellMouseDown, KeyDown and KeyPress, and the two button
        /// clicks. The select-all box starts Checked, matching the ticked rows that ConfigurarLista
        /// adds.
        /// </summary>
        private void InitializeComponent()
        {
            var estiloAlternado = new DataGridViewCellStyle();
            var estiloCabecalho = new DataGridViewCellStyle();
            var estiloPadrao = new DataGridViewCellStyle();
            var estiloCabecalhoLinha = new DataGridViewCellStyle();
            dsPadroes = new DataSetPadroes();
            checkTodos = new CheckBox();
            groupBox2 = new GroupBox();
            panel1 = new Panel();
            label4 = new Label();
            panel2 = new Panel();
            label5 = new Label();
            button2 = new Button();
            labQuantidade = new Label();
            gridBens = new DataGridView();
            btnAgendar = new Button();
            dsCRUDApolo = new DataSetCRUDApolo();
            button1 = new Button();
            panel3 = new Panel();
            label6 = new Label();
            dsHastaPublica = new DataSetHastaPublica();
            Checked = new DataGridViewCheckBoxColumn();
            Codigo = new DataGridViewTextBoxColumn();
            DataAgendada = new DataGridViewTextBoxColumn();
            Protocolo = new DataGridViewTextBoxColumn();
            descricao = new DataGridViewTextBoxColumn();
            Valor = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dsPadroes).BeginInit();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)gridBens).BeginInit();
            ((ISupportInitialize)dsCRUDApolo).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)dsHastaPublica).BeginInit();
            SuspendLayout();
            // 
            // dsPadroes
            // 
            dsPadroes.DataSetName = "DataSetPadroes";
            dsPadroes.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // checkTodos
            // 
            checkTodos.AutoSize = true;
            checkTodos.Checked = true;
            checkTodos.CheckState = CheckState.Checked;
            checkTodos.Cursor = Cursors.Hand;
            checkTodos.Location = new Point(27, 34);
            checkTodos.Name = "checkTodos";
            checkTodos.Size = new Size(15, 14);
            checkTodos.TabIndex = 7;
            checkTodos.UseVisualStyleBackColor = true;
            checkTodos.CheckedChanged += checkTodos_CheckedChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel1);
            groupBox2.Controls.Add(labQuantidade);
            groupBox2.Controls.Add(checkTodos);
            groupBox2.Controls.Add(gridBens);
            groupBox2.Location = new Point(11, 59);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(929, 401);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "Praças/Leilões ativos";
            // 
            // panel1
            // 
            panel1.Controls.Add(label4);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(button2);
            panel1.Location = new Point(366, 151);
            panel1.Name = "panel1";
            panel1.Size = new Size(202, 100);
            panel1.TabIndex = 15;
            panel1.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(4, 4);
            label4.Name = "label4";
            label4.Size = new Size(33, 13);
            label4.TabIndex = 17;
            label4.Text = "Vazio";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(label5);
            panel2.Location = new Point(3, 22);
            panel2.Name = "panel2";
            panel2.Size = new Size(195, 75);
            panel2.TabIndex = 16;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(0, 0);
            label5.Name = "label5";
            label5.Size = new Size(191, 71);
            label5.TabIndex = 17;
            label5.Text = "Não existe praças/leilões ativos";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            button2.Enabled = false;
            button2.FlatStyle = FlatStyle.System;
            button2.Image = Resources.clock;
            button2.Location = new Point(2, 2);
            button2.Name = "button2";
            button2.Size = new Size(200, 97);
            button2.TabIndex = 14;
            button2.TextImageRelation = TextImageRelation.ImageBeforeText;
            button2.UseVisualStyleBackColor = true;
            // 
            // labQuantidade
            // 
            labQuantidade.Location = new Point(612, 368);
            labQuantidade.Name = "labQuantidade";
            labQuantidade.Size = new Size(297, 23);
            labQuantidade.TabIndex = 10;
            labQuantidade.Text = "0/0";
            labQuantidade.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gridBens
            // 
            gridBens.AllowUserToAddRows = false;
            gridBens.AllowUserToDeleteRows = false;
            gridBens.AllowUserToOrderColumns = true;
            gridBens.AllowUserToResizeColumns = false;
            gridBens.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.ForeColor = Color.Black;
            estiloAlternado.SelectionBackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.SelectionForeColor = Color.Black;
            gridBens.AlternatingRowsDefaultCellStyle = estiloAlternado;
            gridBens.BackgroundColor = SystemColors.Window;
            gridBens.BorderStyle = BorderStyle.Fixed3D;
            gridBens.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            gridBens.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            gridBens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridBens.Columns.AddRange(new DataGridViewColumn[] { Checked, Codigo, DataAgendada, Protocolo, descricao, Valor });
            gridBens.Cursor = Cursors.Default;
            estiloPadrao.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadrao.BackColor = SystemColors.Window;
            estiloPadrao.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadrao.ForeColor = SystemColors.ControlText;
            estiloPadrao.SelectionBackColor = SystemColors.Window;
            estiloPadrao.SelectionForeColor = SystemColors.ControlText;
            estiloPadrao.WrapMode = DataGridViewTriState.False;
            gridBens.DefaultCellStyle = estiloPadrao;
            gridBens.GridColor = SystemColors.ActiveBorder;
            gridBens.Location = new Point(19, 29);
            gridBens.MultiSelect = false;
            gridBens.Name = "gridBens";
            estiloCabecalhoLinha.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoLinha.BackColor = SystemColors.Control;
            estiloCabecalhoLinha.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalhoLinha.ForeColor = SystemColors.WindowText;
            estiloCabecalhoLinha.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoLinha.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoLinha.WrapMode = DataGridViewTriState.True;
            gridBens.RowHeadersDefaultCellStyle = estiloCabecalhoLinha;
            gridBens.RowHeadersVisible = false;
            gridBens.ScrollBars = ScrollBars.Vertical;
            gridBens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridBens.ShowCellErrors = false;
            gridBens.ShowCellToolTips = false;
            gridBens.ShowEditingIcon = false;
            gridBens.ShowRowErrors = false;
            gridBens.Size = new Size(896, 336);
            gridBens.TabIndex = 9;
            gridBens.CellMouseDown += gridBens_CellMouseClick;
            gridBens.KeyDown += gridBens_KeyDown;
            gridBens.KeyPress += gridBens_KeyPress;
            // 
            // btnAgendar
            // 
            btnAgendar.Image = Resources._lock;
            btnAgendar.ImageAlign = ContentAlignment.MiddleRight;
            btnAgendar.Location = new Point(725, 477);
            btnAgendar.Name = "btnAgendar";
            btnAgendar.Size = new Size(104, 32);
            btnAgendar.TabIndex = 9;
            btnAgendar.Text = "Finalizar";
            btnAgendar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAgendar.UseVisualStyleBackColor = false;
            btnAgendar.Click += btnAgendar_Click;
            // 
            // dsCRUDApolo
            // 
            dsCRUDApolo.DataSetName = "DataSetCRUDApolo";
            dsCRUDApolo.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // button1
            // 
            button1.ImageAlign = ContentAlignment.MiddleRight;
            button1.Location = new Point(835, 477);
            button1.Name = "button1";
            button1.Size = new Size(104, 32);
            button1.TabIndex = 9;
            button1.Text = "Fechar";
            button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(label6);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(944, 44);
            panel3.TabIndex = 16;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(39, 9);
            label6.Name = "label6";
            label6.Size = new Size(253, 20);
            label6.TabIndex = 4;
            label6.Text = "Finalizar Praças/Leilões Ativos";
            // 
            // dsHastaPublica
            // 
            dsHastaPublica.DataSetName = "DataSetHastaPublica";
            dsHastaPublica.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // Checked
            // 
            Checked.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Checked.HeaderText = "";
            Checked.Name = "Checked";
            Checked.ReadOnly = true;
            Checked.Width = 30;
            // 
            // Codigo
            // 
            Codigo.HeaderText = "Codigo";
            Codigo.Name = "Codigo";
            Codigo.ReadOnly = true;
            Codigo.Width = 50;
            // 
            // DataAgendada
            // 
            DataAgendada.HeaderText = "Data";
            DataAgendada.Name = "DataAgendada";
            DataAgendada.ReadOnly = true;
            DataAgendada.Width = 70;
            // 
            // Protocolo
            // 
            Protocolo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Protocolo.HeaderText = "Protocolo";
            Protocolo.Name = "Protocolo";
            Protocolo.ReadOnly = true;
            Protocolo.Width = 70;
            // 
            // descricao
            // 
            descricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricao.HeaderText = "Descrição";
            descricao.Name = "descricao";
            descricao.ReadOnly = true;
            // 
            // Valor
            // 
            Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Valor.HeaderText = "Valor da Venda";
            Valor.Name = "Valor";
            Valor.ReadOnly = true;
            Valor.Width = 120;
            // 
            // FormFinalizarPracaLeilao
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(944, 508);
            Controls.Add(panel3);
            Controls.Add(groupBox2);
            Controls.Add(button1);
            Controls.Add(btnAgendar);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormFinalizarPracaLeilao";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Finalizar Praça/Leilão";
            Load += FormCadLeilao_Load;
            ((ISupportInitialize)dsPadroes).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)gridBens).EndInit();
            ((ISupportInitialize)dsCRUDApolo).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)dsHastaPublica).EndInit();
            ResumeLayout(false);
        }
    }
}
