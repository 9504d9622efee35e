using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    /// <summary>
    /// Relatório de bens apreendidos por período, categoria, lotação e órgão externo.
    /// </summary>
    public class RelatorioBensApreendidos : PassoFluxo
    {
        private readonly BizBensApreendidosProcesso biz = new BizBensApreendidosProcesso();
        private DateTimePicker dtpInicio, dtpFinal;
        private ComboBox cbCategoria, cbLotacao, cbOrgao;

        public RelatorioBensApreendidos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dtpInicio = Data("Período");
            dtpFinal = Data("a");
            cbCategoria = Combo("Categoria", null, "Key", "Value", 180);
            Quebra();
            cbLotacao = Combo("Lotação", null, "Key", "Value", 250);
            cbOrgao = Combo("Órgão externo", null, "Key", "Value", 200);
            Botao("Pesquisar", Pesquisar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Relatório de Bens Apreendidos";
            if (cbCategoria.DataSource != null) return;
            var listas = biz.ValuesList();
            cbCategoria.DataSource = Todos(listas["Categoria"]);
            cbLotacao.DataSource = Todos(listas["LotacoesDaComarca"]);
            cbOrgao.DataSource = Todos(listas["OrgaoExterno"]);
        }

        /// <summary>As listas do Biz trazem itens Id/Value; aqui ganham a opção "Todos".</summary>
        private static List<KeyValuePair<object, string>> Todos(object lista)
        {
            var itens = new List<KeyValuePair<object, string>> { new KeyValuePair<object, string>(0, "*** Todos ***") };
            foreach (var x in (IEnumerable<object>)lista)
                itens.Add(new KeyValuePair<object, string>(x.GetType().GetProperty("Id").GetValue(x, null), Convert.ToString(x.GetType().GetProperty("Value").GetValue(x, null))));
            return itens;
        }

        private void Pesquisar()
        {
            var filtro = new Dictionary<string, object>();
            filtro.Add("INICIO", dtpInicio.Value.Date);
            filtro.Add("FINAL", dtpFinal.Value.Date.Add(new TimeSpan(23, 59, 59)));
            filtro.Add("CATEGORIA", Convert.ToInt32(cbCategoria.SelectedValue));
            filtro.Add("LOTACAO", cbLotacao.SelectedIndex > 0 ? Convert.ToString(cbLotacao.SelectedValue) : "-1");
            filtro.Add("ORGAOEXTERNO", Convert.ToInt32(cbOrgao.SelectedValue));
            Grade.DataSource = biz.RelatorioBensApreendidos(filtro);
        }
    }
}
