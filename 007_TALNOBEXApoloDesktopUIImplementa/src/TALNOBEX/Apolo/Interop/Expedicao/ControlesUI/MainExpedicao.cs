/*
 * Shows the expedition body: the chosen form's visible fields stacked top-down on the left, and
 * the process parties as a checklist on the right. CarregaProcesso fills the checklist from
 * bOExpedidor.ParteProcesso and resets the chosen recipients. CarregaFormulario builds one
 * CampoExpedicao per field and registers it in the shared ApoloApp.CamposEChaves, which Validar
 * and the footer's save both read. Checking a party rewrites bOExpedidor.ParteExpedicao with the
 * current selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Interface.Interfaces;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao;

namespace TALNOBEX.Apolo.Interop.Expedicao.ControlesUI
{
    /// <summary>
    /// Corpo da expedição: os campos do formulário escolhido (ApoloApp.CamposEChaves) e as partes do
    /// processo a marcar como destinatárias (bOExpedidor.ParteExpedicao).
    /// </summary>
    public class MainExpedicao : ControleExpedicaoBase
    {
        private FlowLayoutPanel pnCampos;
        private Panel pnPartes;
        private Label lblPartes;
        private CheckedListBox clbPartes;

        public MainExpedicao()
        {
            InitializeComponent();
        }

        internal override void AlterarEstado(EstadoFormulario estado)
        {
            switch (estado)
            {
                case EstadoFormulario.Novo:
                case EstadoFormulario.ExpedirDocumentos:
                    pnCampos.Controls.Clear();
                    clbPartes.Items.Clear();
                    // Clearing the shared map also makes Validar report nothing until a form is
                    // loaded again.
                    ApoloApp.CamposEChaves = null;
                    Enabled = true;
                    break;
                case EstadoFormulario.Alterar:
                    Enabled = true;
                    break;
                case EstadoFormulario.Gravado:
                    // After saving, the whole body is read-only until Novo or Alterar enables it
                    // again.
                    Enabled = false;
                    break;
            }
        }

        internal override void CarregaProcesso()
        {
            pnCampos.Controls.Clear();
            ApoloApp.CamposEChaves = null;
            clbPartes.Items.Clear();
            // A fresh list drops any recipients chosen for a process that was loaded before.
            bOExpedidor.ParteExpedicao = new List<ParteExpedicao>();
            if (bOExpedidor.ParteProcesso != null)
                bOExpedidor.ParteProcesso.ForEach(p => clbPartes.Items.Add(p));
        }

        internal override void CarregaFormulario()
        {
            var b = bOExpedidor;
            if (b.Formulario == null)
            {
                MessageBox.Show("Formulário não encontrado.");
                return;
            }
            // Only visible fields become controls, sorted by ascending Ordem; hidden fields get no
            // entry in CamposEChaves.
            var campos = b.Formulario.ExpedicaoCampoFormularios.Where(x => x.Visivel).OrderBy(x => x.Ordem).ToList();

            // Os valores calculados a partir das partes do processo ({GrupoParte;...}) vão para os
            // campos pré-definidos, como na expedição em lote.
            campos.ForEach(x => b.CamposPreDefinidos.Remove(x.Variavel));
            // Each field's variable has just been removed from CamposPreDefinidos, so a stale
            // value under the same name survives only if AdicionaControles sets it again.
            ExpedidorLote.AdicionaControles(b, campos, new Dictionary<string, string>());

            pnCampos.Controls.Clear();
            ApoloApp.CamposEChaves = new Dictionary<IExpedicaoControle, string>();
            foreach (var item in campos)
            {
                var campo = new CampoExpedicao();
                // Tamanho is multiplied by 7.5 and truncated. For example, 11 gives 82 pixels,
                // which CampoExpedicao then clamps.
                campo.Construir(item.Rotulo, item.Variavel, item.ValorPadrao, (int)(item.Tamanho * 7.5));
                campo.codigoCampo = item.IDExpedicaoCampoFormulario;
                campo.linhaImprimivel = item.ImprimirLinha ?? false;
                campo.EhObrigatorio = item.EhObrigatorio;
                campo.Name = item.Variavel;
                pnCampos.Controls.Add(campo);
                ApoloApp.CamposEChaves.Add(campo, item.Variavel);
            }
        }

        internal override string Validar()
        {
            if (ApoloApp.CamposEChaves == null)
                return "";
            // A required field counts as missing only when nothing was typed (hidden boxes read
            // empty) and it has no default. For example, a hidden field whose default is
            // {GrupoParte;...} never blocks saving.
            var faltando = ApoloApp.CamposEChaves.Keys
                .Where(c => c.EhObrigatorio && c.Value.Length == 0 && string.IsNullOrEmpty(c.ValorPadrao))
                .Select(c => c.Variavel).ToArray();
            return faltando.Length == 0 ? "" : "Preencha os campos obrigatórios: " + string.Join(", ", faltando);
        }

        private void clbPartes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so CheckedItems still holds the old
            // selection and the clicked item is added or removed by hand.
            var partes = clbPartes.CheckedItems.Cast<ParteExpedicao>().ToList();
            var parte = (ParteExpedicao)clbPartes.Items[e.Index];
            if (e.NewValue == CheckState.Checked)
                partes.Add(parte);
            else
                partes.Remove(parte);
            bOExpedidor.ParteExpedicao = partes;
        }

        private void InitializeComponent()
        {
            pnCampos = new FlowLayoutPanel();
            pnPartes = new Panel();
            lblPartes = new Label();
            clbPartes = new CheckedListBox();
            pnPartes.SuspendLayout();
            SuspendLayout();
            // 
            // pnCampos
            // 
            pnCampos.AutoScroll = true;
            pnCampos.Dock = DockStyle.Fill;
            pnCampos.FlowDirection = FlowDirection.TopDown;
            pnCampos.WrapContents = false;
            // 
            // lblPartes
            // 
            lblPartes.Dock = DockStyle.Top;
            lblPartes.Text = "Destinatários:";
            // 
            // clbPartes
            // 
            clbPartes.CheckOnClick = true;
            clbPartes.DisplayMember = "NomeParte";
            clbPartes.Dock = DockStyle.Fill;
            clbPartes.ItemCheck += new ItemCheckEventHandler(clbPartes_ItemCheck);
            // 
            // pnPartes
            // 
            pnPartes.Controls.Add(clbPartes);
            pnPartes.Controls.Add(lblPartes);
            pnPartes.Dock = DockStyle.Right;
            pnPartes.Width = 260;
            // 
            // MainExpedicao
            // 
            Controls.Add(pnCampos);
            Controls.Add(pnPartes);
            Name = "MainExpedicao";
            Size = new Size(857, 427);
            pnPartes.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
