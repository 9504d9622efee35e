/*
 * A wizard step that collects filters for the interview socio-economic report, queries the data
 * and renders it. LoadControl fills the two combos when the wizard shows the step. The radio
 * handlers keep the drug-type checkboxes and the grouping combo enabled only where they apply.
 * btnGerarRelatorio_Click reads the controls into a keyed filter dictionary for the query and into
 * a description object for the printed header, then hands both to the report document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Lib.Entidades;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public partial class JecrimEntrevistaDadosSocioEconomicoCultural : UserControl, IFlowUserControl
    {
        private BizJecrim _bizJecrim;
        /// <summary>
        /// Created on first access and reused by later calls.
        /// </summary>
        public BizJecrim BizJecrim => _bizJecrim ?? (_bizJecrim = new BizJecrim());

        public JecrimEntrevistaDadosSocioEconomicoCultural()
        {
            InitializeComponent();
        }

        public WizardBaseForm BaseForm { get; set; }
        public FlowContext Context { get; set; }
        public Control Control => this;

        /// <summary>
        /// Needs BaseForm to be set before the wizard calls this. The grouping combo starts
        /// disabled to match Analítico, which the designer checks by default.
        /// </summary>
        public void LoadControl(FlowContext context)
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Relatório Dados Sócio-Ecônomico e Cultural.";

            // Expects the returned lookup to hold a "Natureza" entry; the combo binds its Id as
            // the value and its Value as the text.
            var valuesList = BizJecrim.ValuesList();
            cbNatureza.ValueMember = "Id";
            cbNatureza.DisplayMember = "Value";
            cbNatureza.DataSource = valuesList["Natureza"];

            cbAgruparPor.ValueMember = "Column";
            cbAgruparPor.DisplayMember = "Value";
            cbAgruparPor.DataSource = ValueListColumns;
            cbAgruparPor.Enabled = false;
        }

        /// <summary>
        /// Column is the combo's value member, so the chosen Column string is what the click
        /// handler sends as AGRUPAR_POR; Value is only the shown label.
        /// </summary>
        List<object> ValueListColumns = new List<object>()
        {
            new
            {
                Column = "Escolaridade",
                Value = "Escolaridade",
            },
            new
            {
                Column = "EstudaAtualmente",
                Value = "Estuda Atualmente",
            },
            new
            {
                Column = "StatusOcupacionalTrabalha",
                Value = "Trabalha",
            },
            new
            {
                Column = "TipoTrabalhador",
                Value = "Vinculo Empregaticio",
            },
            new
            {
                Column = "Renda",
                Value = "Renda",
            },
            new
            {
                Column = "TipoMoradia",
                Value = "Moradia",
            },
            new
            {
                Column = "Beneficio",
                Value = "Beneficio",
            },
        };

        public void UnloadControl()
        {
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {

                // Choosing Sim without a drug type stops generation before any query runs.
                if (rbSim.Checked && (!chkDrogasLicitas.Checked && !chkDrogasIlicitas.Checked))
                {
                    MessageBox.Show("Você deve selecionar no mínimo um tipo de droga lícita ou ilícita.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var filters = new Dictionary<string, object>();

                var filtroDesc = new TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.RelatorioJecrimDadosSocioEconomicoCulturalFiltro();

                // INICIO keeps the time of day the picker holds, while FINAL is moved to the end
                // of its day.
                filters.Add("INICIO", dtpInicio.Value);
                // Example: a final date of 10/03 at 14:20 becomes 10/03 23:59:59, so interviews
                // later that day still match.
                filters.Add("FINAL", dtpFinal.Value.Date.Add(new TimeSpan(23, 59, 59)));
                filters.Add("NATUREZA", cbNatureza.SelectedValue);
                // Reads the Tag of the checked radio in panelTipoRelatorio ("1" Analítico, "0"
                // Sintético) and casts it to the report-type enum. Every child must be a
                // RadioButton for the lambda to work. If none is checked, reading Tag throws and
                // the catch below shows the message.
                var tipoRelatorio = (TALNOBEX.Apolo.Model.JECRIM.Relatorio.eTipoRelatorioFlag)Convert.ToInt32(panelTipoRelatorio.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked).Tag);
                filters.Add("TIPO_RELATORIO", tipoRelatorio);

                if (tipoRelatorio == TALNOBEX.Apolo.Model.JECRIM.Relatorio.eTipoRelatorioFlag.Sintetico)
                {
                    // AGRUPAR_POR is sent only for the synthetic report; the analytic one has no
                    // key.
                    filters.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue);
                }

                // The four radios share panel1, so at most one of these branches runs.
                if (rbTodos.Checked)
                {
                    filters.Add("USO_DROGAS", TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.eFiltroJecrimDadosSocioEconomicoCultural.Todos);
                    filtroDesc.UsoDrogas = "*** Todos ***";
                }
                else if (rdSemDefinicao.Checked)
                {
                    filters.Add("USO_DROGAS", TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.eFiltroJecrimDadosSocioEconomicoCultural.SemDefinicaoUso);
                    filtroDesc.UsoDrogas = "Sem definição de uso";
                }
                else if (rbSim.Checked)
                {
                    filters.Add("USO_DROGAS", TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.eFiltroJecrimDadosSocioEconomicoCultural.Sim);
                    filtroDesc.UsoDrogas = "Sim";

                }
                else if (rbNao.Checked)
                {
                    filters.Add("USO_DROGAS", TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural.eFiltroJecrimDadosSocioEconomicoCultural.Nao);
                    filtroDesc.UsoDrogas = "Não";
                }

                // The checkboxes can only be ticked while Sim is checked, because the other radio
                // handlers clear them.
                if (chkDrogasLicitas.Checked)
                {
                    filters.Add("USO_DROGAS_LICITAS", true);
                    filtroDesc.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Lícitas" : string.Empty);
                }

                if (chkDrogasIlicitas.Checked)
                {
                    filters.Add("USO_DROGAS_ILICITAS", true);
                    // Runs after the block above and rebuilds the text, so with both boxes ticked
                    // the header reads "Sim - Lícitas- Ilícitas".
                    filtroDesc.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Ilícitas" : string.Empty);
                }

                var generoFlag = (TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag)Convert.ToInt32(panelGenero.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked).Tag);
                switch (generoFlag)
                {
                    case TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Todos:
                        filters.Add("GENERO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Todos);
                        filtroDesc.Genero = "*** Todos ***";
                        break;
                    case TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.SemDefinicaoGenero:
                        filters.Add("GENERO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.SemDefinicaoGenero);
                        filtroDesc.Genero = "Sem definição de genero";
                        break;
                    case TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Masculino:
                        filters.Add("GENERO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Masculino);
                        filtroDesc.Genero = "M";
                        break;
                    case TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Feminino:
                        filters.Add("GENERO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Feminino);
                        filtroDesc.Genero = "F";
                        break;
                    default:
                        break;
                }



                // The query runs before the header text is finished; the dates and Natureza are
                // only needed for the printed description.
                var entrevista = BizJecrim.RelatorioDadosSocioEconomicoCultural(filters);
                var document = DocumentoRelatorio.CreateRelatorio("Reports.RelatorioDadosSocioEconomicoCultural");

                filtroDesc.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
                filtroDesc.Final = dtpFinal.Value.ToString("dd/MM/yyyy");
                // Uses the combo's shown text, not the Id sent in NATUREZA.
                filtroDesc.Natureza = cbNatureza.Text;

                // The data and the filter description are registered under these keys before
                // Preparar, then Gerar, is called.
                document.BusinessObjects.Add("DadosSocioEconomicoCultural", entrevista);
                document.BusinessObjects.Add("DadosSocioEconomicoCulturalFiltro", filtroDesc);
                document.Preparar();
                document.Gerar();


                // Reached only on success; the error path leaves the cursor as it is.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                // The dialog offers OK and Cancel, but its result is not read.
                MessageBox.Show(err.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on both check and uncheck of this button, and ignores the new state.
        /// </summary>
        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = false;
        }

        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = true;
        }

        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = false;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }

        private void rdSemDefinicao_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = false;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }

        private void rbSim_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = rbSim.Checked;
        }

        private void rbNao_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the panel while Não is checked and clears both boxes on every change of
            // this button.
            panelCheckDrogas.Enabled = !rbNao.Checked;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }
    }


}
