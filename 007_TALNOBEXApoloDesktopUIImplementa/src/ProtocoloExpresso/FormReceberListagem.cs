/*
 * A modal WinForms dialog that lists the cargas of a lotação within a chosen period and situation
 * filter, and shows the items of the selected carga so the user can receive or reject those still
 * pending. Inicializar stores the lotação and the connection getter, then opens the form. Load
 * prepares the grids and the situation combo. Every filter change, or the Pesquisar button, calls
 * FillGridCargas, which reloads cargas and then items while trying to keep the selected row
 * positions. Clicking a Receber or Rejeitar link updates that item through BizProtocolo and
 * reloads both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;
using TALNOBEX.Apolo.Model.Shared;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
	[Microsoft.InteropFormTools.InteropForm]
	public class FormReceberListagem : Form, IFormularioApolo
	{
		/// <summary>
		/// Lotação code passed to BizProtocolo.GetCargasPorLotacao; assigned in Inicializar before
		/// the form is shown.
		/// </summary>
		public string CodLotacao { get; set; }
	    /// <summary>
	    /// With "Hoje" checked, this returns DateTimeRange.Today and the date pickers are ignored;
	    /// otherwise it builds a range from the two pickers.
	    /// </summary>
	    public DateTimeRange Periodo
	    {
	        get
	        {
	            if (radioPeriodoHoje.Checked)
	                return DateTimeRange.Today;
                else
	                return new DateTimeRange(datePeriodoInicial.Value, datePeriodoFinal.Value, true);
	        }
	    }
	    /// <summary>
	    /// Bound CargaListagem of the first selected row in gridCargas, or null when no row is
	    /// selected. MultiSelect is off, so there is at most one selected row.
	    /// </summary>
	    public CargaListagem Carga
	    {
	        get
	        {
	            return gridCargas.SelectedRows
	                .OfType<DataGridViewRow>()
	                .Select(x => x.DataBoundItem as CargaListagem)
	                .FirstOrDefault();
	        }            
	    }
	    public int Situacao
	    {
            get
            {
                // Falls back to 1 ("Pendentes de Recebimento") when the combo has no selection or
                // a non-int value, for example before FillDllSituacao binds it.
                return (ddlSituacao.SelectedValue as int?) ?? 1;                
            }
            set
            {
                ddlSituacao.SelectedValue = value;
            }
	    }

		public FormReceberListagem()
		{
			InitializeComponent();
		}

		private void btnPesquisar_Click(object sender, EventArgs e)
		{
			this.FillGridCargas();
		}

		private void FormReceberListagem_Load(object sender, EventArgs e)
		{
			this.gridCargas.AutoGenerateColumns = false;
		    this.gridCargaItens.AutoGenerateColumns = false;
		    // Column auto-generation is turned off first so that only the designer columns,
		    // matched through DataPropertyName, appear once data is bound.
		    this.FillDllSituacao();
		}		

		private void gridCargas_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Entering a carga row reloads the item grid for that carga.
			FillGridCargaItens();
		}

		private void gridCargas_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
			
		}

		private void gridCargaItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;

			// Clicks on the header row (RowIndex -1) were filtered out above, so the row index
			// here is valid.
			DataGridViewColumn coluna = this.gridCargaItens.Columns[e.ColumnIndex];
			DocumentoCargaItemProtocolo cargaItem = this.gridCargaItens.Rows[e.RowIndex].DataBoundItem as DocumentoCargaItemProtocolo;

            if (cargaItem == null)
                return;

            // Only items still in the AReceber state can be received or rejected; clicks on any
            // other item do nothing.
            if (cargaItem.CodigoRecebimento != (int)RecebimentoSituacao.AReceber)
                return;

			// Columns are compared by reference against the designer fields. A click in any other
			// column is ignored.
			if (coluna == this.ColReceber)
				AtualizarRecebimento(cargaItem, true);

			if (coluna == this.ColRejeitar)
				AtualizarRecebimento(cargaItem, false);
		}		

		private void btnFechar_Click(object sender, EventArgs e)
		{
			this.Close();
		}		

		private void AtualizarRecebimento(DocumentoCargaItemProtocolo cargaItem, bool recebido)
		{
            // Only rejection asks for confirmation. Button2 ("No") is the default, so pressing
            // Enter cancels.
            if (!recebido)
            {
                if (MessageBox.Show("Tem certeza que deseja cancelar o recebimento do item?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) !=
                    DialogResult.Yes)
                {
                    return;
                }
            }


            BizProtocolo.AtualizarRecebimentoItem(cargaItem, recebido);
            // Reloads both grids so that the new situation and the link texts show, while keeping
            // the current selections where possible.
            this.FillGridCargas(false);
		}

	    private void FillDllSituacao()
	    {
	        // Keys are the values read by Situacao and passed to the Biz query; the Value strings
	        // are the labels shown in the combo.
	        var source = new Dictionary<int, string>()
	            {
                    {1, "Pendentes de Recebimento"},
                    {2, "Já recebidos"},
                    {3, "Todos"}
	            }.ToList();
	        this.ddlSituacao.DataSource = source;
	        this.ddlSituacao.DisplayMember = "Value";
	        this.ddlSituacao.ValueMember = "Key";
	    }

	    private void FillGridCargas(bool updateItens = true)
	    {		        

	        // Row indexes are captured before rebinding because assigning a new DataSource drops
	        // the current selection. -1 means nothing was selected.
	        int positionCarga = -1;
	        DataGridViewRow selectedCarga = gridCargas.SelectedRows.OfType<DataGridViewRow>().FirstOrDefault();
	        int positionItem = -1;
	        DataGridViewRow selectedItem = gridCargaItens.SelectedRows.OfType<DataGridViewRow>().FirstOrDefault();

	        if (selectedCarga != null)
	            positionCarga = selectedCarga.Index;
	        if (selectedItem != null)
	            positionItem = selectedItem.Index;


            List<CargaListagem> list = BizProtocolo.GetCargasPorLotacao(this.CodLotacao,
	            this.Periodo.Start, this.Periodo.End,
                Situacao);
			this.gridCargas.DataSource = list;
			// Selection is restored by index, not by identity. For example, if row 3 was selected
			// and the new list has only 2 rows, no carga row is reselected.
			if (positionCarga >= 0 && positionCarga < this.gridCargas.RowCount)
			    this.gridCargas.Rows[positionCarga].Selected = true;
	        // Items are refreshed after the carga selection is restored, so they follow the
	        // reselected carga.
	        FillGridCargaItens();
            if (positionItem >= 0 && positionItem < this.gridCargaItens.RowCount)
                this.gridCargaItens.Rows[positionItem].Selected = true;
	    }

		private void FillGridCargaItens()
		{
			// Item position is captured before the grid is cleared, for the same reason as in
			// FillGridCargas.
			int pos = -1;
			var selected = this.gridCargaItens.SelectedRows.OfType<DataGridViewRow>().FirstOrDefault();

			if (selected != null)
				pos = selected.Index;

		    var carga = this.Carga;

			// Clearing first leaves the item grid empty when no carga is selected.
			this.gridCargaItens.DataSource = new List<DocumentoCargaItemProtocolo>();
            if (carga == null)
                return;

		    List<DocumentoCargaItemProtocolo> itens = BizProtocolo.GetProtocolosNaCarga(carga, false);
            this.gridCargaItens.DataSource = itens;

            // ColReceber and ColRejeitar are unbound link columns, so their text is set per row.
            // The links show only for items in AReceber whose carga has been sent; all other rows
            // get empty text.
            this.gridCargaItens.Rows.OfType<DataGridViewRow>().ToList().ForEach(row => {
                var item = row.DataBoundItem as DocumentoCargaItemProtocolo;

                if (item == null)
                    return;

                if (item.CodigoRecebimento != (int)RecebimentoSituacao.AReceber || !item.CargaEnviada)
                {
                    row.Cells[ColReceber.Name].Value = "";
                    row.Cells[ColRejeitar.Name].Value = "";
                }
                else
                {
                    row.Cells[ColReceber.Name].Value = "Receber";
                    row.Cells[ColRejeitar.Name].Value = "Rejeitar";
                }
            });
            if (pos >= 0 && pos < this.gridCargaItens.RowCount)
                this.gridCargaItens.Rows[pos].Selected = true;
		}

        public void Inicializar(string connectionString, int codUsuario, string codLotacao,
            Dictionary<string, object> parametrosAdicionais)
        {
            // Both values are set before ShowDialog, which blocks until the form closes, so they
            // are in place when Load and every grid fill run.
            CodLotacao = codLotacao;
            ApoloApp.GetConnection = () => connectionString;
            this.ShowDialog();
        }

        private void datePeriodoFinal_ValueChanged(object sender, EventArgs e)
        {
            // Editing either date switches to the custom period so that Periodo uses the pickers,
            // and then reloads the grid.
            if (!radioPeriodoSelecionado.Checked)
                radioPeriodoSelecionado.Checked = true;
            FillGridCargas();
        }

        private void datePeriodoInicial_ValueChanged(object sender, EventArgs e)
        {
            if (!radioPeriodoSelecionado.Checked)
                radioPeriodoSelecionado.Checked = true;
            FillGridCargas();
        }

        private void radioPeriodoSelecionado_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two period radios mutually exclusive in code.
            if (radioPeriodoSelecionado.Checked && radioPeriodoHoje.Checked)
                radioPeriodoHoje.Checked = false;
            FillGridCargas();
        }

        private void radioPeriodoHoje_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPeriodoSelecionado.Checked && radioPeriodoHoje.Checked)
                radioPeriodoSelecionado.Checked = false;
            FillGridCargas();
        }

        private void ddlSituacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridCargas();
        }

        private void btSelecionarTodosItens_Click(object sender, EventArgs e)
        {

        }

        private void btReceberSelecionados_Click(object sender, EventArgs e)
        {

        }

	    /// <summary>
	    /// Disposes the designer container when it exists, then the base form.
	    /// </summary>
	    protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. gridCargas.RowEnter drives the item grid,
		/// and gridCargaItens.CellContentClick handles the receive and reject links. Both grids are
		/// read-only and single-select with full-row selection.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.datePeriodoFinal = new System.Windows.Forms.DateTimePicker();
            this.datePeriodoInicial = new System.Windows.Forms.DateTimePicker();
            this.radioPeriodoSelecionado = new System.Windows.Forms.RadioButton();
            this.radioPeriodoHoje = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.ddlSituacao = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gridCargas = new System.Windows.Forms.DataGridView();
            this.gridCargaItens = new System.Windows.Forms.DataGridView();
            this.ColProtocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTIpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data_alerta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColReceber = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColRejeitar = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumQuantidadeProcessos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUrgencia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargaItens)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cargas a Receber";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Itens da carga selecionada";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(776, 450);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 32);
            this.button1.TabIndex = 4;
            this.button1.Text = "Fechar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisar.Location = new System.Drawing.Point(911, 35);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(89, 23);
            this.btnPesquisar.TabIndex = 19;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "a";
            // 
            // datePeriodoFinal
            // 
            this.datePeriodoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePeriodoFinal.Location = new System.Drawing.Point(300, 11);
            this.datePeriodoFinal.Name = "datePeriodoFinal";
            this.datePeriodoFinal.Size = new System.Drawing.Size(96, 20);
            this.datePeriodoFinal.TabIndex = 17;
            this.datePeriodoFinal.ValueChanged += new System.EventHandler(this.datePeriodoFinal_ValueChanged);
            // 
            // datePeriodoInicial
            // 
            this.datePeriodoInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePeriodoInicial.Location = new System.Drawing.Point(183, 11);
            this.datePeriodoInicial.Name = "datePeriodoInicial";
            this.datePeriodoInicial.Size = new System.Drawing.Size(96, 20);
            this.datePeriodoInicial.TabIndex = 16;
            this.datePeriodoInicial.ValueChanged += new System.EventHandler(this.datePeriodoInicial_ValueChanged);
            // 
            // radioPeriodoSelecionado
            // 
            this.radioPeriodoSelecionado.AutoSize = true;
            this.radioPeriodoSelecionado.Location = new System.Drawing.Point(146, 13);
            this.radioPeriodoSelecionado.Name = "radioPeriodoSelecionado";
            this.radioPeriodoSelecionado.Size = new System.Drawing.Size(40, 17);
            this.radioPeriodoSelecionado.TabIndex = 15;
            this.radioPeriodoSelecionado.Text = "de ";
            this.radioPeriodoSelecionado.UseVisualStyleBackColor = true;
            this.radioPeriodoSelecionado.CheckedChanged += new System.EventHandler(this.radioPeriodoSelecionado_CheckedChanged);
            // 
            // radioPeriodoHoje
            // 
            this.radioPeriodoHoje.AutoSize = true;
            this.radioPeriodoHoje.Checked = true;
            this.radioPeriodoHoje.Location = new System.Drawing.Point(74, 13);
            this.radioPeriodoHoje.Name = "radioPeriodoHoje";
            this.radioPeriodoHoje.Size = new System.Drawing.Size(47, 17);
            this.radioPeriodoHoje.TabIndex = 14;
            this.radioPeriodoHoje.TabStop = true;
            this.radioPeriodoHoje.Text = "Hoje";
            this.radioPeriodoHoje.UseVisualStyleBackColor = true;
            this.radioPeriodoHoje.CheckedChanged += new System.EventHandler(this.radioPeriodoHoje_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Periodo:";
            // 
            // ddlSituacao
            // 
            this.ddlSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSituacao.FormattingEnabled = true;
            this.ddlSituacao.Location = new System.Drawing.Point(72, 36);
            this.ddlSituacao.Name = "ddlSituacao";
            this.ddlSituacao.Size = new System.Drawing.Size(833, 21);
            this.ddlSituacao.TabIndex = 12;
            this.ddlSituacao.SelectedIndexChanged += new System.EventHandler(this.ddlSituacao_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Situação:";
            // 
            // gridCargas
            // 
            this.gridCargas.AllowUserToAddRows = false;
            this.gridCargas.AllowUserToDeleteRows = false;
            this.gridCargas.AllowUserToResizeRows = false;
            this.gridCargas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gridCargas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCargas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColData,
            this.Seq,
            this.ColumnSituacao,
            this.ColumQuantidadeProcessos,
            this.ColUrgencia});
            this.gridCargas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridCargas.Location = new System.Drawing.Point(9, 90);
            this.gridCargas.MultiSelect = false;
            this.gridCargas.Name = "gridCargas";
            this.gridCargas.ReadOnly = true;
            this.gridCargas.RowHeadersVisible = false;
            this.gridCargas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCargas.Size = new System.Drawing.Size(324, 345);
            this.gridCargas.TabIndex = 20;
            this.gridCargas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCargas_RowEnter);
            this.gridCargas.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCargas_RowLeave);
            // 
            // gridCargaItens
            // 
            this.gridCargaItens.AllowUserToAddRows = false;
            this.gridCargaItens.AllowUserToDeleteRows = false;
            this.gridCargaItens.AllowUserToResizeColumns = false;
            this.gridCargaItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridCargaItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCargaItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCargaItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridCargaItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColProtocolo,
            this.ColTIpo,
            this.Data_alerta,
            this.ColHora,
            this.dataGridViewTextBoxColumn1,
            this.ColReceber,
            this.ColRejeitar});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCargaItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridCargaItens.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridCargaItens.Location = new System.Drawing.Point(339, 90);
            this.gridCargaItens.MultiSelect = false;
            this.gridCargaItens.Name = "gridCargaItens";
            this.gridCargaItens.ReadOnly = true;
            this.gridCargaItens.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridCargaItens.RowHeadersVisible = false;
            this.gridCargaItens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridCargaItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCargaItens.Size = new System.Drawing.Size(672, 345);
            this.gridCargaItens.TabIndex = 23;
            this.gridCargaItens.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCargaItens_CellContentClick);
            // 
            // ColProtocolo
            // 
            this.ColProtocolo.DataPropertyName = "Protocolo";
            this.ColProtocolo.HeaderText = "Protocolo";
            this.ColProtocolo.Name = "ColProtocolo";
            this.ColProtocolo.ReadOnly = true;
            this.ColProtocolo.Width = 70;
            // 
            // ColTIpo
            // 
            this.ColTIpo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTIpo.DataPropertyName = "TipoProtocolo";
            this.ColTIpo.HeaderText = "Tipo de Protocolo";
            this.ColTIpo.Name = "ColTIpo";
            this.ColTIpo.ReadOnly = true;
            // 
            // Data_alerta
            // 
            this.Data_alerta.DataPropertyName = "DataProtocolo";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.Data_alerta.DefaultCellStyle = dataGridViewCellStyle3;
            this.Data_alerta.HeaderText = "Data";
            this.Data_alerta.Name = "Data_alerta";
            this.Data_alerta.ReadOnly = true;
            this.Data_alerta.Width = 70;
            // 
            // ColHora
            // 
            this.ColHora.DataPropertyName = "HoraProtocolo";
            dataGridViewCellStyle4.Format = "HH:mm";
            this.ColHora.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColHora.HeaderText = "Hora";
            this.ColHora.Name = "ColHora";
            this.ColHora.ReadOnly = true;
            this.ColHora.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Situacao";
            this.dataGridViewTextBoxColumn1.HeaderText = "Situacao";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // ColReceber
            // 
            this.ColReceber.HeaderText = " ";
            this.ColReceber.Name = "ColReceber";
            this.ColReceber.ReadOnly = true;
            this.ColReceber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColReceber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColReceber.Text = "Receber";
            this.ColReceber.Width = 60;
            // 
            // ColRejeitar
            // 
            this.ColRejeitar.HeaderText = " ";
            this.ColRejeitar.Name = "ColRejeitar";
            this.ColRejeitar.ReadOnly = true;
            this.ColRejeitar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRejeitar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRejeitar.Text = "Rejeitar";
            this.ColRejeitar.Width = 55;
            // 
            // ColData
            // 
            this.ColData.DataPropertyName = "Data";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.ColData.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColData.HeaderText = "Data";
            this.ColData.Name = "ColData";
            this.ColData.ReadOnly = true;
            this.ColData.Width = 65;
            // 
            // Seq
            // 
            this.Seq.DataPropertyName = "SeqCarga";
            this.Seq.HeaderText = "Seq";
            this.Seq.Name = "Seq";
            this.Seq.ReadOnly = true;
            this.Seq.Width = 80;
            // 
            // ColumnSituacao
            // 
            this.ColumnSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSituacao.DataPropertyName = "Situacao";
            this.ColumnSituacao.HeaderText = "Situação";
            this.ColumnSituacao.Name = "ColumnSituacao";
            this.ColumnSituacao.ReadOnly = true;
            // 
            // ColumQuantidadeProcessos
            // 
            this.ColumQuantidadeProcessos.DataPropertyName = "QuantidadeItens_NaoCancelados";
            this.ColumQuantidadeProcessos.HeaderText = "Qtd.";
            this.ColumQuantidadeProcessos.Name = "ColumQuantidadeProcessos";
            this.ColumQuantidadeProcessos.ReadOnly = true;
            this.ColumQuantidadeProcessos.Width = 35;
            // 
            // ColUrgencia
            // 
            this.ColUrgencia.DataPropertyName = "Urgente";
            this.ColUrgencia.HeaderText = "Urg.";
            this.ColUrgencia.Name = "ColUrgencia";
            this.ColUrgencia.ReadOnly = true;
            this.ColUrgencia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUrgencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColUrgencia.Width = 30;
            // 
            // FormReceberListagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 494);
            this.Controls.Add(this.gridCargaItens);
            this.Controls.Add(this.gridCargas);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datePeriodoFinal);
            this.Controls.Add(this.datePeriodoInicial);
            this.Controls.Add(this.radioPeriodoSelecionado);
            this.Controls.Add(this.radioPeriodoHoje);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ddlSituacao);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FormReceberListagem";
            this.Text = "Recebimento de Carga Vinda do Protocolo";
            this.Load += new System.EventHandler(this.FormReceberListagem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargaItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnPesquisar;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker datePeriodoFinal;
		private System.Windows.Forms.DateTimePicker datePeriodoInicial;
		private System.Windows.Forms.RadioButton radioPeriodoSelecionado;
		private System.Windows.Forms.RadioButton radioPeriodoHoje;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox ddlSituacao;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DataGridView gridCargas;
		private System.Windows.Forms.DataGridView gridCargaItens;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColProtocolo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColTIpo;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data_alerta;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColHora;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		/// <summary>
		/// Referenced by identity in gridCargaItens_CellContentClick and by Name when cell texts
		/// are filled in FillGridCargaItens.
		/// </summary>
		private System.Windows.Forms.DataGridViewLinkColumn ColReceber;
		private System.Windows.Forms.DataGridViewLinkColumn ColRejeitar;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColData;
		private System.Windows.Forms.DataGridViewTextBoxColumn Seq;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSituacao;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumQuantidadeProcessos;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColUrgencia;
	}
}
