/*
 * Reads a lotação's notifications, messages, attachments and unread counts, and sends messages.
 * Each read merges one query result into a new, empty typed DataTable, so a query with no rows
 * yields an empty table rather than null. Opening a notification or its messages marks unread
 * items as read as a side effect. That update goes to the Orfeu query adapter, keyed by the
 * comarca code from the Parametros table, and for notifications also to the local table. Sending
 * writes the message locally first and then to Orfeu, and deletes the local row if the Orfeu write
 * fails. The private helpers swallow exceptions and report failure as 0 or false.
 */
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters;
using TALNOBEX.Apolo.Core.Data.DataSetNotificacoesOrfeuTableAdapters;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizNotificacoes
    {
        /// <summary>
        /// Returns the active indicators for the lotação code and type, as an empty table if none
        /// match.
        /// </summary>
        public DataSetNotificacoes.ListaIndicadoresAtivosDataTable GetListaIndicadoresAtivos(string connectionString, string codLotacao, short tipoLotacao)
        {
            var indicadores = new DataSetNotificacoes.ListaIndicadoresAtivosDataTable();
            var indicadoreslotacaonotificacaoTableAdater = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.ListaIndicadoresAtivosTableAdapter();

            indicadoreslotacaonotificacaoTableAdater.Connection.ConnectionString = connectionString;
            indicadores.Merge(indicadoreslotacaonotificacaoTableAdater.GetListaIndicadoresAtivos(codLotacao, tipoLotacao));

            return indicadores;
        }

        public DataSetNotificacoes.IndicadoresNotificacaoDataTable GetNotificacao(string connectionString, int idIndicadoresNotificacao)
        {
            var indicadoresNotificacao = new DataSetNotificacoes.IndicadoresNotificacaoDataTable();
            var indicadoresNotificacaoTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.IndicadoresNotificacaoTableAdapter();

            indicadoresNotificacaoTableAdapter.Connection.ConnectionString = connectionString;
            indicadoresNotificacao.Merge(indicadoresNotificacaoTableAdapter.GetIndicadoresNotificacaoByIDIndicadoresNotificacao(idIndicadoresNotificacao));
            
            // Rows are marked read only after they are fetched, and the in-memory Status is not
            // changed, so the returned table still shows NAO_LIDA for them. If several rows are
            // unread, the same id is updated once per row.
            foreach (DataSetNotificacoes.IndicadoresNotificacaoRow row in indicadoresNotificacao.Rows)
            {
                if (row.Status == (int)Lib.Constants.ENotificationStatus.NAO_LIDA)
                {
                    SetNotificacaoLida(connectionString, idIndicadoresNotificacao);
                }
            }     
            return indicadoresNotificacao;
        }

        /// <summary>
        /// Updates Orfeu first, then the local table. If the Orfeu call or the comarca lookup
        /// throws, the local update is skipped and the exception is dropped, so the caller is never
        /// told. When the comarca lookup fails it returns 0, and 0 is passed on as the comarca
        /// code.
        /// </summary>
        private void SetNotificacaoLida(string connectionString, int idIndicadoresNotificacao)
        {
            try
            {
                // No connection string is set on this adapter, so it uses whatever connection it
                // is configured with, not the connectionString parameter.
                QueriesOrfeuTableAdapter queriesOrfeuTableAdapter = new QueriesOrfeuTableAdapter();
                queriesOrfeuTableAdapter.UpdateStatusNotificacao(idIndicadoresNotificacao, this.GetCodComarca(connectionString));

                TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.IndicadoresNotificacaoTableAdapter indicadoresNotificacaoTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.IndicadoresNotificacaoTableAdapter();
                indicadoresNotificacaoTableAdapter.Connection.ConnectionString = connectionString;
                indicadoresNotificacaoTableAdapter.UpdateStatusNotificacao(idIndicadoresNotificacao);
            }
            catch 
            {

            }
        }

        public DataSetNotificacoes.IndicadoresNotificacaoProcessoDataTable GetProcessosNotificacao(string connectionString, int idIndicadoresNotificacao)
        {
            var indicadoresNotificacaoProcesso = new DataSetNotificacoes.IndicadoresNotificacaoProcessoDataTable();
            var indicadoresNotificacaoProcessoTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.IndicadoresNotificacaoProcessoTableAdapter();

            indicadoresNotificacaoProcessoTableAdapter.Connection.ConnectionString = connectionString;
            indicadoresNotificacaoProcesso.Merge(indicadoresNotificacaoProcessoTableAdapter.GetIndicadoresNotificacaoProcessoByIDIndicadoresNotificacao(idIndicadoresNotificacao));

            return indicadoresNotificacaoProcesso;
        }

        public DataSetNotificacoes.IndicadoresNotificacaoMensagemDataTable GetMensagensNotificacao(string connectionString, int idIndicadoresNotificacao)
        {
            var indicadoresNotificacaoMensagemDataTable = new DataSetNotificacoes.IndicadoresNotificacaoMensagemDataTable();
            var indicadoresNotificacaoMensagemTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.IndicadoresNotificacaoMensagemTableAdapter();

            indicadoresNotificacaoMensagemTableAdapter.Connection.ConnectionString = connectionString;
            indicadoresNotificacaoMensagemDataTable.Merge(indicadoresNotificacaoMensagemTableAdapter.GetIndicadoresNotificacaoMensagem(idIndicadoresNotificacao));

            // Only messages that are addressed to CARTORIO and still unread are marked, each by
            // its own message id. Marking changes only the Orfeu side, and the returned rows keep
            // their old Status.
            foreach (DataSetNotificacoes.IndicadoresNotificacaoMensagemRow row in indicadoresNotificacaoMensagemDataTable.Rows)
            {
                if (row.Destinatario == (int)Lib.Constants.DestinatarioMensagem.CARTORIO && 
                   row.Status == (int)Lib.Constants.ENotificationStatus.NAO_LIDA)
                {
                    SetMensagemLida(connectionString, row.IDIndicadoresNotificacaoMensagem);
                }
            }
            return indicadoresNotificacaoMensagemDataTable;
        }

        /// <summary>
        /// Any failure, including in the comarca lookup, is swallowed, so a message can stay unread
        /// without the caller knowing.
        /// </summary>
        private void SetMensagemLida(string connectionString, int idIndicadoresNotificacaoMensagem)
        {
            try
            {
                QueriesOrfeuTableAdapter queriesOrfeuTableAdapter = new QueriesOrfeuTableAdapter();
                queriesOrfeuTableAdapter.UpdateStatusMensagem(idIndicadoresNotificacaoMensagem, this.GetCodComarca(connectionString));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the adapter's configured connection, because no connection string is passed in.
        /// Returns the Nome column of the first matching row, or an empty string when the id has no
        /// row.
        /// </summary>
        public string GetNomeIndicador(int idIndicadores)
        {
            var indicadores = new DataSetNotificacoesOrfeu.IndicadoresDataTable();
            var indicadoresTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesOrfeuTableAdapters.IndicadoresTableAdapter();
            indicadores.Merge(indicadoresTableAdapter.GetIndicadorByIDIndicador(idIndicadores));

            if (indicadores.Rows.Count > 0)
            {
                return indicadores.Rows[0]["Nome"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the quantidadeNaoLido value of the first row. It returns 0 when there are no
        /// rows or when anything throws, including a value that int.Parse rejects, so 0 can also
        /// mean the query failed.
        /// </summary>
        public int GetQtdMensagensNaoLidas(string connectionString, int idIndicadoresNotificacao)
        {
            try
            {
                var quantidadeMensagemNaoLida = new DataSetNotificacoes.QuantidadeMensagemNaoLidaDataTable();
                var quantidadeMensagemNaoLidaTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.QuantidadeMensagemNaoLidaTableAdapter();

                quantidadeMensagemNaoLidaTableAdapter.Connection.ConnectionString = connectionString;
                quantidadeMensagemNaoLida.Merge(quantidadeMensagemNaoLidaTableAdapter.GetQuantidadeMensagemNaoLidaByIDIndicadoresNotificacao(idIndicadoresNotificacao));

                if (quantidadeMensagemNaoLida.Rows.Count > 0)
                {
                    return int.Parse(quantidadeMensagemNaoLida.Rows[0]["quantidadeNaoLido"].ToString());
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true only when both writes succeed. A comarca code of 0 means the parameters
        /// were missing or unreadable, so nothing is written. A local id of 0 means the local
        /// insert or its read-back failed.
        /// </summary>
        public bool EnviarMensagem(string connectionString, int idIndicadoresNotificacao, string mensagem, string matricula)
        {
            try
            {
                int codComarca = this.GetCodComarca(connectionString);
                if (codComarca != 0)
                {
                    var idIndicadoresNotificacaoMensagem = this.GravarMensagemLotacao(connectionString, idIndicadoresNotificacao, mensagem, matricula);
                    if (idIndicadoresNotificacaoMensagem != 0)
                    {
                        if(this.GravarMensagemOrfeu(connectionString, codComarca, idIndicadoresNotificacaoMensagem, idIndicadoresNotificacao, mensagem, matricula) == true)
                        {
                            return true;
                        }
                        else
                        {
                            // Removes the local copy so the message does not exist locally without
                            // an Orfeu counterpart. A failure here propagates to the outer catch,
                            // which returns false.
                            this.LimpaMensagem(connectionString, idIndicadoresNotificacaoMensagem);
                            return false;
                        }   
                    }
                    return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the local message row by id. Exceptions are not caught here.
        /// </summary>
        private void LimpaMensagem(string connectionString, int idIndicadoresNotificacaoMensagem)
        {
            var table = new DataSetNotificacoes.NotificacaoMensagemDataTable();
            var ta = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.NotificacaoMensagemTableAdapter();

            ta.Connection.ConnectionString = connectionString;
            ta.Delete(idIndicadoresNotificacaoMensagem);
        }

        /// <summary>
        /// Reads Cod_comarca from the first Parametros row. Returns 0 when the table is empty, the
        /// value does not parse, or the query throws, and callers treat 0 as "no comarca".
        /// </summary>
        private int GetCodComarca(string connectionString)
        {
            try
            {
                var parametros = new DataSetNotificacoes.ParametrosDataTable();
                var parametrosTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.ParametrosTableAdapter();

                parametrosTableAdapter.Connection.ConnectionString = connectionString;
                parametros.Merge(parametrosTableAdapter.GetParametros());

                if (parametros.Rows.Count > 0)
                {
                    return int.Parse(parametros.Rows[0]["Cod_comarca"].ToString());
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts the message, then re-reads the latest message sent for the notification to learn
        /// the new id. This assumes the latest row is the one just inserted. The timestamp comes
        /// from DateTimeHelper.GetDateFromSQL on the same connection. If the read-back returns no
        /// rows, Rows[0] throws and the method returns 0.
        /// </summary>
        private int GravarMensagemLotacao(string connectionString, int idIndicadoresNotificacao, string mensagem, string matricula)
        {
            try
            {
                var table = new DataSetNotificacoes.NotificacaoMensagemDataTable();
                var ta = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.NotificacaoMensagemTableAdapter();

                ta.Connection.ConnectionString = connectionString;
                ta.Insert(idIndicadoresNotificacao, mensagem, matricula, DateTimeHelper.GetDateFromSQL(connectionString), 1, 0, null, string.Empty);
               
                table.Merge(ta.GetUltimaMensagemEnviada(idIndicadoresNotificacao));

                return int.Parse(table.Rows[0]["IDIndicadoresNotificacaoMensagem"].ToString());

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes the same message to Orfeu, together with the local message id and the comarca
        /// code, so the two rows can be matched. The timestamp is fetched again from the local
        /// connection, so it may differ slightly from the local row's. Returns true if Insert does
        /// not throw.
        /// </summary>
        private bool GravarMensagemOrfeu(string connectionString, int codComarca, int idIndicadoresNotificacaoMensagem, int idIndicadoresNotificacao, string mensagem, string matricula)
        {
            try
            {
                var indicadoresNotificacaoMensagemOrfeuTableAdapter = new IndicadoresNotificacaoMensagemOrfeuTableAdapter();
                indicadoresNotificacaoMensagemOrfeuTableAdapter.Insert(idIndicadoresNotificacaoMensagem,
                                                                       codComarca,
                                                                       idIndicadoresNotificacao,
                                                                       mensagem,
                                                                       matricula,
                                                                       DateTimeHelper.GetDateFromSQL(connectionString),
                                                                       1,
                                                                       0,
                                                                       null,
                                                                       string.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the attachment rows for one message id, as an empty table when there are none.
        /// </summary>
        public DataSetNotificacoes.AnexoDataTable GetAnexo(string connectionString, int idIndicadoresNotificacaoMensagem)
        {
            var anexoDataTable = new DataSetNotificacoes.AnexoDataTable();
            var anexoTableAdapter = new TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters.AnexoTableAdapter();

            anexoTableAdapter.Connection.ConnectionString = connectionString;
            anexoDataTable.Merge(anexoTableAdapter.GetAnexo(idIndicadoresNotificacaoMensagem));

            return anexoDataTable;
        }
    }
 }
