/*
 * Filter screen for the drug use and interpersonal relationship report. Gender, medication and
 * children are enum combos, while marital status and drug type are lists from the database. On
 * first display only, one BizJecrim call in CarregarListas returns both lists, which are read by
 * key. Gerar sends enum choices as items and list choices as integer ids, fills the header from
 * the visible texts and prints. Unlike the other drug reports, it has no licit or illicit
 * checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasRelacionamentoInterpessoal;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioUsoDrogasRelacionamentoInterpessoal : JecrimRelatorioFiltroBase
    {
        private ComboBox cbGenero, cbTomaMedicamento, cbFilho, cbEstadoCivil, cbTipoDroga;

        protected override string TituloRelatorio { get { return "Relatório de Uso de Drogas e Relacionamento Interpessoal."; } }
        /// <summary>
        /// Seven group-by choices, enabled only when Tipo is synthetic.
        /// </summary>
        protected override string[] Colunas { get { return new[] { "UsoAtualDrogas", "Tratamento", "ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar", "HouveImpactoUsoDrogasVidaSocial", "HouveImpactoUsoDrogasVidaFinanceira", "HouveProblemaComJustica", "CondutaEquipe" }; } }

        protected override void MontarFiltros()
        {
            cbGenero = ComboFlag<eFiltroGeneroFlag>("Gênero");
            cbTomaMedicamento = ComboFlag<eFiltroFlag>("Toma medicamento");
            cbFilho = ComboFlag<eFiltroFlag>("Filhos");
            Quebra();
            cbEstadoCivil = Combo("Estado civil", null, "Id", "Value", 160);
            cbTipoDroga = Combo("Tipo de droga", null, "Id", "Value", 160);
            Quebra();
        }

        protected override void CarregarListas()
        {
            base.CarregarListas();
            // Both lists come from a single call, indexed as EstadoCivil and TiposDeDrogas.
            var listas = BizJecrim.ValuesListEstadoCivilETiposDeDrogas();
            cbEstadoCivil.DataSource = listas["EstadoCivil"];
            cbTipoDroga.DataSource = listas["TiposDeDrogas"];
        }

        protected override void Gerar(Dictionary<string, object> parametros)
        {
            parametros.Add("GENERO", cbGenero.SelectedItem);
            parametros.Add("TOMA_MEDICAMENTO", cbTomaMedicamento.SelectedItem);
            parametros.Add("FILHO", cbFilho.SelectedItem);
            // Ids come from the Id value member. With nothing selected, Convert.ToInt32 gives 0.
            parametros.Add("ESTADO_CIVIL", Convert.ToInt32(cbEstadoCivil.SelectedValue));
            parametros.Add("TIPO_DROGA", Convert.ToInt32(cbTipoDroga.SelectedValue));
            var filtro = new UsoDrogasRelacionamentoInterpessoalFiltro { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, Genero = cbGenero.Text, TomaMedicamento = cbTomaMedicamento.Text, Filhos = cbFilho.Text, EstadoCivil = cbEstadoCivil.Text, TipoDroga = cbTipoDroga.Text };
            Imprimir("Reports.RelatorioUsoDrogasRelacionamentoInterpessoal", "UsoDrogasRelacionamentoInterpessoal", BizJecrim.RelatorioUsoDrogasRelacionamentoInterpessoal(parametros), filtro);
        }
    }
}
