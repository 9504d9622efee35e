/*
 * Shared base of the JECRIM statistical report screens. Its constructor lays out period, procedure
 * and, when Colunas is not empty, the type and group-by combos. It then adds subclass controls
 * through MontarFiltros and the generate button last. Carregar sets the title and fills the lists
 * once. The button builds the common parameter dictionary and passes it to the subclass Gerar,
 * which adds its own keys and calls Imprimir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Model.JECRIM.Relatorio;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
    /// <summary>
    /// Filtro comum dos relatórios estatísticos do JECRIM: período, procedimento, tipo
    /// (analítico ou sintético) e coluna de agrupamento; cada relatório acrescenta os seus.
    /// </summary>
    public abstract class JecrimRelatorioFiltroBase : PassoFluxo
    {
        private BizJecrim _bizJecrim;
        protected DateTimePicker dtpInicio, dtpFinal;
        protected ComboBox cbProcedimento, cbTipo, cbAgruparPor;

        protected BizJecrim BizJecrim { get { return _bizJecrim = _bizJecrim ?? new BizJecrim(); } }

        protected abstract string TituloRelatorio { get; }
        /// <summary>Colunas de agrupamento do relatório sintético, na ordem do BizJecrim.</summary>
        protected abstract string[] Colunas { get; }
        protected virtual void MontarFiltros() { }
        protected abstract void Gerar(Dictionary<string, object> parametros);

        /// <summary>
        /// Colunas and MontarFiltros are virtual calls made here, before any subclass constructor
        /// body runs. Overrides must therefore rely only on constants and on controls they create
        /// themselves.
        /// </summary>
        protected JecrimRelatorioFiltroBase()
        {
            Controls.Remove(Grade);
            dtpInicio = Data("Início");
            dtpFinal = Data("Final");
            cbProcedimento = Combo("Procedimento", null, "Id", "Value");
            Quebra();
            if (Colunas.Length > 0)
            {
                cbTipo = Combo("Tipo", new[] { eTipoRelatorioFlag.Analitico, eTipoRelatorioFlag.Sintetico }, null, null, 100);
                cbAgruparPor = Combo("Agrupar por", Colunas, null, null, 260);
                // Switching Tipo enables group-by for Sintetico and disables it for any other
                // choice.
                cbTipo.SelectedIndexChanged += (s, e) => cbAgruparPor.Enabled = Sintetico;
                cbAgruparPor.Enabled = false;
                Quebra();
            }
            MontarFiltros();
            Botao("Gerar Relatório", () => Gerar(Parametros()));
        }

        protected override void Carregar()
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = TituloRelatorio;
            // A null procedure DataSource marks the first display. Later displays keep the loaded
            // lists and the user's selections.
            if (cbProcedimento.DataSource == null)
                CarregarListas();
        }

        /// <summary>Listas lidas do banco na primeira exibição.</summary>
        protected virtual void CarregarListas()
        {
            cbProcedimento.DataSource = BizJecrim.Procedimentos();
        }

        /// <summary>
        /// Returns false when the screen has no type combo, so screens without grouping columns
        /// never send AGRUPAR_POR.
        /// </summary>
        protected bool Sintetico { get { return cbTipo != null && (cbTipo.SelectedItem as eTipoRelatorioFlag?) == eTipoRelatorioFlag.Sintetico; } }

        private Dictionary<string, object> Parametros()
        {
            var parametros = new Dictionary<string, object>();
            parametros.Add("INICIO", dtpInicio.Value.Date);
            // Inclui o dia final inteiro.
            parametros.Add("FINAL", dtpFinal.Value.Date.Add(new TimeSpan(23, 59, 59)));
            // Subclasses add to this same dictionary with Add, which throws on a duplicate key.
            // They must not reuse INICIO, FINAL, PROCEDIMENTO, TIPO_RELATORIO or AGRUPAR_POR.
            parametros.Add("PROCEDIMENTO", Convert.ToInt32(cbProcedimento.SelectedValue));
            if (cbTipo != null)
                parametros.Add("TIPO_RELATORIO", (eTipoRelatorioFlag)cbTipo.SelectedItem);
            if (Sintetico)
                parametros.Add("AGRUPAR_POR", cbAgruparPor.SelectedItem);
            return parametros;
        }

        protected ComboBox ComboFlag<T>(string rotulo) where T : struct
        {
            // Lists every value of T, so T must be an enum or Enum.GetValues throws. The picked
            // value is sent as the enum itself.
            return Combo(rotulo, Enum.GetValues(typeof(T)).Cast<T>().ToList(), null, null, 130);
        }

        /// <summary>Filtros de uso de drogas comuns a vários relatórios.</summary>
        protected void UsoDrogas(Dictionary<string, object> parametros, ComboBox usoDrogas, CheckBox licitas, CheckBox ilicitas)
        {
            parametros.Add("USO_DROGAS", usoDrogas.SelectedItem);
            parametros.Add("USO_DROGAS_LICITAS", licitas.Checked);
            parametros.Add("USO_DROGAS_ILICITAS", ilicitas.Checked);
        }

        /// <summary>
        /// Header text only: true gives the start date and false the end date. It has no 23:59:59
        /// extension, unlike FINAL.
        /// </summary>
        protected string Periodo(bool inicio) { return (inicio ? dtpInicio : dtpFinal).Value.ToString("dd/MM/yyyy"); }

        protected void Imprimir(string relatorio, string nome, object dados, object filtro)
        {
            IDocumentoRelatorio rpt = DocumentoRelatorio.CreateRelatorio(relatorio);
            rpt.BusinessObjects.Add(nome, dados);
            // The data and the header are registered as nome and nome + "Filtro", for example
            // UsoDrogas and UsoDrogasFiltro.
            rpt.BusinessObjects.Add(nome + "Filtro", filtro);
            rpt.Preparar();
            rpt.Gerar();
        }
    }
}
