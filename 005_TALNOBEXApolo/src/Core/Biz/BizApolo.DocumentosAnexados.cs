/*
 * Static query and update helpers for documents, attachments, processes, judgments, debt
 * certificates, movement records and cargo shipments. The queries and updates that go through the
 * shared DataContext read and save in that one context. GetCdaProcesso, GetSentenca, GetProcesso
 * and GetCargaEItens build a new SQLMandadosDataContext on ApoloApp.GetConnection() for each call.
 * The two raw-SQL methods open their own SqlConnection and show any exception in a MessageBox
 * instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <summary>
        /// Returns how many attachment rows point at the document id; zero means none. The
        /// desentranhado argument plays no part in the count.
        /// </summary>
        public static int GetDocumentoAnexadoByIdDocumento(int codigo, bool desentranhado = false)
        {
            return DataContext.Documentos_Anexados.Count(da => da.Id_documento == codigo);
        }

        /// <summary>
        /// Cancels only documents whose Protocolo is in the list and whose Autenticidade equals 6;
        /// others with the same protocol keep their state.
        /// </summary>
        public static void AlteraStatusDocumento(List<int> docADeletar)
        {
            foreach (var doc in DataContext.Documentos.Where(d => docADeletar.Contains(d.Protocolo) && d.Autenticidade == 6).ToList())
            {
                doc.Cod_situacao = 1; //cancelado
                doc.Observacao = "Documento cancelado automaticamente em vista de erro de gravação dos anexos no PEA";
            }

            // One SubmitChanges saves every changed document together, after the loop has marked
            // them all.
            DataContext.Documentos.Context.SubmitChanges();
        }

        /// <summary>
        /// Marks attachments as checked by codUsuario and stamps the print date, sending the ids in
        /// batches of ten. With 23 ids the loop runs three updates: ten, ten, then three.
        /// </summary>
        public static void AtualizaDocumento(List<int> listaAAtualizar, int codUsuario)
        {
            while (listaAAtualizar.Count() > 0)
            {
                List<int> aAtualizar = listaAAtualizar.Take(10).ToList();

                // The "set dateformat dmy" prefix makes SQL Server read the quoted DateTime.Now
                // text as day-month-year. The IsNull clause skips rows this same user has already
                // checked, so it also matches rows with no checker yet.
                string sSql = string.Format(@"set dateformat dmy Update Documentos_anexados set Cod_usuario_conferiu={0}, DataImpressao='{1}' 
                                              where Id_anexo in ({2}) and IsNull(Cod_usuario_conferiu, 0)<>{3}",
                                            codUsuario, DateTime.Now, string.Join(", ", aAtualizar.Select(x => string.Format("{0}", x)).ToArray()), codUsuario);

                SqlConnection scon = new SqlConnection(ApoloApp.GetConnection());

                try
                {
                    scon.Open();
                    var cmd = new SqlCommand { Connection = scon, CommandText = sSql.ToString(), CommandType = CommandType.Text };
                    cmd.ExecuteNonQuery();
                    scon.Close();

                    // Removing the sent ids shrinks the list and ends the loop once it is empty.
                    // RemoveAll drops repeated ids too.
                    listaAAtualizar.RemoveAll(item => aAtualizar.Contains(item));
                }
                catch (Exception ex)
                {
                    // Clearing the list stops the loop after a failure. Batches already sent stay
                    // updated and the rest are not attempted.
                    listaAAtualizar.Clear();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns the document with that id, or null when none exists.
        /// </summary>
        internal static Documentos GetDocumentoDenuncia(int idOutroDocumento)
        {
            return DataContext.Documentos.Where(d => d.Id_documento == idOutroDocumento).FirstOrDefault();
        }

        internal static List<Certidao_Divida_Ativa> GetCdaProcesso(int protocolo)
        {
            var contexto = new TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var certidoes = contexto.Certidao_Divida_Ativas.Where(l => l.Protocolo == protocolo);
            return certidoes.ToList();
        }

        public static List<Sentenca> GetSentenca(int protocolo, int codParte)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();

            // Sentences are tied to the party through the pair (Protocolo, Seq_parte), then
            // filtered by the party code. So a party with no matching process-party row yields an
            // empty list.
            return (from s in contexto.Sentencas
                    join pp in contexto.Processo_Partes on new { s.Protocolo, s.Seq_parte } equals new { pp.Protocolo, pp.Seq_parte }
                    where pp.Protocolo == protocolo && pp.Cod_parte == codParte
                    select s).ToList();
        }

        public static Processo GetProcesso(int protocolo)
        {
            var contexto = new TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var certidoes = contexto.Processos.Where(p => p.Protocolo == protocolo);
            return certidoes.FirstOrDefault();
        }

        /// <summary>
        /// Summarises the day's movements per Lote for one lotacao. Only rows whose description
        /// exceeds 100 characters, that have a Lote, and that fall in the listed groups or types
        /// are counted.
        /// </summary>
        public static Dictionary<int, string> GetAndamento(DateTime data, string codLotacao)
        {
            string sSql = @"set dateformat dmy Select Tipo_andamento, u.Nome_usuario, Lote, Count(*) as Qtde from andamento a
                                           inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
                                           left join Usuarios u on u.Cod_usuario = a.Cod_usuario_confirmacao 
                                             where Len(cast(Descricao_ocorrencia as varchar(max))) > 100 and Lote is not null 
                                                and (ta.Cod_grupo_andamento in (41,42,61,62,63,85) or a.Cod_tipo_andamento in (62,338))
	                                            and a.Data_andamento = @data and a.Cod_lotacao = @codLotacao
                                          group by Tipo_andamento, u.Nome_usuario, Lote";

            Dictionary<int, string> dct = new Dictionary<int, string>();
            SqlConnection scon = new SqlConnection(ApoloApp.GetConnection());

            try
            {
                scon.Open();
                var cmd = new SqlCommand { Connection = scon, CommandText = sSql, CommandType = CommandType.Text };
                cmd.Parameters.AddWithValue("@data", data);
                // A null codLotacao becomes DBNull. In SQL, "= NULL" matches no rows, so the
                // result is then empty.
                cmd.Parameters.AddWithValue("@codLotacao", (object)codLotacao ?? DBNull.Value);

                var reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    string tipoAndamento = reader["Tipo_andamento"] as string;
                    string nomeUsuario = reader["Nome_usuario"] as string;

                    int lote = (reader["Lote"] as int?).GetValueOrDefault();
                    int qtde = (reader["Qtde"] as int?).GetValueOrDefault();

                    // Builds "type=user=count andamento(s)". For example, 3 rows of type T give
                    // "T=" plus the capitalised user name plus "=3 andamento(s)".
                    string valor = tipoAndamento + "=" + nomeUsuario.Capitalize() + "=" + qtde.ToString() + " andamento(s)";

                    // When one Lote groups under several types or users, the later row replaces
                    // the earlier one and reading goes on.
                    dct[lote] = valor;
                }

                scon.Close();
            }
            catch (Exception ex)
            {
                // On any error the message is shown and whatever was read so far is still
                // returned.
                MessageBox.Show(ex.Message);
            }

            return dct;
        }

        /// <summary>
        /// Inner join: each result is one item repeated with its shipment's header fields. A
        /// shipment with no items, or an unknown seqCarga, gives an empty list.
        /// </summary>
        public static List<CargasEItens> GetCargaEItens(int seqCarga)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var sel = from c in context.Cargas
                      join ci in context.Cargas_Itens on c.Seq_Carga equals ci.Seq_Carga
                      where c.Seq_Carga == seqCarga
                      select new CargasEItens
                      {
                          SeqCarga = c.Seq_Carga,
                          Data = c.Data,
                          Origem = c.Origem,
                          Destino = c.Destino,
                          TipoOrigem = c.Tipo_Origem,
                          TipoDestino = c.Tipo_Destino,
                          Protocolo = ci.Protocolo,
                          Recebido = ci.Recebido,
                          DataRecebimento = ci.Data_recebimento,
                          DataCancelamento = ci.Data_cancelamento,
                      };
            return sel.ToList();
        }
    }
}
