/*
 * Hosts the digital seal screen in one of two modes chosen at start-up: a registration layout
 * built from the expedition header and body controls, or a list of unsent seals hosted in a
 * ControleNaoEnviados control. Inicializar picks the mode and stores the connection, then
 * SetVariaveis loads user, lotação and city data into ApoloApp and checks the seal stock before
 * the form is shown modally. In registration mode Gravar saves the document, may stamp a PDF and
 * may send the seal; in list mode the bottom buttons send, cancel or delete the selected seals.
 * Sends and cancellations run on BackgroundWorker threads while a loading state is shown and
 * podeFechar keeps the form from closing; completion restores Normal, which re-evaluates the
 * buttons and refreshes the list.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using TALNOBEX.Apolo.Interop.Interface.Expedicao.Helpers;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital.Helpers;
using TALNOBEX.Apolo.Interop.Expedicao;
using TALNOBEX.Apolo.Interop.Expedicao.ControlesUI;
using TALNOBEX.Apolo.Modulos;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Core.Biz;
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;
using System.IO;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital.Controles;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital
{
    public partial class FormControleSelo : Form, IFormularioApolo
    {
        /// <summary>
        /// Seal list control; it stays null in registration mode, so list-mode paths check it or
        /// run only after AdicionaControleNaoEnviado has created it.
        /// </summary>
        ControleNaoEnviados controle;
        /// <summary>
        /// Lotação code from Inicializar, passed to every list refresh.
        /// </summary>
        private string CodLotacao = "";
        /// <summary>
        /// Path of the last stamped PDF written by Gravar; it is empty until a save whose
        /// predefined fields include NomeArquivo, so btnVisualizar finds no file before that.
        /// </summary>
        private string nomeArquivoSelado = "";
        private const string LAB_PROCESSO_SELECIONADO_DEFAULT = "Nenhum selo selecionado";
        /// <summary>
        /// Backing value shared by EstadoControle and Estado; the two differ only in which control
        /// shows the loading state.
        /// </summary>
        private EstadoTela _estado;
        /// <summary>
        /// Last form state set by AlterarEstado; button1_Click reads it to decide whether
        /// cancelling returns to Gravado or Novo.
        /// </summary>
        private EstadoFormulario EstadoF;

        public FormControleSelo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loading-state setter used by the list-mode send: it hands the state to the seal list
        /// control, so controle must not be null here. Setting Normal re-evaluates the buttons
        /// against the current selection and reloads the list.
        /// </summary>
        private EstadoTela EstadoControle
        {
            get
            {
                return _estado;
            }
            set
            {
                _estado = value;
                controle.MudarEstado(_estado);
                if (_estado == EstadoTela.Normal)
                {
                    AlterarStatusBotoes();
                    controle.AtualizaDados(CodLotacao);
                }
            }
        }

        /// <summary>
        /// Shows the overlay panel with the marquee bar for Carregando and hides it for Normal; any
        /// other value leaves the panel as it is.
        /// </summary>
        internal void MudarEstado(EstadoTela estado)
        {
            switch (estado)
            {
                case EstadoTela.Carregando:
                    {
                       
                        panCarregando.Visible = true;
                        break;
                    }
                case EstadoTela.Normal:
                    {
                        panCarregando.Visible = false;
                        break;
                    }

            }
        }
        /// <summary>
        /// Loading-state setter used by the registration send and by cancellation; it drives the
        /// form's own overlay, and on Normal refreshes the buttons and, when a list control exists,
        /// reloads it.
        /// </summary>
        private EstadoTela Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                _estado = value;
                MudarEstado(_estado);
                if (_estado == EstadoTela.Normal)
                {
                    AlterarStatusBotoes();
                    if (controle != null)
                        controle.AtualizaDados(CodLotacao);
                }
            }
        }

        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // A null dictionary is treated as empty, which selects registration mode.
            if (parametrosAdicionais==null)
                parametrosAdicionais = new Dictionary<string, object>();
            CodLotacao = codLotacao;
            // The key match ignores case, so NaoEnviados and NAOENVIADOS both open list mode; the
            // entry's value is not read.
            if (parametrosAdicionais.Any(x => x.Key.ToLower() == "naoenviados"))
            {
                AdicionaControleNaoEnviado(); 
            }
            else
            {
                AdicionaControleCadastro();
            }

            // The connection is stored before SetVariaveis, which calls ApoloApp.GetConnection and
            // queries parameters, user and lotação.
            ApoloApp.GetConnection = () => { return connectionString; };
            AlterarEstado(EstadoFormulario.Novo);
            // The dialog opens only when setup succeeds; on failure SetVariaveis has already shown
            // a message and the form is never shown.
            if (SetVariaveis(codLotacao, codUsuario, 0, 0))
                ShowDialog();
        }

        
        /// <summary>
        /// Switches to the registration layout: the header shows only its seal panel, the save,
        /// send, edit and view buttons appear, list-only buttons hide, and the dual-purpose button
        /// gets the caption Cancelar that button1_Click tests.
        /// </summary>
        void AdicionaControleCadastro()
        {
            cabecalhoExpedicao1.panelExpedicao.Visible = false;
            cabecalhoExpedicao1.panelSelo.Visible = true;
            cabecalhoExpedicao1.panelSelo.Top = 39;
            cabecalhoExpedicao1.Visible = true;
            btnGravar.Visible = true;
            btnGravarE.Visible = true;
            btnAlterar.Visible = true;
            btnVisualizar.Visible = true;
            btnExcluir.Visible = false;
            btnCancela.Visible = false;
            btnCancelar.Text = "Cancelar";


            expedicao1.Height = 444;
            // Takes any seal list control out of the background panel so the expedition controls
            // become the visible content again; the controle field itself keeps its reference.
            foreach (var c in pnFundo.Controls)
            {
                Control o = c as Control;
                if (o is ControleNaoEnviados)
                {
                    pnFundo.Controls.Remove(o);
                    
                }
            }
        }

        /// <summary>
        /// Switches to list mode: the list fills the panel while the header is hidden and the body
        /// is collapsed to zero height, and the dual-purpose button becomes Enviar.
        /// </summary>
        void AdicionaControleNaoEnviado()
        {
            
            controle = new ControleNaoEnviados();
            pnFundo.Controls.Add(controle);
            cabecalhoExpedicao1.Visible = false;
            expedicao1.Height = 0;
            controle.Dock = System.Windows.Forms.DockStyle.Fill;            
            btnGravar.Visible = false;
            btnGravarE.Visible = false;
            btnAlterar.Visible = false;
            btnExcluir.Visible = true;
            btnCancela.Visible = true;
            btnVisualizar.Visible = false;
            btnCancelar.Text = "Enviar";
            controle.AtualizaDados(CodLotacao);
        }
        /// <summary>
        /// Fills the ApoloApp session values from the database and checks the lotação before the
        /// form may open; true means the form can be shown, false means a message was already
        /// displayed.
        /// </summary>
        internal bool SetVariaveis(string lotacao, int usuario, int codTipoUsuario, int idDocumento)
        {
            try
            {
                ApoloApp.CodigoLotacao = lotacao;
                ApoloApp.CodigoUsuario = usuario;
                string cnxMitra = Properties.Settings.Default.ConexaoMitra;                
                ApoloApp.GetConectionMitra = () => { return cnxMitra; };                
                ApoloApp.EmRegimeMutirao =  () => { return false; };
                ApoloApp.GetConnection();
                ApoloApp.CodigoLotacao = lotacao;
                ApoloApp.CodigoUsuario = usuario;
                ApoloApp.CodTipoUsuario = codTipoUsuario;
                var param = BizPadroes.GetParametros();
                string cidade = param.Cidade;
                ApoloApp.CodigoComarca = param.Cod_comarca.GetValueOrDefault();
                ApoloApp.Cod_comarca_peg = param.Cod_comarca_peg.GetValueOrDefault();
                ApoloApp.Cidade = cidade;
                var usu = BizApolo.GetUsuarioByCodigo(usuario);
                var Lotacao = BizPadroes.GetLotacaoLogada(lotacao);
                ApoloApp.Matricula = usu.Matricula.GetValueOrDefault();
                ApoloApp.CpfUsuario = usu.Cpf;
                // Only lotação types in this two-value list may manage seals; any other type,
                // including a missing type read as 0, stops setup with a message.
                byte[] TiposPermitidos = new byte[] { 1, 14 };
                if (!TiposPermitidos.Contains(Lotacao.Cod_tipo_lotacao.GetValueOrDefault()))
                {
					MessageBox.Show("Por ora, o gerenciamento e inclusão de selo digital está liberado apenas para lotações do tipo escrivania.");
                    return false;
                }
                // The city name from the parameters table must match at least one registered city;
                // the first match's id becomes ApoloApp.IDCidade, otherwise setup fails.
                if (BizParte.GetCidadeByNome(cidade).Count() > 0)
                    ApoloApp.IDCidade = BizParte.GetCidadeByNome(cidade).FirstOrDefault().IdCidade;
                else
                {
                    MessageBox.Show("A cidade configurada na tabela de parâmetros não foi encontrada no cadastro de cidades padrões. Favor verificar");
                    return false;
                }
                #region "selos"
                // Set unconditionally, so the stock check below always runs.
                ApoloApp.seloDigitalLiberado = true;
                

                ApoloApp.QtdeSelosVara = 0;
                #region "estoque de selos"
                if (ApoloApp.seloDigitalLiberado)
                {
                    int qtdeRemanescente = BizSeloDigital.GetQtdeSeloRemanescente(Lotacao.Cod_lotacao_peg.GetValueOrDefault());
                    // Below 30 remaining seals a background fetch is queued after a one-second
                    // pause; for example 12 remaining queues a fetch while 30 does not.
                    // QtdeSelosVara stores the count read before that fetch.
                    if (qtdeRemanescente < 30)
                    {
                        TaskHelper.Run(() =>
                        {
                            System.Threading.Thread.Sleep(1000);
                            BizSeloDigital.ObterSelosDigitaisAsync(ApoloApp.Cod_comarca_peg, Lotacao.Cod_lotacao_peg.GetValueOrDefault(), ApoloApp.Matricula);
                        });
                    }
                    ApoloApp.QtdeSelosVara = qtdeRemanescente;
                }
                #endregion
                #endregion
                AlterarEstado(EstadoFormulario.Novo);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as its message and reported as false, so
                // Inicializar does not open the dialog.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the document filled in the registration controls, optionally writes a stamped copy
        /// of the chosen PDF, marks the form as saved and, when enviar is true, starts sending the
        /// seal.
        /// </summary>
        void Gravar(bool enviar)
        {   
            // Nothing is saved unless validation of the background panel's controls passes; the
            // cursor is reset at the end in either case.
            bool ValidacaoOk = ValidacaoHelper.ValidaInclusao(pnFundo, null);
            if (ValidacaoOk)
            {
                Expedidor b = ApoloApp.bOExpedidor;
                this.Cursor = Cursors.WaitCursor;
                
                var novoAto = new SeloDigitalTipoAto();
                // TipoAto is required, since First throws when the predefined fields lack it,
                // while DescricaoAto is optional.
                novoAto.TipoAto = b.CamposPreDefinidos.First(x => x.Key == "TipoAto").Value;
                if (b.CamposPreDefinidos.Any(x => x.Key == "DescricaoAto"))
                {
                    novoAto.DescricaoAto = b.CamposPreDefinidos.First(x => x.Key == "DescricaoAto").Value;
                }
                novoAto.Ato = novoAto.TipoAto;
                // A document item with zone 0 is appended before the data is populated and saved;
                // EnviarSelo later reads the first item's id.
                ExpedicaoDocumentoItem item = new ExpedicaoDocumentoItem() { IDZona = 0 };
                b.EDocumento.ExpedicaoDocumentoItems.Add(item);

                ConteudoHelper.PopulaDadosDocumento(b);
                int idExpedicao = b.SalvarDados(novoAto);
                b.IDExpedicao = idExpedicao;
                var doc = b.EDocumento;
                var Processo = b.Processo;

                if (b.CamposPreDefinidos.Any(x => x.Key == "NomeArquivo"))
                {
                    var nomeArquivo = b.CamposPreDefinidos.First(x => x.Key == "NomeArquivo").Value;
                    // The source file is read whole, stamped with the chancel at the last
                    // position, and written beside it as name_selado.pdf; for C:\docs\ato.pdf the
                    // result is C:\docs\ato_selado.pdf, and the extension is .pdf whatever the
                    // source extension was.
                    byte[] arquivoSelado = BizSeloDigital.InserirChancelAto(System.IO.File.ReadAllBytes(nomeArquivo),TALNOBEX.Apolo.Modulos.Expedicao.Enum.EnumPosicaoChancela.Ultima);
                    string nomeSelado = Path.GetDirectoryName(nomeArquivo) + "\\" + Path.GetFileNameWithoutExtension(nomeArquivo) + "_selado.pdf";
                    nomeArquivoSelado = nomeSelado;
                    System.IO.File.WriteAllBytes(nomeSelado, arquivoSelado);
                }
                // Marked as saved before sending, so the saved-state buttons are already set when
                // the send starts.
                AlterarEstado(EstadoFormulario.Gravado);
                if (enviar)
                {
                    EnviarSelo();
                }

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends the seal of the document just saved in registration mode, on a worker thread while
        /// the overlay is shown.
        /// </summary>
        void EnviarSelo()
        {

            // Uses Estado rather than EstadoControle because controle may be null in registration
            // mode.
            Estado = EstadoTela.Carregando;
            btnCancelar.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            string msg = "";
            // Blocks FormClosing while the worker runs. It is set back to true when the worker
            // finishes.
            podeFechar = false;
            backgroundWorker1.DoWork
                += new System.ComponentModel.DoWorkEventHandler(
                    (object o, System.ComponentModel.DoWorkEventArgs e) =>
                    {
                        try
                        {
                            Expedidor b = ApoloApp.bOExpedidor;
                            // The first document item of the current expedidor supplies the id
                            // sent together with its Processo; a non-empty result message is
                            // shown.
                            int idExpedicao = b.EDocumento.ExpedicaoDocumentoItems.FirstOrDefault().IDExpedicaoDocumentoItem;
                            var Processo = b.Processo;
                            msg = BizSeloDigital.IncluirAtoJudicial(idExpedicao, Processo);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageBox.Show(msg);
                            }
                            podeFechar = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Não Foi Possivel Processar os registros" + "\n" + "Mensagem: " + ex.Message);
                        }
                    });

            // Completion runs whether DoWork succeeded or caught an exception, so the close lock
            // and the loading state are cleared here in both cases.
            backgroundWorker1.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(
                (object o, System.ComponentModel.RunWorkerCompletedEventArgs e) =>
                {
                    this.Invoke(new System.Action(() =>
                    {
                        podeFechar = true;
                        Estado = EstadoTela.Normal;
                    }));
                });
            backgroundWorker1.RunWorkerAsync();
            // Runs right after the worker starts, so the wait cursor covers only the setup, not
            // the send itself.
            Cursor.Current = Cursors.Default;

        }

		/// <summary>
		/// Cancels the seals selected in the list with the given reason, on a worker thread; the
		/// selection is read from the list inside DoWork.
		/// </summary>
		void CancelarSelo(string motivo)
       {
           Estado = EstadoTela.Carregando;
           btnCancelar.Enabled = false;
           Cursor.Current = Cursors.WaitCursor;
           System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
           string msg = "";
           podeFechar = false;
           backgroundWorker1.DoWork
               += new System.ComponentModel.DoWorkEventHandler(
                   (object o, System.ComponentModel.DoWorkEventArgs e) =>
                   {
                       try
                       {
                           var Dict = controle.GetRegistrosSelecionados();
                           // Only the dictionary keys, the seal ids, are sent, together with the
                           // user's registration number and the reason.
                           msg = BizSeloDigital.CancelarSelo(Dict.Select(x=>x.Key).ToList(),ApoloApp.Matricula,motivo);
                           if (!string.IsNullOrEmpty(msg))
                           {
                               MessageBox.Show(msg);                               
                           }
                           podeFechar = true;
                       }
                       catch (Exception ex)
                       {
                           MessageBox.Show("Não Foi Possivel Processar os registros" + "\n" + "Mensagem: " + ex.Message);
                       }
                   });

           backgroundWorker1.RunWorkerCompleted +=
               new System.ComponentModel.RunWorkerCompletedEventHandler(
               (object o, System.ComponentModel.RunWorkerCompletedEventArgs e) =>
               {
                   this.Invoke(new System.Action(() =>
                   {
                       podeFechar = true;
                       Estado = EstadoTela.Normal;
                   }));
               });
           backgroundWorker1.RunWorkerAsync();
           Cursor.Current = Cursors.Default;
       }

		
       
        private void btnGravar_Click(object sender, EventArgs e)
        {
            Gravar(false);
        }

        /// <summary>
        /// Returns to the registration layout first, since the form may be in list mode, then opens
        /// a blank entry.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            
            AdicionaControleCadastro();
        	AlterarEstado(EstadoFormulario.Novo);
        }

        /// <summary>
        /// Also returns to the registration layout first; Alterar state keeps the other buttons as
        /// they were and only disables Visualizar.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            AdicionaControleCadastro();
            AlterarEstado(EstadoFormulario.Alterar);
        }

        /// <summary>
        /// One button with two roles chosen by its caption: Cancelar in registration mode abandons
        /// the edit, and Enviar in list mode sends the selected seals.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (btnCancelar.Text == "Cancelar")
            {
                AdicionaControleCadastro();
                // Cancelling an edit of a saved document goes back to Gravado; cancelling a new
                // entry resets to a blank Novo.
                if (EstadoF == EstadoFormulario.Alterar)
                {
                    AlterarEstado(EstadoFormulario.Gravado); 
                }
                else
                {
                    AlterarEstado(EstadoFormulario.Novo);
				}
			}
            else
            {

                if (controle == null)
                    return;
                var col = controle.GetRegistrosSelecionados();
                // With no selection nothing is sent.
                if (col.Count() > 0)
                {
                    EnviarSelo(col.Select(x => x.Key).ToList());
                   
                }
            }
                
        }
        /// <summary>
        /// List-mode send of the given seal ids; it uses EstadoControle, so the list control shows
        /// the loading state and is reloaded once Normal is restored.
        /// </summary>
        void EnviarSelo(List<int> lista)
        {
			EstadoControle = EstadoTela.Carregando;
            btnCancelar.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            string msg = "";
            podeFechar = false;
            backgroundWorker1.DoWork
                += new System.ComponentModel.DoWorkEventHandler(
                    (object o, System.ComponentModel.DoWorkEventArgs e) =>
                    {
                        try
                        {
                           
                            msg = BizSeloDigital.IncluirAtoJudicial(lista);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                MessageBox.Show(msg);
                            }
                            podeFechar = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Não Foi Possivel Processar os registros" + "\n" + "Mensagem: " + ex.Message);
                        }
                    });

            backgroundWorker1.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(
                (object o, System.ComponentModel.RunWorkerCompletedEventArgs e) =>
                {
                    this.Invoke(new System.Action(() =>
                    {
						
						podeFechar = true;
						// Back on the form's thread, Normal re-enables the buttons from the
						// selection and reloads the list.
						EstadoControle=EstadoTela.Normal;
                    }));
                });
            backgroundWorker1.RunWorkerAsync();
			
            Cursor.Current = Cursors.Default;
        }

        private void btnGravarE_Click(object sender, EventArgs e)
        {
            Gravar(true);
        }

        /// <summary>
        /// Opens the last stamped PDF with the shell's open verb; a missing or never-written file
        /// only shows a message.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            string nome = nomeArquivoSelado;
            if (!System.IO.File.Exists(nome))
            {
                MessageBox.Show("O arquivo selado não foi encontrado. Por favor verifique.");
                return;
            }
            int ex = (int)ArquivoHelper.ShellExecute(0,
                                           "open",
                                           nome, "", "", 5);
        }

        /// <summary>
        /// Records the state, passes it to every expedition control in the background panel, then
        /// sets the buttons: Novo allows saving and cancelling but blocks Fechar, Novo, Alterar and
        /// Visualizar, and Gravado reverses each of these.
        /// </summary>
        private void AlterarEstado(EstadoFormulario estado)
        {
            EstadoF = estado;
            ExpedicaoControleFactory.AlterarEstado(pnFundo.Controls, estado);
            switch (estado)
            {
                case EstadoFormulario.Novo:
                    btnGravar.Enabled = true;
                    btnGravarE.Enabled = true;
                    btnAlterar.Enabled = false;
                    btnCancelar.Enabled = true;
                    btnNovo.Enabled = false;
                    btnFechar.Enabled = false;
                    btnVisualizar.Enabled = false;
                    break;
                case EstadoFormulario.Alterar:
                    btnVisualizar.Enabled = false;
                    break;
                case EstadoFormulario.Gravado:
                    btnGravar.Enabled = false;
                    btnGravarE.Enabled = false;
                    btnAlterar.Enabled = true;
                    btnCancelar.Enabled = false;
                    btnNovo.Enabled = true;
                    btnFechar.Enabled = true;
                    btnVisualizar.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Enables the list-mode buttons from the statuses of the selected seals; it does nothing
        /// in registration mode.
        /// </summary>
        internal void AlterarStatusBotoes()
        {
            if (controle == null)
                return;
            var lista = controle.GetRegistrosSelecionados();
            var listaStatus = lista.Select(x => x.Value).Distinct().ToList();
            
            // Novo is enabled only when nothing is selected.
            btnNovo.Enabled = lista.Count() == 0;
            // Mixed statuses disable all three actions. Example: two Pendente seals give one
            // distinct status and enable Enviar and Excluir but not Cancelar Selo; a Pendente plus
            // a Válido seal disable all three; a single Válido seal enables only Cancelar Selo.
            if (listaStatus.Count()>1)
            {
                btnExcluir.Enabled = btnCancela.Enabled = btnCancelar.Enabled = false;
            }
            else
            {                
                btnCancelar.Enabled = lista.Count() > 0 && listaStatus.FirstOrDefault() == "Pendente";
                btnCancela.Enabled = lista.Count() > 0 && listaStatus.FirstOrDefault() == "Válido";
                btnExcluir.Enabled = lista.Count() > 0 && listaStatus.FirstOrDefault() == "Pendente";
            }
            

        }
       /// <summary>
       /// Close lock, false while a send or cancel worker runs.
       /// </summary>
       bool podeFechar = true;
        private void FormControleSelo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !podeFechar;
        }

        /// <summary>
        /// Deletes the selected seals after a Yes confirmation, on the UI thread and without the
        /// loading state, then reloads the list.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (controle == null)
                return;
            var col = controle.GetRegistrosSelecionados();
            if (col.Count() > 0 && MessageBox.Show("Excluir o(s) selo(s) selecionado(s)?", "Excluir", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BizSeloDigital.ExcluirSelo(col.Select(x => x.Key).ToList());
                controle.AtualizaDados(CodLotacao);
            }
        }

        /// <summary>
        /// Asks for a reason, and only OK starts the cancellation. The list is reloaded right away,
        /// and again when the worker restores Normal.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
			InputMotivoBaixa input = new InputMotivoBaixa();
			input.FormPrompt = "Digite o motivo do cancelamento do(s) selo(s)";
			input.FormCaption = "Motivo Cancelamento";
			input.ShowDialog();
			if (input.DialogResult == DialogResult.OK)
			{
				CancelarSelo(input.InputResponse);
            }
            controle.AtualizaDados(CodLotacao);
        }

        /// <summary>
        /// Runs once the form is visible, so the list-mode buttons start in line with the initial
        /// selection.
        /// </summary>
        private void FormControleSelo_Shown(object sender, EventArgs e)
        {
            AlterarStatusBotoes();
        }

        /// <summary>
        /// KeyPreview sends keys to the form first; marking Enter as handled keeps the focused
        /// control from receiving the character.
        /// </summary>
        private void FormControleSelo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }
    }
}
