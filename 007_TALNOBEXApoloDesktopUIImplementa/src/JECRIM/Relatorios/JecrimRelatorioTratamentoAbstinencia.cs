/*
 * Runs the filter screen for the abstinence-treatment report inside a wizard flow. LoadControl
 * fills the modality and treatment lists from BizJecrim.ValuesList and the grouping list from a
 * fixed column table, so it must run before the button is used. The button click packs the dates,
 * combo values and radio choices into a parameter dictionary for
 * BizJecrim.RelatorioTratamentoAbstinencia. It then builds a separate filter object holding
 * display text and hands both to the report document. The two report-type radio buttons switch the
 * grouping combo on or off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public partial class JecrimRelatorioTratamentoAbstinencia : UserControl, IFlowUserControl
    {
        /// <summary>
        /// Created on first access through the BizJecrim property and reused afterwards.
        /// </summary>
        private BizJecrim _bizJecrim;

        public JecrimRelatorioTratamentoAbstinencia()
        {
            InitializeComponent();
        }

        #region IFlowUserControl Members

        public WizardBaseForm BaseForm { get; set; }
        public FlowContext Context { get; set; }

        public Control Control { get { return this; } }
        #endregion

        public BizJecrim BizJecrim
        {
            get { return this._bizJecrim = this._bizJecrim ?? new BizJecrim(); }
        }

        public void LoadControl(FlowContext context)
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Relatório de Tratamento Abstinencia.";


            // ValuesList is read by key, so TratamentoModalidade and TratamentoForma must be
            // present; their items are bound through their Id and Value members.
            var resultado = this.BizJecrim.ValuesList();
            cbModalidade.ValueMember = "Id";
            cbModalidade.DisplayMember = "Value";
            cbModalidade.DataSource = resultado["TratamentoModalidade"];

            cbTratamento.ValueMember = "Id";
            cbTratamento.DisplayMember = "Value";
            cbTratamento.DataSource = resultado["TratamentoForma"];

            this.cbAgruparPor.ValueMember = "Column";
            this.cbAgruparPor.DisplayMember = "Value";
            this.cbAgruparPor.DataSource = ValueListColumns;
            
            // Disabled at load because Analítico starts checked; the CheckedChanged handlers
            // toggle it from then on.
            cbAgruparPor.Enabled = false;
        }

        /// <summary>
        /// Column becomes the selected value sent as AGRUPAR_POR, and Value is the caption shown in
        /// the list.
        /// </summary>
        private List<object> ValueListColumns = new List<object>()
        {
            
            new { Column = "UsoAtualDrogas", Value = "Uso Atual de Drogas" },
            new { Column = "HouveIntervencaoJuridica", Value = "Teve Intervenção Jurídica" },
            new { Column = "TempoAbstinencia", Value = "Tempo de Abstinência" },
            
        };

        public void UnloadControl()
        {

        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                var parametros = new Dictionary<string, object>();//prepara filtro

                var filtro = new RelatorioJecrimTratamentoAbstinenciaFiltro();

                parametros.Add("INICIO", this.dtpInicio.Value);
                // Drops the picker's time and adds 23:59:59 so the whole final day is covered,
                // e.g. 15/03 10:42 becomes 15/03 23:59:59.
                parametros.Add("FINAL", new DateTime(this.dtpFinal.Value.Year, this.dtpFinal.Value.Month, this.dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));

                parametros.Add("TRATAMENTO", this.cbTratamento.SelectedValue);
                parametros.Add("MODALIDADE", this.cbModalidade.SelectedValue);


                // The Tag of the checked button in the panel (1 for Analítico, 0 for Sintético) is
                // converted to the flag; with no button checked, reading Tag throws and the catch
                // reports it.
                var tipoRelatorioFlag = (eTipoRelatorioFlag)Convert.ToInt32(panelTipoRelatorio.Controls.ToList(false).SingleOrDefault(x => (x as RadioButton).Checked).Tag);

                parametros.Add("TIPO_RELATORIO", tipoRelatorioFlag);

                // Grouping is sent only for the synthetic report, which is also the only case
                // where the combo is enabled.
                if (tipoRelatorioFlag == eTipoRelatorioFlag.Sintetico)
                {
                    parametros.Add("AGRUPAR_POR", this.cbAgruparPor.SelectedValue);
                }

                var generoFlag = (eFiltroGeneroFlag)Convert.ToInt32(panelGenero.Controls.ToList(false).SingleOrDefault(x => (x as RadioButton).Checked).Tag);

                parametros.Add("GENERO", generoFlag);

                // These labels feed only the filter shown on the report; the query receives the
                // flag itself.
                switch (generoFlag)
                {
                    case eFiltroGeneroFlag.Todos:
                        filtro.Genero = "*** Todos ***";
                        break;
                    case eFiltroGeneroFlag.SemDefinicaoDeGenero:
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

                var result = this.BizJecrim.RelatorioTratamentoAbstinencia(parametros);
               
                IDocumentoRelatorio rpt = DocumentoRelatorio.CreateRelatorio("Reports.RelatorioTratamentoAbstinencia");
                
                // The filter carries display text (formatted dates, combo Text), while the
                // parameters above carry selected Ids and full DateTime values.
                filtro.Inicio = this.dtpInicio.Value.ToString("dd/MM/yyyy");
                filtro.Final = this.dtpFinal.Value.ToString("dd/MM/yyyy");
                filtro.Modalidade = this.cbModalidade.Text;
                filtro.Tratamento = this.cbTratamento.Text;

                rpt.BusinessObjects.Add("TratamentoAbstinencia", result);
                rpt.BusinessObjects.Add("TratamentoAbstinenciaFiltro", filtro);

                rpt.Preparar();
                rpt.Gerar();
                Cursor.Current = Cursors.Default;


            }
            catch (Exception ex)
            {
                // Any failure while gathering, querying or generating is shown to the user instead
                // of propagating.
                MessageBox.Show(ex.Message, "Erro ao gerar relatório", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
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
    }
}
