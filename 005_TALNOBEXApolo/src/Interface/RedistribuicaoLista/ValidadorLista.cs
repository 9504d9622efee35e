/*
 * Redistributes the cases of a redistribution list and shipment to a destination unit, then sends
 * them onward in a new shipment, and shows any failure in a message box. RedistribuirLista goes
 * through ValidarProcesso, which fills the static processosLista with the list's undistributed
 * rows. If none of those items has been received, it receives the shipment. It runs
 * ChecarProcessos, then builds a distribution record and a progress entry for each case.
 * EnviarCarga creates the outgoing shipment for the same list and shipment and stamps the rows
 * with its number. Both share one static data context and the static CodUsuario, which only
 * RedistribuirLista sets.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface.RedistribuicaoLista
{
    public partial class ValidadorLista
    {

        #region [ VARIAVEIS ]
        #region [ GLOBAIS ]

        /// <summary>
        /// Shared by every static method here except ChecarProcessos, so entities and pending
        /// changes tracked by one call stay in the context for later calls.
        /// </summary>
        private static SQLMandadosDataContext dataContext;

        #endregion [ GLOBAIS ]
        #endregion [ VARIAVEIS ]

        #region [ PROPRIEDADES ]

        /// <summary>
        /// Creates the context on first use and sets its connection string from
        /// ApoloApp.GetConnection(); every later access returns that same instance.
        /// </summary>
        private static SQLMandadosDataContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }
                return dataContext;
            }

        }
        #endregion [ PROPRIEDADES ]


        /// <summary>
        /// One row per case on the list, flattened from the list row, its case, and counts from
        /// related tables.
        /// </summary>
        internal class ListaProcesso
        {
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public int CodUltAndAbBx { get; set; }
            public string CodLotacao { get; set; }
            public short? CodSituacaoD { get; set; }
            public DateTime? DataEncerramento { get; set; }

            /// <summary>
            /// Group of the case's last progress type, or 0 when no progress type matches.
            /// </summary>
            public short GrupoAndamento
            {
                get;
                set;
            }

            public bool Conexao { get; set; }
            public int ProtocoloC { get; set; }
            /// <summary>
            /// Number of attachment rows with Tipo_Apenso 2; qApensos2 counts those with
            /// Tipo_Apenso 1.
            /// </summary>
            public int qApensos1 { get; set; }
            public int qApensos2 { get; set; }
            public DateTime? DataDistrib { get; set; }
            public Processo Processo { get; set; }

        }

        /// <summary>
        /// Filled by GetProcessosLista and read by RedistribuirLista afterwards, so its content is
        /// whatever the last load produced.
        /// </summary>
        private static List<ListaProcesso> processosLista;
        /// <summary>
        /// Set only by RedistribuirLista and read by EnviarCarga; it stays 0 if EnviarCarga runs
        /// first.
        /// </summary>
        private static int CodUsuario;
        /// <summary>
        /// Selects list rows for this list and shipment that have no distribution date, so already
        /// distributed cases are left out. The result is stored in processosLista and also
        /// returned.
        /// </summary>
        private static List<ListaProcesso> GetProcessosLista(int idLista, int codCarga)
        {
            processosLista = (from lr in DataContext.Lista_Redistribuicaos
                    where
                        lr.Lista == idLista && lr.SeqCarga == codCarga && !lr.Data_Distrib.HasValue
                    select new ListaProcesso
                    {
                        Protocolo = lr.Protocolo,
                        NumeroUnico = lr.Processos.NumeroUnico,
                        CodUltAndAbBx = lr.Processos.cod_ult_tipo_and_ab_bx ?? 0,
                        CodLotacao = lr.Processos.Cod_lotacao,
                        CodSituacaoD = lr.Processos.Cod_situacao_d,
                        DataEncerramento = lr.Processos.Data_encerramento,
                        GrupoAndamento = (from ta in DataContext.Tipo_de_andamentos
                                          where
                                              ta.Cod_tipo_andamento == (int?)lr.Processos.cod_ult_tipo_and_ab_bx
                                          select ta.Cod_grupo_andamento as short? ?? 0).FirstOrDefault(),
                        Conexao = lr.Conexao as bool? ?? false,
                        ProtocoloC = lr.Protocolo_C as int? ?? 0,
                        qApensos1 = DataContext.Apensos.Where(ap1 => ap1.Protocolo == lr.Protocolo && ap1.Tipo_Apenso == (int?)2).Count(),
                        qApensos2 = DataContext.Apensos.Where(ap1 => ap1.Protocolo == lr.Protocolo && ap1.Tipo_Apenso == (int?)1).Count(),
                        DataDistrib = lr.Data_Distrib,
                        Processo = lr.Processos
                    }).ToList();
            return processosLista;
        }
        /// <summary>
        /// Loads the list's cases into processosLista for RedistribuirLista and checks the
        /// destination unit; returns the message to show, or an empty string when it may proceed.
        /// </summary>
        private static string ValidarProcesso(int idLista, int codCarga, string codLotacaoDestino)
        {
            // Called for its side effect of refreshing processosLista before the destination
            // check.
            GetProcessosLista(idLista, codCarga);
            if (!DataContext.Lotacaos.Any(l => l.Cod_lotacao == codLotacaoDestino))
                return "Lotação destinatária não encontrada: " + codLotacaoDestino;
            return "";
        }
        /// <summary>
        /// Returns true only when the loop over the loaded cases finishes; an empty list returns
        /// false without a message.
        /// </summary>
        public static bool RedistribuirLista(int idLista, int codCarga, string CodLotacao, int codUsuario)
        {
            CodUsuario = codUsuario;


            // A list may have several destinations, but only the first one is used below.
            var Destino = DataContext.Destinos_Redistribuicoes.Where(d => d.Lista == idLista).ToList();
            if (Destino.Count() == 0)
            {
                MessageBox.Show("Favor informar as lotações destinatárias.");
                return false;
            }
            string cod = ValidarProcesso(idLista, codCarga, Destino.FirstOrDefault().Cod_Lotacao_Destino);
            if (!string.IsNullOrEmpty(cod))
            {
                MessageBox.Show(cod);
                return false;
            }

            // The same list object as processosLista, not a copy.
            var processosSemVinculo = processosLista;
            if (processosSemVinculo.Count() > 0)
            {
                var listaCodigos = processosSemVinculo.Select(x => x.Protocolo).ToList();
                // The shipment is received only when none of these cases appears on it as received
                // (Recebido == 1). If even one is received, receiving is skipped for all of them.
                if (DataContext.Cargas_Itens.Where(ci => ci.Seq_Carga == codCarga && ci.Recebido == 1 && listaCodigos.Contains(ci.Protocolo)).Count() == 0)
                {
                    if (!BizCarga.ReceberCarga(1, codCarga, listaCodigos))
                    {
                        MessageBox.Show("Ocorreu um erro ao receber a carga dos processos a distribuir");
                        return false;
                    }
                }
                string orig;
                string dest;
                string Erro;
                // Origin name comes from the first case's unit only and is written into every
                // progress text.
                orig = DataContext.Lotacaos.Where(l => l.Cod_lotacao == processosSemVinculo.FirstOrDefault().CodLotacao).FirstOrDefault().Lotacao1;
                dest = DataContext.Lotacaos.Where(l => l.Cod_lotacao == Destino.FirstOrDefault().Cod_Lotacao_Destino).FirstOrDefault().Lotacao1;

                // Any non-empty report from ChecarProcessos blocks the whole list, not just the
                // cases it names.
                if (!string.IsNullOrEmpty(Erro = ChecarProcessos(processosSemVinculo)))
                {
                    MessageBox.Show(Erro);
                    return false;
                }
                try
                {
                    foreach (var proc in processosSemVinculo)
                    {
                        // Reads the case's current unit from the database; cases already at the
                        // destination get no distribution or progress entry.
                        if (DataContext.Processos.Where(p => p.Protocolo == proc.Protocolo).Select(p => p.Cod_lotacao).FirstOrDefault() == Destino.FirstOrDefault().Cod_Lotacao_Destino)
                        {
                            continue;
                        }
                        //distribuição
                        var rdis = new Distribuicoe
                        {
                            Protocolo = proc.Protocolo,
                            Cod_lotacao = Destino.FirstOrDefault().Cod_Lotacao_Destino
                        };
                        // Looks up the same row again to get NumeroUnico for the progress text.
                        ListaProcesso hh = processosLista.Where(x => x.Protocolo == proc.Protocolo).FirstOrDefault();
                        // Fills the rest of the record from the case, with user code 1 passed
                        // rather than CodUsuario; Cod_lotacao was already set above.
                        GerarDistribuicaoProcesso(rdis, proc.Processo, 1);

                        //andamento
                        string horaReg = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
                        string texto = "Redistribuído em {0} às {1} Horas  da {2} para {3} Com o Número: {4}";
                        string textoAndamento = string.Format(texto, DateTime.Now.Date.ToString("dd/MM/yyyy"), horaReg, orig, dest, hh.NumeroUnico);
                        Andamento andamento = new Andamento
                        {
                            Protocolo = proc.Protocolo
                        };
                        // Fills the progress entry dated today at the destination unit, with the
                        // redistribution text.
                        Apolo.Core.Biz.BizCarga.GerarAndamentoAIncluir(andamento, proc.Protocolo, 0, DateTime.Now.Date, rdis.Cod_lotacao, 38, 1, 0, textoAndamento); 

                        // Each case is handed over one at a time. If a later case throws, the
                        // catch below does not undo the work done for earlier ones.
                        BizApolo.RedistribuirProcesso(rdis, andamento, Destino.FirstOrDefault().Cod_Lotacao_Destino);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }


        }


        /// <summary>
        /// Returns an empty string when every case passes; otherwise one block per failed check.
        /// Each block lists the protocols joined by commas and ends with a blank line, for example
        /// "...redistribuição:" + newline + "101,205" + "\n\n".
        /// </summary>
        private static string ChecarProcessos(List<ListaProcesso> processosLista)
        {
            // Last progress codes that count as a shipment for redistribution; a case whose last
            // code is not one of these is reported.
            int[] ultimoAndamento = { 215, 222, 387, 386 };
            // Uses its own new context rather than the shared one, so it reads current database
            // values without the shared context's tracked entities.
            SQLMandadosDataContext dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            var listaProc = processosLista.Select(x => x.Protocolo).ToList();


            var processosSemRemessa = (from p in dataContext.Processos
                                       where !ultimoAndamento.Contains((int)p.cod_ult_tipo_and_ab_bx) && listaProc.Contains(p.Protocolo)
                                       select p.Protocolo.ToString()).ToList();

            // These two checks use the values loaded into the rows, not a fresh query.
            var processosJadistribuidos = processosLista.Where(x => x.CodSituacaoD > 10).Select(x => x.Protocolo.ToString()).ToList();
            var EncerradoList = processosLista.Where(x => x.DataEncerramento.HasValue).Select(x => x.Protocolo.ToString()).ToList();
            string msg = "";
            if (processosSemRemessa.Count() > 0)
            {
                msg += "Processo(s) sem Remessa para redistribuição:" + Environment.NewLine + String.Join(",", processosSemRemessa.ToArray()) + "\n\n";
            }
            if (processosJadistribuidos.Count() > 0)
            {
                msg += "Processo(s) não distribuído(s) ainda:" + Environment.NewLine + String.Join(",", processosJadistribuidos.ToArray()) + "\n\n";
            }
            if (EncerradoList.Count() > 0)
            {
                msg += "Processo(s) encerrado(s):" + Environment.NewLine + String.Join(",", EncerradoList.ToArray()) + "\n\n";
            }
            return msg;
        }
        /// <summary>
        /// Prepares a redistribution record by copying the case's classification as both the new
        /// values and the "_ant" previous values. It resets the numbering, officer and draw fields
        /// to zero or false and leaves the distribution and cancellation dates null.
        /// </summary>
        private static void GerarDistribuicaoProcesso(Distribuicoe rdis, Processo processo, int codUsuario)
        {
            rdis.Chave_ocorrencia = 0;
            rdis.Cod_grupo_processo = processo.Cod_grupo_processo;
            rdis.Ano_Processo = 0;
            rdis.Numero_Processo = 0;
            rdis.Item = "";
            // Operation code stored for this redistribution; other callers' codes are not shown
            // here.
            rdis.Cod_operacao = 3;
            rdis.Data_protocolo = processo.Data_protocolo;
            rdis.Hora_protocolo = processo.Hora_protocolo;
            rdis.Conexao = false;
            rdis.Cod_tipo_feito = processo.Cod_tipo_feito;
            rdis.Cod_tipo_processo = processo.Cod_tipo_processo;
            rdis.Cod_usuario = codUsuario;
            rdis.Cod_dificuldade = 0;
            rdis.Cod_tipo_competencia = processo.Cod_tipo_competencia;
            rdis.Cod_oficial_justica = 0;
            rdis.Distribui_oj = false;
            rdis.Tipo_sorteio = 0;
            rdis.Vara_anterior_participou = false;
            rdis.Mantem_oj = false;
            rdis.Lote_distrib_no_dia = 0;
            rdis.Cod_tipo_conexao = processo.Cod_tipo_conexao;

            rdis.Cod_tipo_feito_ant = processo.Cod_tipo_feito;
            rdis.Cod_tipo_processo_ant = processo.Cod_tipo_processo;
            rdis.Cod_tipo_competencia_ant = processo.Cod_tipo_competencia;
            rdis.Cod_dificuldade_ant = processo.Cod_dificuldade;
            // Previous unit is the case's unit before the move; the new unit is the Cod_lotacao
            // set by the caller.
            rdis.Cod_lotacao_ant = processo.Cod_lotacao;
            rdis.Cod_grupo_processo_ant = processo.Cod_grupo_processo;
            rdis.Ano_processo_ant = processo.Ano_Processo;
            rdis.Numero_processo_ant = processo.Numero_Processo;
            rdis.Item_ant = processo.Item;
            rdis.Data_Distribuicao = new DateTime?();

            rdis.Cod_usuario_canc = new int?();
            rdis.Data_canc = new DateTime?();


            rdis.Motivo = null;

        }





        /// <summary>
        /// Second stage after RedistribuirLista: creates one shipment from the logged unit to the
        /// first destination for every row of the list and shipment, distributed or not. It returns
        /// true only when a positive shipment number comes back.
        /// </summary>
        public static bool EnviarCarga(int idLista, int idCarga, string codLotacaoLogada)
        {

            try
            {
                var Destino = DataContext.Destinos_Redistribuicoes.Where(d => d.Lista == idLista).ToList();
                // Throws if the list has no destination; the catch below turns that into a message
                // and false.
                string codLotacaoDestino = Destino.FirstOrDefault().Cod_Lotacao_Destino;
                string NomeLotDestino = DataContext.Lotacaos.Where(c => c.Cod_lotacao == codLotacaoDestino).Select(c => c.Lotacao1).FirstOrDefault();
                string codLotacaoOrigem = codLotacaoLogada;
                string NomeLotOrigem = DataContext.Lotacaos.Where(l => l.Cod_lotacao == codLotacaoOrigem).FirstOrDefault().Lotacao1;
                // Observation has the origin name, a line break, and the destination name, e.g.
                // "De: A " + newline + " Para: B".
                string Observacao = String.Format("De: {0} {1} Para: {2}", NomeLotOrigem, Environment.NewLine, NomeLotDestino);

                // Unlike GetProcessosLista, this query has no Data_Distrib filter, so all
                // protocols of the list and shipment go on the new shipment.
                var processosSemVinculo = DataContext.Lista_Redistribuicaos.Where(l => l.Lista == idLista && l.SeqCarga == idCarga).Select(l => l.Protocolo).ToList();
                //Gerar Carga

                int Carga = TALNOBEX.Apolo.Core.Biz.BizCarga.InserirCargaEReceberProcesso2(
                    processosSemVinculo.ToArray()
                    , codLotacaoOrigem
                    , codLotacaoDestino
                    , 1
                    , 1
                    , false
                    , 581
                    , CodUsuario
                    , Observacao
                    , ""
                    , 34
                    , true
                    , 581
                    , ""

                );



                if (Carga > 0)
                {
                    // Only the rows of this list on the shipment are stamped with the new shipment
                    // number, and ContinueOnConflict lets the other rows save even
                    // if some conflict.
                    DataContext.Lista_Redistribuicaos.Where(lr => lr.Lista == idLista && lr.SeqCarga == idCarga).ToList().ForEach(x => x.SeqCargaEnvio = Carga);
                    // Submits every pending change tracked by the shared context, not only these
                    // stamped rows.
                    DataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The "Estagio 2" prefix marks failures raised in this shipping stage.
                MessageBox.Show("Estagio 2" + ex.Message);
                return false;
            }


        }


    }
}
