/*
 * Sends one or more case records, given by protocol number, from the logged-in lotação to a chosen
 * destination. Each send ends in a single BizCarga.InserirCargaEReceberProcesso call. Abrir must
 * run first: it loads the processes and the lotação, puts either a Retorno control or, through the
 * radio handler, a Conclusao, Entidades or Outras control into panelControle, and then shows the
 * form modally. btnEnviar_Click picks one send method from the checked radio, and falls back to
 * DevolverProcesso when no radio is checked. The conclusion, MP and Defensoria paths first call
 * CargaJaEnviada, which may block the send or cancel earlier open cargas.
 */
using Aspose.Cells;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Interface.Processos.Controles;


namespace TALNOBEX.Apolo.Interface.Processos
{
    public partial class FormRemessaVirtual : Form
    {
        /// <summary>
        /// Filled in Abrir from the given protocols. Every send method builds its protocol array
        /// from this list.
        /// </summary>
        List<Processo> processos;
        private Lotacao lotacao;
        private int codUsuario;
        /// <summary>
        /// Copied from the first loaded process, with null read as 0. The value 5 switches Abrir to
        /// the return flow and changes the carga origin in DevolverProcesso.
        /// </summary>
        private short TipoDestinatario;
        /// <summary>
        /// Set only in the return flow, from the first process's Cod_Destinatario. DevolverProcesso
        /// uses it as the carga origin and to look up the institution name.
        /// </summary>
        private String CodOrigem = "";
        /// <summary>
        /// Child editors for panelControle. Only the ones built by Abrir or the radio handler are
        /// non-null, and the send methods read their properties after the user has filled them in.
        /// </summary>
        Conclusao Concluso;
        Retorno Retorno;
        Entidades Entidade;
        Outras OutrasEntidades;
        /// <summary>
        /// The raw array given to Abrir. btnEnviar_Click reloads processes from it.
        /// </summary>
        int[] protocolos;

