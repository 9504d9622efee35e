namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classe de negócios para Suspeita Prevenção
    /// </summary>
    public static class BizSuspeitaPrevencao
    {
        /// <summary>
        /// ID da situação Pendente de Análise pelo Juiz
        /// </summary>
        public const int ID_SITUACAO_PENDENTE_DE_ANALISE_PELO_JUIZ = 3;

        /// <summary>
        /// ID da Situação Sem Suspeitas
        /// </summary>
        public const int ID_SITUACAO_SEM_SUSPEITAS = 4;

        /// <summary>
        /// ID da Situação Para Intimação
        /// </summary>
        public const int ID_SITUACAO_PARA_INTIMACAO = 5;

        /// <summary>
        /// ID da Situação Preventa
        /// </summary>
        public const int ID_SITUACAO_PREVENTO = 6;

        /// <summary>
        /// ID da Situação Não Preventa
        /// </summary>
        public const int ID_SITUACAO_NAO_PREVENTO = 7;

        /// <summary>
        /// Sets the status of one suspicion row to IDNovaSituacao and returns the affected row
        /// count. The new status is not checked against the ID_SITUACAO_* constants here, so any
        /// integer reaches the database.
        /// </summary>
        public static int UpdateSuspeito(string cnx, int IDProcessoSuspeito, int IDNovaSituacao)
        {
            // Both values are bound as Int parameters, so the statement text never changes with
            // input. Despite its name, @IDProcessoSuspeito is matched against IDSuspeitaPrevencao,
            // the key of the suspicion row, not a case protocol.
            const string SQL_UPDATE = "UPDATE SuspeitaPrevencao SET IDSuspeitaPrevencaoSituacao = @situacao " +
                                    "WHERE IDSuspeitaPrevencao = @IDProcessoSuspeito";


            // The adapter is constructed and immediately discarded; nothing below reads it, and
            // the update runs on its own connection.
            new Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();

            var cn = new System.Data.SqlClient.SqlConnection(cnx);

            try
            {
                cn.Open();

                var cmd = new System.Data.SqlClient.SqlCommand()
                {
                    Connection = cn,
                    CommandText = SQL_UPDATE,
                    CommandType = System.Data.CommandType.Text
                };

                cmd.Parameters.Add("@situacao", System.Data.SqlDbType.Int).Value = IDNovaSituacao;
                cmd.Parameters.Add("@IDProcessoSuspeito", System.Data.SqlDbType.Int).Value = IDProcessoSuspeito;

                // The result is the number of rows changed: 0 means no suspicion row has that ID,
                // and the status is left as it was without any error being raised.
                var result = cmd.ExecuteNonQuery();

                // The command and the connection are not disposed; they are only closed, on both
                // the success and the failure path.
                cn.Close();

                return result;
            }
            catch
            {
                // Close only if Open succeeded; a failed Open leaves the connection closed. The
                // original exception is then rethrown unchanged.
                if (cn.State == System.Data.ConnectionState.Open)
                {
                    cn.Close();
                }

                throw;
            }
        }

        /// <summary>
        /// Execução da consulta.
        /// </summary>
        /// <param name="cnx">String de Conexão</param>
        /// <returns>Lista de todas as situações de suspeita prevenção configuradas na base.</returns>
        public static Data.DataSetSuspeitaPrevencao.SuspeitaPrevencaoSituacaoDataTable GetListaSituacoes(string cnx)
        {
            // The using block disposes the adapter after GetData returns. The returned table has
            // already been filled, so it stays usable after disposal.
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.SuspeitaPrevencaoSituacaoTableAdapter())
            {
                // Every query in this class applies the same timeout of 100 through the helper
                // before running, so a slow query fails after that limit instead of waiting on the
                // adapter's default.
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetData();
            }
        }

        /// <summary>
        /// Execução da consulta dos processos semelhantes conforme o ultimo ponto.
        /// </summary>
        /// <param name="ProtocoloProcessoSuspeito">Protocolo do Processo.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.ListaProcessosSemelhantesDataTable GetListaProcessosSemelhantes(int ProtocoloProcessoSuspeito, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaProcessosSemelhantesTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                // Similar cases are looked up by the suspect case's protocol, while
                // GetDadosProcessoSemelhante and GetListaObjetosProcessoSemelhante take the ID of
                // a similar-case row instead.
                return tae.GetDataByProtocoloProcessoSuspeito(ProtocoloProcessoSuspeito);
            }
        }

        /// <summary>
        /// Execução da consulta para obtenção dos dados de um processo semelhante.
        /// </summary>
        /// <param name="IDSemelhante">ID do processo semelhante.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.DadosProcessoSemelhanteDataTable GetDadosProcessoSemelhante(int IDSemelhante, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.DadosProcessoSemelhanteTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetDataByIDSuspeitaPrevencaoProcesso(IDSemelhante);
            }
        }

        /// <summary>
        /// Execução da consulta para obtenção dos dados do processo do protocolo informado.
        /// </summary>
        /// <param name="Protocolo">Protocolo do Processo.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.SuspeitaPrevencaoDataTable GetSuspeitaPrevencao(int Protocolo, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.SuspeitaPrevencaoTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetDataByProtoc(Protocolo);
            }
        }

        /// <summary>
        /// Execução da consulta para obtenção dos advogados do processo do protocolo informado.
        /// </summary>
        /// <param name="Protocolo">Protocolo do Processo.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.ListaAdvogadosProcessoSuspeitoDataTable GetListaAdvogadosProcessoSuspeito(int Protocolo, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaAdvogadosProcessoSuspeitoTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                // The lawyers, parties and subjects lists are all keyed by the case protocol, the
                // same key GetSuspeitaPrevencao uses.
                return tae.GetData(Protocolo);
            }
        }

        /// <summary>
        /// Execução da consulta para obtenção dos partes do processo do protocolo informado.
        /// </summary>
        /// <param name="Protocolo">Protocolo do Processo.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.ListaPartesProcessoSuspeitoDataTable GetListaPartesProcessoSuspeito(int Protocolo, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaPartesProcessoSuspeitoTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetData(Protocolo);
            }
        }

        /// <summary>
        /// Execução da consulta para obtenção dos assuntos do processo do protocolo informado.
        /// </summary>
        /// <param name="Protocolo">Protocolo do Processo.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.ListaAssuntosProcessoSuspeitoDataTable GetListaAssuntosProcessoSuspeito(int Protocolo, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaAssuntosProcessoSuspeitoTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetData(Protocolo);
            }
        }

        /// <summary>
        /// Lista de objetos do processo semelhante.
        /// </summary>
        /// <param name="IDSuspeitaPrevencaoProcesso">ID do Processo Semelhante.</param>
        /// <param name="cnx">String de Conexão</param>
        public static Data.DataSetSuspeitaPrevencao.ListaObjetosProcessoSemelhanteDataTable GetListaObjetosProcessoSemelhante(int IDSuspeitaPrevencaoProcesso, string cnx)
        {
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaObjetosProcessoSemelhanteTableAdapter())
            {
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetData(IDSuspeitaPrevencaoProcesso);
            }
        }

        /// <summary>
        /// Processos que serão objeto de preventos.
        /// </summary>
        /// <param name="codLotacao">Código da Lotação</param>
        /// <returns>DataTable com os processos do fluxo da prevenção</returns>
        public static Data.DataSetSuspeitaPrevencao.ListaProcessoPrevencaoDataTable GetListaProcessoPrevencao(string codLotacao)
        {
            // Lists the cases in the prevention flow for the given court unit code.
            using (var tae = new Data.DataSetSuspeitaPrevencaoTableAdapters.ListaProcessoPrevencaoTableAdapter())
            {
                // Unlike the other queries, this one does not take a connection string from the
                // caller; it always uses the application-wide connection from ApoloApp.
                var cnx = ApoloApp.GetConnection();
                Lib.Helper.ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(tae, cnx, 100);

                return tae.GetListaProcessosPrevencao(codLotacao);
            }
        }
    }
}
