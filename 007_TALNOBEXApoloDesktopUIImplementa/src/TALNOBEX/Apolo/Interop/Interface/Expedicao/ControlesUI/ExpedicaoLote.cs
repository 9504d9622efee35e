using System;
using System.Drawing;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Interop.Interface.Expedicao.ControlesUI
{
    /// <summary>
    /// Aviso da expedição em lote: cobre a tela com a quantidade de processos escolhidos; "Expedir
    /// Documentos" o fecha e mostra a tela de expedição, já no modo lote.
    /// </summary>
    public class ExpedicaoLote : UserControl
    {
        public Label label1;
        private Button btnExpedir;

        public ExpedicaoLote()
        {
            InitializeComponent();
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        private void ExpedicaoLote_VisibleChanged(object sender, EventArgs e)
        {
            // Fica por cima das outras partes da tela enquanto visível.
            if (Visible)
                BringToFront();
        }

        private void btnExpedir_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            btnExpedir = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new Font(Font.FontFamily, 12F);
            label1.Location = new Point(100, 200);
            label1.Size = new Size(660, 60);
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnExpedir
            // 
            btnExpedir.Location = new Point(355, 280);
            btnExpedir.Size = new Size(150, 35);
            btnExpedir.TabIndex = 0;
            btnExpedir.Text = "Expedir Documentos";
            btnExpedir.Click += new EventHandler(btnExpedir_Click);
            // 
            // ExpedicaoLote
            // 
            Controls.Add(label1);
            Controls.Add(btnExpedir);
            Name = "ExpedicaoLote";
            Size = new Size(857, 605);
            VisibleChanged += new EventHandler(ExpedicaoLote_VisibleChanged);
            ResumeLayout(false);
        }
    }
}
