/*
 * Provides a wizard step that collects filters for a drug-use treatment report and then produces
 * that report. LoadControl binds the procedure list from BizJecrim and the fixed grouping columns
 * into two combo boxes. The generate button turns the dates, the procedure and each radio group's
 * checked Tag into a keyed dictionary for BizJecrim.RelatorioTratamentoUsoDrogas. It also fills a
 * filter model with display text, and hands both objects to a report document that is prepared
 * before it is generated. The grouping combo is only enabled while the synthetic report type is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using System.Linq;
using TALNOBEX.Apolo.Lib.Entidades;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoUsoDrogas;
using TALNOBEX.Apolo.Model.JECRIM;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioTratamentoUsoDrogas : UserControl, WizardFlow.Core.IFlowUserControl
    {
        /// <summary>
        /// Backing field for the BizJecrim property, created on first use and then reused for the
        /// control's lifetime.
        /// </summary>
        private BizJecrim _bizJecrim;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelReincidente;
        private System.Windows.Forms.RadioButton rdReincidenteSemDefinicao;
        private System.Windows.Forms.RadioButton rbReincidenteTodos;
        private System.Windows.Forms.RadioButton rbReincidenteNao;
        private System.Windows.Forms.RadioButton rbReincidenteSim;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelGenero;
        private System.Windows.Forms.RadioButton rdGeneroSemDefinicao;
        private System.Windows.Forms.RadioButton rbGeneroTodos;
        private System.Windows.Forms.RadioButton rbGeneroNao;
        private System.Windows.Forms.RadioButton rbGeneroSim;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnGerarRelatorio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbProcedimento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelTipoRelatorio;
        private System.Windows.Forms.RadioButton rbAnalitico;
        private System.Windows.Forms.RadioButton rbSintetico;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbAgruparPor;
        /// <summary>
        /// Column is the ValueMember, so cbAgruparPor.SelectedValue yields the column string (for
        /// example "Modalidade"), and Value is the text shown in the list.
        /// </summary>
        private List<object> ValueListColumns = new List<object>
        {
            new { Column = "UsoAtualDrogas", Value = "Uso Atual de Drogas" },
            new { Column = "RecursosParaUsoDroga", Value = "Recursos para Uso de Drogas" },
            new { Column = "Tratamento", Value = "Tratamento" },
            new { Column = "Modalidade", Value = "Modalidade" },
            new { Column = "FormaTratamento", Value = "Forma de Tratamento" },
            new { Column = "CondutaEquipe", Value = "Conduta da Equipe" }
        };

        public JecrimRelatorioTratamentoUsoDrogas()
        {
            // Builds the controls, sets each radio button's Tag and wires the click and
            // CheckedChanged handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before LoadControl runs, because LoadControl writes to it directly.
        /// </summary>
        public WizardFlow.WizardBaseForm BaseForm
        {
            get;
            set;
        }

        public WizardFlow.Core.FlowContext Context
        {
            get;
            set;
        }

        public Control Control
        {
            get { return this; }
        }
        public BizJecrim BizJecrim { get { _bizJecrim = _bizJecrim ?? new BizJecrim(); return _bizJecrim; } }

        /// <summary>
        /// Called by the wizard flow; it depends on BaseForm already being set and on ValuesList
        /// containing a "Procedimentos" entry.
        /// </summary>
        public void LoadControl(WizardFlow.Core.FlowContext context)
        {
            this.BaseForm.MostrarRodape = false;
            this.BaseForm.Titulo = "Relatório Comportamento e Tratamento para uso de drogas.";
            var valores = BizJecrim.ValuesList();
            // ValueMember and DisplayMember are set before DataSource, so the binding uses them
            // from the start.
            this.cbProcedimento.ValueMember = "Id";
            this.cbProcedimento.DisplayMember = "Value";
            this.cbProcedimento.DataSource = valores["Procedimentos"];

            this.cbAgruparPor.ValueMember = "Column";
            this.cbAgruparPor.DisplayMember = "Value";
            this.cbAgruparPor.DataSource = ValueListColumns;

            // rbAnalitico is checked in InitializeComponent before its CheckedChanged handler is
            // attached, so no event runs for that initial state and the combo has to be disabled
            // here.
            cbAgruparPor.Enabled = false;
        }

        public void UnloadControl()
        {
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                var filtros = new Dictionary<string, object>();
                var modelFiltro = new RelatorioJecrimTratamentoUsoDrogasFiltro();
                filtros.Add("INICIO", dtpInicio.Value);
                // Drops the time of day and adds 23:59:59 so the whole last day is included; for
                // example, 10/03 at 14:20 becomes 10/03 23:59:59.
                filtros.Add("FINAL", new DateTime(dtpFinal.Value.Year, dtpFinal.Value.Month, dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));
                filtros.Add("PROCEDIMENTO", cbProcedimento.SelectedValue);

                // Every control in the panel is cast to RadioButton and the single checked one is
                // chosen, so the panel may hold only radio buttons. Its string Tag is converted to
                // an int and cast to the enum; a null result makes the Tag access throw, which
                // lands in the catch.
                var tipoRelatorio = (eTipoRelatorioFlag)(Convert.ToInt32(panelTipoRelatorio.Controls.ToList<Control>().SingleOrDefault(x => ((RadioButton)x).Checked).Tag));
                filtros.Add("TIPO_RELATORIO", tipoRelatorio);
                // The AGRUPAR_POR key is only added for the synthetic type, so an analytic request
                // carries no grouping entry.
                if (tipoRelatorio == eTipoRelatorioFlag.Sintetico) { filtros.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue); }

                // Adds the REINCIDENTE key to filtros and stores the display text for the same
                // choice in the model.
                modelFiltro.Reicidente = AtribuirFiltro(filtros, "REINCIDENTE", panelReincidente);

                var genero = (eFiltroGeneroFlag)(Convert.ToInt32(panelGenero.Controls.ToList<Control>().SingleOrDefault(x => ((RadioButton)x).Checked).Tag));
                filtros.Add("GENERO", genero);
                // Sim and Nao map to "M" and "F", matching the radio texts; any other value leaves
                // Genero unset.
                switch (genero)
                {
                    case eFiltroGeneroFlag.ValoresTodos:
                        modelFiltro.Genero = "*** Todos ***";
                        break;
                    case eFiltroGeneroFlag.ValoresNull:
                        modelFiltro.Genero = "Sem definição de genero";
                        break;
                    case eFiltroGeneroFlag.ValoresSim:
                        modelFiltro.Genero = "M";
                        break;
                    case eFiltroGeneroFlag.ValoresNao:
                        modelFiltro.Genero = "F";
                        break;
                    default:
                        break;
                }

                // Queries the data before the report document is created, so a failing query skips
                // report creation entirely.
                var returnBusiness = BizJecrim.RelatorioTratamentoUsoDrogas(filtros);

                var parametros = DocumentoRelatorio.CreateRelatorio(@"Reports.RelatorioTratamentoUsoDrogas");
                modelFiltro.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
                modelFiltro.Final = dtpFinal.Value.ToString("dd/MM/yyyy");
                modelFiltro.Procedimento = cbProcedimento.Text;

                // Both objects are registered under fixed keys in the report's BusinessObjects.
                parametros.BusinessObjects.Add("TratamentoUsoDrogas", returnBusiness);
                parametros.BusinessObjects.Add("TratamentoUsoDrogasFiltro", modelFiltro);

                // Preparar is called before Gerar.
                parametros.Preparar();
                parametros.Gerar();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The chosen button is not read.
                MessageBox.Show(ex.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Reads the panel's checked radio, adds its enum value to filtros under chave, and returns
        /// the matching label. Dictionary.Add throws if chave is already present, so each key is
        /// added once per click. Values outside the four cases return an empty string.
        /// </summary>
        private string AtribuirFiltro(Dictionary<string, object> filtros, string chave, Panel panel)
        {
            var temp = (eFiltroFlag)(Convert.ToInt32(panel.Controls.ToList<Control>().SingleOrDefault(x => ((RadioButton)x).Checked).Tag));
            filtros.Add(chave, temp);

            switch (temp)
            {
                case eFiltroFlag.ValoresTodos:
                    return "*** Todos ***";
                case eFiltroFlag.ValoresNull:
                    return "Sem definição";
                case eFiltroFlag.ValoresSim:
                    return "Sim";
                case eFiltroFlag.ValoresNao:
                    return "Não";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Enables the combo whether this button became checked or unchecked. When the selection
        /// changes, both handlers run, and the state ends up set by whichever one runs last.
        /// </summary>
        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = true;
        }

        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = false;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelTipoRelatorio = new System.Windows.Forms.Panel();
            this.rbAnalitico = new System.Windows.Forms.RadioButton();
            this.rbSintetico = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbAgruparPor = new System.Windows.Forms.ComboBox();
            this.panelReincidente = new System.Windows.Forms.Panel();
            this.rdReincidenteSemDefinicao = new System.Windows.Forms.RadioButton();
            this.rbReincidenteTodos = new System.Windows.Forms.RadioButton();
            this.rbReincidenteNao = new System.Windows.Forms.RadioButton();
            this.rbReincidenteSim = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.panelGenero = new System.Windows.Forms.Panel();
            this.rdGeneroSemDefinicao = new System.Windows.Forms.RadioButton();
            this.rbGeneroTodos = new System.Windows.Forms.RadioButton();
            this.rbGeneroNao = new System.Windows.Forms.RadioButton();
            this.rbGeneroSim = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGerarRelatorio = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbProcedimento = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panelTipoRelatorio.SuspendLayout();
            this.panelReincidente.SuspendLayout();
            this.panelGenero.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelTipoRelatorio);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbAgruparPor);
            this.groupBox1.Controls.Add(this.panelReincidente);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.panelGenero);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnGerarRelatorio);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbProcedimento);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpFinal);
            this.groupBox1.Controls.Add(this.dtpInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(14, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(831, 303);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtro";
            // 
            // panelTipoRelatorio
            // 
            this.panelTipoRelatorio.Controls.Add(this.rbAnalitico);
            this.panelTipoRelatorio.Controls.Add(this.rbSintetico);
            this.panelTipoRelatorio.Location = new System.Drawing.Point(100, 172);
            this.panelTipoRelatorio.Name = "panelTipoRelatorio";
            this.panelTipoRelatorio.Size = new System.Drawing.Size(268, 29);
            this.panelTipoRelatorio.TabIndex = 16;
            // 
            // rbAnalitico
            // 
            this.rbAnalitico.AutoSize = true;
            this.rbAnalitico.Checked = true;
            this.rbAnalitico.Location = new System.Drawing.Point(3, 7);
            this.rbAnalitico.Name = "rbAnalitico";
            this.rbAnalitico.Size = new System.Drawing.Size(67, 17);
            this.rbAnalitico.TabIndex = 0;
            this.rbAnalitico.TabStop = true;
            this.rbAnalitico.Tag = "1";
            this.rbAnalitico.Text = "Analítico";
            this.rbAnalitico.UseVisualStyleBackColor = true;
            this.rbAnalitico.CheckedChanged += new System.EventHandler(this.rbAnalitico_CheckedChanged);
            // 
            // rbSintetico
            // 
            this.rbSintetico.AutoSize = true;
            this.rbSintetico.Location = new System.Drawing.Point(99, 7);
            this.rbSintetico.Name = "rbSintetico";
            this.rbSintetico.Size = new System.Drawing.Size(66, 17);
            this.rbSintetico.TabIndex = 3;
            this.rbSintetico.TabStop = true;
            this.rbSintetico.Tag = "0";
            this.rbSintetico.Text = "Sintético";
            this.rbSintetico.UseVisualStyleBackColor = true;
            this.rbSintetico.CheckedChanged += new System.EventHandler(this.rbSintetico_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Gerar Relatório";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Agrupar por:";
            // 
            // cbAgruparPor
            // 
            this.cbAgruparPor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAgruparPor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAgruparPor.CausesValidation = false;
            this.cbAgruparPor.FormattingEnabled = true;
            this.cbAgruparPor.Location = new System.Drawing.Point(101, 207);
            this.cbAgruparPor.Name = "cbAgruparPor";
            this.cbAgruparPor.Size = new System.Drawing.Size(267, 21);
            this.cbAgruparPor.TabIndex = 19;
            // 
            // panelReincidente
            // 
            this.panelReincidente.Controls.Add(this.rdReincidenteSemDefinicao);
            this.panelReincidente.Controls.Add(this.rbReincidenteTodos);
            this.panelReincidente.Controls.Add(this.rbReincidenteNao);
            this.panelReincidente.Controls.Add(this.rbReincidenteSim);
            this.panelReincidente.Location = new System.Drawing.Point(97, 110);
            this.panelReincidente.Name = "panelReincidente";
            this.panelReincidente.Size = new System.Drawing.Size(340, 29);
            this.panelReincidente.TabIndex = 12;
            // 
            // rdReincidenteSemDefinicao
            // 
            this.rdReincidenteSemDefinicao.AutoSize = true;
            this.rdReincidenteSemDefinicao.Location = new System.Drawing.Point(65, 3);
            this.rdReincidenteSemDefinicao.Name = "rdReincidenteSemDefinicao";
            this.rdReincidenteSemDefinicao.Size = new System.Drawing.Size(92, 17);
            this.rdReincidenteSemDefinicao.TabIndex = 1;
            this.rdReincidenteSemDefinicao.TabStop = true;
            this.rdReincidenteSemDefinicao.Tag = "1";
            this.rdReincidenteSemDefinicao.Text = "Sem definição";
            this.rdReincidenteSemDefinicao.UseVisualStyleBackColor = true;
            // 
            // rbReincidenteTodos
            // 
            this.rbReincidenteTodos.AutoSize = true;
            this.rbReincidenteTodos.Checked = true;
            this.rbReincidenteTodos.Location = new System.Drawing.Point(3, 3);
            this.rbReincidenteTodos.Name = "rbReincidenteTodos";
            this.rbReincidenteTodos.Size = new System.Drawing.Size(55, 17);
            this.rbReincidenteTodos.TabIndex = 0;
            this.rbReincidenteTodos.TabStop = true;
            this.rbReincidenteTodos.Tag = "0";
            this.rbReincidenteTodos.Text = "Todos";
            this.rbReincidenteTodos.UseVisualStyleBackColor = true;
            // 
            // rbReincidenteNao
            // 
            this.rbReincidenteNao.AutoSize = true;
            this.rbReincidenteNao.Location = new System.Drawing.Point(210, 3);
            this.rbReincidenteNao.Name = "rbReincidenteNao";
            this.rbReincidenteNao.Size = new System.Drawing.Size(45, 17);
            this.rbReincidenteNao.TabIndex = 3;
            this.rbReincidenteNao.TabStop = true;
            this.rbReincidenteNao.Tag = "3";
            this.rbReincidenteNao.Text = "Não";
            this.rbReincidenteNao.UseVisualStyleBackColor = true;
            // 
            // rbReincidenteSim
            // 
            this.rbReincidenteSim.AutoSize = true;
            this.rbReincidenteSim.Location = new System.Drawing.Point(162, 3);
            this.rbReincidenteSim.Name = "rbReincidenteSim";
            this.rbReincidenteSim.Size = new System.Drawing.Size(42, 17);
            this.rbReincidenteSim.TabIndex = 2;
            this.rbReincidenteSim.TabStop = true;
            this.rbReincidenteSim.Tag = "2";
            this.rbReincidenteSim.Text = "Sim";
            this.rbReincidenteSim.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Reincidente:";
            // 
            // panelGenero
            // 
            this.panelGenero.Controls.Add(this.rdGeneroSemDefinicao);
            this.panelGenero.Controls.Add(this.rbGeneroTodos);
            this.panelGenero.Controls.Add(this.rbGeneroNao);
            this.panelGenero.Controls.Add(this.rbGeneroSim);
            this.panelGenero.Location = new System.Drawing.Point(81, 79);
            this.panelGenero.Name = "panelGenero";
            this.panelGenero.Size = new System.Drawing.Size(340, 29);
            this.panelGenero.TabIndex = 10;
            // 
            // rdGeneroSemDefinicao
            // 
            this.rdGeneroSemDefinicao.AutoSize = true;
            this.rdGeneroSemDefinicao.Location = new System.Drawing.Point(65, 3);
            this.rdGeneroSemDefinicao.Name = "rdGeneroSemDefinicao";
            this.rdGeneroSemDefinicao.Size = new System.Drawing.Size(143, 17);
            this.rdGeneroSemDefinicao.TabIndex = 1;
            this.rdGeneroSemDefinicao.TabStop = true;
            this.rdGeneroSemDefinicao.Tag = "1";
            this.rdGeneroSemDefinicao.Text = "Sem definição de genero";
            this.rdGeneroSemDefinicao.UseVisualStyleBackColor = true;
            // 
            // rbGeneroTodos
            // 
            this.rbGeneroTodos.AutoSize = true;
            this.rbGeneroTodos.Checked = true;
            this.rbGeneroTodos.Location = new System.Drawing.Point(3, 3);
            this.rbGeneroTodos.Name = "rbGeneroTodos";
            this.rbGeneroTodos.Size = new System.Drawing.Size(55, 17);
            this.rbGeneroTodos.TabIndex = 0;
            this.rbGeneroTodos.TabStop = true;
            this.rbGeneroTodos.Tag = "0";
            this.rbGeneroTodos.Text = "Todos";
            this.rbGeneroTodos.UseVisualStyleBackColor = true;
            // 
            // rbGeneroNao
            // 
            this.rbGeneroNao.AutoSize = true;
            this.rbGeneroNao.Location = new System.Drawing.Point(262, 3);
            this.rbGeneroNao.Name = "rbGeneroNao";
            this.rbGeneroNao.Size = new System.Drawing.Size(31, 17);
            this.rbGeneroNao.TabIndex = 3;
            this.rbGeneroNao.TabStop = true;
            this.rbGeneroNao.Tag = "3";
            this.rbGeneroNao.Text = "F";
            this.rbGeneroNao.UseVisualStyleBackColor = true;
            // 
            // rbGeneroSim
            // 
            this.rbGeneroSim.AutoSize = true;
            this.rbGeneroSim.Location = new System.Drawing.Point(214, 3);
            this.rbGeneroSim.Name = "rbGeneroSim";
            this.rbGeneroSim.Size = new System.Drawing.Size(34, 17);
            this.rbGeneroSim.TabIndex = 2;
            this.rbGeneroSim.TabStop = true;
            this.rbGeneroSim.Tag = "2";
            this.rbGeneroSim.Text = "M";
            this.rbGeneroSim.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Genero:";
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Location = new System.Drawing.Point(673, 271);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(152, 26);
            this.btnGerarRelatorio.TabIndex = 10;
            this.btnGerarRelatorio.Text = "Gerar Relátorio";
            this.btnGerarRelatorio.UseVisualStyleBackColor = true;
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Procedimento:";
            // 
            // cbProcedimento
            // 
            this.cbProcedimento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProcedimento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProcedimento.CausesValidation = false;
            this.cbProcedimento.FormattingEnabled = true;
            this.cbProcedimento.Location = new System.Drawing.Point(106, 49);
            this.cbProcedimento.Name = "cbProcedimento";
            this.cbProcedimento.Size = new System.Drawing.Size(267, 21);
            this.cbProcedimento.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "até:";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(275, 23);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(98, 20);
            this.dtpFinal.TabIndex = 3;
            this.dtpFinal.Tag = "DataEntrevista";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(106, 23);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(98, 20);
            this.dtpInicio.TabIndex = 1;
            this.dtpInicio.Tag = "DataEntrevista";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo: De";
            // 
            // JecrimRelatorioTratamentoUsoDrogas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "JecrimRelatorioTratamentoUsoDrogas";
            this.Size = new System.Drawing.Size(862, 558);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTipoRelatorio.ResumeLayout(false);
            this.panelTipoRelatorio.PerformLayout();
            this.panelReincidente.ResumeLayout(false);
            this.panelReincidente.PerformLayout();
            this.panelGenero.ResumeLayout(false);
            this.panelGenero.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
