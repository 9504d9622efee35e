/*
 * Edits one judgment-list entry. Carregar reads the ListaJulgamento that ControleListaJulgamento
 * put in the flow context, shows it alone in the grid and preselects its exclusion reason. Avancar
 * saves the chosen reason and the reorder flag through BizProcessoJulgamento.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Julgamento
{
    /// <summary>
    /// Exclui da lista de julgamento (com motivo) ou devolve à ordem o processo escolhido;
    /// finalizar grava (BizProcessoJulgamento.SalvarDados).
    /// </summary>
    public class ControleAlterarLista : PassoFluxo
    {
        private ListaJulgamento item;
        private ComboBox cbMotivo;
        private CheckBox ckReordenar;

        public ControleAlterarLista()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbMotivo = Combo("Motivo da exclusão", null, "Value", "Text", 300);
            ckReordenar = Marca("Reordenar");
        }

        protected override void Carregar()
        {
            item = Context.GetValue<ListaJulgamento>("ListaJulgamento");
            BaseForm.Titulo = "Alterar Lista - Processo " + item.NumeroUnico;
            Grade.DataSource = new List<ListaJulgamento> { item };
            if (cbMotivo.DataSource == null)
            {
                // Entry 0 is labelled as keeping the process on the list. The reason list is built
                // only once per screen instance.
                var motivos = new List<ComboboxItem> { new ComboboxItem { Value = 0, Text = "Nenhum (manter na lista)" } };
                motivos.AddRange(BizProcessoJulgamento.GetMotivoExclusao().Select(x => new ComboboxItem { Value = x.IDMotivoExclusao, Text = x.Descricao }));
                cbMotivo.DataSource = motivos;
            }
            // A stored reason above 0 is reselected; otherwise the 0 entry is chosen.
            cbMotivo.SelectedValue = item.IDMotivoExclusao > 0 ? item.IDMotivoExclusao : 0;
        }

        protected override bool Avancar()
        {
            BizProcessoJulgamento.SalvarDados(item, (int)cbMotivo.SelectedValue, ckReordenar.Checked);
            MessageBox.Show("Lista alterada com sucesso.", "Informação");
            return true;
        }
    }
}
