/*
 * Hosts one step control at a time in a central panel, with navigation driven by a FlowHandler
 * built from an optional initial context. That context also receives the form itself under
 * "baseForm". Footer buttons call Flow.Next, Prev or Reset and then ConfigureLayout, which
 * refreshes button state from the flow's position. On Load the form sizes itself to the largest
 * FlowFormView control, centers on the working area, then calls Flow.Next. Handlers of OnAvancar
 * and OnFinalizar can stop a step by returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.InteropFormTools;
using WizardFlow.Core;
using WizardFlow.FlowComponents;

namespace WizardFlow {
    [InteropForm]
    public class WizardBaseForm : Form {
        private System.ComponentModel.IContainer components;
        private Panel panelControl;
        private Panel panelCabecalho;
        internal Label labTitulo;
        internal Button button5;
        internal Button btnInicio;
        internal Button btnVoltar;
        internal Button btnAvancar;
        internal Button btnFinalizar;
        private Panel panelRodape;
        internal Label labSubtitulo;
        internal Button botaoExtra1;
        private TableLayoutPanel tableLayoutPanel1;

        public FlowHandler Flow { get; set; }

        public string Titulo {
            get { return Text; }
            // Writes both the window caption and the header label, so the two stay equal.
            set { Text = value; labTitulo.Text = value; }
        }

        public string ExtraBotao1VisibleCaption {
            get { return botaoExtra1.Text; }
            set {
                // A null or empty caption only hides the button; its previous text is kept.
                if (!string.IsNullOrEmpty(value))
                {
                    botaoExtra1.Visible = true;
                    botaoExtra1.Text = value;
                }
                else
                {
                    botaoExtra1.Visible = false;
                }
                 
            }
        }

        public string Subtitulo {
            get { return labSubtitulo.Text; }
            set { labSubtitulo.Text = value; }
        }

        /// <summary>
        /// Checked by both advance paths after OnAvancar; when false, Mensagem is shown and the
        /// flow does not move.
        /// </summary>
        internal bool podeAvancar = true;

        public bool PodeAvancar { get { return podeAvancar; } set { podeAvancar = value; } }

        public bool PodeMaximizar {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        public string Mensagem { get; set; }

        public bool MostrarCabecalho {
            get { return panelCabecalho.Visible; }
            set { panelCabecalho.Visible = value; }
        }

        /// <summary>
        /// The value goes straight to Enabled, so true enables the button.
        /// </summary>
        public bool DesabilitaBotaoAvancar
        {
            get { return btnAvancar.Enabled; }
            set { btnAvancar.Enabled = value; }
        }

        public bool DesabilitaBotaoVoltar
        {
            get { return btnVoltar.Enabled; }
            set { btnVoltar.Enabled = value; }
        }

        public bool DesabilitarBotaoInicio
        {
            get { return btnInicio.Enabled; }
            set { btnInicio.Enabled = value; }
        }

        public bool MostrarRodape {
            get { return panelRodape.Visible; }
            set { panelRodape.Visible = value; }
        }

        public string TextoBotaoFinalizar {
            get { return btnFinalizar.Text; }
            set { btnFinalizar.Text = value; }
        }

        public bool BotaoFinalizarHabilitado {
            get { return btnFinalizar.Enabled; }
            set {
                // Also switches the advance button, so one setting covers both ways of moving
                // forward.
                btnFinalizar.Enabled = value;
                btnAvancar.Enabled = value;
            }
        }


        public WizardBaseForm(Dictionary<string, object> initialContext = null) {
            // InitializeComponent must run first because ConfigureLayout reads and writes the
            // buttons it creates.
            InitializeComponent();

            Flow = new FlowHandler(initialContext);
            Flow.Context.SetValue("baseForm", this);

            ConfigureLayout();
        }

        /// <summary>
        /// Only the first IFlowUserControl in the panel gets UnloadControl, but Clear then removes
        /// every child.
        /// </summary>
        internal void UnloadView() {
            // Descarrega o control, se ele for do tipo IFlowUserControl (Chama o evento)
            var unloadedControl = panelControl.Controls
                .OfType<IFlowUserControl>()
                .FirstOrDefault();
            if (unloadedControl != null) {
                unloadedControl.UnloadControl();
            }

            panelControl.Controls.Clear();
        }

        internal void LoadView(Control control, FlowContext context) {
            
            //
            // Configurações do form
            //
            StartPosition = FormStartPosition.CenterParent;
            // Header and footer are forced visible and MaximizeBox reset on every load, overriding
            // earlier MostrarCabecalho, MostrarRodape or PodeMaximizar settings.
            MostrarCabecalho = true;
            MostrarRodape = true;

            //
            // Posiciona o controle no form
            //
            UnloadView();
            control.Visible = true;
            MaximizeBox = false;
            panelControl.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            ConfigureLayout();
        }

        private void btnInicio_Click(object sender, EventArgs e) {
            Flow.Reset();
            ConfigureLayout();
        }

        private void btnAvancar_Click(object sender, EventArgs e) {
            // For a multicast Func<bool>, Invoke returns only the last handler's result, so
            // earlier handlers cannot stop the step on their own.
            if (OnAvancar != null && !OnAvancar.Invoke())
                return;

            if (!podeAvancar) {
                MessageBox.Show(Mensagem);
                return;
            }
            
            Flow.Next();
            ConfigureLayout();
        }

        private void btnVoltar_Click(object sender, EventArgs e) {
            Flow.Prev();
            ConfigureLayout();
        }

        /// <summary>
        /// Evento do botão finalizar
        /// </summary>
        public event Func<bool> OnFinalizar;

        public event Func<bool> OnAvancar;

        public event Func<bool> OnExtraBotao1Click;
        

        /// <summary>
        /// Tag "1" is set by ConfigureLayout when the flow has no next step; then this button
        /// closes the form, otherwise it behaves like the advance button.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e) {
            // Se já está no último form, apenas fecha ele
            if (btnFinalizar.Tag.ToString() == "1") {
                
                // Returning false from OnFinalizar keeps the form open.
                if (OnFinalizar != null && !OnFinalizar.Invoke())
                    return;

                Close();
                return;
            }

            if (OnAvancar != null && !OnAvancar.Invoke())
                return;

            if (!podeAvancar) {
                MessageBox.Show(Mensagem);
                return;
            }

            Flow.Next();
            ConfigureLayout();
        }

        private void button5_Click(object sender, EventArgs e) {
            // Closes without raising OnFinalizar.
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelControl = new Panel();
            this.panelCabecalho = new Panel();
            this.labSubtitulo = new Label();
            this.labTitulo = new Label();
            this.button5 = new Button();
            this.btnInicio = new Button();
            this.btnVoltar = new Button();
            this.btnAvancar = new Button();
            this.btnFinalizar = new Button();
            this.panelRodape = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.botaoExtra1 = new Button();
            this.panelCabecalho.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelControl
            //
            this.panelControl.Dock = DockStyle.Fill;
            this.panelControl.Location = new Point(0, 61);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new Size(522, 188);
            this.panelControl.TabIndex = 5;
            //
            // panelCabecalho
            //
            this.panelCabecalho.BorderStyle = BorderStyle.FixedSingle;
            this.panelCabecalho.Controls.Add(this.labSubtitulo);
            this.panelCabecalho.Controls.Add(this.labTitulo);
            this.panelCabecalho.Dock = DockStyle.Top;
            this.panelCabecalho.Location = new Point(0, 0);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new Size(522, 61);
            this.panelCabecalho.TabIndex = 4;
            //
            // labSubtitulo
            //
            this.labSubtitulo.AutoSize = true;
            this.labSubtitulo.Font = new Font("Segoe UI Light", 9.25F, FontStyle.Italic);
            this.labSubtitulo.Location = new Point(9, 37);
            this.labSubtitulo.Name = "labSubtitulo";
            this.labSubtitulo.Padding = new Padding(20, 0, 0, 0);
            this.labSubtitulo.Size = new Size(20, 17);
            this.labSubtitulo.TabIndex = 1;
            //
            // labTitulo
            //
            this.labTitulo.AutoSize = true;
            this.labTitulo.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labTitulo.Location = new Point(9, 13);
            this.labTitulo.Name = "labTitulo";
            this.labTitulo.Padding = new Padding(20, 0, 0, 0);
            this.labTitulo.Size = new Size(20, 22);
            this.labTitulo.TabIndex = 0;
            this.labTitulo.TextAlign = ContentAlignment.MiddleLeft;
            //
            // button5
            //
            this.button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button5.FlatStyle = FlatStyle.System;
            this.button5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.button5.Location = new Point(11, 6);
            this.button5.Name = "button5";
            this.button5.Size = new Size(88, 30);
            this.button5.TabIndex = 4;
            this.button5.Text = "Sair";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            //
            // btnInicio
            //
            this.btnInicio.FlatStyle = FlatStyle.System;
            this.btnInicio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.btnInicio.Location = new Point(1, 1);
            this.btnInicio.Margin = new Padding(1);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new Size(83, 30);
            this.btnInicio.TabIndex = 3;
            this.btnInicio.Text = "Inicio";
            this.btnInicio.UseVisualStyleBackColor = true;
            this.btnInicio.Click += new EventHandler(this.btnInicio_Click);
            //
            // btnVoltar
            //
            this.btnVoltar.FlatStyle = FlatStyle.System;
            this.btnVoltar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.btnVoltar.Location = new Point(86, 1);
            this.btnVoltar.Margin = new Padding(1);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(83, 30);
            this.btnVoltar.TabIndex = 2;
            this.btnVoltar.Text = "<  Voltar";
            this.btnVoltar.UseVisualStyleBackColor = true;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            //
            // btnAvancar
            //
            this.btnAvancar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAvancar.FlatStyle = FlatStyle.System;
            this.btnAvancar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.btnAvancar.Location = new Point(152, 5);
            this.btnAvancar.Name = "btnAvancar";
            this.btnAvancar.Size = new Size(88, 30);
            this.btnAvancar.TabIndex = 1;
            this.btnAvancar.Text = "Avançar >";
            this.btnAvancar.UseVisualStyleBackColor = true;
            this.btnAvancar.Click += new EventHandler(this.btnAvancar_Click);
            //
            // btnFinalizar
            //
            this.btnFinalizar.AutoSize = true;
            this.btnFinalizar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.btnFinalizar.Location = new Point(171, 1);
            this.btnFinalizar.Margin = new Padding(1);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new Size(97, 30);
            this.btnFinalizar.TabIndex = 0;
            this.btnFinalizar.Text = "Finalizar";
            this.btnFinalizar.UseVisualStyleBackColor = true;
            this.btnFinalizar.Click += new EventHandler(this.btnFinalizar_Click);
            //
            // panelRodape
            //
            this.panelRodape.BorderStyle = BorderStyle.FixedSingle;
            this.panelRodape.Controls.Add(this.tableLayoutPanel1);
            this.panelRodape.Controls.Add(this.botaoExtra1);
            this.panelRodape.Controls.Add(this.button5);
            this.panelRodape.Controls.Add(this.btnAvancar);
            this.panelRodape.Dock = DockStyle.Bottom;
            this.panelRodape.Location = new Point(0, 249);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new Size(522, 48);
            this.panelRodape.TabIndex = 3;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnInicio, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVoltar, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnFinalizar, 2, 0);
            this.tableLayoutPanel1.Location = new Point(248, 6);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(269, 32);
            this.tableLayoutPanel1.TabIndex = 6;
            //
            // botaoExtra1
            //
            this.botaoExtra1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.botaoExtra1.FlatStyle = FlatStyle.System;
            this.botaoExtra1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.botaoExtra1.Location = new Point(99, 6);
            this.botaoExtra1.Name = "botaoExtra1";
            this.botaoExtra1.Size = new Size(116, 30);
            this.botaoExtra1.TabIndex = 5;
            this.botaoExtra1.Text = "botaoExtra1";
            this.botaoExtra1.UseVisualStyleBackColor = true;
            this.botaoExtra1.Visible = false;
            this.botaoExtra1.Click += new EventHandler(this.botaoExtra1_Click);
            //
            // WizardBaseForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 297);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.panelCabecalho);
            this.Controls.Add(this.panelRodape);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(538, 314);
            this.Name = "WizardBaseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new EventHandler(this.WizardBaseForm_Load);
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private int ControlHeight { get; set; }
        private int ControlWidth { get; set; }

        public void ConfigureLayout() {
            // The advance button is always hidden here, leaving the finish button as the forward
            // action.
            btnAvancar.Visible = false;
            btnFinalizar.Tag = "0"; // "Tag" do botão = Flag que indica se está no último proximo (1) ou não(0)
            // Se não tiver próximo, o botão "finalizar" passa a fechar o form
            if (!Flow.HasNext()) {
                btnFinalizar.Tag = "1";
            }
            // Se não tiver anterior, desabilita o botão voltar
            btnVoltar.Enabled = Flow.HasPrev();
            // Se já estiver no início do fluxo, desativa o botão inicio
            if (Flow.StartComponent != null)
                btnInicio.Enabled = Flow.StartComponent != Flow.Current && Flow.StartComponent.Next != Flow.Current;
        }

        /// <summary>
        /// Math.Max keeps the top-left corner inside the working area. Example: a 1366x728 area at
        /// 0,0 with a 516x400 form gives X = 425 and Y = 164; a form taller than 728 gets Y = 0.
        /// </summary>
        protected void ReallyCenterToScreen()
        {
            Rectangle workingArea = Screen.FromControl(this).WorkingArea;
            Location = new Point()
            {
                X = Math.Max(workingArea.X, workingArea.X + (workingArea.Width - Width) / 2),
                Y = Math.Max(workingArea.Y, workingArea.Y + (workingArea.Height - Height) / 2)
            };
        }

        private void WizardBaseForm_Load(object sender, EventArgs e)
        {
            // Calcula o tamanho do form a partir do maior controle
            var controls = Flow.ComponentsOfType<FlowFormView>().Select(x => x.FlowControl);
            int controlWidth = 0;
            int controlHeight = 0;
            foreach (var item in controls)
            {
                if (item.Control.Width > controlWidth)
                    controlWidth = item.Control.Width;

                if (item.Control.Height > controlHeight)
                    controlHeight = item.Control.Height;
            }
            ControlWidth = controlWidth;
            ControlHeight = controlHeight;

            // Width and Height are outer sizes; a largest control 500 wide gives a 516-wide form, and the
            // height adds the header, the footer, the title bar and the borders.
            Height = ControlHeight + panelCabecalho.Height + panelRodape.Height + (Height - ClientSize.Height);
            Width = ControlWidth + 16;

            // Reposiciona a janela no centro da working area
            ReallyCenterToScreen();

            // Called after sizing and centering; unlike the button handlers, no ConfigureLayout
            // follows it here.
            Flow.Next();
        }

        private void botaoExtra1_Click(object sender, EventArgs e)
        {
            // The null check covers the case with no subscribers; the handler's return value is
            // ignored.
            if (OnExtraBotao1Click != null)
                OnExtraBotao1Click();
        }
    }
}
