/*
 * Filter screen for the treatment and abstinence report. Its gender, medication and drug-use
 * filters are all enum combos, so no list beyond the procedures is loaded from the database. Gerar
 * adds GENERO, TOMA_MEDICAMENTO and the drug-use keys to the shared dictionary, fills the header
 * from the control texts and prints.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia2;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioTratamentoAbstinencia2 : JecrimRelatorioFiltroBase
    {
        private ComboBox cbGenero, cbTomaMedicamento, cbUsoDrogas;
        private CheckBox ckLicitas, ckIlicitas;

        protected override string TituloRelatorio { get { return "Relatório de Tratamento e Abstinência."; } }
        protected override string[] Colunas { get { return new[] { "UsoAtualDrogas", "Tratamento", "Modalidade", "TempoAbstinencia" }; } }

        protected override void MontarFiltros()
        {
            cbGenero = ComboFlag<eFiltroGeneroFlag>("Gênero");
            cbTomaMedicamento = ComboFlag<eFiltroFlag>("Toma medicamento");
            Quebra();
            cbUsoDrogas = ComboFlag<eFiltroFlag>("Uso de drogas");
            ckLicitas = Marca("Lícitas");
            ckIlicitas = Marca("Ilícitas");
            Quebra();
        }

        protected override void Gerar(Dictionary<string, object> parametros)
        {
            parametros.Add("GENERO", cbGenero.SelectedItem);
            parametros.Add("TOMA_MEDICAMENTO", cbTomaMedicamento.SelectedItem);
            // Sends the drug-use choice and the licit and illicit checkboxes as three separate
            // keys.
            UsoDrogas(parametros, cbUsoDrogas, ckLicitas, ckIlicitas);
            // Header fields hold the text each combo currently shows.
            var filtro = new RelatorioJecrimTratamentoAbstinenciaFiltro2 { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, Genero = cbGenero.Text, TomaMedicamento = cbTomaMedicamento.Text, UsoDrogas = cbUsoDrogas.Text };
            Imprimir("Reports.RelatorioTratamentoAbstinencia2", "TratamentoAbstinencia2", BizJecrim.RelatorioTratamentoAbstinencia2(parametros), filtro);
        }
    }
}
