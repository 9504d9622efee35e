/*
 * Wizard-hosted user control that gathers filters for the identification report, runs the query
 * through BizJecrim and renders the report. LoadControl fills the three combo boxes and must run
 * after BaseForm is assigned. The button handler turns the checked radio buttons into enum flags
 * through their Tag strings. It builds two things in parallel: a keyed dictionary for the business
 * query and a RelatorioIdentificacaoFiltro holding display text for the report header.
 * CheckedChanged handlers keep the drug-type checkboxes enabled only for "Sim" and turn on the
 * grouping combo only for the synthetic report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.Identificacao;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public partial class JecrimRelatorioIdentificacao : UserControl, WizardFlow.Core.IFlowUserControl
    {
        private Core.Biz.BizJecrim _bizJecrim;

        public TALNOBEX.Apolo.Core.Biz.BizJecrim BizJecrim
        {
            // Created on first access and reused for both the value-list load and the report
            // query.
            get { return _bizJecrim ?? (this._bizJecrim = new Core.Biz.BizJecrim()); }
        }

        /// <summary>
        /// Anonymous objects bound by member name, so Column and Value must keep matching the
        /// ValueMember and DisplayMember set in LoadControl.
        /// </summary>
        private List<object> ValueListColumns = new List<object>()
        {
            new {Column="Genero", Value="Gênero"},
            new {Column="RelacaoEntrePartes", Value="Relação Entre as Partes"},
            new {Column="Escolaridade", Value="Escolaridade"},
            new {Column="EstaEstudando", Value="Esta Estudando"},
            new {Column="Trabalha", Value="Trabalha"},
            new {Column="Renda", Value="Renda"},
            new {Column="UsoAtualDrogas", Value="Uso Atual de Drogas"}
        };

        public JecrimRelatorioIdentificacao()
        {
            InitializeComponent();
        }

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

        public System.Windows.Forms.Control Control { get { return this; } }




        /// <summary>
        /// BaseForm is dereferenced at once, so the host must set it before calling; the two data
        /// sources are read from the returned value list by key.
        /// </summary>
        public void LoadControl(WizardFlow.Core.FlowContext context)
        {
            BaseForm.MostrarRodape = false;
            this.BaseForm.Titulo = "Relatório de Identificação.";
            var valuesList = this.BizJecrim.ValuesList();
            cbProcedimento.ValueMember = "Id";
            cbProcedimento.DisplayMember = "Value";
            cbProcedimento.DataSource = valuesList["Procedimentos"];
            cbNatureza.ValueMember = "Id";
            cbNatureza.DisplayMember = "Value";
            cbNatureza.DataSource = valuesList["Natureza"];
            cbAgruparPor.ValueMember = "Column";
            cbAgruparPor.DisplayMember = "Value";
            cbAgruparPor.DataSource = ValueListColumns;
            // Starts disabled because Analítico is checked by default; rbSintetico_CheckedChanged
            // turns it on.
            cbAgruparPor.Enabled = false;
        }

        public void UnloadControl()
        {

        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // With "Sim" checked, at least one drug type is required; the handler returns
                // before any query runs.
                if (rbSim.Checked && (!chkDrogasLicitas.Checked && !chkDrogasIlicitas.Checked))
                {
                    MessageBox.Show("Você deve selecionar no mínimo um tipo de droga lícita ou ilícita.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #region Parametros do filtro
                
                // filtros carries raw values to the business query, while filtro carries the
                // display strings bound into the report.
                Dictionary<string, object> filtros = new Dictionary<string, object>();
                RelatorioIdentificacaoFiltro filtro = new RelatorioIdentificacaoFiltro();



                filtros.Add("INICIO", dtpInicio.Value);
                // The end date is pushed to the last second of its day, e.g. 05/03 at 10:00
                // becomes 05/03 23:59:59, so records from that whole day fall inside the range;
                // INICIO keeps the picker's time of day.
                filtros.Add("FINAL", new DateTime(dtpFinal.Value.Year, dtpFinal.Value.Month, dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));
                filtros.Add("PROCEDIMENTO", cbProcedimento.SelectedValue);
                filtros.Add("NATUREZA", cbNatureza.SelectedValue);
                // The single checked radio's Tag string is parsed to int and cast to the enum.
                eTipoRelatorioFlag tipoRelatorio = (eTipoRelatorioFlag)(Convert.ToInt32((panelTipoRelatorio.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked)).Tag));
                filtros.Add("TIPO_RELATORIO", tipoRelatorio);
                if (tipoRelatorio == eTipoRelatorioFlag.SINTETICO)
                {
                    // AGRUPAR_POR is added only for the synthetic type, so the query sees no such
                    // key otherwise.
                    filtros.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue);
                }
                // Each call adds its flag to filtros under the given key and returns the label for
                // the report header.
                filtro.UsoDrogas = AtribuirFiltro(filtros, "USO_DROGAS", panelDrogas);
                filtro.Reicidente = AtribuirFiltro(filtros, "REINCIDENTE", panelReincidente);

                // These blocks replace the "Sim" label from AtribuirFiltro with a text naming the
                // chosen drug types; when both boxes are checked, the second block's text is the
                // one kept.
                if (chkDrogasLicitas.Checked)
                {
                    filtros.Add("USO_DROGAS_LICITAS", true);
                    filtro.UsoDrogas =  "Sim" + " " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked  ? "- Lícitas" : string.Empty);
                }
                if (chkDrogasIlicitas.Checked)
                {
                    filtros.Add("USO_DROGAS_ILICITAS", true);
                    filtro.UsoDrogas = "Sim" + " " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Ilícitas" : string.Empty);
                }
                   
                // Same Tag-to-enum conversion as above, for the gender panel; the M and F radios
                // carry Tags "2" and "3".
                eFiltroGeneroFlag filtroGenero = (eFiltroGeneroFlag)(Convert.ToInt32((panelGenero.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked)).Tag));
                filtros.Add("GENERO", filtroGenero);
                switch (filtroGenero)
                {
                    case eFiltroGeneroFlag.TODOS:
                        filtro.Genero = "*** Todos ***";
                        break;
                    case eFiltroGeneroFlag.SDF:
                        filtro.Genero = "Sem definição de genero";
                        break;
                    case eFiltroGeneroFlag.M:
                        filtro.Genero = "M";
                        break;
                    case eFiltroGeneroFlag.F:
                        filtro.Genero = "F";
                        break;
                    default:
                        break;
                }


                List<RelatorioIdentificacao> relatorioIdentificacao = this.BizJecrim.RelatorioIdentificacao(filtros);
                // The report is looked up by this name, and the two BusinessObjects keys below are
                // the names it reads its data under.
                IDocumentoRelatorio documentoRelatorioIdentificacao = DocumentoRelatorio.CreateRelatorio("Reports.ReportJecrimRelatorioIdentificacao");

                // Shown dates use only the day part, so the 23:59:59 added to FINAL does not
                // appear in the header.
                filtro.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
                filtro.Final = dtpFinal.Value.ToString("dd/MM/yyyy");
                filtro.Procedimento = cbProcedimento.Text;
                filtro.Natureza = cbNatureza.Text;

                documentoRelatorioIdentificacao.BusinessObjects.Add("RelatorioIdentificacao", relatorioIdentificacao);
                documentoRelatorioIdentificacao.BusinessObjects.Add("RelatorioIdentificacaoFiltro", filtro);


                // Preparar runs before Gerar, after both business objects are attached.
                documentoRelatorioIdentificacao.Preparar();
                documentoRelatorioIdentificacao.Gerar();
                #endregion
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception in the handler, including a duplicate key from Dictionary.Add or a
                // failed conversion, ends up here as a message box.
                MessageBox.Show(ex.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the checked radio in the panel, stores its Tag as eFiltroFlag under chave, and
        /// maps it to a label; a value outside the four cases yields an empty string.
        /// </summary>
        private string AtribuirFiltro(Dictionary<string, object> filtros, string chave, Panel panel)
        {
            eFiltroFlag filtroGenero = (eFiltroFlag)(Convert.ToInt32((panel.Controls.ToList().SingleOrDefault(x => (x as RadioButton).Checked)).Tag));
            filtros.Add(chave, filtroGenero);
            switch (filtroGenero)
            {
                case eFiltroFlag.TODOS:
                    return "*** Todos ***";
                case eFiltroFlag.SDF:
                    return "Sem definição";
                case eFiltroFlag.SIM:
                    return "Sim";
                case eFiltroFlag.NAO:
                    return "Não";
                default:
                    return "";
            }
        }

        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = false;
        }

        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = true;
        }

        /// <summary>
        /// Leaving the checkboxes checked while disabled would still add the drug-type keys on
        /// submit, so both are cleared.
        /// </summary>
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

        /// <summary>
        /// Runs both when Sim becomes checked and when it becomes unchecked, so the panel's enabled
        /// state follows Sim.
        /// </summary>
        private void rbSim_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = rbSim.Checked;
        }

        private void rbNao_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the panel when Não loses its check; the handler of the newly checked radio
            // then sets the final state.
            panelCheckDrogas.Enabled = !rbNao.Checked;
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }
    }
}
