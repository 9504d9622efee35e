/*
 * Builds the filter screen for the user x nature x procedure interview report and sends the user's
 * choices to BizJecrim. The base constructor calls MontarFiltros, which adds nature,
 * identification, combination and drug-use controls after the shared period and procedure fields.
 * CarregarListas fills the nature list on first display. Gerar adds this report's keys to the
 * shared parameter dictionary, builds the printed filter header from the control texts and prints.
 * With no grouping columns, the base never creates the type and group-by combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimEntrevistaUsuarioNaturezaProcedimento : JecrimRelatorioFiltroBase
    {
        private ComboBox cbNatureza, cbIdentificacao, cbCombinacao, cbUsoDrogas;
        private CheckBox ckLicitas, ckIlicitas;

        protected override string TituloRelatorio { get { return "Relatório Usuário x Natureza x Procedimento."; } }
        // O agrupamento vem da combinação escolhida, não de uma coluna.
        protected override string[] Colunas { get { return new string[0]; } }

        protected override void MontarFiltros()
        {
            cbNatureza = Combo("Natureza", null, "Id", "Value");
            cbIdentificacao = ComboFlag<eFiltroJecrimIdentificacao>("Identificação");
            Quebra();
            // The chosen ordering is passed as an enum value under COMBINACAO. It takes the place
            // of the synthetic grouping column used by the other reports.
            cbCombinacao = Combo("Combinação", new[] { eCombinacaoUsuarioNaturezaProcedimento.Usuario_Natureza_Procedimento, eCombinacaoUsuarioNaturezaProcedimento.Natureza_Procedimento_Usuario, eCombinacaoUsuarioNaturezaProcedimento.Procedimento_Usuario_Natureza }, null, null, 260);
            Quebra();
            cbUsoDrogas = ComboFlag<eFiltroJecrimUsuarioNaturezaProcedimento>("Uso de drogas");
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
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty or unselected nature
            // list sends NATUREZA 0.
            parametros.Add("NATUREZA", Convert.ToInt32(cbNatureza.SelectedValue));
            parametros.Add("IDENTIFICACAO", cbIdentificacao.SelectedItem);
            parametros.Add("COMBINACAO", cbCombinacao.SelectedItem);
            UsoDrogas(parametros, cbUsoDrogas, ckLicitas, ckIlicitas);
            // The header object gets the visible display texts, not the ids placed in parametros.
            var filtro = new RelatorioJecrimUsuarioNaturezaProcedimentoFiltro { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, Natureza = cbNatureza.Text, Identificacao = cbIdentificacao.Text, UsoDrogas = cbUsoDrogas.Text };
            Imprimir("Reports.RelatorioJecrimUsuarioNaturezaProcedimento", "UsuarioNaturezaProcedimento", BizJecrim.RelatorioUsuarioNaturezaProcedimento(parametros), filtro);
        }
    }
}
