/*
 * Shows a read-only summary of one BensApreendidosProcesso. LoadControl takes the process from the
 * shared FlowContext, fills the protocol and inquérito labels, and builds a TreeView of its
 * movements and the items linked to each, fetched through the business layer. Voltar removes the
 * process from the context and returns the flow to ProcessoListaBens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class ProcessoResumo : UserControl, IFlowUserControl
    {
        public ProcessoResumo()
        {
            InitializeComponent();
        }

        private BizBensApreendidosProcesso _bizBensApreendidosProcesso;
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get { return _bizBensApreendidosProcesso ?? (_bizBensApreendidosProcesso = new BizBensApreendidosProcesso()); }
        }

        public FlowContext Context { get; set; }
        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public BensApreendidosProcesso BensApreendidosProcesso { get; set; }

        public void LoadControl(FlowContext context)
        {
            // Read through the Context property rather than the passed context, so Context must be
            // set before this runs.
            BensApreendidosProcesso = Context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            BaseForm.Titulo = "Visualizar Processos Encerrados";
            BaseForm.MostrarRodape = false;

            tvOficio.Nodes.Clear();

            // Starts empty so a null process still yields a tree holding only the "none" root,
            // with the labels left blank.
            List<BensApreendidosMovimentoTree> movimentoList = new List<BensApreendidosMovimentoTree>();
            if (BensApreendidosProcesso != null)
            {
                movimentoList = BizBensApreendidosProcesso.ObterMovimentosTree(BensApreendidosProcesso.BensApreendidosProcessoID);
                lblProtocolo.Text = Convert.ToString(BensApreendidosProcesso.Protocolo);
                lblNumeroInquerito.Text = Convert.ToString(BensApreendidosProcesso.NumeroInquerito);
            }

            // Tree shape: root, one node per movement, a "Bens Vinculados" node under each, then
            // one node per item with description and quantity.
            TreeNode tn3 = new TreeNode(movimentoList.Count > 0 ? "Movimentações" : "Nenhuma Movimentação no Processo.");
            foreach (var item in movimentoList)
            {
                TreeNode tn = new TreeNode("Ofício: " + item.NumeroOficio + " - Data Ofício: " + item.DataOficio + " - Cadastrado em: " + item.DataCadastro + " - " + item.Leitura + ".");

                TreeNode tn1 = new TreeNode(item.BensApreendidosMovimentoItemTree.Count > 0 ? "Bens Vinculados" : "Nenhum Bem Vinculados ao Ofício.");
                foreach (var b in item.BensApreendidosMovimentoItemTree)
                {
                    TreeNode tn2 = new TreeNode("Descrição: " + b.Descricao + " - Quantidade: " + b.Quantidade + ".");
                    tn1.Nodes.Add(tn2);                    
                }
                tn1.ExpandAll();

                tn.Nodes.Add(tn1);
                tn3.Nodes.Add(tn);
            }
            // Only the root is expanded here, showing one line per movement.
            tn3.Expand();       
            tvOficio.Nodes.Add(tn3);
            
            // Taller rows than the default, set after all nodes are added.
            tvOficio.ItemHeight = 30;
        }

        public void UnloadControl()
        {
            
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            Context.SetValue("BensApreendidosProcesso", null);
            BaseForm.Flow.Next(typeof(ProcessoResumo), typeof(ProcessoListaBens));
            BaseForm.ConfigureLayout();
        }

    }
}
