/*
 * Wizard step, hosted by WizardFlow, in which the user links a case by protocol number and inquiry
 * number, while the district (comarca) field is filled from ApoloApp and locked. WizardFlow calls
 * LoadControl when the step becomes current and UnloadControl when it leaves. Saving checks that
 * the inquiry text contains "/", runs ValidationHelper and marks the failing controls with error
 * icons, then looks the protocol up through the business object. If the case is found, both values
 * go into the shared FlowContext and the flow moves on to ProcessoListaBens. Cancel moves to
 * ProcessoListaBens without storing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WizardFlow;
using WizardFlow.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Helper;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class ProcessoVinculo : UserControl, WizardFlow.Core.IFlowUserControl
    {
        #region Fields

        private BizBensApreendidosProcesso _bizBensApreendidos = null;

        /// <summary>
        /// Gap in pixels between a failing control and its error icon.
        /// </summary>
        private const int _icon_padding = 4;

        #endregion

        #region Properties

        /// <summary>
        /// Controls that failed the previous validation, each mapped to its message, so the next
        /// pass can clear their icons and restore their widths.
        /// </summary>
        public Dictionary<Control, String> ControlesInvalidos { get; set; }

        public Dictionary<string, object> ValuesLists { get; set; }

        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get
            {
                // Created on first access; later reads return the same instance.
                return _bizBensApreendidos = _bizBensApreendidos ?? new BizBensApreendidosProcesso();
            }
        }

        #endregion

        public ProcessoVinculo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fornece o Window.Forms.Control do usercontrol para o WizardFlow manipular.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Retorna o BaseForm que contém este usercontrol.
        /// </summary>
        public WizardBaseForm BaseForm { get; set; }

        /// <summary>
        /// Retorna o contexto do fluxo, que é responsável por compartilhar valores entre os
        /// diferentes componentes participantes do fluxo, e também entre diferentes instâncias
        /// dos mesmos.
        /// </summary>
        public FlowContext Context { get; set; }


        /// <summary>
        /// Método chamado sempre que este componente está sendo selecionado como o componente
        /// atual do fluxo pelo WizardFlow.
        /// </summary>
        public void LoadControl(FlowContext context)
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Cadastrar Processo de Bens Apreendidos";

            // The district is fixed by the application and cannot be edited here.
            this.txtComarca.Text = ApoloApp.Comarca;
            this.txtComarca.Enabled = false;
            this.txtProtocolo.Focus();
        }

        public void UnloadControl() 
        {
            this.errorProviderOficioCadastro.Clear();
            // Only the user-typed fields are cleared; the district is filled again by LoadControl.
            this.txtProtocolo.Text = "";
            this.txtNumeroInquerito.Text = "";
        }

        private bool ValidateControls()
        {
            // Reverses the previous pass: clears each icon and widens the control back by the icon
            // width, so repeated saves do not keep shrinking it.
            if (ControlesInvalidos != null && ControlesInvalidos.Count > 0)
                ControlesInvalidos.ToList().ForEach(c =>
                {
                    errorProviderOficioCadastro.SetError(c.Key, String.Empty);
                    c.Key.Width += errorProviderOficioCadastro.Icon.Width;
                });

            ControlesInvalidos = ValidationHelper.ValidateControls(this);

            ControlesInvalidos.Select((x, i) => new { Value = x, Index = i })
                .ToList().ForEach(c =>
                {
                    // Only the first invalid control gets focus.
                    if (c.Index == 0)
                        c.Value.Key.Focus();

                    errorProviderOficioCadastro.SetError(c.Value.Key, c.Value.Value);
                    errorProviderOficioCadastro.SetIconPadding(c.Value.Key, _icon_padding);
                    // Narrows the control so the icon fits within its old footprint, e.g. a
                    // 225-wide box becomes 225 minus the icon width.
                    c.Value.Key.Width -= errorProviderOficioCadastro.Icon.Width;
                });

            return (ControlesInvalidos == null || ControlesInvalidos.Count == 0);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {            
            BaseForm.Flow.Next(typeof(ProcessoVinculo), typeof(ProcessoListaBens));
        }

        private void btnSalvarProcesso_Click(object sender, EventArgs e)
        {
            // Only the presence of a slash is checked, so "1/2000" passes and "12000" shows the
            // message.
            if (!txtNumeroInquerito.Text.Contains("/"))
            {
                MessageBox.Show("Número inquerito, digite o número e ano separado por \"/\" ex: 1/2000");
                return;
            }

            if (ValidateControls())
            {
                // The TextChanged filter leaves only digits in this box.
                int numero = int.Parse(txtProtocolo.Text);

                // A district code of 0 is replaced with 31.
                var proc = BizBensApreendidosProcesso.ObterProcesso(numero, ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca);

                // The cast to object makes this a plain reference null check that skips any
                // overloaded == operator.
                if ((object)proc != null)
                {
                    // Later steps read these keys from the shared flow context.
                    Context.SetValue("NrProtocolo", numero, null);
                    Context.SetValue("NrInqueritoEAno", txtNumeroInquerito.Text, null);

                    MessageBox.Show("Processo adicionado com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    BaseForm.Flow.Next(typeof(ProcessoVinculo), typeof(ProcessoListaBens));
                }
                else
                {
                    MessageBox.Show("Processo não encontrado!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void txtProtocolo_TextChanged(object sender, EventArgs e)
        {
            // Strips every non-digit, e.g. "12a" becomes "12"; assigning Text moves the caret, so
            // the next lines put it back at the end.
            txtProtocolo.Text = Regex.Replace(
                txtProtocolo.Text, "[^0-9]", "");

            var index = txtProtocolo.Text.Count();
            txtProtocolo.Select(index, index);
        }
    }
}