        public FormRemessaVirtual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the global ApoloApp.CodigoLotacao before anything else is checked. It returns
        /// without showing the form when no process is found or when the lotação cannot be loaded.
        /// </summary>
        public void Abrir(String cnx, String codLotacao, int codUsuario, params int[] protocolo)
        {

            this.codUsuario = codUsuario;

            processos = BizProcesso.GetProcessos(protocolo);
            protocolos = protocolo;

            ApoloApp.CodigoLotacao = codLotacao;

            lotacao = BizPadroes.GetLotacaoLogada(codLotacao);

            if (processos == null || !processos.Any())
            {
                MessageBox.Show("Processo não encontrado!");
                return;
            }

            // Only the first process is read, so a mixed selection follows the first one's
            // destination type.
            TipoDestinatario = processos.FirstOrDefault().Tipo_Destinatario ?? 0;

            if (processos.Count == 1)
            {
                // The ?? binds looser than +, so NumeroUnico is used when present and "Numero/Ano"
                // otherwise, with nulls read as 0. For example, 123 and 2020 give "123/2020".
                string numProcesso = processos.First().NumeroUnico ?? processos.First().Numero_Processo.GetValueOrDefault().ToString() + "/" + processos.First().Ano_Processo.GetValueOrDefault().ToString();
                labProtocolos.Text = "Remessa do Processo nº " + numProcesso + " (Código: "+processos.First().Protocolo+" ) ";
            }
            else
            {
                // Fills the Designer text "Remessa de {0} Processos.", so 3 processes give
                // "Remessa de 3 Processos.".
                labProtocolos.Text = String.Format(labProtocolos.Text, processos.Count);
                btnProcessos.Visible = true;
                // The label is AutoSize, so its width already fits the new text and the help
                // button lands right after it.
                btnProcessos.Left = labProtocolos.Left + labProtocolos.Width;
                btnProcessos.Click += (o, e) =>
                {
                    List<String> itens = new List<String>();
                    processos.ForEach(x => itens.Add(" - " + (x.NumeroUnico ?? x.Numero_Processo.GetValueOrDefault().ToString() + "/" + x.Ano_Processo.GetValueOrDefault().ToString()) + " (Código: " + x.Protocolo  + ")") );
                    MessageBox.Show("Processos selecionados para remessa são: \n\n" + string.Join("\n", itens.ToArray()), "Lista de Processos Selecionados");
                };
            }
            // Checked after the label setup. On failure the dialog is never shown.
            if (lotacao == null)
            {
                MessageBox.Show("Erro ao encontrar lotação do usuario");
                return;
            }

            Boolean IniciarcontagemDePrazo = false;
            // Lotação type 14 is treated like type 1 only when every selected process has
            // IdProcedimentoEspecializado 7. The list cannot be empty here, because the earlier
            // check returned.
            if (lotacao.Cod_tipo_lotacao == 14)
            {
                if (processos.Where(x => x.IdProcedimentoEspecializado == 7).Count() == processos.Count())
                {
                    IniciarcontagemDePrazo = true;
                }
            }

            #region "Devolução do Processo"
            // Return flow. It needs both destination type 5 and lotação type 1; any other case
            // falls through to the normal flow below.
            if (TipoDestinatario == 5)
            {
                if (lotacao.Cod_tipo_lotacao == 1)
                {
                    label1.Text = "Retornar Processo";
                    this.Text = "Retornar Processo";
                    List<int> tasks = new List<int> { 31, 33, 37, 38, 34, 45, 53, 54, 55, 42 };
                    // Hiding the radios means none can be checked, so Enviar reaches the
                    // DevolverProcesso branch.
                    panel3.Visible = false;

                    CodOrigem = processos.FirstOrDefault().Cod_Destinatario;

                    Retorno = new Controles.Retorno();
                    panelControle.Controls.Clear();
                    Retorno.Construir(tasks, processos, lotacao);
                    panelControle.Controls.Add(Retorno);

                    // ShowDialog blocks until the form closes. The return keeps the second
                    // ShowDialog at the end from running.
                    ShowDialog();
                    return;
                }


            }
            #endregion

            if (lotacao.Cod_tipo_lotacao == 1 || IniciarcontagemDePrazo)
            {
                // Setting Checked raises CheckedChanged, which builds the Conclusao editor in
                // panelControle.
                this.radioRemeterConcluso.Checked = true;
            }
            else
            {
                // Other lotação types get a fixed code list by type (2, 3, 4, or a default) for
                // Retorno.Construir. The radios are hidden, so Enviar again goes to
                // DevolverProcesso.
                List<int> tasks = null;
                switch (lotacao.Cod_tipo_lotacao)
                {
                    case 2:
                        tasks = new List<int> { 32, 969, 973 };
                        break;
                    case 3:
                        tasks = new List<int> { 34 };
                        break;
                    case 4:
                        tasks = new List<int> { 35 };
                        break;
                    default:
                        tasks = new List<int> { 42 };
                        break;
                }
                panel3.Visible = false;
                Retorno = new Controles.Retorno();
                panelControle.Controls.Clear();
                Retorno.Construir(tasks, processos, lotacao);
                panelControle.Controls.Add(Retorno);

            }
             ShowDialog();
        }

        /// <summary>
        /// Shared by all four radios. It runs both for the radio losing the check and for the one
        /// gaining it. Each run clears the panel and rebuilds from the current Checked states, so
        /// the shown editor follows whichever radio is checked at that moment.
        /// </summary>
        private void radioRemeterConcluso_CheckedChanged(object sender, EventArgs e)
        {
            panelControle.Controls.Clear();
            if (sender is RadioButton)
            {

                if (radioRemeterConcluso.Checked)
                {
                    Concluso = new Controles.Conclusao();
                    Concluso.Construir(processos, lotacao);
                    panelControle.Controls.Add(Concluso);
                }

                if (radioVindoDefensoria.Checked || radioVindoMP.Checked)
                {
                    // Reads the sender's Designer Tag: "1" on the MP radio and "2" on the
                    // Defensoria radio. The number goes to Entidades.Construir.
                    String tag = (sender as RadioButton).Tag as String;
                    Entidade = new Entidades();
                    Entidade.Construir(int.Parse(tag));
                    panelControle.Controls.Add(Entidade);

                }
                if (radioOutras.Checked)
                {
                    OutrasEntidades = new Outras();
                    OutrasEntidades.Construir();
                    panelControle.Controls.Add(OutrasEntidades);
                }
            }

        }

