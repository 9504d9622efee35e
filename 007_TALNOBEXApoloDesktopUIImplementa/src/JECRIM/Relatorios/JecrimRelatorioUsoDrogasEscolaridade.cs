/*
 * Builds a drug-use and schooling report from a filter panel hosted in a wizard flow. LoadControl
 * fills the lookup combos from BizJecrim.ValuesList, and the radio and checkbox handlers keep
 * dependent controls enabled or cleared. On click, btnGerarRelatorio_Click validates the drug-type
 * choice and collects every filter into a keyed dictionary for the query. It also builds a
 * parallel filter object holding display text, then passes both the query result and that object
 * to the report document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model.JECRIM;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasEscolaridade;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public partial class JecrimRelatorioUsoDrogasEscolaridade : UserControl, IFlowUserControl
    {
        private BizJecrim _bizJecrim;

        /// <summary>
        /// Grouping choices for the synthetic report: Column is the value passed as AGRUPAR_POR and
        /// Value is the text shown in cbAgruparPor. The combo binds to these anonymous-type
        /// properties by name.
        /// </summary>
        private List<object> ValueListColumns = new List<object>()
        {
            new { Column = "Escolaridade", Value = "Escolaridade"} ,
            new { Column = "StatusOcupacionalTrabalha", Value = "Trabalha" },
            new { Column = "TipoDeVinculo", Value = "Vinculo Empregaticio" },
            new { Column = "Renda", Value = "Renda" }
        };

        public JecrimRelatorioUsoDrogasEscolaridade()
        {
            InitializeComponent();
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public Control Control
        {
            get { return this; }
        }

        public BizJecrim BizJecrim
        {
            // Created on first access and reused for every later call on this control.
            get { return _bizJecrim ?? (_bizJecrim = new BizJecrim()); }
        }

        public void LoadControl(FlowContext context)
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Relatório de Uso de Drogas e Escolaridade.";

            // The returned dictionary must contain the "Procedimentos" and "Natureza" keys; a
            // missing key throws KeyNotFoundException. Each item must expose Id and Value
            // properties for the bindings below.
            Dictionary<string, object> ddl = BizJecrim.ValuesList();

            this.cbProcedimento.ValueMember = "Id";
            this.cbProcedimento.DisplayMember = "Value";
            this.cbProcedimento.DataSource = ddl["Procedimentos"];

            this.cbNatureza.ValueMember = "Id";
            this.cbNatureza.DisplayMember = "Value";
            this.cbNatureza.DataSource = ddl["Natureza"];

            this.cbAgruparPor.ValueMember = "Column";
            this.cbAgruparPor.DisplayMember = "Value";
            this.cbAgruparPor.DataSource = this.ValueListColumns;
            // Starts disabled because rbAnalitico is checked by default; only the synthetic
            // handler enables it.
            this.cbAgruparPor.Enabled = false;
        }

        public void UnloadControl()
        {
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {


                // The Lícitas/Ilícitas boxes only matter when "Sim" is chosen, so at least one of
                // them must be ticked before anything is queried.
                if (rbSim.Checked && !chkDrogasLicitas.Checked && !chkDrogasIlicitas.Checked)
                {
                    MessageBox.Show("Você deve selecionar no mínimo um tipo de droga lícita ou ilícita.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }


                Dictionary<string, object> filtros = new Dictionary<string, object>();

                TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasEscolaridade.RelatorioJecrimUsoDrogasEsolaridadeFiltro f_relatorio = new TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasEscolaridade.RelatorioJecrimUsoDrogasEsolaridadeFiltro();

                filtros.Add("INICIO", dtpInicio.Value);
                // Truncates the end date to midnight and adds 23:59:59 so the whole final day is
                // included. For example, a picker value of 10/03 14:20 becomes 10/03 23:59:59.
                filtros.Add("FINAL", new DateTime(dtpFinal.Value.Year, dtpFinal.Value.Month, dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));
                filtros.Add("PROCEDIMENTO", cbProcedimento.SelectedValue);
                filtros.Add("NATUREZA", cbNatureza.SelectedValue);

                // Reads the checked radio's designer Tag ("1" for Analítico, "0" for Sintético)
                // and casts it to the enum. If no radio is checked, SingleOrDefault yields null,
                // and the resulting exception lands in the catch block.
                eTipoRelatorioFlag tRelatorio = (eTipoRelatorioFlag)Convert.ToInt32(panelTipoRelatorio.Controls.ToList(false).SingleOrDefault(x => ((RadioButton)x).Checked).Tag);
                
                filtros.Add("TIPO_RELATORIO", tRelatorio);

                // AGRUPAR_POR is added only for the synthetic report, so consumers must treat the
                // key as optional.
                if(tRelatorio == eTipoRelatorioFlag.Sintetico)
                    filtros.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue);


                // Each call adds its key to filtros and returns the caption text; Dictionary.Add
                // throws if a key is repeated.
                f_relatorio.UsoDrogas = AtribuirFiltro(filtros, "USO_DROGAS", panelDrogas);
                f_relatorio.Reicidente = AtribuirFiltro(filtros, "REINCIDENTE", panelReincidente);


                // Runs after AtribuirFiltro, so when a box is ticked the drug-use caption set
                // above is overwritten with the drug-type text.
                if(chkDrogasLicitas.Checked)
                {
                     filtros.Add("USO_DROGAS_LICITAS", true);
                    f_relatorio.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Lícitas" : string.Empty);
                }

                if (chkDrogasIlicitas.Checked)
                {
                    filtros.Add("USO_DROGAS_ILICITAS", true);
                    f_relatorio.UsoDrogas = "Sim " + (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Ilícitas" : string.Empty);
                }



                // Same Tag-to-enum pattern as the report type, using panelGenero's radios (Tags 0
                // to 3).
                eFiltroGeneroFlag eGenero = (eFiltroGeneroFlag)Convert.ToInt32(panelGenero.Controls.ToList(false).SingleOrDefault(x => ((RadioButton)x).Checked).Tag);

                filtros.Add("GENERO", eGenero);

                switch (eGenero)
                {
                    case eFiltroGeneroFlag.Todos:
                        f_relatorio.Genero = "*** Todos ***";
                        break;
                    case eFiltroGeneroFlag.Sem_definicao_de_genero :
                        f_relatorio.Genero = "Sem definição de genero";
                        break;
                    case eFiltroGeneroFlag.Masculino:
                        f_relatorio.Genero = "M";
                        break;
                    case eFiltroGeneroFlag.Feminino:
                        f_relatorio.Genero = "F";
                        break;
                    default:
                        break;
                }

                List<RelatorioJecrimUsoDrogasEsolaridade> dt = BizJecrim.RelatorioUsoDrogasEscolaridade(filtros);

                // Preparar must run after both business objects are registered and before Gerar
                // renders the report.
                IDocumentoRelatorio doc = DocumentoRelatorio.CreateRelatorio("Reports.RelatorioJecrimUsoDrogasEsolaridade");

                f_relatorio.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
                f_relatorio.Final = dtpFinal.Value.ToString("dd/MM/yyyy");
                f_relatorio.Procedimento = cbProcedimento.Text;
                f_relatorio.Natureza = cbNatureza.Text;

                doc.BusinessObjects.Add("UsoDrogasEsolaridade", dt);
                doc.BusinessObjects.Add("UsoDrogasEsolaridadeFiltro", f_relatorio);
                doc.Preparar();
                doc.Gerar();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure in filtering, the query or rendering is reported with its message,
                // and no report is produced.
                MessageBox.Show(ex.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Finds the single checked radio in the panel, converts its Tag to eFiltroFlag, stores it
        /// under chave and returns a caption. Any value outside the four handled cases returns an
        /// empty caption.
        /// </summary>
        private string AtribuirFiltro(Dictionary<string, object> filtros, string chave, Panel panel)
        {
            eFiltroFlag e = (eFiltroFlag)Convert.ToInt32(panel.Controls.ToList(false).SingleOrDefault(x => ((RadioButton)x).Checked).Tag);

            filtros.Add(chave, e);

            switch (e)
            {
                case eFiltroFlag.Todos:
                    return "*** Todos ***";
                case eFiltroFlag.Sem_definicao_de_uso:
                    return "Sem definição";
                case eFiltroFlag.Sim:
                    return "Sim";
                case eFiltroFlag.Nao:
                    return "Não";
            }

            return string.Empty;
        }

        private void rbSintetico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = true;
        }

        private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            cbAgruparPor.Enabled = false;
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
            // CheckedChanged fires both when the radio becomes checked and when it becomes
            // unchecked, so the panel is disabled again when another option is chosen.
            panelCheckDrogas.Enabled = rbSim.Checked;
        }

        private void rbNao_CheckedChanged(object sender, EventArgs e)
        {
            panelCheckDrogas.Enabled = !rbNao.Checked;
            // Both boxes are cleared on every state change of "Não".
            chkDrogasIlicitas.Checked = false;
            chkDrogasLicitas.Checked = false;
        }
    }
}
