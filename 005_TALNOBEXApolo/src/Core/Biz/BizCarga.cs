/*
 * Records batches (cargas) of cases sent from an origin to a destination, together with the
 * movement records (andamentos) and case columns that go with them, in a SQL Server database.
 * Three data paths are mixed: typed DataSet table adapters pointed at a given connection string,
 * plain SqlCommand updates, and LINQ to SQL contexts for Processo, Andamento, Carga and Lotacao. A
 * batch number is read from the sequence query through getSequenciaCarga and then keys the batch
 * row, its item rows, the movements and the case columns. InserirCargaEReceberProcesso and
 * InserirCargaEReceberProcesso2 run the whole flow: create the batch, then either receive it
 * (movements plus a destination update on the cases) or only mark the cases as sent. ReceberCarga
 * and InserirCargaEReceberProcesso2 share one static context, which each drops when its
 * transaction fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TALNOBEX.Apolo.Core.Data.DataSetCRUDCargaTableAdapters;
using TALNOBEX.Apolo.Model.ProtocoloExpresso;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Static helper with no instance state; its one static field is the lazily built context used
    /// by ReceberCarga and InserirCargaEReceberProcesso2.
    /// </summary>
    class BizCarga
    {
        /// <summary>
        /// Backing field for the DataContext property; it is set back to null after a failed
        /// transaction so the next access builds a new context. It is shared by every caller in the
        /// process.
        /// </summary>
        private static Data.SQLMandadosDataContext dataContext;

        /// <summary>
        /// Inserts one batch header with the caller's sequence number, origin and destination type
        /// 1, and sending already confirmed. Failures are only shown in a message box, and the
        /// table is returned whether or not the save worked, so the return value alone does not
        /// tell the caller that the row was written.
        /// </summary>
        public static Data.DataSetCRUDCarga.CargasDataTable InserirCarga(string cnx, int seqCarga, string Origem, string Destino, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs)
        {
            Data.DataSetCRUDCarga.CargasDataTable dtCargas = new Data.DataSetCRUDCarga.CargasDataTable();
            CargasTableAdapter taCargas = new CargasTableAdapter();
            // The adapter's connection is repointed before Update, so the row is written to the
            // database named by cnx.
            taCargas.Connection.ConnectionString = cnx;

            try
            {
                Data.DataSetCRUDCarga.CargasRow CargaRow = dtCargas.NewCargasRow();
                CargaRow.Seq_Carga = seqCarga;
                CargaRow.Tipo_Origem = 1;//carga externa
                CargaRow.Tipo_Destino = 1;
                CargaRow.Origem = Origem;
                CargaRow.Destino = Destino;
                CargaRow.Data = System.DateTime.Now;
                CargaRow.Obs = obs;
                CargaRow.Confirmado_Envio = true;
                CargaRow.Delegar_And = false;
                CargaRow.Cod_Usuario_Remetente = codUsuario;
                CargaRow.Cod_Tipo_Andamento = codAndamento;
                CargaRow.Cod_Usuario_Destinatario = 0;
                CargaRow.Localizacao = false;
                CargaRow.Urgente = false;
                CargaRow.Cod_escaninho = 0;
                CargaRow.UG = "U";
                CargaRow.Lista_finalizada = true;

                // The row must be added to the table before Update: the adapter writes only rows
                // in Added, Modified or Deleted state, and adding a new row is what puts it in
                // Added state, which becomes an INSERT.
                dtCargas.AddCargasRow(CargaRow);
                taCargas.Update(CargaRow);
            }
            catch (Exception ex)
            {
                // Nothing is rethrown here, so the caller continues as if the insert had been
                // attempted.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            return dtCargas;

        }
        /// <summary>
        /// Creates a batch and one item row per protocol and returns the new batch number. The
        /// number is read before anything is written; the header is saved first and the items
        /// second, each in its own try so a failure comes back with a step-specific message and the
        /// original as InnerException. The two saves are separate, so if the item save throws, the
        /// header row already written stays in the database.
        /// </summary>
        public static int InserirCarga(int[] protocolos, string origem, string destino, short tipoOrigem, short tipoDestino, bool urgente, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs, bool cargaRecebida, int codEscaninho, string objetivo)
        {
            var cnx = ApoloApp.GetConnection();
            Data.DataSetCRUDCarga.CargasDataTable dtCargas = new Data.DataSetCRUDCarga.CargasDataTable();
            Data.DataSetCRUDCarga._Cargas_ItensDataTable dtCargasItens = new Data.DataSetCRUDCarga._Cargas_ItensDataTable();
            CargasTableAdapter taCargas = new CargasTableAdapter();
            Cargas_ItensTableAdapter taCargasItens = new Cargas_ItensTableAdapter();
            taCargas.Connection.ConnectionString = cnx;
            taCargasItens.Connection.ConnectionString = cnx;
            // This overload of getSequenciaCarga returns a table, and First() throws when the
            // query returns no row; that happens before the try blocks, so it is not wrapped with
            // a step message.
            int seqCarga = getSequenciaCarga(ApoloApp.GetConnection()).First().Numero;

            try
            {
                Data.DataSetCRUDCarga.CargasRow cargaRow = dtCargas.NewCargasRow();
                cargaRow.Seq_Carga = seqCarga;
                cargaRow.Tipo_Origem = tipoOrigem; // carga entre regionais
                cargaRow.Tipo_Destino = tipoDestino;
                cargaRow.Origem = origem;
                cargaRow.Destino = destino;
                cargaRow.Data = System.DateTime.Now;
                cargaRow.Obs = obs;
                cargaRow.Confirmado_Envio = true;
                cargaRow.Delegar_And = false;
                cargaRow.Cod_Usuario_Remetente = codUsuario;
                cargaRow.Cod_Tipo_Andamento = codAndamento;
                cargaRow.Cod_Usuario_Destinatario = 0;
                cargaRow.Localizacao = false;
                cargaRow.Urgente = urgente;
                cargaRow.Cod_escaninho = 0;
                cargaRow.UG = "U";
                cargaRow.Lista_finalizada = true;
                // Cod_escaninho was cleared to 0 a few lines up and is set again here, so the
                // caller's codEscaninho is the value that gets saved.
                cargaRow.Cod_escaninho = codEscaninho;



                dtCargas.AddCargasRow(cargaRow);
                taCargas.Update(cargaRow);

            }
            catch (Exception ex)
            {
                // At this point no item row has been written, since items are only built after the
                // header save succeeds.
                throw new Exception("Não foi possivel inserir registro da carga", ex);
            }

            try
            {
                // The item rows are collected in their own list so a single Update call below
                // writes exactly the rows built in this loop.
                List<System.Data.DataRow> carga_Itens = new List<System.Data.DataRow>();

                // An empty protocols array still creates the header, saves no items, and returns
                // the batch number.
                foreach (int protocolo in protocolos)
                {
                    Data.DataSetCRUDCarga._Cargas_ItensRow cargasitensRow = dtCargasItens.New_Cargas_ItensRow();
                    // Every item here is a case item with document id 0; cancelarCarga matches
                    // items on id_documento=0.
                    cargasitensRow.Id_documento = 0;
                    cargasitensRow.Cod_usuario_recebeu = codUsuario;
                    cargasitensRow.Protocolo = protocolo;
                    cargasitensRow.Proc_doc = (int)ProcessoOuDocumento.Processo;
                    // Each item starts as awaiting receipt; when cargaRecebida is true it is
                    // switched to received and stamped with the current time. The receiving user
                    // is codUsuario in both branches.
                    cargasitensRow.Recebido = (int)RecebimentoSituacao.AReceber;

                    if (cargaRecebida) //caso seja para receber a carga
                    {
                        cargasitensRow.Recebido = (int)RecebimentoSituacao.Recebido;
                        cargasitensRow.Data_recebimento = System.DateTime.Now;
                        cargasitensRow.Cod_usuario_recebeu = codUsuario;
                    }
                    // Links the item to the header through the batch number read at the start.
                    cargasitensRow.Seq_Carga = seqCarga;

                    cargasitensRow.Objetivo = objetivo;

                    dtCargasItens.Add_Cargas_ItensRow(cargasitensRow);
                    carga_Itens.Add(cargasitensRow);
                }
                // One Update call sends all collected rows; each was added to the table, so each
                // becomes an INSERT.
                taCargasItens.Update(carga_Itens.ToArray());


            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possivel inserir registro de item de carga", ex);
            }

            // Callers use this number to tag movements and case rows with the batch.
            return seqCarga;
        }
        /// <summary>
        /// Same steps and field values as the array overload, taking a List of protocols; a change
        /// to the header or item fields has to be made in both overloads to keep them writing
        /// identical rows.
        /// </summary>
        public static int InserirCarga(List<int> protocolos, string origem, string destino, short tipoOrigem, short tipoDestino, bool urgente, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs, bool cargaRecebida, int codEscaninho, string objetivo)
        {
            var cnx = ApoloApp.GetConnection();
            Data.DataSetCRUDCarga.CargasDataTable dtCargas = new Data.DataSetCRUDCarga.CargasDataTable();
            Data.DataSetCRUDCarga._Cargas_ItensDataTable dtCargasItens = new Data.DataSetCRUDCarga._Cargas_ItensDataTable();
            CargasTableAdapter taCargas = new CargasTableAdapter();
            Cargas_ItensTableAdapter taCargasItens = new Cargas_ItensTableAdapter();
            taCargas.Connection.ConnectionString = cnx;
            taCargasItens.Connection.ConnectionString = cnx;
            int seqCarga = getSequenciaCarga(ApoloApp.GetConnection()).First().Numero;

            try
            {
                Data.DataSetCRUDCarga.CargasRow cargaRow = dtCargas.NewCargasRow();
                cargaRow.Seq_Carga = seqCarga;
                cargaRow.Tipo_Origem = tipoOrigem; // carga entre regionais
                cargaRow.Tipo_Destino = tipoDestino;
                cargaRow.Origem = origem;
                cargaRow.Destino = destino;
                cargaRow.Data = System.DateTime.Now;
                cargaRow.Obs = obs;
                cargaRow.Confirmado_Envio = true;
                cargaRow.Delegar_And = false;
                cargaRow.Cod_Usuario_Remetente = codUsuario;
                cargaRow.Cod_Tipo_Andamento = codAndamento;
                cargaRow.Cod_Usuario_Destinatario = 0;
                cargaRow.Localizacao = false;
                cargaRow.Urgente = urgente;
                cargaRow.Cod_escaninho = 0;
                cargaRow.UG = "U";
                cargaRow.Lista_finalizada = true;
                cargaRow.Cod_escaninho = codEscaninho;



                dtCargas.AddCargasRow(cargaRow);
                taCargas.Update(cargaRow);

            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possivel inserir registro da carga", ex);
            }

            try
            {
                List<System.Data.DataRow> carga_Itens = new List<System.Data.DataRow>();

                foreach (int protocolo in protocolos)
                {
                    Data.DataSetCRUDCarga._Cargas_ItensRow cargasitensRow = dtCargasItens.New_Cargas_ItensRow();
                    cargasitensRow.Id_documento = 0;
                    cargasitensRow.Cod_usuario_recebeu = codUsuario;
                    cargasitensRow.Protocolo = protocolo;
                    cargasitensRow.Proc_doc = (int)ProcessoOuDocumento.Processo;
                    cargasitensRow.Recebido = (int)RecebimentoSituacao.AReceber;

                    if (cargaRecebida) //caso seja para receber a carga
                    {
                        cargasitensRow.Recebido = (int)RecebimentoSituacao.Recebido;
                        cargasitensRow.Data_recebimento = System.DateTime.Now;
                        cargasitensRow.Cod_usuario_recebeu = codUsuario;
                    }
                    cargasitensRow.Seq_Carga = seqCarga;

                    cargasitensRow.Objetivo = objetivo;

                    dtCargasItens.Add_Cargas_ItensRow(cargasitensRow);
                    carga_Itens.Add(cargasitensRow);
                }
                taCargasItens.Update(carga_Itens.ToArray());


            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possivel inserir registro de item de carga", ex);
            }

            return seqCarga;
        }

        /// <summary>
        /// Sets only Seq_Carga2 on every case whose protocol is listed, in one UPDATE. The IN list
        /// is the integers joined as text, e.g. {101, 205} gives "in (101,205)", while the batch
        /// number goes in as a parameter. An empty array produces "in ()", which SQL Server
        /// rejects, so the call throws the wrapped exception.
        /// </summary>
        public static void AlterarProcesso(int[] protocolo, int seqCarga)
        {
            string cmdText = "UPDATE PROCESSO SET Seq_Carga2 = @seqCarga where protocolo in (" + String.Join(",", protocolo.Select(x => x.ToString()).ToArray()) + ")";
            System.Data.SqlClient.SqlConnection cnx = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());
            try
            {

                cnx.Open();
                System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
                Command.Connection = cnx;
                Command.CommandText = cmdText;
                Command.CommandType = System.Data.CommandType.Text;
                Command.Parameters.Add("@seqCarga", System.Data.SqlDbType.Int).Value = seqCarga;
                Command.ExecuteNonQuery();
                cnx.Close();
            }
            catch (Exception ex)
            {
                // The connection is not in a using block, so it is closed here when still open
                // before the error is rethrown with the original as InnerException.
                if (cnx.State == System.Data.ConnectionState.Open)
                {
                    cnx.Close();
                }
                throw new Exception("Não foi possivel atualizar o processo.", ex);
            }

        }

        /// <summary>
        /// Receiving-side case update: sets Seq_Carga and Seq_Carga2 to the batch and writes the
        /// destination code, destination type and sub-slot on all listed cases. The IN list is
        /// built the same way as in the shorter overload, with the same result for an empty array.
        /// </summary>
        public static void AlterarProcesso(int[] protocolo, int seqCarga, string codDestinatario, int tipoDestinatario, string subEscaninho)
        {
            string cmdText = "UPDATE PROCESSO SET Seq_Carga = @seqCarga, Seq_Carga2 = @seqCarga, Cod_Destinatario = @codDestinatario, Tipo_Destinatario = @tipoDestinatario, Sub_escaninho = @subEscaninho where protocolo in (" + String.Join(",", protocolo.Select(x => x.ToString()).ToArray()) + ")";
            System.Data.SqlClient.SqlConnection cnx = new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());
            try
            {

                cnx.Open();
                System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
                Command.Connection = cnx;
                Command.CommandText = cmdText;
                Command.CommandType = System.Data.CommandType.Text;
                // @seqCarga is used twice in the statement but defined once, so Seq_Carga and
                // Seq_Carga2 always receive the same value.
                Command.Parameters.Add("@seqCarga", System.Data.SqlDbType.Int).Value = seqCarga;
                Command.Parameters.Add("@codDestinatario", System.Data.SqlDbType.Text).Value = codDestinatario;
                Command.Parameters.Add("@tipoDestinatario", System.Data.SqlDbType.Int).Value = tipoDestinatario;
                Command.Parameters.Add("@subEscaninho", System.Data.SqlDbType.VarChar).Value = subEscaninho;
                Command.ExecuteNonQuery();
                cnx.Close();
            }
            catch (Exception ex)
            {
                if (cnx.State == System.Data.ConnectionState.Open)
                {
                    cnx.Close();
                }
                throw new Exception("Não foi possivel atualizar o processo.", ex);
            }

        }

        /// <summary>
        /// Inserts one movement per protocol through its own context, queued and written by a
        /// single SubmitChanges at the end. Each movement is dated to the day of dataRecebimento,
        /// while its confirmation time keeps the full timestamp.
        /// </summary>
        public static void GerarAndamento(int[] protocolos, int seqCarga, DateTime dataRecebimento, string codLotacao, int tipoAndamento, int codUsuario, int codEscaninho, string descricaoOcorrencia)
        {
            // A local context, separate from the shared DataContext, disposed when the using block
            // ends.
            using (var dataContext = new Data.SQLMandadosDataContext())
            {
                dataContext.Connection.ConnectionString = ApoloApp.GetConnection();

                int[] mandados = new int[] { 215, 222 };

                foreach (int protocolo in protocolos)
                {
                    // Reads the case's last type code; a missing case and a null column both give
                    // null, which GetValueOrDefault below turns into 0.
                    int? ultimoAndamento = dataContext.Processo1s.Where(p => p.Protocolo == protocolo).Select(p => p.Cod_ult_tipo_and_ab_bx).FirstOrDefault();

                    Data.Andamento andamento = new Data.Andamento();
                    andamento.Data_andamento = dataRecebimento.Date;
                    andamento.Protocolo = protocolo;
                    andamento.Cod_lotacao = codLotacao;
                    andamento.Cod_tipo_andamento = tipoAndamento;
                    // When both the new type and the case's last type are in the list, type 93 is
                    // stored instead. Example: tipoAndamento 222 with last type 215 stores 93;
                    // tipoAndamento 222 with no last type (0) keeps 222.
                    if (mandados.Contains(tipoAndamento) && mandados.Contains(ultimoAndamento.GetValueOrDefault()))
                    {
                        andamento.Cod_tipo_andamento = 93;
                    }

                    andamento.Cod_usuario = codUsuario;
                    andamento.Cod_usuario_inclusao = codUsuario;
                    andamento.Cod_usuario_confirmacao = codUsuario;
                    andamento.Descricao_ocorrencia = descricaoOcorrencia;
                    andamento.Seq_carga = seqCarga;
                    andamento.Confirmado = true;
                    andamento.Corregedoria = true;
                    andamento.situacao = 0; // original
                    andamento.confidencial = (byte)Confidencialidade.Nao; // publico
                    andamento.Data_confirmacao = dataRecebimento;
                    andamento.Cod_escaninho = codEscaninho;
                    andamento.Cod_juiz = 0;
                    andamento.Cod_Classe_Imprensa = 0;
                    andamento.visto_correicao = false;
                    andamento.Divulgar = false;
                    andamento.Padronizavel = false;
                    andamento.Data_confirmacao = dataRecebimento;
                    andamento.Tipo_assinatura = 0;
                    andamento.Desentranhado = false;

                    dataContext.Andamentos.InsertOnSubmit(andamento);
                }

                // One submit writes every queued movement; the last-type lookups above ran as
                // separate queries, one per protocol, before it.
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Full send flow. InserirCarga creates the batch and items with codAndamentoCarga as the
        /// batch's movement type, then the flow branches: when receiving, movements are written at
        /// ApoloApp.CodigoLotacao with the batch number and the cases are moved to the destination
        /// with a sub-slot; otherwise only Seq_Carga2 is set and movements are written at the
        /// origin with batch 0. Each step is its own database call, so a failure part-way leaves
        /// the earlier steps saved.
        /// </summary>
        public static int InserirCargaEReceberProcesso(int[] protocolo, string origem, string destino, short tipoOrigem, short tipoDestino, bool urgente, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs, int codEscaninho, bool receberCarga, int codAndamentoCarga, string objetivo)
        {
            // One timestamp, taken before the batch is created, is used for every movement of this
            // call.
            DateTime dataRecebimento = System.DateTime.Now;
            int seqCarga = InserirCarga(protocolo, origem, destino, tipoOrigem, tipoDestino, urgente, codAndamentoCarga, codUsuario, descricao_ocorrencia, obs, receberCarga, codEscaninho, objetivo);
            if (receberCarga)
            {
                string seqEscaninho = seqCarga.ToString("000");
                // Takes the last three digits of the batch number, so batch 12345 gives sub-slot
                // "R345" and batch 7 gives "R007".
                string subEscaninho = "R" + seqEscaninho.Substring(seqEscaninho.Length - 3);
                // Movements are written before the cases are pointed at the destination.
                GerarAndamento(protocolo, seqCarga, dataRecebimento, ApoloApp.CodigoLotacao, codAndamento, codUsuario, codEscaninho, descricao_ocorrencia);
                AlterarProcesso(protocolo, seqCarga, destino, (int)tipoDestino, subEscaninho);
            }
            else
            {
                // Not receiving: cases get only Seq_Carga2, and the movements below carry batch 0
                // and the origin code as their office.
                AlterarProcesso(protocolo, seqCarga);
                GerarAndamento(protocolo, 0, dataRecebimento, origem, codAndamento, codUsuario, codEscaninho, descricao_ocorrencia);
            }

            // Only destination type 10 sends the batch to ServicoConciliacao, after the batch,
            // movements and case updates are already saved.
            if (tipoDestino == 10)
            {
                try
                {
                    ServicoConciliacao.EnviarCarga(seqCarga, ApoloApp.CodigoComarca, origem);
                }
                catch (Exception)
                {
                    // A bare throw keeps the original exception and stack trace, so the caller
                    // sees the failure as ServicoConciliacao raised it.
                    throw;
                }
            }
            return seqCarga;
        }

        /// <summary>
        /// Adds one case item for one protocol to an existing batch, with counters and user codes 0
        /// and Devolveu false. As with the first InserirCarga, failures only go to a message box
        /// and the table is returned either way.
        /// </summary>
        public static Data.DataSetCRUDCarga._Cargas_ItensDataTable InserirItensdaCarga(string cnx, int seqCarga, int procDoc, int protocolo)
        {
            Data.DataSetCRUDCarga._Cargas_ItensDataTable dtCargasItens = new Data.DataSetCRUDCarga._Cargas_ItensDataTable();
            Cargas_ItensTableAdapter taCargasItens = new Cargas_ItensTableAdapter();
            taCargasItens.Connection.ConnectionString = cnx;

            try
            {
                Data.DataSetCRUDCarga._Cargas_ItensRow cargasitensRow = dtCargasItens.New_Cargas_ItensRow();
                cargasitensRow.Seq_Carga = seqCarga;
                cargasitensRow.Protocolo = protocolo;
                cargasitensRow.Proc_doc = (int)ProcessoOuDocumento.Processo;
                cargasitensRow.Id_documento = 0;
                cargasitensRow.Recebido = (int)RecebimentoSituacao.AReceber;
                cargasitensRow.Seq_Carga_Anterior = 0;
                cargasitensRow.Cod_usuario_recebeu = 0;
                cargasitensRow.Cod_usuario_cancelou = 0;
                cargasitensRow.Devolveu = false;
                cargasitensRow.Prazo_para = 0;
                cargasitensRow.Cod_usuario_visto = 0;

                dtCargasItens.Add_Cargas_ItensRow(cargasitensRow);
                taCargasItens.Update(cargasitensRow);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            return dtCargasItens;

        }

        /// <summary>
        /// Runs the adapter's GetSeqCarga query on the given connection and returns its table; the
        /// callers in this class take First().Numero from it. The empty table created first is
        /// replaced by the query result.
        /// </summary>
        public static Data.DataSetCRUDCarga.SequenciaCargaDataTable getSequenciaCarga(string cnx)
        {
            Data.DataSetCRUDCarga.SequenciaCargaDataTable dtSequencia = new Data.DataSetCRUDCarga.SequenciaCargaDataTable();
            SequenciaCargaTableAdapter taSequencia = new SequenciaCargaTableAdapter();
            taSequencia.Connection.ConnectionString = cnx;
            dtSequencia = taSequencia.GetSeqCarga();
            return dtSequencia;
        }

        /// <summary>
        /// Parameterless variant on the application connection: returns the first column of the
        /// first row as an int, or 0 when the query returns no rows. Field&lt;int&gt; throws if
        /// that column holds a database null.
        /// </summary>
        public static int getSequenciaCarga()
        {
            var taSequencia = new SequenciaCargaTableAdapter();
            taSequencia.Connection.ConnectionString = ApoloApp.GetConnection();
            var dtSequencia = taSequencia.GetSeqCarga().FirstOrDefault();
            if (dtSequencia == null)
                return 0;
            else
                return dtSequencia.Field<int>(0);
        }

        /// <summary>
        /// Cancels one case item of a batch. Only an item with that batch, protocol, document id 0
        /// and recebido 0 is changed, getting recebido 3, the current time, a fixed reason and the
        /// cancelling user. Returns the rows affected, so 0 means no matching item was pending. On
        /// failure the original message is appended to the new exception text and the original
        /// exception is not kept as InnerException.
        /// </summary>
        public static int cancelarCarga(string cnx, int seqCarga, int protocolo, int codUsuario)
        {
            string cmdText = "update [cargas-itens] set recebido=3, data_cancelamento=@dataCancelamento, motivo_cancelamento=@motivoCancelamento, cod_usuario_cancelou=@codUsuario where seq_carga=@seqCarga and protocolo=@protocolo and id_documento=0 and recebido=0";
            System.Data.SqlClient.SqlConnection cnx2 = new System.Data.SqlClient.SqlConnection(cnx);
            try
            {
                cnx2.Open();
                System.Data.SqlClient.SqlCommand cmdUpdate = new System.Data.SqlClient.SqlCommand();
                cmdUpdate.Connection = cnx2;
                cmdUpdate.CommandText = cmdText;
                cmdUpdate.CommandType = System.Data.CommandType.Text;

                cmdUpdate.Parameters.Add("@dataCancelamento", System.Data.SqlDbType.DateTime).Value = System.DateTime.Now;
                cmdUpdate.Parameters.Add("@motivoCancelamento", System.Data.SqlDbType.Text).Value = "Cancelamento automático pela correição";
                cmdUpdate.Parameters.Add("@codUsuario", System.Data.SqlDbType.Int).Value = codUsuario;
                cmdUpdate.Parameters.Add("@seqCarga", System.Data.SqlDbType.Int).Value = seqCarga;
                cmdUpdate.Parameters.Add("@protocolo", System.Data.SqlDbType.Int).Value = protocolo;
                int result;
                result = cmdUpdate.ExecuteNonQuery();
                cnx2.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (cnx2.State == System.Data.ConnectionState.Open)
                {
                    cnx2.Close();
                }
                throw new Exception("Erro ao efetuar o cancelamento da carga! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes seqCarga as ultimo_numero of the Sequencias_doc row whose Ano and Documento are
        /// both 0 and returns the rows affected (0 if that row does not exist). The value is stored
        /// exactly as passed.
        /// </summary>
        public static int atualizarSeqCarga(string cnx, int seqCarga)
        {
            string cmdText = "update Sequencias_doc set ultimo_numero = @ultimoNumero where Ano = 0 and Documento = 0";
            System.Data.SqlClient.SqlConnection cnx2 = new System.Data.SqlClient.SqlConnection(cnx);
            try
            {
                cnx2.Open();
                System.Data.SqlClient.SqlCommand cmdUpdate = new System.Data.SqlClient.SqlCommand();
                cmdUpdate.Connection = cnx2;
                cmdUpdate.CommandText = cmdText;
                cmdUpdate.CommandType = System.Data.CommandType.Text;

                cmdUpdate.Parameters.Add("@ultimoNumero", System.Data.SqlDbType.Int).Value = seqCarga;
                int result;
                result = cmdUpdate.ExecuteNonQuery();
                cnx2.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (cnx2.State == System.Data.ConnectionState.Open)
                {
                    cnx2.Close();
                }
                throw new Exception("Erro ao excluir o registro! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Finds the batch with the given number through a new context and returns null when none
        /// matches.
        /// </summary>
        internal static Data.Carga GetCarga(int? seq_carga2)
        {
            var dataContext = new Data.SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            var query = dataContext.Cargas;
            return query.Where(c => c.Seq_Carga == seq_carga2).FirstOrDefault();
        }

        /// <summary>
        /// Runs the adapter's GetNomeDestinatario query for one protocol on the given connection
        /// and returns its table.
        /// </summary>
        public static Data.DataSetCRUDCarga.destinatarioProcessoDataTable GetDestinatarioProcesso(string cnx, int protocolo)
        {
            Data.DataSetCRUDCarga.destinatarioProcessoDataTable dtNomeDestinatario = new Data.DataSetCRUDCarga.destinatarioProcessoDataTable();
            destinatarioProcessoTableAdapter taNomeDestinatario = new destinatarioProcessoTableAdapter();
            taNomeDestinatario.Connection.ConnectionString = cnx;
            dtNomeDestinatario = taNomeDestinatario.GetNomeDestinatario(protocolo);
            return dtNomeDestinatario;
        }

        /// <summary>
        /// Physical-case counterpart of the first InserirCarga, written through the CargasFisico
        /// adapter: origin and destination type 1, sending confirmed, receipt not confirmed, Data
        /// and Data_Confirmacao both set to now. Failures only go to a message box and the table is
        /// returned either way.
        /// </summary>
        public static Data.DataSetCRUDCarga.CargasFisicoDataTable InserirCargaProcesoFisico(string cnx, int seqCarga, string Origem, string Destino, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs)
        {
            Data.DataSetCRUDCarga.CargasFisicoDataTable dtCargas = new Data.DataSetCRUDCarga.CargasFisicoDataTable();
            CargasFisicoTableAdapter taCargasFisico = new CargasFisicoTableAdapter();
            taCargasFisico.Connection.ConnectionString = cnx;

            try
            {
                Data.DataSetCRUDCarga.CargasFisicoRow CargaFisicoRow = dtCargas.NewCargasFisicoRow();
                CargaFisicoRow.Seq_Carga = seqCarga;
                CargaFisicoRow.Tipo_Origem = 1;//carga externa
                CargaFisicoRow.Tipo_Destino = 1;
                CargaFisicoRow.Origem = Origem;
                CargaFisicoRow.Destino = Destino;
                CargaFisicoRow.Data = System.DateTime.Now;
                CargaFisicoRow.Obs = obs;
                CargaFisicoRow.Confirmado_Envio = true;
                CargaFisicoRow.Confirmado_Recebimento = false;
                CargaFisicoRow.Data_Confirmacao = System.DateTime.Now;
                CargaFisicoRow.Delegar_And = false;
                CargaFisicoRow.Cod_Tipo_Andamento = codAndamento;
                CargaFisicoRow.Cod_Usuario_Remetente = codUsuario;
                CargaFisicoRow.Urgente = false;
                CargaFisicoRow.Localizacao = false;

                dtCargas.AddCargasFisicoRow(CargaFisicoRow);
                taCargasFisico.Update(CargaFisicoRow);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            return dtCargas;

        }

        /// <summary>
        /// Adds one physical item with Recebido false and previous batch 0 to an existing batch;
        /// failures go to a message box as in the other adapter inserts.
        /// </summary>
        public static Data.DataSetCRUDCarga._Cargas_ItensFisicoDataTable InserirItensdaCargaFisico(string cnx, int seqCarga, int protocolo)
        {
            Data.DataSetCRUDCarga._Cargas_ItensFisicoDataTable dtCargasItensFisico = new Data.DataSetCRUDCarga._Cargas_ItensFisicoDataTable();
            Cargas_ItensFisicoTableAdapter taCargasItensFisico = new Cargas_ItensFisicoTableAdapter();
            taCargasItensFisico.Connection.ConnectionString = cnx;

            try
            {
                Data.DataSetCRUDCarga._Cargas_ItensFisicoRow cargasItensFisicoRow = dtCargasItensFisico.New_Cargas_ItensFisicoRow();
                cargasItensFisicoRow.Seq_Carga = seqCarga;
                cargasItensFisicoRow.Protocolo = protocolo;
                cargasItensFisicoRow.Recebido = false;
                cargasItensFisicoRow.Seq_Carga_Anterior = 0;

                dtCargasItensFisico.Add_Cargas_ItensFisicoRow(cargasItensFisicoRow);
                taCargasItensFisico.Update(cargasItensFisicoRow);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            return dtCargasItensFisico;
        }

        /// <summary>
        /// Deletes the batch header with this number from cargas and returns the rows removed, 0 if
        /// none. The statement touches only the cargas table.
        /// </summary>
        public static int cancelarCargaProcessoFisico(string cnx, int seqCarga)
        {
            string cmdText = "delete from cargas where seq_carga=@seqCarga";
            System.Data.SqlClient.SqlConnection cnx2 = new System.Data.SqlClient.SqlConnection(cnx);
            try
            {
                cnx2.Open();
                System.Data.SqlClient.SqlCommand cmdUpdate = new System.Data.SqlClient.SqlCommand();
                cmdUpdate.Connection = cnx2;
                cmdUpdate.CommandText = cmdText;
                cmdUpdate.CommandType = System.Data.CommandType.Text;

                cmdUpdate.Parameters.Add("@seqCarga", System.Data.SqlDbType.Int).Value = seqCarga;

                int result;
                result = cmdUpdate.ExecuteNonQuery();
                cnx2.Close();
                return result;
            }
            catch (Exception ex)
            {
                if (cnx2.State == System.Data.ConnectionState.Open)
                {
                    cnx2.Close();
                }
                throw new Exception("Erro ao efetuar o cancelamento da carga! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Creates one shared context on first use and reuses it for the rest of the process.
        /// A failed submit drops it, so its changes do not carry over into later calls.
        /// </summary>
        private static Data.SQLMandadosDataContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = new Data.SQLMandadosDataContext();
                    // The connection string is set once, when the context is built; a different
                    // ApoloApp connection is only picked up after the field is reset to null.
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }

                return dataContext;
            }
        }

        /// <summary>
        /// Receives the listed cases of an existing batch: one movement per case and each case
        /// pointed at the batch's destination, inside one TransactionScope on the shared context.
        /// Returns true on success; any failure shows a message box and returns false. The batch
        /// and the two office names are read before the scope opens.
        /// </summary>
        internal static bool ReceberCarga(int codUsuario, int codCarga, List<int> listaCodigos)
        {
            try
            {
                // If no batch has this number, Carga is null and the next line throws; an office
                // code with no Lotacao row throws the same way. The outer catch turns both into a
                // message and false.
                var Carga = DataContext.Cargas.Where(c => c.Seq_Carga == codCarga).FirstOrDefault();
                var origemDestino = DataContext.Lotacaos.Where(l => l.Cod_lotacao == Carga.Origem).FirstOrDefault().Lotacao1;
                var destinoDestino = DataContext.Lotacaos.Where(l => l.Cod_lotacao == Carga.Destino).FirstOrDefault().Lotacao1;

                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                {
                    try
                    {
                        // Movement text, e.g. offices named A and B give "De: A", a line break,
                        // then "Para: B".
                        var andamento = "De: " + origemDestino + Environment.NewLine + "Para: " + destinoDestino ;
                        // A null escaninho or movement type on the batch becomes 0 in the
                        // movements.
                        int escaninho = Carga.Cod_escaninho.GetValueOrDefault();
                        int tipoDeAndamento = Carga.Cod_Tipo_Andamento.GetValueOrDefault();

                        // Movements are recorded at the origin with the receiving user's code.
                        // The text says where the case came from and where it went.
                        List<Data.Andamento> listaAndamento = GerarListaAndamentoAIncluir(listaCodigos, codCarga, System.DateTime.Now, Carga.Origem, tipoDeAndamento, codUsuario, escaninho, andamento);

                        DataContext.Andamentos.InsertAllOnSubmit(listaAndamento);
                        // Movements are submitted before the cases are changed; both submits run
                        // inside the same scope and only commit together when Complete is called.
                        DataContext.Andamentos.Context.SubmitChanges();

                        // Cases are loaded and changed in memory; listed protocols with no case
                        // row are simply skipped. Only Seq_Carga is set here, not Seq_Carga2.
                        DataContext.Processos.Where(proc => listaCodigos.Contains(proc.Protocolo)).ToList().ForEach(pr =>
                        {
                            pr.Cod_Destinatario = Carga.Destino;
                            pr.Tipo_Destinatario = Carga.Tipo_Destino;
                            pr.Seq_Carga = Carga.Seq_Carga;
                        });

                        // ContinueOnConflict makes the submit try every changed case and report
                        // all conflicts together at the end instead of stopping at the first one.
                        DataContext.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                        // Without Complete, disposing the scope rolls back both submits.
                        scope.Complete();
                        return true;
                    }
                    catch( Exception exc)
                    {
                        // The rollback would leave the shared context holding the failed changes
                        // in memory, so it is dropped and the next call starts a fresh one.
                        scope.Dispose();
                        dataContext = null;
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Handles failures raised before the scope opens, such as a missing batch or
                // office, without touching the shared context.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            }

        /// <summary>
        /// Builds, without saving, one movement per protocol with the same field values
        /// GerarAndamento uses, but with no switch to type 93. An empty list gives an empty result.
        /// </summary>
        public static List<Data.Andamento> GerarListaAndamentoAIncluir(List<int> protocolos, int seqCarga, DateTime dataRecebimento, string codLotacao, int tipoAndamento, int codUsuario, int codEscaninho, string descricaoOcorrencia)
        {
            List<Data.Andamento> listaAndamento = new List<Data.Andamento>();
            foreach (int protocolo in protocolos)
            {
                Data.Andamento andamento = new Data.Andamento();
                andamento.Data_andamento = dataRecebimento.Date;
                andamento.Protocolo = protocolo;
                andamento.Cod_lotacao = codLotacao;
                andamento.Cod_tipo_andamento = tipoAndamento;
                andamento.Cod_usuario = codUsuario;
                andamento.Cod_usuario_inclusao = codUsuario;
                andamento.Cod_usuario_confirmacao = codUsuario;
                andamento.Descricao_ocorrencia = descricaoOcorrencia;
                andamento.Seq_carga = seqCarga;
                andamento.Confirmado = true;
                andamento.Corregedoria = true;
                andamento.situacao = 0; // original
                andamento.confidencial = (byte)Confidencialidade.Nao; // publico
                andamento.Data_confirmacao = dataRecebimento;
                andamento.Cod_escaninho = codEscaninho;
                andamento.Cod_juiz = 0;
                andamento.Cod_Classe_Imprensa = 0;
                andamento.visto_correicao = false;
                andamento.Divulgar = false;
                andamento.Padronizavel = false;
                andamento.Data_confirmacao = dataRecebimento;
                andamento.Tipo_assinatura = 0;
                andamento.Desentranhado = false;
                listaAndamento.Add(andamento);
            }

            return listaAndamento;
        }

        /// <summary>
        /// Fills a caller-created movement with the same values GerarListaAndamentoAIncluir uses;
        /// it only sets fields and neither adds nor saves the object.
        /// </summary>
        public static void GerarAndamentoAIncluir(Data.Andamento andamento, int protocolo, int seqCarga, DateTime dataRecebimento, string codLotacao, int tipoAndamento, int codUsuario, int codEscaninho, string descricaoOcorrencia)
        {
            andamento.Data_andamento = dataRecebimento.Date;
            andamento.Protocolo = protocolo;
            andamento.Cod_lotacao = codLotacao;
            andamento.Cod_tipo_andamento = tipoAndamento;
            andamento.Cod_usuario = codUsuario;
            andamento.Cod_usuario_inclusao = codUsuario;
            andamento.Cod_usuario_confirmacao = codUsuario;
            andamento.Descricao_ocorrencia = descricaoOcorrencia;
            andamento.Seq_carga = seqCarga;
            andamento.Confirmado = true;
            andamento.Corregedoria = true;
            andamento.situacao = 0;
            andamento.confidencial = (byte)Confidencialidade.Nao;
            andamento.Data_confirmacao = dataRecebimento;
            andamento.Cod_escaninho = codEscaninho;
            andamento.Cod_juiz = 0;
            andamento.Cod_Classe_Imprensa = 0;
            andamento.visto_correicao = false;
            andamento.Divulgar = false;
            andamento.Padronizavel = false;
            andamento.Data_confirmacao = dataRecebimento;
            andamento.Tipo_assinatura = 0;
            andamento.Desentranhado = false;

        }

        /// <summary>
        /// Send-and-receive flow in one TransactionScope on the shared context. It reads the batch
        /// number, builds the batch with its items attached and one movement per case at the
        /// destination office, submits them, then sets every listed case's destination, batch
        /// numbers, sub-slot and escaninho and submits again. Returns the batch number, or 0 after
        /// dropping the shared context and showing a message. Unlike InserirCargaEReceberProcesso,
        /// the case update here runs whatever receberCarga is; receberCarga only decides the item
        /// status.
        /// </summary>
        internal static int InserirCargaEReceberProcesso2(int[] protocolos, string origem, string destino, short tipoOrigem, short tipoDestino, bool urgente, int codAndamento, int codUsuario, string descricao_ocorrencia, string obs, int codEscaninho, bool receberCarga, int codAndamentoCarga, string objetivo)
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                try
                {
                    // Read inside the scope; First() throws on an empty result, and the catch then
                    // returns 0.
                    int seqCarga = getSequenciaCarga(ApoloApp.GetConnection()).First().Numero;
                    string seqEscaninho = seqCarga.ToString("000");
                    // Same rule as the other receive path: batch 12345 gives "R345", batch 7 "R007".
                    string subEscaninho = "R" + seqEscaninho.Substring(seqEscaninho.Length - 3);

                    #region gerar carga

                    Data.Carga carga = new Data.Carga();
                    carga.Seq_Carga = seqCarga;
                    carga.Origem = origem;
                    carga.Destino = destino;
                    carga.Tipo_Origem = tipoOrigem;
                    carga.Tipo_Destino = tipoDestino;
                    carga.Lista_finalizada = true;
                    carga.Cod_escaninho = codEscaninho;
                    carga.Cod_Tipo_Andamento = codAndamento;
                    carga.Data = System.DateTime.Now;
                    // Obs holds the sub-slot text, e.g. "R345" for batch 12345.
                    carga.Obs = subEscaninho;
                    carga.Confirmado_Envio = true;
                    carga.Delegar_And = false;
                    carga.Cod_Usuario_Remetente = codUsuario;
                    carga.Cod_Tipo_Andamento = codAndamento; ;
                    carga.Cod_Usuario_Destinatario = 0;
                    carga.Localizacao = false;
                    carga.Urgente = urgente;
                    // UG is a char on the LINQ entity, where the DataSet paths assign the string
                    // "U".
                    carga.UG = 'U';
                    carga.Lista_finalizada = true;

                    #endregion gerar carga

                    #region processar itens da carga

                    List<Data.Cargas_Iten> carga_Itens = new List<Data.Cargas_Iten>();
                    List<Data.Andamento> andamentoList = new List<Data.Andamento>();
                    foreach (int protocolo in protocolos)
                    {
                        Data.Cargas_Iten item = new Data.Cargas_Iten();
                        item.Id_documento = 0;
                        item.Cod_usuario_recebeu = codUsuario;
                        item.Protocolo = protocolo;
                        item.Proc_doc = (int)ProcessoOuDocumento.Processo;
                        item.Recebido = (int)RecebimentoSituacao.AReceber;

                        if (receberCarga) //caso seja para receber a carga
                        {
                            item.Recebido = (int)RecebimentoSituacao.Recebido;
                            item.Data_recebimento = System.DateTime.Now;
                            item.Cod_usuario_recebeu = codUsuario;
                        }
                        item.Seq_Carga = seqCarga;

                        item.Objetivo = objetivo;
                        carga_Itens.Add(item);
                        //envios de andamento
                        var andamento = new Data.Andamento();
                        // DateTime.Now.Date is passed as the receipt time, so both the movement
                        // date and its confirmation time are midnight of today; the office is the
                        // destination.
                        GerarAndamentoAIncluir( andamento , protocolo, seqCarga, System.DateTime.Now.Date, destino ,codAndamento , 1 , 0 , descricao_ocorrencia );
                        andamentoList.Add(andamento);
                    }

                    // Items attached to the batch's association are inserted together with the
                    // batch when it is submitted.
                    carga.Cargas_Itens.AddRange(carga_Itens);

                    #endregion processar itens da carga

                    DataContext.Cargas.InsertOnSubmit(carga);
                    DataContext.Andamentos.InsertAllOnSubmit(andamentoList);

                    // Writes the batch, its items and the movements; this is still inside the
                    // scope, so a later failure rolls it back.
                    DataContext.Cargas.Context.SubmitChanges();

                    //atualizar o processo
                    {
                        // Loads the listed cases into the shared context and changes them in
                        // memory; the submits below write them.
                        DataContext.Processos.Where(p => protocolos.Contains(p.Protocolo)).ToList().ForEach(x =>
                        {
                            x.Tipo_Destinatario = tipoDestino;
                            x.Cod_Destinatario = destino;
                            x.Seq_Carga = seqCarga;
                            x.Seq_carga2 = seqCarga;
                            x.sub_escaninho = subEscaninho;
                            x.Cod_escaninho = codEscaninho;
                        });
                    }


                    // Andamentos.Context is the shared context itself, so this call writes the
                    // pending case changes; the ContinueOnConflict submit that follows only has
                    // work if changes remain.
                    DataContext.Andamentos.Context.SubmitChanges();
                    DataContext.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                    // Commits the batch, items, movements and case changes together.
                    scope.Complete();

                    return seqCarga;
                }
                catch (Exception exc)
                {
                    // Drops the shared context so the pending changes from the failed submit are
                    // not sent by the next caller; returning 0 tells the caller no batch number
                    // was produced.
                    scope.Dispose();
                    dataContext = null;
                    System.Windows.Forms.MessageBox.Show("Estagio 3" + exc.Message);
                    return 0;
                }
            }

        }
    }
}
