/*
 * A wizard step that collects filters for a drug-use history report and generates it. LoadControl
 * fills the procedure, nature and grouping combos. The radio-button handlers turn the
 * licit/illicit checkboxes, the grouping combo and the health-problem panel on or off. On click,
 * the selected filters go two ways: raw values into a string-keyed dictionary that
 * BizJecrim.RelatorioHistoricoUsoDrogas queries with, and readable labels into a
 * RelatorioHistoricoUsoDrogasFiltro. Both are then handed to the report as business objects before
 * it is prepared and generated.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.HistoricoUsoDrogas;
using WizardFlow;
using WizardFlow.Core;

#endregion

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
  public partial class JecrimRelatorioHistoricoUsoDrogas : UserControl, IFlowUserControl
  {
    /// <summary>
    /// Grouping options for the synthetic report; Column is the value sent as AGRUPAR_POR and Value
    /// is the text shown in cbAgruparPor.
    /// </summary>
    private List<object> ValueListColumns = new List<object>
                              {
                                {new  {Column = "Escolaridade", Value="Escolaridade"}},
                                { new {Column = "DrogaFaixaIdade", Value="Drogas Consumidas na Vida"}},
                                { new {Column = "UsoAtualDrogas", Value="Uso Atual de Drogas"}}, 
                                { new {Column = "SabeAlgoSobreADrogaQueUsa", Value="Sabe Algo sobre a droga de uso"}},
                                { new {Column = "VeUsoDeDrogasComoProblema", Value="Vê o uso de droga como um problema"}}
                                  
                              };

    public JecrimRelatorioHistoricoUsoDrogas()
    {
      InitializeComponent();
    }

    #region Propriedades e métodos do IFlowStep

    public WizardBaseForm BaseForm { get; set; }
    public FlowContext Context { get; set; }

    #endregion

    #region Propriedades e get

    public Control Control
    {
      get { return this; }
    }

    private BizJecrim _bizJecrim;

    /// <summary>
    /// Created on first access and reused for the life of the control.
    /// </summary>
    public BizJecrim BizJecrim
    {
      get { return _bizJecrim ?? (_bizJecrim = new BizJecrim()); }
    }

    #endregion

    /// <summary>
    /// Expects BizJecrim.ValuesList() to return a dictionary with the keys "Procedimentos" and
    /// "Natureza", each bound by Id and Value; a missing key throws KeyNotFoundException. Grouping
    /// starts disabled because Analítico is the default report type.
    /// </summary>
    public void LoadControl(FlowContext context)
    {
      BaseForm.MostrarRodape = false;
      BaseForm.Titulo = "Relatório Histórico de Uso de Drogas.";

      var listValues = BizJecrim.ValuesList();

      cbProcedimento.ValueMember = "Id";
      cbProcedimento.DisplayMember = "Value";
      cbProcedimento.DataSource = listValues["Procedimentos"];

      cbNatureza.ValueMember = "Id";
      cbNatureza.DisplayMember = "Value";
      cbNatureza.DataSource = listValues["Natureza"];

      cbAgruparPor.ValueMember = "Column";
      cbAgruparPor.DisplayMember = "Value";
      cbAgruparPor.DataSource = ValueListColumns;
      cbAgruparPor.Enabled = false;
    }

    public void UnloadControl()
    {
    }

    private void btnGerarRelatorio_Click(object sender, EventArgs e)
    {
      try
      {
        // The licit/illicit boxes are only enabled while Sim is selected, so at least one type is
        // required only in that case.
        if ((rbSim.Checked) && (!chkDrogasLicitas.Checked && !chkDrogasIlicitas.Checked))
        {
          MessageBox.Show("Você deve selecionar no mínimo um tipo de droga lícita ou ilícita.", "Atenção",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        var filtros = new Dictionary<string, object>();
        var filtrosJecrim = new RelatorioHistoricoUsoDrogasFiltro();

        filtros.Add("INICIO", dtpInicio.Value);
        // Truncates the end date to midnight and adds 23:59:59 so the whole last day is included,
        // e.g. 10/03 14:20 becomes 10/03 23:59:59. The start date is passed as picked, time of day
        // included.
        filtros.Add("FINAL", new DateTime(dtpFinal.Value.Year, dtpFinal.Value.Month,
                                          dtpFinal.Value.Day).Add(new TimeSpan(23, 59, 59)));
        filtros.Add("PROCEDIMENTO", cbProcedimento.SelectedValue);
        filtros.Add("NATUREZA", cbNatureza.SelectedValue);
        

        // Every child of the panel is cast to RadioButton, so the panel must hold only radio
        // buttons. The checked one's Tag ("0" Analítico, "1" Sintético) is converted to the enum,
        // so Tags must match the enum numbering. If no button were checked, .Tag would throw and
        // the catch below would show the error.
        var tipoRelatorio = (eTipoRelatorioFlag) Convert.ToInt32(
          panelTipoRelatorio.Controls.ToList().SingleOrDefault(x => ((RadioButton) x).Checked).Tag);

        filtros.Add("TIPO_RELATORIO", tipoRelatorio);

        // AGRUPAR_POR is sent only for the synthetic report; otherwise the key is absent.
        if (tipoRelatorio == eTipoRelatorioFlag.Sintetico)
        {
          filtros.Add("AGRUPAR_POR", cbAgruparPor.SelectedValue);
        }

        // Each call adds its own distinct dictionary key, because Dictionary.Add throws on a
        // duplicate.
        filtrosJecrim.UsoDrogas = AtribuirFiltro(filtros, "USO_DROGAS", panelDrogas);
        filtrosJecrim.ProblemaSaudePorUsoDeDrogas = AtribuirFiltro(filtros, "PROBLEMA_SAUDE_POR_USO_DE_DROGAS", panelProblemaSaudePorDroga);
        filtrosJecrim.Reicidente = AtribuirFiltro(filtros, "REINCIDENTE", panelReincidente);

        var filtroGenero = (eFiltroGeneroFlag) Convert.ToInt32(
          panelGenero.Controls.ToList().SingleOrDefault(x => ((RadioButton) x).Checked).Tag);

        filtros.Add("GENERO", filtroGenero);

        switch (filtroGenero)
        {
          case eFiltroGeneroFlag.Todos:
            filtrosJecrim.Genero = "*** Todos ***";
            break;
          case eFiltroGeneroFlag.SemDefinicao:
            filtrosJecrim.Genero = "Sem definição de genero";
            break;
          case eFiltroGeneroFlag.Masculino:
            filtrosJecrim.Genero = "M";
            break;
          case eFiltroGeneroFlag.Feminino:
            filtrosJecrim.Genero = "F";
            break;

        }

        // These flags are added only when their box is checked. When set, they replace the
        // UsoDrogas label that AtribuirFiltro set above.
        if (chkDrogasLicitas.Checked)
        {
          filtros.Add("USO_DROGAS_LICITAS", true);
          filtrosJecrim.UsoDrogas = "Sim "+ (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Lícitas" : string.Empty);
        }

        if (chkDrogasIlicitas.Checked)
        {
          filtros.Add("USO_DROGAS_ILICITAS", true);
          filtrosJecrim.UsoDrogas = "Sim "+ (chkDrogasLicitas.Checked ? "- Lícitas" : string.Empty) + (chkDrogasIlicitas.Checked ? "- Ilícitas" : string.Empty);
        }

        var date = BizJecrim.RelatorioHistoricoUsoDrogas(filtros);

        const string RELATORIO = "Reports.ReportJecrimRelatorioHistoricoUsoDrogas";
        var relatorio = DocumentoRelatorio.CreateRelatorio(RELATORIO);

        // The display copies use dd/MM/yyyy and the combos' visible Text, while the query uses the
        // full dates and the SelectedValue ids.
        filtrosJecrim.Inicio = dtpInicio.Value.ToString("dd/MM/yyyy");
        filtrosJecrim.Final = dtpFinal.Value.ToString("dd/MM/yyyy");
        filtrosJecrim.Procedimento = cbProcedimento.Text;
        filtrosJecrim.Natureza = cbNatureza.Text;

        relatorio.BusinessObjects.Add("RelatorioHistoricoUsoDrogas", date);

        relatorio.BusinessObjects.Add("RelatorioHistoricoUsoDrogasFiltro", filtrosJecrim);
        relatorio.Preparar();
        relatorio.Gerar();

        Cursor.Current = Cursors.Default;
      }
      catch (Exception ex)
      {
        // Any failure from validation, the query or report generation ends here; the OK/Cancel
        // result is ignored.
        MessageBox.Show(ex.Message, "Erro ao gerar relatório",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
      }


    }

    /// <summary>
    /// Reads the Tag of the checked radio in the panel as eFiltroFlag, stores the raw flag under
    /// chave and returns the label for the report header. For example, Tag "3" is stored as that
    /// flag and returns "Não". A value outside the four cases returns an empty string.
    /// </summary>
    private string AtribuirFiltro(Dictionary<string, object> filtros, string chave, Panel panel)
    {
      var valor =
        (eFiltroFlag) Convert.ToInt32(panel.Controls.ToList().SingleOrDefault(x => ((RadioButton) x).Checked).Tag);

      filtros.Add(chave, valor);

      switch (valor)
      {
        case eFiltroFlag.Todos: return "*** Todos ***";
        case eFiltroFlag.SemDefinicao: return "Sem definição";
        case eFiltroFlag.Sim: return "Sim";
        case eFiltroFlag.Nao: return "Não";
      }
      return "";
    }


    private void rbAnalitico_CheckedChanged(object sender, EventArgs e)
    {
      cbAgruparPor.Enabled = false;
      // CheckedChanged fires on both check and uncheck. Reading rbSintetico.Checked keeps this
      // panel correct whichever handler runs last.
      panelProblemaSaudePorDroga.Enabled = rbSintetico.Checked;
    }

    private void rbSintetico_CheckedChanged(object sender, EventArgs e)
    {
      cbAgruparPor.Enabled = true;
      panelProblemaSaudePorDroga.Enabled = rbSintetico.Checked;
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
      panelCheckDrogas.Enabled = !rbNao.Checked;
      chkDrogasIlicitas.Checked = false;
      chkDrogasLicitas.Checked = false;
    }

  }
}
