/*
 * Shows the auction panel by polling the database for the newest control action and switching its
 * frame between a start page, a lot page and a sold page. Every two seconds a DispatcherTimer
 * calls BuscarAtualizacoes, which starts a BackgroundWorker that runs GetAcao off the UI thread.
 * The worker's completion passes the row to Atualizar, which dispatches on the action code.
 * GetAcao returns a row only when its control id differs from ultima_atualizacao, so each action
 * is applied once. em_atualizacao keeps polls from overlapping until Atualizar ends. A colored
 * indicator reflects consecutive read failures, and F11 and Escape switch between borderless full
 * screen and a normal window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TALNOBEX.Apolo.Core.Biz;
using static TALNOBEX.Apolo.Core.Data.DataSetHastaPublica;
using TALNOBEX.Apolo.Data.SqlServer;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace PainelHastaPublica
{
    /// <summary>
    /// Interaction logic for VisaoPrincipal.xaml
    /// </summary>
    public partial class VisaoPrincipal : Window
    {
        /// <summary>
        /// Screens that TrocarTela can show. Inicial and Final both navigate to a StartPage.
        /// </summary>
        public enum Pagina
        {
            Inicial,
            Lote,
            Vendido,
            Final
        }

        /// <summary>
        /// Format strings for the page fields. {0:N2} prints two decimals with the current
        /// culture's separators, and TEXTO_LOTE with "007" gives "LOTE: 007".
        /// </summary>
        private const string TEXTO_LOTE = "LOTE: {0}";
        private const string TEXTO_LANCE = "LANCE: R$ {0:N2}";
        private const string TEXTO_PARCELAMENTO_POSITIVO = "Sim";
        private const string TEXTO_PARCELAMENTO_NEGATIVO = "Não";
        private const string TEXTO_VALOR_PARCELAMENTO_POSITIVO = "{0} x R$ {1:N2}";
        private const string TEXTO_VALOR_PARCELAMENTO_NEGATIVO = "";
        private const string TEXTO_VALOR_AVALIACAO = "R$ {0:N2}";
        private const string TEXTO_VALOR_MINIMO = "R$ {0:N2}";
        private const string TEXTO_VALOR_INCREMENTO = "R$ {0:N2}";
        private const string TEXTO_VALOR_VENDIDO = "Valor do Arremate: R$ {0:N2}";
        private const string TEXTO_LOTE_VENDIDO = "Lote {0} Arrematado!";

        /// <summary>
        /// Control id of the last action applied. -1 means none yet, which sends GetAcao down its
        /// startup path.
        /// </summary>
        int ultima_atualizacao = -1;
        /// <summary>
        /// True from the start of a poll until Atualizar finishes, so timer ticks during a slow
        /// query are skipped instead of piling up.
        /// </summary>
        bool em_atualizacao = false;

        string conexao = ApoloPaineis.GetConnection();

        /// <summary>
        /// The page currently on screen. TrocarTela nulls both references before navigating, so at
        /// most one is set and updates only reach the page being shown.
        /// </summary>
        MainWindow telaVendaLote;
        PaginaVendido telaVendido;
        
        private DispatcherTimer timer = new DispatcherTimer();
        private BackgroundWorker worker;
        /// <summary>
        /// Consecutive failed reads. Any successful read resets it to 0.
        /// </summary>
        private int numeroFalhas = 0;
        private bool _changindState = false;

        public VisaoPrincipal()
        {
            InitializeComponent();
            this.timer.Interval = TimeSpan.FromSeconds(2);
            this.timer.IsEnabled = true;
            this.timer.Tick += (o, e) => BuscarAtualizacoes();
            this.timer.Start();
            worker = new BackgroundWorker();
            worker.RunWorkerCompleted += (o, e) =>
            {
                // Atualizar runs on the UI thread, which owns the page controls it writes. A null
                // result still reaches Atualizar, so em_atualizacao is cleared.
                this.Dispatcher.Invoke(new Action(() => Atualizar(e.Result as HastaPublicaControleRow)));
            };
            worker.DoWork += (o, e) =>
            {
                // Runs on a pool thread, so GetAcao must not touch controls directly. Its
                // NumeroFalhas updates go through the dispatcher.
                e.Result = GetAcao();
            };
            // Hides the mouse pointer over the panel window.
            this.Cursor = Cursors.None;
        }

        /// <summary>
        /// Numero de falhas na conexao ou leitura do banco
        /// </summary> 
        private int NumeroFalhas
        {
            get { return numeroFalhas; }
            set
            {
                numeroFalhas = value;
                // The setter can run on the worker thread, so the indicator color is set through
                // the dispatcher: green for 0 failures, dark orange for 1 or 2, red for 3 or more.
                this.Dispatcher.Invoke(new Action(()=>
                {
                    if (numeroFalhas > 0)
                    {
                        if (numeroFalhas > 2)
                        {
                            conViewer.Fill = Brushes.Red;
                        }
                        else
                        {
                            conViewer.Fill = Brushes.DarkOrange;
                        }
                    }
                    else
                    {
                        conViewer.Fill = Brushes.Green;
                    }
                }));
            }
        }

        public HastaPublicaControleRow GetAcao()
        {
            //Busca a ultima acao feita no banco de dados..
            HastaPublicaControleRow ultima_acao = null;

            try
            {
                // An exception here is swallowed and leaves ultima_acao null, so it counts as a
                // failure just like an empty result.
                ultima_acao = BizHastaPublica.GetUltimaAcao().FirstOrDefault();
            }
            catch (Exception)
            {
            }

            if (ultima_acao == null)
            {
                //Se nao existir lote
                NumeroFalhas++;
                return null;
            }

            // At startup only IniciarSistema or RetomarAcaoAnterior are accepted. Any other action
            // counts as a healthy read but keeps ultima_atualizacao at -1, so the next poll takes
            // this path again.
            if (ultima_atualizacao == -1)
            {
                //Primeira chamada do programa LOAD

                //Emitir bem
                if (ultima_acao.cod_acao != (int)TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.IniciarSistema)
                {
                    //está vendendo ou retomando a venda
                    if (ultima_acao.cod_acao == (int)TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.RetomarAcaoAnterior)
                    {
                        try
                        {
                            // Replaces the latest row with the action to resume. That row then
                            // goes through the same id check below.
                            ultima_acao = BizHastaPublica.GetRetomarAcao().FirstOrDefault();

                            if (ultima_acao == null)
                            {
                                //Se nao existir lote
                                NumeroFalhas++;
                                return null;
                            }
                        }
                        catch (Exception)
                        {
                            NumeroFalhas++;
                            return null;
                        }
                    }
                    else
                    {
                        // A readable but unusable action resets the failure count without applying
                        // anything.
                        NumeroFalhas = 0;
                        return null;
                    }
                }
            }

            NumeroFalhas = 0;

            // A repeated control id means nothing new. For example, after applying id 57, a poll
            // that again returns 57 yields null, while 58 is remembered and returned.
            if (ultima_atualizacao == ultima_acao.cod_hastapublica_controle)
            {
                return null;
            }
            else
            {
                ultima_atualizacao = ultima_acao.cod_hastapublica_controle;

                return ultima_acao;
            }
        }


        public void BuscarAtualizacoes()
        {
            // Skips this tick while a poll is in flight. The flag is cleared in the finally block
            // of Atualizar.
            if (em_atualizacao) return;
            em_atualizacao = true;
            try
            {
                worker.RunWorkerAsync();
            }
            catch (Exception)
            {
                // RunWorkerAsync throws if the worker is still busy, so clearing the flag lets the
                // next tick try again.
                em_atualizacao = false;
            }
        }

        public void Atualizar(HastaPublicaControleRow acao)
        {
            try
            {
                // No new action. The finally block still clears em_atualizacao.
                if (acao == null) return;

                // Action codes not listed here are ignored. Any exception from a handler is
                // swallowed, and the flag is cleared either way.
                switch ((TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao)acao.cod_acao)
                {
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.IniciarSistema:
                        {
                            IniciarSistema();
                            break;
                        }
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.IniciarVendaLote:
                        {
                            IniciarVenda(acao);
                            break;
                        }
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.RegistrarLance:
                        {
                            RegistrarLance(acao);
                            break;
                        }
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.FinalizarSistema:
                        {
                            FinalizarSistema();
                            break;
                        }
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.RegistrarVenda:
                        {
                            Vendido(acao);
                            break;
                        }
                    case TALNOBEX.Apolo.Lib.Enum.EnumHastaPublicaControleAcao.EnviarMensagem:
                        {
                            MostrarMensagem(acao);
                            break;
                        }
                }

            }
            catch(Exception){}
            finally
            {
                em_atualizacao = false;
            }
        }

        private void MostrarMensagem(HastaPublicaControleRow acao)
        {
        }

        private void Vendido(HastaPublicaControleRow acao)
        {
            // TrocarTela creates a new PaginaVendido and assigns telaVendido before the fields are
            // written.
            TrocarTela(Pagina.Vendido);
            if (telaVendido == null) return;
            telaVendido.txtLance.Text = string.Format(TEXTO_VALOR_VENDIDO, acao.valor_lance);
            telaVendido.txtVendido.Text = string.Format(TEXTO_LOTE_VENDIDO, acao.cod_lote);
        }

        /// <summary>
        /// Expects the lot page from IniciarVenda to be current. Otherwise telaVendaLote is null
        /// and the resulting exception ends in the catch of Atualizar. The installment fields
        /// change only when there is more than one installment.
        /// </summary>
        private void RegistrarLance(HastaPublicaControleRow acao)
        {
            //Incremeto salva direto na tabela do banco.
            telaVendaLote.txtLance.Text = string.Format(TEXTO_LANCE, acao.valor_lance);
            if (acao.numero_parcelas > 1)
            {
                //Configura o parcelamento..
                telaVendaLote.txtParcelamento.Text = TEXTO_PARCELAMENTO_POSITIVO;
                telaVendaLote.txtValorParcela.Text = string.Format(TEXTO_VALOR_PARCELAMENTO_POSITIVO, acao.numero_parcelas, acao.valor_parcela);
            }
        }

        private void FinalizarSistema()
        {
            TrocarTela(Pagina.Final);
        }

        public void IniciarSistema()
        {
            TrocarTela(Pagina.Inicial);
        }

        public void IniciarVenda(HastaPublicaControleRow controle)
        {
            HastaPublicaLoteListaRow dadosLote = BizHastaPublica.GetLotesFiltrado(conexao, controle.cod_lote, null, null, null).FirstOrDefault();
            // Without lot data nothing changes on screen. GetAcao has already recorded this
            // action's id, so the action is not retried on later polls.
            if (dadosLote == null) return;

            //Precisa saber se efetivamente tem bens no lote antes de avancar para a proxima pagina..
            // se nao tiver bens, ele espera no loading.
            // o correto é voltar para a tela do loading, caso o lote não tenha bens.
            List<HastaPublicaFullRow> bens = BizHastaPublica.GetBensTodosNoLote(conexao, dadosLote.cod_lote).ToList();
            // Same for a lot with no items: the screen stays as it is and the action is not
            // retried.
            if (bens == null || bens.Count <= 0) return;

            //Neste momento, a partir de agora, significa que realmente parte da tela do loading para a tela de venda..
            //Não é fluxo de retornar para a tela de venda.
            TrocarTela(Pagina.Lote);

            if (telaVendaLote == null) return;
            
            telaVendaLote.txtAvaliacao.Text = string.Format("R$ {0:N2}", dadosLote.ValorAvaliacao);
            telaVendaLote.txtLance.Text = "";
            // The lot number is padded to three digits, so 7 becomes "LOTE: 007". Longer numbers
            // are kept whole.
            telaVendaLote.txtLote.Text = string.Format(TEXTO_LOTE, dadosLote.cod_lote.ToString().PadLeft(3, '0'));
            //Valor Minimo sempre recebe o minimo.
            telaVendaLote.txtMinimo.Text = string.Format("R$ {0:N2}", controle.valor_lance);

            telaVendaLote.txtValorIncremento.Text = string.Format("R$ {0:N2}", controle.valor_incremento);
            // More than one installment shows "Sim" and the count times the installment value.
            // Otherwise the page shows "Não" and an empty value.
            if (controle.numero_parcelas > 1)
            {
                telaVendaLote.txtParcelamento.Text = TEXTO_PARCELAMENTO_POSITIVO;
                telaVendaLote.txtValorParcela.Text = string.Format(TEXTO_VALOR_PARCELAMENTO_POSITIVO, controle.numero_parcelas, controle.valor_parcela);
            }
            else
            {
                telaVendaLote.txtParcelamento.Text = TEXTO_PARCELAMENTO_NEGATIVO;
                telaVendaLote.txtValorParcela.Text = TEXTO_VALOR_PARCELAMENTO_NEGATIVO;
            }

            //Adicionar bens
            telaVendaLote.ClearDescricaoBens();
            // Each non-suspended item becomes a centered block of "Código: id", a line break and
            // the description. AddDescricaoBem places separators between the blocks.
            foreach (HastaPublicaFullRow bem in bens.Where(x => !x.Sustado))
            {
                StringBuilder str = new StringBuilder();
                str.Append("Código: " + bem.IdHastaPublica);
                str.AppendLine();
                str.AppendLine(bem.Descricao);

                telaVendaLote.AddDescricaoBem(str.ToString());
            }

            //Adicionar sustados
            foreach (HastaPublicaFullRow bem in bens.Where(x => x.Sustado))
            {
                //Evitar que o array de sustados fique muito grande
                //http://www.dotnetperls.com/stringbuilder-performance
                StringBuilder str = new StringBuilder();
                // Suspended items are flattened to one line for the horizontal ticker. Newlines
                // become spaces and carriage returns are dropped, so "A\r\nB" becomes "A B".
                str.Append("Código " + bem.IdHastaPublica + ": " + bem.Descricao.Replace('\n', ' ').Replace("\r", ""));

                telaVendaLote.AddItemSustado(str.ToString());
            }
        }

        private void TrocarTela(Pagina pagina)
        {
            // Clearing both references first means a page of the other kind is never updated after
            // it leaves the screen.
            telaVendido = null;
            telaVendaLote = null;

            GC.Collect();

            // Each call builds a new page instance, so a lot page starts with empty fields and
            // fresh scroll configs.
            switch (pagina)
            {
                case Pagina.Inicial:
                    _mainFrame.Navigate(new StartPage());
                    break;
                case Pagina.Lote:
                    telaVendaLote = new MainWindow();
                    _mainFrame.Navigate(telaVendaLote); ;
                    break;
                case Pagina.Vendido:
                    telaVendido = new PaginaVendido();
                    _mainFrame.Navigate(telaVendido); ;
                    break;
                case Pagina.Final:
                    _mainFrame.Navigate(new StartPage());
                    break;
                default:
                    break;
            }
        }

        private void Window_StateChanged(object sender, EventArgs e)
        {
            //Impede de entrar em loop!
            if (this._changindState)
            {
                // Setting WindowState below raises StateChanged again, and this flag makes those
                // nested calls return at once.
                return;
            }

            //Inicia troca de visao..
            this._changindState = true;

            //Evita que sistema programa maximiza
            if (WindowState == WindowState.Maximized)
            {
                // Leaving and re-entering Maximized after removing the border maximizes the window
                // as a borderless window covering the screen. NoResize keeps it from being resized
                // there.
                WindowState = WindowState.Normal;
                WindowStyle = WindowStyle.None;
                WindowState = WindowState.Maximized;
                ResizeMode = ResizeMode.NoResize;
            }
            else
            {
                WindowState old_state = WindowState;
                // Any state other than Maximized brings back the normal border and resizing.
                WindowStyle = WindowStyle.ThreeDBorderWindow;
                ResizeMode = ResizeMode.CanResize;
                WindowState = old_state; //Tem que recepar o estado anterior ao invés de usar o normal global!
            }

            //Volta tela ao normal
            this._changindState = false;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F11)
            {
                // F11 maximizes, which Window_StateChanged turns into borderless full screen.
                // Escape below returns to a bordered normal window.
                WindowState = WindowState.Maximized;
            }

            if (e.Key == Key.Escape)
            {
                WindowState = WindowState.Normal;
            }
        }
    }
}
