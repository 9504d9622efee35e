/*
 * Shows a modal dialog that hosts the process conversion control. Inicializar is the entry point:
 * it reads the unique number, protocol and virtual flag from the optional parameter dictionary,
 * matching keys without regard to case. If the process is flagged virtual it shows a message and
 * stops. Otherwise it passes the connection and user data to the embedded control and then blocks
 * in ShowDialog until the form closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using TALNOBEX.Apolo.Desktop.UI.Interface;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Processo
{
    [InteropForm]
    public class FormConversao : Form, IFormularioApolo
    {
        private IContainer components;
        private TALNOBEX.Apolo.Interop.Interface.Processo.ControleConversao controleConversao1;

        public FormConversao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When several keys differ only in case, First takes whichever comes first in the
        /// dictionary's enumeration. A missing or unparsable value keeps its default (0, "" or
        /// false); for example, "Protocolo" = "12x" fails TryParse and leaves processoId at 0.
        /// </summary>
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            int processoId = 0;
            string numeroUnico = "";
            var isVirtual = false;

            // A null dictionary is replaced by an empty one, so the lookups below run without null
            // checks.
            var parametros = parametrosAdicionais ?? new Dictionary<string, object>();

            if (parametros.Any(x => x.Key.ToLower() == "numerounico")) numeroUnico = parametros.First(x => x.Key.ToLower() == "numerounico").Value.ToString();
            if (parametros.Any(x => x.Key.ToLower() == "protocolo")) int.TryParse(parametros.First(x => x.Key.ToLower() == "protocolo").Value.ToString(), out processoId);
            if (parametros.Any(x => x.Key.ToLower() == "virtual")) bool.TryParse(parametros.First(x => x.Key.ToLower() == "virtual").Value.ToString(), out isVirtual);

            // Returning here skips both SetVariaveis and ShowDialog, so the form is never
            // displayed for a virtual process.
            if (isVirtual)
            {
                MessageBox.Show("O processo já é eletrônico. Conversão não permitida.");
                return;
            }

            // SetVariaveis runs before ShowDialog, so the control holds these values before the
            // modal dialog opens.
            controleConversao1.SetVariaveis(connectionString, numeroUnico, codLotacao, codUsuario, processoId);
            ShowDialog();
        }

        private void controleConversao1_Load(object sender, System.EventArgs e)
        {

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
            controleConversao1 = new TALNOBEX.Apolo.Interop.Interface.Processo.ControleConversao();
            SuspendLayout();
            // 
            // controleConversao1
            // 
            controleConversao1.BackColor = SystemColors.Control;
            controleConversao1.BackgroundColor = -2147483633;
            controleConversao1.ForeColor = SystemColors.ControlText;
            controleConversao1.ForegroundColor = -2147483630;
            controleConversao1.Location = new Point(0, 0);
            controleConversao1.Name = "controleConversao1";
            controleConversao1.Size = new Size(738, 480);
            controleConversao1.TabIndex = 0;
            controleConversao1.Load += new System.EventHandler(controleConversao1_Load);
            // 
            // FormConversao
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(739, 484);
            Controls.Add(controleConversao1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormConversao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conversao de Processo";
            ResumeLayout(false);
        }
    }
}
