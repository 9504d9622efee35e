/*
 * Builds the filter screen for the behavioural and health interview report inside a wizard flow.
 * LoadControl fills the nature, procedure and grouping combo boxes. The radio-button handlers
 * enable the drug-type checkboxes and the grouping combo only where they apply. The generate
 * button turns the selections into a keyed filter dictionary for BizJecrim and a criteria object
 * of display strings, and hands both to the report document before it is prepared and generated.
 */
namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using WizardFlow;
    using WizardFlow.Core;
    using TALNOBEX.Apolo.Core.Biz;
    using TALNOBEX.Apolo.Lib.Entidades;
    using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
    using TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosComportamentaisESaude;

    public partial class JecrimEntrevistaDadosComportamentaisESaude : UserControl, IFlowUserControl
    {
        /// <summary>
        /// Backing field for BizJecrim; it stays null until first use.
        /// </summary>
        private BizJecrim _bizJecrim;
        
        public JecrimEntrevistaDadosComportamentaisESaude()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grouping options for the synthetic report: Column is the value sent as AGRUPAR_POR, and
        /// Value is the text shown in cbAgruparPor.
        /// </summary>
        List<object> ValueListColumns = new List<object>() { 
            new { Column = "PossuiProblemaSaude", Value = "Possui Problema de Saúde" },
            new { Column = "TomaMedicamento", Value = "Toma Medicamento" },
            new { Column = "PacientePsiquiatrico", Value = "Paciente Psiquatrico" },
            new { Column = "HouveProblemaComJustica", Value = "Problema com a Justiça" },
            new { Column = "CondutaAdotada", Value = "Conduta Adotada" }
        };

        #region IFlowUserControl Members
        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public Control Control
        {
            get { return this; }
        }

        public BizJecrim BizJecrim
        {
            // Creates the business object on first access and reuses it afterwards.
            get { return _bizJecrim ?? (_bizJecrim = new BizJecrim()); }
        }
        /// <inheritdoc />
        public void LoadControl(FlowContext context)
        {
            // Hides the wizard footer, sets the title, then binds both lookup lists; each item in
            // valueList["Procedimentos"] and valueList["Natureza"] must expose Id and Value
            // properties for these bindings.
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Relatório Dados Comportamentais e de Saúde.";

            var valueList = BizJecrim.ValuesList();
            
            #region " Combobox Procedimentos "

            cbProcedimento.ValueMember = "Id";
            cbProcedimento.DisplayMember = "Value"; 
            cbProcedimento.DataSource = valueList["Procedimentos"];
            #endregion 

            #region " Combobox Natureza "
            cbNatureza.ValueMember = "Id";
            cbNatureza.DisplayMember = "Value";
            cbNatureza.DataSource = valueList["Natureza"];

            #endregion

            #region " Combobox Agrupar por "

            cbAgruparPor.ValueMember = "Column";
            cbAgruparPor.DisplayMember = "Value";
            cbAgruparPor.DataSource = ValueListColumns;
            // Starts disabled because Analítico is checked by default; the report-type handlers
            // toggle it.
            cbAgruparPor.Enabled = false;
            #endregion 
            
            
        }

        /// <inheritdoc />
        public void UnloadControl()
        {


        }

        #endregion

        
        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // A "Sim" drug filter needs at least one drug type, so the report is not built
                // without one.
                if (rbSim.Checked &&
                    !chkDrogasLicitas.Checked && !chkDrogasIlicitas.Checked)
                {
                    MessageBox.Show("Você deve selecionar no mínimo um tipo de droga lícita ou ilícita.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var filtro = new Dictionary<string, object>();
                var criteria = new RelatorioJecrimDadosComportamentaisESaudeFiltro();
                filtro.Add("INICIO", dtpInicio.Value);
                // The end date is cut to midnight and moved to 23:59:59, so a day D picked at
                // 14:30 becomes D 23:59:59 and the whole last day is included; the start keeps the
                // picker's time.
                filtro.Add("FINAL", new DateTime(dtpFinal.Value.Year, dtpFinal.Value.Month, dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));
 
                filtro.Add("NATUREZA", cbNatureza.SelectedValue);
                filtro.Add("PROCEDIMENTO", cbProcedimento.SelectedValue);

                //Tipo de Relatorio
                var tipoRelatorio = (eTipoRelatorioFlag)Convert.ToInt32(panelTipoRelatorio.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked).Tag);
                // tipoRelatorio comes from the Tag of the checked radio in panelTipoRelatorio:
                // rbAnalitico carries "1" and rbSintetico "0", which is converted to int and cast
                // to the enum.
                filtro.Add("TIPO_RELATORIO", tipoRelatorio);
                // The grouping column is sent only for the synthetic report; the analytic report
                // gets no AGRUPAR_POR key.
                if (tipoRelatorio == eTipoRelatorioFlag.Sintetico)
                {
                    filtro.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue);
                }

                // Uso de Drogas
                if (rbTodos.Checked)
                {
                    // The checked usage radio decides the USO_DROGAS flag, and criteria carries
                    // the matching text for the report header.
                    filtro.Add("USO_DROGAS", eFiltroFlag.Todos);
                    criteria.UsoDrogas = "*** Todos ***";
                }
                else if (rdSemDefinicao.Checked)
                {
                    filtro.Add("USO_DROGAS", eFiltroFlag.SemDefinicao);
                    criteria.UsoDrogas = "Sem definição de uso";
                }
                else if (rbSim.Checked)
                {
                    filtro.Add("USO_DROGAS", eFiltroFlag.Sim);
                    criteria.UsoDrogas = "Sim";
                }
                else if (rbNao.Checked)
                {
                    filtro.Add("USO_DROGAS", eFiltroFlag.Nao);
                    criteria.UsoDrogas = "Não";
                }

                if (chkDrogasLicitas.Checked)
                {
                    filtro.Add("USO_DROGAS_LICITAS", true);   
                    criteria.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas":string.Empty) + (chkDrogasIlicitas.Checked ? "- Lícitas" : string.Empty);
                }
                if (chkDrogasIlicitas.Checked)
                {
                    filtro.Add("USO_DROGAS_ILICITAS", true);
                    criteria.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Ilícitas" : string.Empty);
                }
                

                //Filtro do genero
                var generoFlag = (eFiltroGeneroFlag)Convert.ToInt32(panelGenero.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked).Tag);
                switch (generoFlag)
                {
                    case eFiltroGeneroFlag.Todos:
                        filtro.Add("GENERO", eFiltroGeneroFlag.Todos);
                        criteria.Genero = "*** Todos ***";
                        break;
                    case eFiltroGeneroFlag.SemDefinicao:
                        filtro.Add("GENERO", eFiltroGeneroFlag.SemDefinicao);
                        criteria.Genero = "Sem definição de genero";
                        break;
                    case eFiltroGeneroFlag.Masculino:
                        filtro.Add("GENERO", eFiltroGeneroFlag.Masculino);
                        criteria.Genero = "M";
                        break;
                    case eFiltroGeneroFlag.Feminino:
                        filtro.Add("GENERO", eFiltroGeneroFlag.Feminino);
                        criteria.Genero = "F";
                        break;
                }


                // Runs the query with the filter dictionary; the result and the criteria are then
                // registered under the names the report template binds to.
                var data = BizJecrim.RelatorioDadosComportamentaisESaude(filtro);

                var documento = DocumentoRelatorio.CreateRelatorio("Reports.RelatorioDadosComportamentaisESaude");
 
                documento.BusinessObjects.Add("DadosComportamentaisESaude", data);
                // These dates are formatted day/month/year for display only; the query used the
                // DateTime values above.
                criteria.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
                criteria.Final= dtpFinal.Value.ToString("dd/MM/yyyy");
                criteria.Natureza = cbNatureza.Text;
                criteria.Procedimento = cbProcedimento.Text;
 
               

                documento.BusinessObjects.Add("DadosComportamentaisESaudeFiltro", criteria);
                // Preparar is called before Gerar.
                documento.Preparar();
                documento.Gerar();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure during the query or report generation is shown as an error message
                // instead of propagating.
                MessageBox.Show(ex.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

       
        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            // The analytic report does not group, so the grouping combo is disabled.
            cbAgruparPor.Enabled = false;
        }

        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = true;
        }

        private void rbSim_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the drug-type panel while Sim is checked and disables it when Sim is
            // unchecked.
            panelCheckDrogas.Enabled = rbSim.Checked;
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Like the Não and Sem definição handlers, this runs whenever Checked changes in
            // either direction, and it also clears both drug-type boxes.
            panelCheckDrogas.Enabled = false;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }

        private void rbNao_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the panel while Não is checked and re-enables it when Não is unchecked; the
            // boxes are cleared either way.
            panelCheckDrogas.Enabled = !rbNao.Checked;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }

        private void rdSemDefinicao_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = false;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
