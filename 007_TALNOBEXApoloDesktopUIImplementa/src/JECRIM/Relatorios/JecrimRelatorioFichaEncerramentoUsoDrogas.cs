/*
 * Filter screen for the closing form drug-use report, adding educational-measure and drug-use
 * filters to the shared period, procedure, type and grouping. It does not override CarregarListas,
 * so only the procedure list is loaded. Gerar adds its keys, builds the header from the control
 * texts and prints.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoUsoDrogas;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioFichaEncerramentoUsoDrogas : JecrimRelatorioFiltroBase
    {
        private ComboBox cbMedidaEducativa, cbUsoDrogas;
        private CheckBox ckLicitas, ckIlicitas;

        protected override string TituloRelatorio { get { return "Relatório da Ficha de Encerramento - Uso de Drogas."; } }
        protected override string[] Colunas { get { return new[] { "CumpriuMedidaEducativa", "Drogas", "DrogaPeriodo", "ParouUsar", "HouveReducaoUsoDrogas" }; } }

        protected override void MontarFiltros()
        {
            cbMedidaEducativa = ComboFlag<eFiltroFlag>("Cumpriu medida educativa");
            Quebra();
            cbUsoDrogas = ComboFlag<eFiltroFlag>("Uso de drogas");
            ckLicitas = Marca("Lícitas");
            ckIlicitas = Marca("Ilícitas");
            Quebra();
        }

        protected override void Gerar(Dictionary<string, object> parametros)
        {
            // Enum filter values go in as the selected item itself, with no conversion.
            parametros.Add("MEDIDA_EDUTATIVA", cbMedidaEducativa.SelectedItem);
            UsoDrogas(parametros, cbUsoDrogas, ckLicitas, ckIlicitas);
            // Periodo supplies both dates as dd/MM/yyyy text for the printed header.
            var filtro = new FichaEncerramentoUsoDrogasFiltro { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, UsoDrogas = cbUsoDrogas.Text, MedidaEducativa = cbMedidaEducativa.Text };
            Imprimir("Reports.RelatorioFichaEncerramentoUsoDrogas", "FichaEncerramentoUsoDrogas", BizJecrim.RelatorioFichaEncerramentoUsoDrogas(parametros), filtro);
        }
    }
}
