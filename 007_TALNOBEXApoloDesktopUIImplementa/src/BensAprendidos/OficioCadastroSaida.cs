/*
 * Drives a WinForms wizard step for registering or editing an outgoing official letter and the
 * seized goods it forwards. LoadControl reads the letter, the goods list and the process from the
 * shared FlowContext, then LoadChildren and LoadGrid copy them into the form. Saving first
 * resolves the process through VerificarProcesso, then writes the form values into Oficio and
 * stores the letter through BizBensApreendidosProcesso. Saving and the dispatch button both
 * publish the letter's fields to the context before moving to ControleExpedicao2. Closing clears
 * the letter from the context so the next opening starts with a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Helper;
using TALNOBEX.Apolo.Interface.Consulta;
using TALNOBEX.Apolo.Interop;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.BensApreendidos;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class OficioCadastroSaida : UserControl, IFlowUserControl
    {
        #region Private Fields

        /// <summary>
        /// Backing field for the BizBensApreendidosProcesso property, which creates it on first
        /// access.
        /// </summary>
        private BizBensApreendidosProcesso _bizBensApreendidos = null;

        /// <summary>
        /// Gap in pixels between an invalid control and its error icon, passed to
        /// ErrorProvider.SetIconPadding.
        /// </summary>
        private const int _icon_padding = 4;

        #endregion Private Fields

        #region Public Constructors

        public OficioCadastroSaida()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Public Properties

        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public Dictionary<Control, string> ControlesInvalidos { get; set; }

        public Dictionary<string, object> ValuesLists { get; set; }

        public BensApreendidosMovimento Oficio { get; set; }

        public BensApreendidosProcesso BensApreendidosProcesso { get; set; }

        private List<ParteExpedicao> PessoasSelecionadas { get; set; }

        /// <summary>
        /// True while the letter has no stored ID (ID 0). It dereferences Oficio, so it can only be
        /// read after LoadControl has set that property.
        /// </summary>
        public bool IsNovo
        {
            get { return Oficio.BensApreendidosMovimentoID == 0; }
        }

        /// <summary>
        /// Set to true by LoadControl when no process comes from the context. btnSalvar_Click then
        /// requires a valid unique number, and VerificarProcesso uses that number to find the
        /// process.
        /// </summary>
        public bool IsMaisDeUmProtocolo { get; set; }

        public bool IsTelaProcessoOficioLista { get; set; }

        /// <summary>
        /// Multi-line address text built by CarregaEndereco, or loaded from Oficio by LoadChildren.
        /// It is saved with the letter and published to the context.
        /// </summary>
        public string EnderecoDestinatario { get; set; }

        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get
            {
                // Lazy creation: the first access creates the business object and stores it in the
                // field, and later accesses reuse it.
                return _bizBensApreendidos ?? (_bizBensApreendidos = new BizBensApreendidosProcesso());
            }
        }

        #endregion Public Properties

        #region Public Methods

        public void LoadControl(FlowContext context)
        {
            // An absent "Oficio" key yields a new, unsaved letter with ID 0, so IsNovo is true.
            Oficio = context.GetValue<BensApreendidosMovimento>("Oficio") ?? new BensApreendidosMovimento();
            // The goods list always comes from the context, even for a stored letter. LoadGrid
            // later replaces it when the letter is already a definitive write-off.
            Oficio.BensProcessoEncaminhar = context.GetValue<List<BensApreendidosProcessoListSimplificado>>("BensProcessoEncaminhar");
            BensApreendidosProcesso = context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
            IsTelaProcessoOficioLista = context.GetValue<bool>("IsTelaProcessoOficioLista");

            PessoasSelecionadas = new List<ParteExpedicao>();

            // With no process in context, the unique-number field is left empty and editable so
            // the user can type it. Salvar then looks the process up from that number.
            txtNrInquerito.Text = BensApreendidosProcesso != null ? BensApreendidosProcesso.NumeroInquerito : "";
            if (BensApreendidosProcesso != null)
            {
                txtNumeroUnico.Text = BensApreendidosProcesso.NumeroUnico ?? "";
                txtNumeroUnico.Enabled = false;
            }
            else
            {
                txtNumeroUnico.Text = "";
                IsMaisDeUmProtocolo = true;
                txtNumeroUnico.Enabled = true;
            }

            // Fills the fields and the grid from Oficio. It must run after Oficio and
            // BensApreendidosProcesso are set above.
            LoadChildren();

            this.BaseForm.Titulo = "Cadastrar Ofício Saída - Processo: " + (this.BensApreendidosProcesso != null ? this.BensApreendidosProcesso.Protocolo.ToString() : "");
            this.BaseForm.MostrarRodape = false;
        }

        public void UnloadControl()
        {
            // Removes any error icons left by ValidateControls before the wizard leaves this step.
            this.errorProviderOficioCadastroSaida.Clear();
        }

        #endregion Public Methods

        #region Private Methods

        #region Botões

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Coming from the letter list, cancel closes at once without asking for confirmation.
            if (IsTelaProcessoOficioLista)
            {
                Fechar();
                return;
            }

            if (MessageBox.Show("Deseja realmente encerrar o cadastro atual?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Fechar();
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                // Field validation runs first. The unique-number format is checked only when the
                // process was not given by the context, because only then does Salvar look it up
                // from this field.
                if (IsMaisDeUmProtocolo && !FormatHelper.IsNumeroUnicoValido(txtNumeroUnico.Text))
                {
                    MessageBox.Show("O número único digitado não é válido. Favor Verificar.");
                    txtNumeroUnico.Focus();
                    return;
                }
                Salvar();
                // Reloads the form from the saved Oficio. BaixaDefinitiva is now true, so the grid
                // is refilled from the stored forwarded goods.
                LoadChildren();
            }
        }

        private void txtNumeroUnico_Leave(object sender, EventArgs e)
        {
            // Builds a display mask with exactly as many digit slots as digits were typed. The
            // fixed suffix holds 13 digit slots. For example, 20 typed digits give 7 leading zeros
            // plus "-00.0000.000.0000", which is 20 slots. Inputs shorter than 13 digits keep the
            // plain entry mask.
            if (!string.IsNullOrEmpty(txtNumeroUnico.Text) && txtNumeroUnico.Text.Length >= 13)
            {
                txtNumeroUnico.Mask = "".PadLeft(txtNumeroUnico.Text.Length - 13, '0') + "-00.0000.000.0000";
            }
        }

        private void txtNumeroUnico_Enter(object sender, EventArgs e)
        {
            // While the field has focus it takes up to 25 bare digits, with no literals, so the
            // Leave handler can count digits by text length.
            txtNumeroUnico.Mask = "0000000000000000000000000";
        }

        private bool ValidateControls()
        {
            // Undoes the previous round first: clears each old error and gives back the icon width
            // taken from the control. Each shrink below is paired with this restore, so controls
            // do not narrow on every attempt.
            if (ControlesInvalidos != null && ControlesInvalidos.Count > 0)
                ControlesInvalidos.ToList()
                    .ForEach(c =>
                    {
                        this.errorProviderOficioCadastroSaida.SetError(c.Key, string.Empty);
                        c.Key.Width = c.Key.Width + this.errorProviderOficioCadastroSaida.Icon.Width;
                    });

            // Recomputes the invalid controls with their messages. The form is valid when this map
            // is empty.
            ControlesInvalidos = Helper.ValidationHelper.ValidateControls(this);

            ControlesInvalidos.Select((x, i) => new { Value = x, Index = i }).ToList()
               .ForEach(c =>
               {
                   // Only the first invalid control gets focus. The icon is shown on every invalid
                   // control, and each one is narrowed by the icon width so the icon fits beside
                   // it.
                   if (c.Index == 0)
                       c.Value.Key.Focus();
                   this.errorProviderOficioCadastroSaida.SetError(c.Value.Key, c.Value.Value);
                   this.errorProviderOficioCadastroSaida.SetIconPadding(c.Value.Key, _icon_padding);
                   c.Value.Key.Width = c.Value.Key.Width - this.errorProviderOficioCadastroSaida.Icon.Width;

               });

            return ControlesInvalidos == null || ControlesInvalidos.Count == 0;
        }

        #endregion Botões

        private void LoadChildren()
        {
            // The value lists are fetched only once per control instance. Later reloads reuse
            // them.
            if (ValuesLists == null)
                this.ValuesLists = BizBensApreendidosProcesso.ValuesList();

            txtNumeroOficio.Text = this.Oficio.NumeroOficio;
            this.txtNumeroOficio.Focus();
            txtOrdemServico.Text = Oficio.OrdemServico;
            txtAssunto.Text = Oficio.Assunto;
            txtDestinatario.Text = Oficio.Destinatario;
            EnderecoDestinatario = Oficio.EnderecoDestinatario;

            var dateTimeNow = DateTime.Now;
            // Caps the date picker at the present moment, replacing the fixed maximum set in the
            // designer. MaxDate is set before Value so that today's date is accepted when the
            // letter has no date.
            dtpDataOficio.MaxDate = dateTimeNow;
            if (this.Oficio.DataOficio.HasValue)
            {
                this.dtpDataOficio.Value = this.Oficio.DataOficio.Value;
            }
            else
            {
                dtpDataOficio.Value = dateTimeNow;
            }

            txtDescricao.Text = this.Oficio.Descricao;

            LoadGrid();
        }

        private void LoadGrid()
        {
            List<BensApreendidosItem> bens = new List<BensApreendidosItem>();

            // Dispatch needs a stored letter, so the button stays disabled until the first save.
            btnExpedicao.Enabled = !IsNovo;

            if (Oficio.BaixaDefinitiva)
            {
                // For a letter already written off, the goods come from storage. Their forwarded
                // quantity is shown in the Quantidade column.
                bens = BizBensApreendidosProcesso.ObterBensEncaminhados(Oficio.BensApreendidosMovimentoID);
                bens.ForEach(x => x.Quantidade = x.QuantidadeEncaminhada);

             
                // Rebuilds the simplified list from the stored goods, so the values Salvar and
                // btnExpedicao_Click publish to the context match what the grid shows.
                Oficio.BensProcessoEncaminhar = new List<BensApreendidosProcessoListSimplificado>();
                bens.ForEach(x =>
                {
                  BensApreendidosProcessoListSimplificado bensApreendidosProcessoListSimplificado = new BensApreendidosProcessoListSimplificado();
                  bensApreendidosProcessoListSimplificado.Quantidade = x.Quantidade;
                  bensApreendidosProcessoListSimplificado.Protocolo = x.Protocolo;
                  bensApreendidosProcessoListSimplificado.Descricao = x.Descricao;
                  bensApreendidosProcessoListSimplificado.Codigo = x.Codigo;
             
                  Oficio.BensProcessoEncaminhar.Add(bensApreendidosProcessoListSimplificado);
                });
            }
            else
            {
                // For a letter not yet written off, the grid shows the goods passed in through the
                // context, converted to item objects with their IDs and GUIDs kept.
                Oficio.BensProcessoEncaminhar.ForEach(x =>
                {
                    bens.Add(new BensApreendidosItem
                    {
                        Protocolo = x.Protocolo,
                        Quantidade = x.Quantidade,
                        Descricao = x.Descricao,
                        BensApreendidosItemGUID = x.BensApreendidosItemGUID,
                        BensApreendidosItemID = x.BensApreendidosItemID,
                        BensApreendidosProcessoGUID = x.BensApreendidosProcessoGUID,
                        BensApreendidosProcessoID = x.BensApreendidosProcessoID,
                        QuantidadeAtualizada = x.QuantidadeAtualizada,
                        Codigo = x.Codigo
                    });
                });
            }


            // With automatic columns off, only the four designer columns appear, bound by
            // DataPropertyName. Protocolo is one of them but is hidden.
            this.dataGridBensOficio.AutoGenerateColumns = false;
            this.dataGridBensOficio.DataSource = bens;

            // Leaves no row highlighted after binding.
            this.dataGridBensOficio.ClearSelection();
        }

        private void Salvar()
        {
            // May replace BensApreendidosProcesso with the process found by the typed unique
            // number, so the IDs copied below must be read after this call.
            VerificarProcesso();

            Oficio.BensApreendidosProcessoGUID = BensApreendidosProcesso.BensApreendidosProcessoGUID;
            Oficio.BensApreendidosProcessoID = BensApreendidosProcesso.BensApreendidosProcessoID;
            Oficio.NumeroOficio = this.txtNumeroOficio.Text.Trim();
            Oficio.DataOficio = this.dtpDataOficio.Value;
            Oficio.DataRecebimento = null;
            // Every save marks the letter as a definitive write-off and clears its receipt date.
            Oficio.BaixaDefinitiva = true;
            Oficio.Descricao = this.txtDescricao.Text.Trim();
            Oficio.OrdemServico = txtOrdemServico.Text;
            Oficio.Assunto = txtAssunto.Text;
            Oficio.Destinatario = txtDestinatario.Text;
            Oficio.EnderecoDestinatario = EnderecoDestinatario;

            // Publishes the letter's data for the dispatch screen reached through
            // ControleExpedicao2. The form code and the process protocol are sent along with it.
            Context.SetValue("Assunto", Oficio.Assunto);
            Context.SetValue("Observacao", Oficio.Descricao);
            Context.SetValue("NrOficio", Oficio.NumeroOficio);
            Context.SetValue("OrdemServico", Oficio.OrdemServico);
            Context.SetValue("Assunto", Oficio.Assunto);
            Context.SetValue("BensProcessoEncaminhar", Oficio.BensProcessoEncaminhar);
            Context.SetValue("Destinatario", txtDestinatario.Text);
            Context.SetValue("EnderecoDestinatario", EnderecoDestinatario);
            Context.SetValue("codigoFormulario", 1701);
            Context.SetValue("codigoProcesso", BensApreendidosProcesso.Protocolo);

            if (IsNovo)
            {
                Oficio.DataCadastro = DateTime.Now;
                BizBensApreendidosProcesso.AdicionarMovimentoSaida(Oficio);
            }
            else
            {
                try
                {
                    // Only an update failure is caught. It shows the message and returns before
                    // the letter is stored in the context or the success message appears.
                    BizBensApreendidosProcesso.AtualizarMovimento(Oficio);
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Falha: " + erro.Message);
                    return;
                }
            }

            // Keeps the saved letter in the context so it is found again when this step reloads.
            Context.SetValue("Oficio", Oficio);

            MessageBox.Show("Operação realizada com sucesso.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            if (MessageBox.Show("Deseja ir para tela de Expedição ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.BaseForm.Flow.Next(GetType(), typeof(ControleExpedicao2));
            }
            else
            {
                // When the user declines dispatch, the form closes only if IsNovo is false at this
                // point. Otherwise it stays open and btnSalvar_Click reloads it.
                if(!IsNovo)
                    Fechar();
            }
        }

        private void Editar(BensApreendidosItem BemOficio)
        {
            // Passes the chosen item through the context and moves the wizard to the item editing
            // step.
            Context.SetValue("BemOficio", BemOficio);

            BaseForm.Flow.Next(this.GetType(), typeof(BemOficioCadastro));

            BaseForm.ConfigureLayout();
        }

        private void RestaurarBemProcessoOficio(BensApreendidosItem bemProcesso)
        {
            // After confirmation, clears the item's deletion date, stores it, and refreshes the
            // grid.
            if (MessageBox.Show("Deseja ativar novamente este Bem Apreendido selecionado e nos Ofícios Vinculados e no Processo?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                bemProcesso.DataExclusao = null;
                BizBensApreendidosProcesso.AtualizarBem(bemProcesso);
                LoadGrid();
            }
        }

        private void Fechar()
        {
            // Clears the letter from the context, so LoadControl on the next visit falls back to a
            // new BensApreendidosMovimento.
            new List<string>() { "BensOficio", "Oficio" }.ForEach(k => Context.SetValue(k, null));

            if (IsTelaProcessoOficioLista)
            {
                // Returns to the letter list when the form was opened from it. Otherwise it goes
                // to the goods-forwarding step.
                this.BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(ProcessoOficioLista));
                BaseForm.ConfigureLayout();
                return;
            }

            this.BaseForm.Flow.Next(typeof(ProcessoListaBens), typeof(EncaminharBens));
            BaseForm.ConfigureLayout();
            return;
        }

        private void VerificarProcesso()
        {
            // In a culture whose decimal separator is a comma, the MaskedTextBox shows the mask's
            // '.' placeholders as commas. The Replace turns them back into dots before the lookup.
            var  processo = BizBensApreendidosProcesso.ObterProcessoPorNumeroUnico(txtNumeroUnico.Text.Trim().Replace(",", "."));

            // When the lookup finds nothing, the current process is kept unchanged.
            if (processo != null)
            {
                BensApreendidosProcesso bp = new BensApreendidosProcesso();
                // Uses the fixed value 31 as the comarca whenever the application's comarca code
                // is 0.
                bp.ComarcaID = ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca;
                bp.Protocolo = processo.Protocolo;
                bp.NumeroInquerito = processo.Numero_inquerito;
                bp.NumeroUnico = processo.NumeroUnico;

                // The lookup uses 31 when CodigoComarca is zero, as does bp.ComarcaID.
                int comarca = ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca;

                // Reuses a stored process with the same protocol and comarca. Only when none
                // exists is the newly built one added.
                var processoSalvo = BizBensApreendidosProcesso.GetAll().Where(x => x.Protocolo == processo.Protocolo && x.ComarcaID == comarca).FirstOrDefault();

                if (processoSalvo == null)
                {
                    BizBensApreendidosProcesso.Add(bp);

                    BensApreendidosProcesso = bp;
                }

                else
                {
                    BensApreendidosProcesso = processoSalvo;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Evento para que quando a tecla "Enter" for pressionada no campo de Número do Ofício
        /// seja passado o foco para o campo de "Data do Ofício".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumeroOficio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dtpDataOficio.Focus();
            }
        }

        private void dtpDataOficio_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtpDataRecebimento_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void dplDestinacao_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the observation box.
            if (e.KeyCode == Keys.Enter)
            {
                txtDescricao.Focus();
            }
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the Save button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSalvar.Focus();
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Collects the items linked to the process's other letters. It reads
            // BensApreendidosProcessoID.Value, so it relies on that ID having been set by a save.
            var movItens = BizBensApreendidosProcesso.ObterMovimentos(Oficio.BensApreendidosProcessoID.Value)
                .Where(o => o.BensApreendidosMovimentoID != Oficio.BensApreendidosMovimentoID)
                .Where(p => p.BensApreendidosMovimentoItems.Any()).SelectMany(p => p.BensApreendidosMovimentoItems).ToList();

            // Keeps only this letter's goods that no other letter references. These are the ones
            // deleted along with the letter.
            var bens = BizBensApreendidosProcesso.ObterBens(Oficio.BensApreendidosMovimentoID)
                .Where(x => movItens.Where(mi => mi.BensApreendidosItemID == x.BensApreendidosItemID).Count() == 0);

            // If any goods would be removed, the confirmation lists their descriptions. Otherwise
            // it asks only about the letter.
            if (MessageBox.Show(bens.Count() > 0 ? "Os Bens Apreendidos a seguir não estão vinculados a nenhum outro Ofício e serão excluídos do Processo caso confirme. Confirma a exclusão do Ofício e dos seguintes Bens Apreendidos?\n\n\n" + string.Join(", ", bens.Select(x => x.Descricao).ToArray()) + "."
                : "Confirma a exclusão do Ofício?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // One timestamp marks both the goods and the letter, so they carry the same
                // deletion date.
                var dataExclusao = DateTime.Now;
                foreach (var bem in bens.ToList())
                {
                    bem.DataExclusao = dataExclusao;
                    BizBensApreendidosProcesso.AtualizarBem(bem);
                }
                // Reloads the letter from storage before stamping it, so unsaved form edits are
                // not written with the deletion.
                Oficio = BizBensApreendidosProcesso.ObterMovimentoOficio(Oficio.BensApreendidosMovimentoID);

                Oficio.DataExclusao = dataExclusao;
                BizBensApreendidosProcesso.AtualizarMovimento(Oficio);
                MessageBox.Show("Operação realizada com sucesso.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                Fechar();
            }
        }

        #endregion

        private void btnExpedicao_Click(object sender, EventArgs e)
        {
            // Publishes the values already held in Oficio without saving. Only the recipient name
            // is read from the text box, so unsaved edits to the other fields do not reach the
            // dispatch screen.
            if (ValidateControls())
            {
                Context.SetValue("Assunto", Oficio.Assunto);
                Context.SetValue("Observacao", Oficio.Descricao);
                Context.SetValue("NrOficio", Oficio.NumeroOficio);
                Context.SetValue("OrdemServico", Oficio.OrdemServico);
                Context.SetValue("Assunto", Oficio.Assunto);
                Context.SetValue("BensProcessoEncaminhar", Oficio.BensProcessoEncaminhar);
                Context.SetValue("Destinatario", txtDestinatario.Text);
                Context.SetValue("EnderecoDestinatario", EnderecoDestinatario);
                Context.SetValue("codigoFormulario", 1701);
                Context.SetValue("codigoProcesso", BensApreendidosProcesso.Protocolo);

                if (MessageBox.Show("Deseja ir para tela de Expedição ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.BaseForm.Flow.Next(this.GetType(), typeof(ControleExpedicao2));
                }
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Opens the party search modally, with the search by assignment enabled.
            using (var _busca = new FormConsultaParteEEntidade()
            {
                EnableRadioButtonBuscaLotacao = true,
            })
            {
                _busca.ShowDialog();

                // Only an OK result changes anything. The previous selection is replaced by
                // exactly one party, tagged with component ID 33.
                if (_busca.DialogResult == DialogResult.OK)
                {
                    var dados = _busca.Dados;
                    txtDestinatario.Text = dados.NomeParte;
                    CarregaEndereco(dados);
                    PessoasSelecionadas.Clear();
                    ParteExpedicao Pessoa = new ParteExpedicao();
                    Pessoa.CodParte = dados.CodParte;
                    Pessoa.SeqEndereco = dados.SeqEndereco;
                    Pessoa.IDComponente = 33;
                    Pessoa.IDTipoParte = dados.IDTipoParte;
                    PessoasSelecionadas.Add(Pessoa);
                }
            }
        }

        private void CarregaEndereco(ParteExpedicao Dados)
        {
            // Each part that is present leaves a one-space separator for the next part. For
            // example, Bairro "centro", no city, Uf "mg" and Cep "3000" give "BAIRRO: CENTRO UF:
            // MG CEP: 3000".
            string _bairro = "";
            string _cidade = "";
            string _uf = "";
            string _cep = "";
            if (Dados.NomeParte != null)
            {
                txtDestinatario.Text = Dados.NomeParte;
            }
            if (Dados.Bairro != null)
            {
                _bairro = "BAIRRO: " + Dados.Bairro.ToUpper();
                _cidade = " ";
            }
            if (Dados.Cidade != null)
            {
                _cidade += "CIDADE: " + Dados.Cidade.ToUpper();
                _uf = " ";
            }
            if (Dados.Uf != null)
            {
                _uf += "UF: " + Dados.Uf.ToUpper();
                _cep = " ";
            }
            if (Dados.Cep != null)
            {
                _cep += "CEP: " + Dados.Cep;
            }
            string _end = "";
            if (Dados.Endereco != null)
            {
                _end = Dados.Endereco.ToUpper();
            }
            StringBuilder sb = new StringBuilder();
            // Each line ends with a space and a newline. If there is a complement, it follows
            // after another newline and a space, which leaves a blank line before it.
            sb.AppendFormat("{0} {1}", _end, Environment.NewLine);
            sb.AppendFormat("{0} {1}", _bairro + _cidade + _uf + _cep, Environment.NewLine);
            if (!string.IsNullOrEmpty(Dados.Complemento))
                sb.AppendFormat("{0} {1}", Environment.NewLine, Dados.Complemento.ToUpper());
            EnderecoDestinatario = sb.ToString();
        }
    }
}
