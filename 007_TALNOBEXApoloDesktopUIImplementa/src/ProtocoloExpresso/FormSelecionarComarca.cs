/*
 * Lets the user pick one comarca from radio buttons in a modal dialog. On Load, FillComarcas sorts
 * Comarcas by name and creates one radio button per entry. The entry whose CodigoComarca matches
 * the comarca passed to the constructor is pre-checked. The button stores the checked entry in
 * ComarcaSelecionada and closes the form, or warns the user if nothing is checked. Enter is
 * remapped to move focus the way Tab does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    [InteropForm]
    public class FormSelecionarComarca : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnSelecionarComarca;

        public ComarcaOrfeu ComarcaSelecionada { get; set; }
        private ComarcaOrfeu UltimaComarcaSelecionada { get; set; }

        public List<ComarcaOrfeu> Comarcas { get; set; }

        /// <summary>
        /// Enter becomes a Tab only when there is no AcceptButton and focus is neither on a button
        /// nor on a multiline text box, so buttons still click and multiline boxes still get
        /// newlines. Returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter))
                if ((AcceptButton == null) && !(ActiveControl is Button))
                {
                    var textBox = ActiveControl as TextBoxBase;
                    if (textBox == null || !textBox.Multiline)
                    {
                        GetNextControl();
                        return true;
                    }
                }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void GetNextControl()
        {
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// This counter is never reset, so a second FillComarcas continues the numbering (1..3,
        /// then 4..6). Tab order depends only on relative order, so this is harmless.
        /// </summary>
        private int RadioTabIndex = 1;
        public FormSelecionarComarca(List<ComarcaOrfeu> comarcas, ComarcaOrfeu comarcaSelecionada)
        {
            InitializeComponent();
            Comarcas = comarcas;
            UltimaComarcaSelecionada = comarcaSelecionada;
        }

        /// <summary>
        /// Reassigning Comarcas replaces the caller's list reference with a sorted copy.
        /// </summary>
        public void FillComarcas()
        {
            flowLayoutPanel1.Controls.Clear();
            Comarcas = Comarcas.OrderBy(e => e.Comarca).ToList();

            foreach (var comarca in Comarcas)
            {
                CriarRadioButton(comarca);
            }
        }

        public void CriarRadioButton(ComarcaOrfeu comarca)
        {
            var comarcaRadioButton = new RadioButton();
            comarcaRadioButton.Text = comarca.Comarca;
            comarcaRadioButton.Tag = comarca;
            comarcaRadioButton.AutoSize = true;
            comarcaRadioButton.TabIndex = RadioTabIndex++;

            // Matching is by CodigoComarca rather than by reference, so a different instance with
            // the same code is still pre-checked.
            if (UltimaComarcaSelecionada != null && UltimaComarcaSelecionada.CodigoComarca == comarca.CodigoComarca)
            {
                comarcaRadioButton.Checked = true;
            }

            flowLayoutPanel1.Controls.Add(comarcaRadioButton);
        }

        private void FormSelecionarComarca_Load(object sender, EventArgs e)
        {
            FillComarcas();
        }

        private void btnSelecionarComarca_Click(object sender, EventArgs e)
        {
            var radioButton = flowLayoutPanel1.Controls.OfType<RadioButton>().FirstOrDefault(a => a.Checked);

            // When nothing is checked, the form stays open and focus moves to the first radio
            // button.
            if (radioButton == null)
            {
                MessageBox.Show("Favor selecione uma comarca!");
                GetFirstRadioButton().Focus();
                return;
            }

            // Tag holds the ComarcaOrfeu that CriarRadioButton attached to this button.
            ComarcaSelecionada = (ComarcaOrfeu) radioButton.Tag;
            Close();
        }

        private RadioButton GetFirstRadioButton()
        {
            return flowLayoutPanel1.Controls.OfType<RadioButton>().FirstOrDefault();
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
            groupBox1 = new GroupBox();
            btnSelecionarComarca = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnSelecionarComarca);
            groupBox1.Controls.Add(flowLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(280, 257);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Selecione qual comarca a petição será enviada:";
            // 
            // btnSelecionarComarca
            // 
            btnSelecionarComarca.Dock = DockStyle.Bottom;
            btnSelecionarComarca.Location = new Point(3, 231);
            btnSelecionarComarca.Name = "btnSelecionarComarca";
            btnSelecionarComarca.Size = new Size(274, 23);
            btnSelecionarComarca.TabIndex = 1;
            btnSelecionarComarca.Text = "Selecionar Comarca";
            btnSelecionarComarca.UseVisualStyleBackColor = true;
            btnSelecionarComarca.Click += new EventHandler(btnSelecionarComarca_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.BackColor = SystemColors.ControlDark;
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(3, 16);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(274, 213);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // FormSelecionarComarca
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 257);
            ControlBox = false;
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSelecionarComarca";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Load += new EventHandler(FormSelecionarComarca_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
