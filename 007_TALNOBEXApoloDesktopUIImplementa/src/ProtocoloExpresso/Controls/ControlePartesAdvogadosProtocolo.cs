/*
 * Displays a process's parties and their lawyers as a three-level tree: party type, then party
 * name, then lawyer names. Assigning Partes rebuilds the whole tree at once. GridExpandida is read
 * only during a rebuild, so changing it has no effect until Partes is assigned again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso.Controls
{
    public class ControlePartesAdvogadosProtocolo : UserControl
    {
        private List<ParteProcesso> partes;

        private IContainer components;
        private TreeView treeView1;

        /// <summary>
        /// Defaults to true, so the tree opens fully expanded unless a caller sets this to false
        /// before assigning Partes.
        /// </summary>
        private bool gridExpandida= true;

        public ControlePartesAdvogadosProtocolo()
        {
            InitializeComponent();
        }

        public bool GridExpandida
        {
            get { return gridExpandida; }
            set { gridExpandida = value; }
        }

        public List<ParteProcesso> Partes
        {
            get { return partes; }
            // Assigning null clears the tree and leaves it empty.
            set
            {
                partes = value;
                UpdatePartes();
            }
        }

        private void UpdatePartes()
        {
            treeView1.Nodes.Clear();

            if (partes == null)
                return;

            // Sorting comes before GroupBy, and GroupBy keeps the first-appearance order of keys
            // and the element order within each group. For example, A(group 2, seq 1, "Réu"),
            // B(group 1, seq 2, "Autor") and C(group 1, seq 1, "Autor") produce Autor: C, B, then
            // Réu: A. The key is the Tipo text, so types that share a Tipo merge under a single
            // node.
            var grupoParte =
                partes.OrderBy(e => e.TipoDeParte.CodGrupoTipoParte)
                    .ThenBy(e => e.SeqParte)
                    .GroupBy(x => x.TipoDeParte.Tipo)
                    .ToList();

            foreach (var parteGroup in grupoParte)
            {
                var grupoTreeNode = treeView1.Nodes.Add(parteGroup.Key);

                var partesDoGrupo = parteGroup.ToList();

                foreach (var parte in partesDoGrupo)
                {
                    var parteTreeNode = grupoTreeNode.Nodes.Add(parte.NomeParte);
                    
                    // Expanding each group node keeps party names visible even when GridExpandida
                    // is false; lawyer nodes stay collapsed in that case.
                    grupoTreeNode.Expand();
                    foreach (var advogaDaParte in parte.Advogados.OrderBy(e => e.NomeAdvogado))
                    {

                        parteTreeNode.Nodes.Add(advogaDaParte.NomeAdvogado);
                    }
                }
            }

            // ExpandAll also opens the lawyer level beneath each party.
            if (GridExpandida)
                treeView1.ExpandAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            treeView1 = new TreeView();
            SuspendLayout();
            // 
            // treeView1
            // 
            treeView1.Dock = DockStyle.Fill;
            treeView1.Location = new Point(0, 0);
            treeView1.Name = "treeView1";
            treeView1.ShowPlusMinus = false;
            treeView1.Size = new Size(289, 300);
            treeView1.TabIndex = 0;
            // 
            // ControlePartesAdvogadosProtocolo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(treeView1);
            Name = "ControlePartesAdvogadosProtocolo";
            Size = new Size(289, 300);
            ResumeLayout(false);
        }
    }
}
