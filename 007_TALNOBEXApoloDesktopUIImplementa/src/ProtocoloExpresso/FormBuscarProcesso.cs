/*
 * Implements a dialog for finding a process: the user picks one of five search kinds with the
 * radio buttons and types a term, and the matching DadosProcesso records from BizProcesso fill the
 * grid. A search starts from the Buscar button or from the text box's Validating event, and
 * ProcessCmdKey turns Enter into a Tab so that leaving the box also searches. Both paths go
 * through GetProcessosByTipo, which picks one parser per search kind by the checked radio button's
 * name. Each parser shows its own error dialog and returns null or an empty list on bad input.
 * Entering a grid row shows that process's parties, and Selecionar stores the row in
 * ProcessoSelecionado and closes the form, where the caller reads it.
 */
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.InteropFormTools;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    [InteropForm]
    public partial class FormBuscarProcesso : Form
    {
        #region Implementacao Cuebanner Textbox
        /// <summary>
        /// Win32 SendMessage declared with a wide-string lParam, so the placeholder text passed by
        /// FormatarCampoDeBusca and the Load handler is marshalled as UTF-16.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern Int32 SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, [MarshalAs(UnmanagedType.LPWStr)] String lParam);
        /// <summary>
        /// Edit-control message that sets the grey cue text shown while the box is empty; wParam 0
        /// hides that text once the box has focus.
        /// </summary>
        private const Int32 EM_SETCUEBANNER = 0x1501;

        /// <summary>
        /// Dialog texts used by the parsers below; the CODIGO ones serve both the Protocolo and the
        /// Nr. Antigo searches.
        /// </summary>
        private const String MENSAGEM_NUMERO_UNICO_VAZIO = "Deve ser digitado o Número Único!";
        private const String MENSAGEM_NUMERO_UNICO_INVALIDO = "O Número Único digitado não pode ser compreendido!";
        private const String MENSAGEM_NUMERO_UNICO_NAO_ENCONTRADO = "O Número Único digitado não foi encontrado!";
        private const String MENSAGEM_CODIGO_VAZIO = "Deve ser digitado o Código do Processo!";
        private const String MENSAGEM_CODIGO_INVALIDO = "O Código digitado não é um numero válido!";
        private const String MENSAGEM_CODIGO_NAO_ENCONTRADO = "O Código informado não foi encontrado!";

        /// <summary>
        /// Set to true when a Número Único or Protocolo search runs; nothing in this class sets
        /// them back to false, so after one such search the flag stays true for the form's lifetime
        /// unless a caller resets it.
        /// </summary>
        public bool IsFiltroNumeroUnico { get; set; }
        public bool IsFiltroProtocolo { get; set; }
       
        /// <summary>
        /// Filled only by btnSelecionarProcesso_Click; closing through Cancelar leaves whatever
        /// value it already had.
        /// </summary>
        public DadosProcesso ProcessoSelecionado { get; set; }
        public FormBuscarProcesso()
        {
            InitializeComponent();
        }

        private void FormBuscarProcesso_Load(object sender, EventArgs e)
        {
            // Matches the Tag of rbBuscarPorProtocolo, the radio button checked at design time, so
            // the cue agrees with the default search kind.
            SendMessage(this.txtBuscarProcesso.Handle, EM_SETCUEBANNER, 0, "Ex: 1234");
            // Focus starts on a radio button rather than the text box, so Validating cannot fire
            // until the user has entered the box.
            this.ActiveControl = rbBuscarPorProtocolo;
        }

        private void AllCheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            // Validation is switched off while the box is cleared and its cue and label are
            // rewritten; the handler runs for both the button being unchecked and the one being
            // checked, and only the checked one reformats.
            this.AutoValidate = AutoValidate.Disable;
            if (((RadioButton)sender).Checked)
            {
                RadioButton rb = (RadioButton)sender;
                this.txtBuscarProcesso.Clear();
                FormatarCampoDeBusca(rb);
            }
            // EnablePreventFocusChange would hold focus only if Validating cancelled, and
            // txtBuscarProcesso_Validating never sets e.Cancel, so focus still moves freely.
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
        }

        private void btnBuscarProcesso_Click(object sender, EventArgs e)
        {
            // Same lookup as in txtBuscarProcesso_Validating; both then call GetProcessosByTipo
            // with the checked button.
            var checkedButton = groupBoxTipoDeBusca.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            GetProcessosByTipo(checkedButton);
        }

        private void GetProcessosByTipo(RadioButton checkedButton)
        {
            // The search kind comes from the control name minus the rbBuscarPor prefix, e.g.
            // rbBuscarPorNumeroAntigo gives NumeroAntigo; renaming a radio button sends it to the
            // default branch and the support-error dialog.
            var tipoBuscaProcesso = checkedButton.Name.Replace("rbBuscarPor", string.Empty);
            try
            {
                List<DadosProcesso> dadosProcessos = new List<DadosProcesso>();
                switch (tipoBuscaProcesso)
                {
                    case "Protocolo":
                        IsFiltroProtocolo = true;
                        dadosProcessos = GetProcessosByProtocolo();
                        break;
                    case "NumeroUnico":
                        IsFiltroNumeroUnico = true;
                        dadosProcessos = GetProcessosByNumeroUnico();
                        break;
                    case "Parte":
                        dadosProcessos = GetProcessosByNomeParte();
                        break;
                    case "Advogado":
                        dadosProcessos = GetProcessosByNomeAdvogado();
                        break;
                    case "NumeroAntigo":
                        dadosProcessos = GetProcessosByNumeroAntigo();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();

                }
                // Null and an empty list both land in the else branch, so a parser that already
                // showed a validation error is followed by this not-found warning as well.
                if (dadosProcessos != null && dadosProcessos.Count > 0)
                {
                    // With column generation off, only the five designer columns appear, each
                    // bound through its DataPropertyName.
                    this.dataGridViewProcessos.AutoGenerateColumns = false;
                    this.dataGridViewProcessos.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                    this.dataGridViewProcessos.DataSource = dadosProcessos;
                    this.dataGridViewProcessos.Focus();
                }
                else
                {
                    MessageBox.Show(string.Format("Não foi localizado processos com o {0} igual a {1}",
                                                    checkedButton.Text,
                                                    this.txtBuscarProcesso.Text),
                                    "Não foi localizado processo com esses termos",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    this.txtBuscarProcesso.Focus();
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Houve um erro em identificar como buscar o processo, favor informe esse erro ao suporte técnico.",
                    "Erro ao buscar processo",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve um erro ao buscar o processo, favor verificar a conectividade da rede. Erro: " + ex.Message,
                    "Erro ao buscar processo",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private List<DadosProcesso> GetProcessosByNomeAdvogado()
        {
            try
            {
                // Any non-empty text is sent as the lawyer's name; the match rules are up to
                // BizProcesso.GetDadosProcesso(Advogado).
                if (!String.IsNullOrEmpty(txtBuscarProcesso.Text))
                {
                    List<DadosProcesso> dadosProcessos = new List<DadosProcesso>();
                    Advogado advogado = new Advogado() { Nome_advogado = this.txtBuscarProcesso.Text };

                    dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(advogado));

                    return dadosProcessos;
                }
                else
                {
                    MessageBox.Show("Favor informe o nome do advogado",
                       "Erro ao procurar por advogado",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as GetProcessosByNomeAdvogado, but the text becomes Nome_parte of a Parte and
        /// is passed to the Parte overload.
        /// </summary>
        private List<DadosProcesso> GetProcessosByNomeParte()
        {
            try
            {
                if (!String.IsNullOrEmpty(txtBuscarProcesso.Text))
                {
                    List<DadosProcesso> dadosProcessos = new List<DadosProcesso>();
                    Parte parte = new Parte() { Nome_parte = this.txtBuscarProcesso.Text };

                    dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(parte));

                    return dadosProcessos;
                }
                else
                {
                    MessageBox.Show("Favor informe o nome da parte",
                       "Erro ao procurar por parte",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter with no AcceptButton, outside a button and outside a multi-line text box, is
            // consumed and turned into a Tab; leaving txtBuscarProcesso that way raises
            // Validating, which runs the search.
            if (keyData == Keys.Return && this.AcceptButton == null && !(this.ActiveControl is Button))
            {
                TextBoxBase txtBox = this.ActiveControl as TextBoxBase;
                if (txtBox == null || !txtBox.Multiline)
                {
                    GetNextControl();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormatarCampoDeBusca(RadioButton rb)
        {
            // Each radio button's Tag holds its example text, so a button with a null Tag would
            // throw here.
            SendMessage(this.txtBuscarProcesso.Handle, EM_SETCUEBANNER, 0, rb.Tag.ToString());
            this.lblTipoBusca.Text = String.Format("Buscando processos por {0}:", rb.Text);
        }

        private void GetNextControl()
        {
            // SendKeys queues the Tab for this application, so focus moves in tab order just as if
            // the user had pressed Tab.
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Returns an empty list, never null; on bad input the dialog shown here is followed by the
        /// caller's not-found warning.
        /// </summary>
        private List<DadosProcesso> GetProcessosByNumeroAntigo()
        {
            try
            {
                List<DadosProcesso> dadosProcessos = new List<DadosProcesso>();

                string codigoString = this.txtBuscarProcesso.Text;

                if (String.IsNullOrEmpty(codigoString))
                {
                    MessageBox.Show(MENSAGEM_CODIGO_VAZIO, "Erro ao procurar por código",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Needs exactly one slash: "266/1998" splits to processo 266 and ano 1998,
                    // while "266" or "1/2/3" counts as invalid.
                    string[] codigoSplit = codigoString.Split('/');
                    if (codigoSplit.Count() == 2)
                    {
                        int ano = 0;
                        int processo = 0;
                        if (!int.TryParse(codigoSplit[1], out ano) || !int.TryParse(codigoSplit[0], out processo))
                        {
                            MessageBox.Show(MENSAGEM_CODIGO_INVALIDO, "Erro ao procurar por código",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Accepts years from 1901 through the current year inclusive.
                            if (ano > 1900 && ano < DateTime.Now.Year + 1)
                            {
                                dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(processo, ano));
                            }
                            else
                            {
                                MessageBox.Show("O ano do processo informado está fora do período aceitavel.", "Erro ao procurar por código",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(MENSAGEM_CODIGO_INVALIDO, "Erro ao procurar por código",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                return dadosProcessos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private List<DadosProcesso> GetProcessosByProtocolo()
        {
            try
            {
                int idProcesso = 0;
                // Empty or non-numeric text fails TryParse and gets the invalid-code message, not
                // MENSAGEM_CODIGO_VAZIO.
                if (int.TryParse(this.txtBuscarProcesso.Text, out idProcesso))
                {
                    // Wraps the single record returned for the id in a one-item list so the caller
                    // can bind it like the other searches.
                    return new List<DadosProcesso>() { BizProcesso.GetDadosProcesso(idProcesso) };
                }
                else
                {
                    MessageBox.Show(MENSAGEM_CODIGO_INVALIDO, "Erro ao procurar por código",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private List<DadosProcesso> GetProcessosByNumeroUnico()
        {
            try
            {
                int? processo = null;
                int? vara = null;
                int? ano = null;
                int? digitoVerificador = null;

                List<DadosProcesso> dadosProcessos = new List<DadosProcesso>();

                // Only dots, dashes and outer spaces are removed; any other non-digit makes a
                // later int.Parse or long.Parse throw.
                string numeroConvertido = this.txtBuscarProcesso.Text.Replace(".", "").Replace("-", "").Trim();

                if (numeroConvertido.Length == 0)
                {
                    MessageBox.Show(MENSAGEM_NUMERO_UNICO_VAZIO, "Erro ao ler o número único",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // Shorter inputs are read as partial numbers, where the year and the parts before
                // the last two digits are unknown.
                if (numeroConvertido.Length < 14)
                {
                    if (numeroConvertido.Length >= 3)
                    {
                        // With 7 or more digits, the last four are tried as a year. For
                        // "1234222012" this searches ano 2012, vara 22, processo 1234. The
                        // fallback below then also searches vara 12, processo 12342220 with no
                        // year, and both result sets are appended.
                        if (numeroConvertido.Length > 6)
                        {
                            int anoPokemon;
                            // With 7 to 13 digits, the last four are always numeric here, so Parse
                            // succeeds; the value then decides whether the year split is tried.
                            anoPokemon = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 4));
                            if (anoPokemon > 1900 && anoPokemon < DateTime.Now.Year + 1)
                            {
                                ano = anoPokemon;
                                vara = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 6, 2));
                                processo = int.Parse(numeroConvertido.Substring(0, numeroConvertido.Length - 6));
                                dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(processo, vara, ano, digitoVerificador));
                                // Reset so the fallback search below runs with no year and fresh
                                // vara and processo values.
                                ano = null;
                                vara = null;
                                processo = null;
                            }
                        }
                        // The fallback runs for 3 to 13 digits when the rest fits an int, with the
                        // last two as vara, the rest as processo, and ano and digitoVerificador null.
                        long processoFallback = long.Parse(numeroConvertido.Substring(0, numeroConvertido.Length - 2));
                        if (processoFallback <= int.MaxValue)
                        {
                            vara = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 2, 2));
                            processo = (int)processoFallback;
                            dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(processo, vara, ano, digitoVerificador));
                        }
                    }
                    else
                    {
                        // One or two digits are too short to split into processo and vara.
                        MessageBox.Show(MENSAGEM_NUMERO_UNICO_INVALIDO, "Erro ao ler o número único",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                }
                else
                {
                    // Full form: "1234-22.2012.8.11.0008" strips to 17 digits, giving
                    // digitoVerificador 8 from "0008", the three digits before it "811", ano 2012,
                    // vara 22 and processo 1234 from the leading digits.
                    digitoVerificador = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 4, 4));
                    // The three digits just before the last four must equal 811 exactly, or the
                    // number is rejected.
                    if (numeroConvertido.Substring(numeroConvertido.Length - 7, 3) != "811")
                    {
                        MessageBox.Show(MENSAGEM_NUMERO_UNICO_INVALIDO, "Erro ao ler o número único",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }
                    else
                    {
                        ano = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 11, 4));
                        vara = int.Parse(numeroConvertido.Substring(numeroConvertido.Length - 13, 2));
                        processo = int.Parse(numeroConvertido.Substring(0, numeroConvertido.Length - 13));
                        dadosProcessos.AddRange(BizProcesso.GetDadosProcesso(processo, vara, ano, digitoVerificador));
                    }
                }
                return dadosProcessos;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void dataGridViewProcessos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is bound to a List<DadosProcesso>, so DataBoundItem is the record behind
            // the row entered.
            DadosProcesso dadosProcesso = this.dataGridViewProcessos.Rows[e.RowIndex].DataBoundItem as DadosProcesso;
            if (dadosProcesso != null)
            {
                // Shows the parties of the row just entered in the side panel.
                this.controlePartesAdvogadosProtocolo.Partes = dadosProcesso.Partes;
            }
        }

        private void btnSelecionarProcesso_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; otherwise the first selected row is taken.
            if (this.dataGridViewProcessos.SelectedRows.Count > 0)
            {
                this.ProcessoSelecionado = this.dataGridViewProcessos.SelectedRows[0].DataBoundItem as DadosProcesso;
                // DialogResult is not set, so callers tell selection from cancel by whether
                // ProcessoSelecionado was filled.
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Validation is turned off before Close so the form does not validate the text box,
            // and with it start a search, as it closes.
            this.AutoValidate = AutoValidate.Disable;
            Close();
        }

        private void txtBuscarProcesso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box is skipped so that tabbing through without typing starts no search.
            if (string.IsNullOrEmpty(this.txtBuscarProcesso.Text))
            {
                return;
            }

            var checkedButton = groupBoxTipoDeBusca.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            // Runs the search for the checked kind; e.Cancel is never set, so focus leaves the box
            // even when the search fails.
            GetProcessosByTipo(checkedButton);
        }
        #endregion

    }
}