        /// <summary>
        /// Runs at most one send method, in radio order. A send method returns false when
        /// CargaJaEnviada blocks it; the form still closes, but without the success message. Any
        /// exception is shown and the form stays open.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                TALNOBEX.Apolo.Core.Biz.BizProcesso.GetProcessos(protocolos).ToDictionary(x => x.Protocolo, x => x.Cod_Destinatario).ToList();

                bool erro = radioRemeterConcluso.Checked == false &&
                            radioVindoMP.Checked == false &&
                            radioOutras.Checked == false &&
                            radioVindoDefensoria.Checked == false;

                bool enviado = true;


                if (radioRemeterConcluso.Checked)
                {
                    enviado = EnviarRemeterConcluso();
                }
                else if (radioVindoMP.Checked)
                {
                    enviado = EnviarMP();
                }
                else if (radioVindoDefensoria.Checked)
                {
                    enviado = EnviarDefensoria();
                }
                else if (radioOutras.Checked)
                {
                    enviado = EnviarOutros();
                }
                else
                {
                    // Reached only when no radio is checked, which is the Retorno flow. With no
                    // destination chosen, DevolverProcesso shows its own warning and inserts
                    // nothing, and this return keeps the form open so the user can pick again.
                    enviado = !String.IsNullOrEmpty(Retorno.LotacaoDestino);
                    DevolverProcesso();
                    if (!enviado)
                        return;
                }

