/*
 * Filter screen for the identification report of miscellaneous procedures. It adds a nature combo
 * that is loaded once in CarregarListas. Gerar sends NATUREZA, builds the header from the control
 * texts and prints. Its eight columns make the base create the type and group-by combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio.IdentificacaoProcedimentosDiversos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    public class JecrimRelatorioIdentificacaoProcedimentosDiversos : JecrimRelatorioFiltroBase
    {
        private ComboBox cbNatureza;

        protected override string TituloRelatorio { get { return "Relatório de Identificação - Procedimentos Diversos."; } }
        protected override string[] Colunas { get { return new[] { "Identificacao", "Reincidente", "Escolaridade", "Trabalha", "Renda", "UsuarioDeDrogas", "UsoAtualDrogas", "CondutaEquipe" }; } }

        protected override void MontarFiltros()
        {
            cbNatureza = Combo("Natureza", null, "Id", "Value");
            Quebra();
        }

        protected override void CarregarListas()
        {
            base.CarregarListas();
            // Runs only on first display, after base.CarregarListas has filled the procedures.
            cbNatureza.DataSource = BizJecrim.Natureza();
        }

        protected override void Gerar(Dictionary<string, object> parametros)
        {
            // An empty or unselected nature list yields NATUREZA 0, because Convert.ToInt32
            // returns 0 for null.
            parametros.Add("NATUREZA", Convert.ToInt32(cbNatureza.SelectedValue));
            var filtro = new IdentificacaoProcedimentosDiversosFiltro { Inicio = Periodo(true), Final = Periodo(false), Procedimento = cbProcedimento.Text, Natureza = cbNatureza.Text };
            Imprimir("Reports.RelatorioIdentificacaoProcedimentosDiversos", "IdentificacaoProcedimentosDiversos", BizJecrim.RelatorioIdentificacaoProcedimentosDiversos(parametros), filtro);
        }
    }
}
