/*
 * A wizard-flow user control that shows one Andamento record mostly read-only and lets the user
 * change its visibility and ask for it to be (re)sent to the DJE with a dispositive text. Values
 * come in through write-only properties, which CarregaDadosAndamento fills from the record in
 * tbAndamento. GetDadosAndamento writes the user's choices back into that same object. The DJE
 * check box, the class combo and the collapsible dispositive panel drive one another through the
 * event handlers, so their enabled state, selection and height change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Data;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Controles
{
    public partial class VisualizarAndamento : UserControl, IFlowUserControl
    {
        /// <summary>
        /// Press class last given to CodClasseImprensa; unchecking the DJE box puts the combo back
        /// to this value.
        /// </summary>
        int ClasseDJE;
        Andamento tbAndamento;
        /// <summary>
        /// Set only by GetDadosAndamento: true when the DJE box is checked but the record is
        /// already marked Imprensa.
        /// </summary>
        bool blGerarAndamentoDJE;
        /// <summary>
        /// Decides whether btnDispositivo can be enabled when the DJE box is checked; set through
        /// ExigeParteDispositiva.
        /// </summary>
        bool ExigeDispositivo = false;
        string CodLotacao = "";

        public VisualizarAndamento()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the judge combo to the list returned for the code and selects the first entry; an
        /// empty list leaves nothing selected.
        /// </summary>
        private void GetJuiz(int CodJuiz)
        {
            List<JuizesAtivos> jj = BizPadroes.GetJuizByCodigo(CodJuiz);
            comboJuiz.DataSource = jj.ToList();
            comboJuiz.DisplayMember = "Nome_juiz";
            comboJuiz.ValueMember = "Cod_juiz";
            JuizesAtivos juiz = jj.FirstOrDefault();
            if (juiz != null)
            {
                comboJuiz.SelectedValue = juiz.Cod_juiz;
            }
        }
        private void PreencheCombo()
        {
            List<Classe_Imprensa> classes = BizPadroes.GetClasseImprensa();
            comboDJE.DataSource = classes;
            comboDJE.DisplayMember = "Classe_imprensa1";
            comboDJE.ValueMember = "Cod_classe_imprensa";
            comboDJE.SelectedValue = -1;

            // Keys 0 to 3 are the values that Confidencial reads and writes and that
            // GetDadosAndamento casts to byte.
            Dictionary<int, string> tt = new Dictionary<int, string>();
            tt.Add(0, "Todos");
            tt.Add(1, "Escrivania/Gabinete/Adv.Proc.");
            tt.Add(2, "Só Escrivania/Gabinete(Confidencial)");
            tt.Add(3, "Só Gestor/Gabinete(Confidencial)");
            // ToList yields KeyValuePair items, which is why DisplayMember is "Value" and
            // ValueMember is "Key".
            cboVisibilidade.DataSource = tt.ToList();
            cboVisibilidade.DisplayMember = "Value";
            cboVisibilidade.ValueMember = "Key";
        }

        public string ParteDispositiva
        {
            get
            {
                // The text is returned only while a positive press class is selected; a null or
                // non-int SelectedValue counts as 0 and gives "". Unlike CodClasseImprensa, the
                // check box is not consulted.
                if ((comboDJE.SelectedValue as int? ?? 0) > 0)
                {
                    return txtDispositivo.Text;
                }
                return "";
            }
            set { txtDispositivo.Text = value; }
        }

        public bool ExigeParteDispositiva
        {
            set
            {
                ExigeDispositivo = value;
            }
        }

        public string TextoAndamento {
            get
            {
                return this.rtfEditor.Text.ToString();
            }
            set
            {
                this.rtfEditor.Text = value;
            }
        }

        public string TextoRtf
        {
            set
            {
                this.rtfEditor.Rtf = value;
            }
        }
        public int CodJuiz
        {
            set {
                this.GetJuiz(value);
                comboJuiz.SelectedValue = value;
            }
        }
        public int CodTipoAndamento {
            set { txtCodigo.Text = value.ToString(); }
        }
        public DateTime Data {
            // The date goes through DateTime.ToString under the current culture and is then fitted
            // to the 00/00/0000 mask.
            set { txtData.Text = value.ToString(); }
        }
        /// <summary>
        /// Returns the selected class only when the DJE box is checked: checked with class 5 gives
        /// 5, unchecked gives 0 even if the combo still shows 5.
        /// </summary>
        public int CodClasseImprensa {
            get
            {
                if (checkDJE.Checked)
                {
                    int cc = comboDJE.SelectedValue as int? ?? 0;
                    if (cc > 0)
                    {
                        return cc;
                    }
                }
                return 0;
            }
            set
            {
                this.ClasseDJE = value;
                comboDJE.SelectedValue = value;
                // A class of 0 or less relabels the box from the designer text "Reenviar DJE" to
                // "Enviar DJE".
                if (value <= 0)
                {
                    checkDJE.Text = "Enviar DJE";
                }
            }
        }
        public int QuemPreAnalisou
        {
            set
            {
                // The pre-analysis label and box appear only for a positive code that resolves to
                // a user; otherwise they stay hidden as set in the designer.
                if (value > 0)
                {
                    Usuario user = BizApolo.GetUsuarioByCodigo(value);
                    if (user != null)
                    {
                        this.txtPreAnalise.Visible = true;
                        this.lbPre.Visible = true;
                        this.txtPreAnalise.Text = user.Nome_usuario;
                    }
                }
            }
        }

        public bool GerarAndamentoDJE { get { return blGerarAndamentoDJE; } }
        public int Confidencial {
            get {
                return cboVisibilidade.SelectedValue as int? ?? 0;
            }
            set {
                cboVisibilidade.SelectedValue = value;
            }
        }
        public string TipoAndamento { set { txtDescricao.Text = value; } }
        
        public string Folhas { set { txtFolhas.Text = value; } }

        public string CodigoLotacao { set { CodLotacao = value; } }

        /// <summary>
        /// On checking, the list drops down only if the combo was already enabled; Enabled is
        /// updated at the end, so coming from unchecked it stays closed. On unchecking, the list
        /// closes, the stored class is restored and the dispositive panel is collapsed, passing the
        /// check box as sender.
        /// </summary>
        private void checkDJE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkDJE.Checked)
            {
                if (this.comboDJE.Enabled)
                {
                    this.comboDJE.DroppedDown = true;
                }
            }
            else
            {
                this.comboDJE.DroppedDown = false;
                this.comboDJE.SelectedValue = this.ClasseDJE;
                this.btnDispositivo_Click(sender,e);
            }
            this.btnDispositivo.Enabled = this.checkDJE.Checked && this.ExigeDispositivo;
            this.comboDJE.Enabled = this.checkDJE.Checked;
        }

        private void btnDispositivo_Click(object sender, EventArgs e)
        {
            this.AjustaParteDispositiva(sender,e);
        }
        /// <summary>
        /// Expands the panel to 210 and hides panelOutros when it is collapsed and the sender is
        /// not exactly a CheckBox. Otherwise it collapses the panel, unless the sender is a Button
        /// whose text contains "Avançar", which returns before anything changes.
        /// </summary>
        public void AjustaParteDispositiva(object sender, EventArgs e)
        {

            if (this.panelDispositivo.Height == 0 && sender.GetType() != typeof(CheckBox))
            {
                this.panelDispositivo.Height = 210;
                this.btnDispositivo.Text = "Ocultar Parte Dispositiva";
                this.panelOutros.Visible = false;
            }
            else
            {
                if (sender.GetType() == typeof(Button))
                {
                    Button bb = sender as Button;
                    if (bb.Text.Contains("Avançar"))
                    {
                        return;
                    }
                }
                this.panelDispositivo.Height = 0;
                this.btnDispositivo.Text = "Ver Parte Dispositiva";
                this.panelOutros.Visible = true;
            }
            // Refreshes the size label so its visibility matches the new panel height.
            this.txtDispositivo_TextChanged(sender, e);
        }

        private void txtDispositivo_TextChanged(object sender, EventArgs e)
        {
            // The label shows only while the panel is open. The count turns red above 2100: 2100
            // characters stays black, 2101 is red.
            this.lbTamanho.Visible = this.panelDispositivo.Height > 0;
            this.lbTamanho.Text = "Tamanho do texto = " + this.txtDispositivo.Text.Length.ToString() + " caracteres: Máximo permitido é de 2100 caracteres";
            if (txtDispositivo.Text.Length > 2100)
            {
                this.lbTamanho.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.lbTamanho.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Uses the first stored RTF text if there is one, otherwise the plain description. Null
        /// numbers become 0 and a null date becomes the current time. Any exception is shown in a
        /// message box, and values already set stay in place.
        /// </summary>
        private void CarregaDadosAndamento()
        {
            try
            {
                if (tbAndamento.AndamentoTextos.Count() > 0)
                {
                    this.TextoRtf = tbAndamento.AndamentoTextos.FirstOrDefault().Texto;
                }
                else
                {
                    this.TextoAndamento = tbAndamento.Descricao_ocorrencia;
                }
                this.CodClasseImprensa = tbAndamento.Cod_Classe_Imprensa ?? 0;
                this.CodJuiz = tbAndamento.Cod_juiz??0;
                this.Data = tbAndamento.Data_andamento ?? DateTime.Now;
                this.Confidencial = tbAndamento.confidencial ?? 0;
                this.CodTipoAndamento = tbAndamento.Cod_tipo_andamento ?? 0;
                this.Folhas = tbAndamento.Folhas;
                this.TipoAndamento = tbAndamento.Tipo_de_andamento.Tipo_andamento;
                this.QuemPreAnalisou = tbAndamento.Cod_quem_pre_analisou??0;
                this.Confidencial = tbAndamento.confidencial ?? 0;
                if (tbAndamento.AndamentoParteDispositivas != null)
                {
                    this.ParteDispositiva = tbAndamento.AndamentoParteDispositivas.Descricao_ocorrencia;
                }
            }
            catch(Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Always writes the visibility. Only when the DJE box is checked does it touch the press
        /// data. A record not yet Imprensa gets the class and dispositive text, either updating the
        /// existing text or creating a new one only for non-empty text. An Imprensa record is left
        /// unchanged and the flag is raised instead.
        /// </summary>
        public Andamento GetDadosAndamento()
        {
            this.blGerarAndamentoDJE = false;
            int cc = cboVisibilidade.SelectedValue as int? ?? 0;
            tbAndamento.confidencial = (byte)cc;
            if (this.checkDJE.Checked)
            {
                if (tbAndamento.Imprensa != true)
                {
                    int cd = comboDJE.SelectedValue as int? ?? 0;
                    tbAndamento.Cod_Classe_Imprensa = cd;
                    if (tbAndamento.AndamentoParteDispositivas != null)
                    {
                        tbAndamento.AndamentoParteDispositivas.Descricao_ocorrencia = this.txtDispositivo.Text;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(this.txtDispositivo.Text))
                        {
                            AndamentoParteDispositiva ap = new AndamentoParteDispositiva();
                            ap.Descricao_ocorrencia = this.txtDispositivo.Text;
                            tbAndamento.AndamentoParteDispositivas = ap;
                        }
                    }
                }
                else
                {
                    this.blGerarAndamentoDJE = true;
                }

            }
            return tbAndamento;
        }

        public void LoadControl(FlowContext context)
        {
            // BaseForm must already be assigned by the flow before this runs.
            this.BaseForm.Titulo = "Detalhes do Andamento";
        }

        public System.Windows.Forms.Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public void UnloadControl()
        {
        }
    }
}
