/*
 * Filter screen for the closing form psychosocial report. It adds nature, educational-measure and
 * drug-use filters to the shared ones and loads the nature list once through CarregarListas. In
 * Gerar it fills the parameter dictionary, builds the header from the control texts and prints.
 * Its six grouping columns make the base create the type and group-by combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.FichaEncerramentoAspectoPsicossocial;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioFichaEncerramentoAspectoPsicossocial : JecrimRelatorioFiltroBase
    {
        private ComboBox cbNatureza, cbMedidaEducativa, cbUsoDrogas;
        private CheckBox ckLicitas, ckIlicitas;

        protected override string TituloRelatorio { get { return "Relatório da Ficha de Encerramento - Aspecto Psicossocial."; } }
        /// <summary>
        /// Each name becomes an entry of the group-by combo. The selected entry is sent as
        /// AGRUPAR_POR only for synthetic reports.
        /// </summary>
        protected override string[] Colunas { get { return new[] { "CumpriuMedidaEducativa", "BeneficiouComOAcompanhamentoPsicossocial", "Beneficios", "CandidatoVagaSine", "UsuarioFoiAObito", "ObitoDecorrenteUsoDrogas" }; } }

        protected override void MontarFiltros()
        {
            cbNatureza = Combo("Natureza", null, "Id", "Value");
            cbMedidaEducativa = ComboFlag<eFiltroFlag>("Cumpriu medida educativa");
            Quebra();
            cbUsoDrogas = ComboFlag<eFiltroFlag>("Uso de drogas");
            ckLicitas = Marca("Lícitas");
            ckIlicitas = Marca("Ilícitas");
            Quebra();
        }

        protected override void CarregarListas()
        {
            base.CarregarListas();
            cbNatureza.DataSource = BizJecrim.Natureza();
        }

        protected override void Gerar(Dictionary<string, object> parametros)
        {
            parametros.Add("NATUREZA", Convert.ToInt32(cbNatureza.SelectedValue));
            // The key string is passed to BizJecrim exactly as written, so editing it changes
            // which key the report call receives.
            parametros.Add("MEDIDA_EDUTATIVA", cbMedidaEducativa.SelectedItem);
            UsoDrogas(parametros, cbUsoDrogas, ckLicitas, ckIlicitas);
            var filtro = new FichaEncerramentoAspectoPsicossocialFiltro { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, Natureza = cbNatureza.Text, UsoDrogas = cbUsoDrogas.Text, MedidaEducativa = cbMedidaEducativa.Text };
            Imprimir("Reports.RelatorioFichaEncerramentoAspectoPsicossocial", "FichaEncerramentoAspectoPsicossocial", BizJecrim.RelatorioFichaEncerramentoAspectoPsicossocial(parametros), filtro);
        }
    }
}