                if (enviado)
                {
                    MessageBox.Show("Enviado com sucesso!");
                }
                this.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao enviar\nMensagem: " + ex.Message);
            }


        }

        /// <summary>
        /// Sends to the entity chosen in Outras without calling CargaJaEnviada, and always returns
        /// true.
        /// </summary>
        private bool EnviarOutros()
        {
            String codComarca = BizApolo.getComarca(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;
            int codUsuario = this.codUsuario;
            int codEscaninho = OutrasEntidades.CodEscaninho;
            short tipoOrigem = 1;

            short tipoDestino = OutrasEntidades.TipoDestinatario;
            String codOrigem = this.lotacao.Cod_lotacao;
            String codDestino = OutrasEntidades.Destino;

            List<EscaninhoxAndamento> escan = BizApolo.GetAndamentoxEscaninho(OutrasEntidades.CodEscaninho);

            // Default andamento. The first andamento linked to the chosen escaninho replaces it,
            // and the same value goes into both andamento arguments of the insert.
            Int32 andamento = 93;

            if (escan.Count() > 0)
                andamento = escan.FirstOrDefault().Cod_tipo_andamento;

            DateTime data_expedicao = DateTime.Today;

            string comentarioJust = String.Format("Processo enviado {0}", OutrasEntidades.Finalidade);

            ApoloApp.GetConnection();
            string infoStr = "";
            string iniContaStr = "";
            if (tipoDestino == 5)
            {
                infoStr = "Início de contagem de prazo.";
                iniContaStr = ", aguardando recebimento para início de contagem de prazo";

            }
            // With destination type 5 and Finalidade "X", this gives "Processo enviado X ,
            // aguardando recebimento para início de contagem de prazo ."; for other types the
            // second placeholder is empty.
            comentarioJust = String.Format("Processo enviado {0} {1} .",
                                                OutrasEntidades.Finalidade,
                                                iniContaStr
                                            );

            // INICIA CONTAGEM DE PRAZO CASO SEJA FALSE
            Boolean IniciarcontagemDePrazo = !(tipoDestino == 5);

            int[] protocolos = processos.Select(x => x.Protocolo).ToArray();
            // Passes false for the flag when the destination type is 5, and true for any other
            // type.
            BizCarga.InserirCargaEReceberProcesso(protocolos, codOrigem, codDestino,
                                                        tipoOrigem, tipoDestino, false, andamento,
                                                        codUsuario, comentarioJust, "", codEscaninho, IniciarcontagemDePrazo,
                                                        andamento, infoStr);

            return true;
        }

        /// <summary>
        /// Records the carga for the Retorno flows. It takes the destination and escaninho from the
        /// Retorno control and returns before any insert when the destination is empty.
        /// </summary>
        private void DevolverProcesso()
        {
            String codComarca = BizApolo.getComarca(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;
            int codUsuario = this.codUsuario;
            int codEscaninho = Retorno.CodEscaninho;
            String codDestino = Retorno.LotacaoDestino;
            // TIPO DE CARGA 
            if (String.IsNullOrEmpty(codDestino))
            {
                MessageBox.Show("O destino selecionado não é válido.");
                return;
            }

            short tipoDestino = 1;
            short tipoOrigem = 1;

            String codOrigem = this.lotacao.Cod_lotacao;

            String codDestinoCarga = codDestino;

            // 372 stays when the process came from an external entity (type 5). Otherwise the
            // value depends on the lotação type, and type 1 reads Concluso.TipoConclusao.
            int tipoOutcome = 372;
            if (TipoDestinatario == 5) //Se tipo 5, passar o cod da origem (acima) para o destino
            {
                // For destination type 5 the carga runs from the entity that holds the process, so
                // both origin code and origin type switch to that entity.
                codOrigem = CodOrigem;
                tipoOrigem = 5;
            }
            else
            {


                switch (this.lotacao.Cod_tipo_lotacao)
                {
                    case 1: tipoOutcome = Concluso.TipoConclusao; break;
                    case 2: tipoOutcome = 371; break;
                    default: tipoOutcome = 372; break;
                }
            }



            String codCargaAtual = "";
            // caso tipo origem seja 5, nome da origem passa ser a lotacao/entidade de destino

            if (tipoOrigem == 5)
            {
                // The origin name becomes the first institution found for CodOrigem. If none is
                // found it stays empty.
                List<Instituicao> ins = BizPadroes.GetInstituicao(CodOrigem);
                if (ins.Count() > 0)
                {
                    codCargaAtual = ins.FirstOrDefault().Nome;
                }
            }
            else
            {
                codCargaAtual = this.lotacao.Lotacao1;
            }

            string codDestFin = "";
            String obs = Retorno.NomeDestino;
            // codDestFin is empty, so the text ends with a space, for example "De: Vara X Para:
            // Vara Y ".
            String Justificativa = String.Format("De: {0} Para: {1} {2}",
                                                    codCargaAtual,
                                                    obs,
                                                    codDestFin
                                                );
            DateTime dt = DateTime.Today;
            // INICIA CONTAGEM DE PRAZO CASO SEJA FALSE
            Boolean iniCarga = (tipoDestino == 5) ? true : false;

            int[] protocolos = processos.Select(x => x.Protocolo).ToArray();
            // tipoDestino is fixed at 1, so iniCarga is false and true is passed for the flag.
            BizCarga.InserirCargaEReceberProcesso(protocolos, codOrigem, codDestinoCarga,
                                                                tipoOrigem, tipoDestino, false, tipoOutcome,
                                                                codUsuario, Justificativa, "", codEscaninho, !iniCarga, tipoOutcome, codDestFin);
        }

        /// <summary>
        /// Sends to the destination chosen in Conclusao, passing its urgent flag through. It
        /// returns false without inserting when CargaJaEnviada blocks the send.
        /// </summary>
        private bool EnviarRemeterConcluso()
        {
            String codComarca = BizApolo.getComarca(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;
            int codUsuario = this.codUsuario;
            int codEscaninho = Concluso.CodEscaninho;
            String codDestino = Concluso.LotacaoDestino;

            // TIPO DE CARGA 
            short tipoDestino = 1;
            short tipoOrigem = 1;
            String codOrigem = this.lotacao.Cod_lotacao;
            String codDestinoCarga = codDestino;
            int tipoOutcome = Concluso.TipoConclusao;
            bool hasUrgente = Concluso.Urgente;

            // Overrides the value set above. Type 1 keeps the chosen conclusion type, type 2 uses
            // 371, and any other type, such as 14, uses 372.
            switch (this.lotacao.Cod_tipo_lotacao)
            {
                case 1: tipoOutcome = Concluso.TipoConclusao; break;
                case 2: tipoOutcome = 371; break;
                default: tipoOutcome = 372; break;
            }

            // verificar se carga ja foi enviada
            if (this.CargaJaEnviada(tipoDestino, codDestinoCarga))
            {
                return false;
            }

            String codCargaAtual = this.lotacao.Lotacao1;
            String obs = Concluso.NomeDestino;
            String Justificativa = String.Format("De: {0} Para: {1} {2}",
                                                    codCargaAtual,
                                                    obs,
                                                    ""
                                                );
            DateTime dt = DateTime.Today;
            // INICIA CONTAGEM DE PRAZO CASO SEJA FALSE
            Boolean iniCarga = (tipoDestino == 5) ? true : false;

            int[] protocolos = processos.Select(x => x.Protocolo).ToArray();
            BizCarga.InserirCargaEReceberProcesso(protocolos, codOrigem, codDestinoCarga,
                                                        tipoOrigem, tipoDestino, hasUrgente, tipoOutcome,
                                                        codUsuario, Justificativa, "", codEscaninho, !iniCarga, tipoOutcome, "");

            return true;
        }

        /// <summary>
        /// Sends to destination type 5 with code "1". The insert gets andamento 93 and outcome 223,
        /// and because the type is 5 the flag passed is false.
        /// </summary>
        private bool EnviarMP()
        {
            String codComarca = BizApolo.getComarca(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;
            int codUsuario = this.codUsuario;
            int codEscaninho = Entidade.CodEscaninho;
            short tipoOrigem = 1;

            // TIPO DE CARGA 
            short tipoDestino = 5;
            String codOrigem = this.lotacao.Cod_lotacao;
            String codDestino = "1";
            int tipoOutcome = 223;

            DateTime DataEncaminhCarga = DateTime.Today;

            string comentarioJust = string.Format("Processo enviado {0}",
                                            Entidade.Finalidade);

            ApoloApp.GetConnection();
            string infoStr = "";
            if (tipoDestino == 5)
            {
                infoStr = "Início de contagem de prazo.";
            }


            // The duplicate check runs before the final comment text is built. A blocked send
            // returns false with nothing inserted.
            if (CargaJaEnviada(tipoDestino, codDestino))
            {
                return false;
            }

            comentarioJust = string.Format("Processo enviado {0}, aguardando recebimento para início de contagem de prazo.",
                                            Entidade.Finalidade);

            // INICIA CONTAGEM DE PRAZO CASO SEJA FALSE
            Boolean IniciarcontagemDePrazo = !(tipoDestino == 5);

            int[] protocolos = processos.Select(x => x.Protocolo).ToArray();
            BizCarga.InserirCargaEReceberProcesso(protocolos, codOrigem, codDestino,
                                                            tipoOrigem, tipoDestino, false, 93,
                                                            codUsuario, comentarioJust, "", codEscaninho, IniciarcontagemDePrazo,
                                                            tipoOutcome, infoStr);

            return true;
        }

        /// <summary>
        /// Returns true to block the send and false to let it go on. For each process whose two
        /// carga sequences differ, it finds that process's item in the earlier carga and looks only
        /// at items with no cancellation date.
        /// </summary>
        private bool CargaJaEnviada(Int32 tipoDestino, String codDestino)
        {
            Dictionary<int, int> protocoloCargaCancelarItem = new Dictionary<int, int>();

            // verificar se carga ja foi enviada
            foreach (Processo processo in processos)
            {
                // Only processes whose Seq_Carga differs from Seq_carga2 are checked, with a null
                // in either read as 0.
                if ((processo.Seq_Carga ?? 0) != (processo.Seq_carga2 ?? 0))
                {
                    // PEGAR A CARGA ANTERIOR
                    Carga cargaCompleta = BizApolo.GetCarga(processo.Seq_carga2 ?? 0);

                    // VERIFICAR SE CARGA FOI REALIZADA PARA A LOTACAO/ENTIDADE SELECIONADA
                    Int16 tipoDestinoCargaAnterior = cargaCompleta.Tipo_Destino;
                    String codDestinoCargaAnterior = cargaCompleta.Destino;
                    // The earlier carga's sequence, kept to be cancelled later if the user agrees.
                    Int32 codCargaAnterior = processo.Seq_carga2 ?? default(int);
                    // ENCONTRANDO O PROCESSO CORRENTE DA CARGA ANTERIOR
                    BizApolo.CargasEItens item = BizApolo.GetCargaEItens(processo.Seq_carga2 ?? 0).Where(x => x.Protocolo == processo.Protocolo).FirstOrDefault();
                    if (item != null)
                    {

                        if (!item.DataCancelamento.HasValue)
                        {

                            // Same type and same code means an open carga to this exact
                            // destination already exists, so the send is blocked. Same code with a
                            // different type matches neither branch, and the process passes.
                            if (tipoDestinoCargaAnterior == tipoDestino &&
                                codDestinoCargaAnterior == codDestino)
                            {
                                MessageBox.Show(String.Format("O processo {0} já possui uma remessa em aberto para o destino selecionado." + Environment.NewLine +
                                                "Envio não permitido.", processo.Protocolo.ToString()));
                                return true;
                            }
                            else if (codDestinoCargaAnterior != codDestino)
                            {
                                // The user is asked about a different open destination, with No as
                                // the default button. Answering No blocks the whole send. Yes
                                // queues the earlier item for cancellation.
                                if (MessageBox.Show(String.Format("O processo {0} já foi enviado para outra Entidade, sendo que o recebimento está em aberto. Se continuar, a carga anterior será cancelada. Deseja continuar?", processo.Protocolo), "Atenção",
                                 System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                {
                                    return true;
                                }

                                protocoloCargaCancelarItem.Add(processo.Protocolo, codCargaAnterior);
                            }
                        }
                    }

                }

            }
            // Cancellations run only after every process has passed. A block found later in the
            // loop leaves the items queued earlier uncancelled.
            if(protocoloCargaCancelarItem.Count() > 0)
                BizApolo.CancelarItens(protocoloCargaCancelarItem, codUsuario);
            return false;
        }

        /// <summary>
        /// Like EnviarMP, but uses destination code "2" and outcome 37, with andamento 93 and the
        /// flag false for destination type 5.
        /// </summary>
        private bool EnviarDefensoria()
        {

            String codComarca = BizApolo.getComarca().FirstOrDefault().Cod_comarca;
            int codUsuario = this.codUsuario;
            int codEscaninho = Entidade.CodEscaninho;
            short tipoOrigem = 1;
            short tipoDestino = 5;
            String codOrigem = this.lotacao.Cod_lotacao;
            String codDestino = "2";
            int tipoOutcome = 37;
            // TIPO DE CARGA 

            DateTime DataEncaminhCarga = DateTime.Today;

            // Checked before any text is built. A block returns false and nothing is inserted.
            if (CargaJaEnviada(tipoDestino, codDestino))
            {
                return false;
            }

            string comentarioJust = String.Format("Processo enviado {0}.",
                                            Entidade.Finalidade);
            string infoStr = "";
            if (tipoDestino == 5)
            {
                infoStr = "Início de contagem de prazo.";
            }

            ApoloApp.GetConnection();
            comentarioJust = String.Format("Processo enviado {0}, aguardando recebimento para início de contagem de prazo.",
                                            Entidade.Finalidade);

            // INICIA CONTAGEM DE PRAZO CASO SEJA FALSE
            Boolean IniciarcontagemDePrazo = !(tipoDestino == 5);

            int[] protocolos = processos.Select(x => x.Protocolo).ToArray();
            BizCarga.InserirCargaEReceberProcesso(protocolos, codOrigem, codDestino,
                                                        tipoOrigem, tipoDestino, false, 93,
                                                        codUsuario, comentarioJust, "", codEscaninho, IniciarcontagemDePrazo,
                                                        tipoOutcome, infoStr);

            return true;
        }
    }
}
