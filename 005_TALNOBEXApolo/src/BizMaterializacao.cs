/*
 * Reads a case's movements and attached documents from SQL Server and prepares each attachment's
 * bytes as a PDF. The query methods build SQL text and return one of three things: an open
 * SqlDataReader, a count, or a list that AutoMapper fills from column names. Methods that return a
 * reader leave its disposal, and through it the connection, to the caller. verificaArquivo takes
 * one DocumentoAnexado and first unwraps a CMS signature through Extrair. It then keeps the
 * content, repairs it (ReparaPdf running external tools via ExecutaComando), converts it, or
 * replaces it with a notice page, writing temporary files under the given folder. getpdfpageCount,
 * built on iTextSharp, is the shared test for whether bytes are a readable PDF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Helper;
using System.Threading;
using System.Data;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;


using System.Data.SqlClient;
using Dapper;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Helper;
using AutoMapper;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo
{
    public class BizMaterializacao
    {
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern int ShellExecute(int HWND, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// One attachment being prepared. verificaArquivo reads Extensao, TipoAssinatura, ID,
        /// NomeArquivo and Folhas, and replaces Conteudo in place with the PDF it produces.
        /// </summary>
        public class DocumentoAnexado
        {
            public int ID { get; set; }
            public string Extensao { get; set; }
            public byte[] Conteudo { get; set; }
            public string CaminhoArquivo { get; set; }
            /// <summary>
            /// Nonzero means Conteudo is a CMS signed envelope, and verificaArquivo extracts its
            /// embedded content before any other step.
            /// </summary>
            public byte TipoAssinatura { get; set; }
            public string NomeArquivo { get; set; }
            /// <summary>
            /// Printed as the movement label in the "not supported" notice page.
            /// </summary>
            public string Folhas { get; set; }
            public string DescricaoArquivo { get; set; }
            public int ChaveAndamento { get; set; }
            public bool Primeira { get; set; }
            public string NomeArquivoOriginal{get;internal set;}
        }

        /// <summary>
        /// Changes the petition's situation through a stored procedure on a linked server, on a
        /// separate lowest-priority thread, so the caller returns at once with no result or
        /// completion signal. The catch guards only creating and starting the thread; an exception
        /// raised inside the thread body is not handled by it.
        /// </summary>
        public static void AlterarSituacaoPEA(int protocolo, int codSituacao, string motivo)
        {
            try
            {
                Thread thread = new Thread(() =>
                {
                    
                     string sistema = "Cratos";
                     string preview = string.Empty;
                

                     // In the homologation environment the linked server name and the database
                     // suffix change. Otherwise the suffix stays empty, so "[link].Pej[pref]"
                     // becomes "Cratos.Pej", while here it becomes "Zefiro.PejDev".
                     if (ApoloApp.isHomologacao())
                     {
                         sistema = "Zefiro";
                         preview = "Dev";
                     }
                    
                    // Single quotes in the motive are doubled so the value stays inside its SQL
                    // literal, for example it's becomes it''s. A null motive is sent as an empty
                    // string. The [link] and [pref] markers are swapped in after Format has filled
                    // the numbered slots.
                    BizApolo.ExecuteSql((
                         String.Format("exec [link].Pej[pref].[dbo].[AlteraSituacaoPeticao] {0}, {1}, {2}, '{3}'", protocolo, ApoloApp.CodigoComarca, codSituacao, (motivo ?? string.Empty).Replace("'", "''")))
                         .Replace("[link]", sistema).Replace("[pref]", preview), false);
                });

                thread.Priority = ThreadPriority.Lowest;
                thread.Start();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the confirmed, active movements of one protocol in date order. Doc counts the
        /// movement's non-removed attachments by occurrence key, and Doc1 counts the non-removed
        /// attachments of its joined document. Internal movement types are kept only when at least
        /// one attachment row exists, and that subquery also counts removed rows.
        /// </summary>
        public static SqlDataReader GetAndamentosProcesso(int Protocolo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select a.Protocolo, a.Cod_usuario, a.Folhas, a.Data_andamento, a.Descricao_ocorrencia, a.Chave_ocorrencia, a.Cod_tipo_andamento, 
                                ta.Tipo_andamento, a.Confirmado, a.id_documento_juntada, ta.Cod_grupo_andamento, a.Confidencial, a.Cod_usuario_inclusao, 
	                            a.Cod_usuario_confirmacao, a.Cod_lotacao, (Select count(*) from Documentos_Anexados da where 
                                da.Chave_ocorrencia = a.Chave_ocorrencia and IsNull(Desentranhado,0) = 0) as Doc,(Select count(*) from Documentos_Anexados da where da.Id_documento = 
                                a.id_documento_juntada and da.Id_documento <> 0 and IsNull(Desentranhado,0) = 0) as Doc1 from Andamento a, Tipo_de_andamento ta where ((a.Protocolo = {0}))
                                and (a.Cod_tipo_andamento = ta.Cod_tipo_andamento) and a.Confirmado = 1 and IsNull(a.Situacao,0) = 0 and ((interno = 0) or (Select count(*) from Documentos_Anexados da 
                                where da.Chave_ocorrencia =  a.Chave_ocorrencia) > 0) 
	                                   order by Data_andamento ASC, Chave_ocorrencia ASC", Protocolo);


            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            // CloseConnection ties the connection's lifetime to the returned reader, so the caller
            // must dispose the reader. The connection cannot be closed here without invalidating
            // the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// Same columns and filters as the other overload, narrowed to movements whose date falls
        /// inside the inclusive range and whose typing time is at or after dataDigitacao.
        /// </summary>
        public static SqlDataReader GetAndamentosProcesso(int Protocolo, DateTime dataInicial, DateTime dataDigitacao, DateTime dataFinal)
        {
            StringBuilder sbSql = new StringBuilder();

            // "set dateformat dmy" makes SQL Server read the date strings below day-first. The
            // quoted slashes in dataDigitacao's format always print '/', while the unquoted '/' in
            // the other two formats uses the current culture's date separator. The range bounds
            // carry no time, so if Data_andamento holds a time of day, entries after midnight on
            // dataFinal fall outside BETWEEN.
            sbSql.AppendFormat(@"set dateformat dmy Select a.Protocolo, a.Cod_usuario, a.Folhas, a.Data_andamento, a.Descricao_ocorrencia, a.Chave_ocorrencia, a.Cod_tipo_andamento, 
                                ta.Tipo_andamento, a.Confirmado, a.id_documento_juntada, ta.Cod_grupo_andamento, a.Confidencial, a.Cod_usuario_inclusao, a.Cod_usuario_confirmacao, a.Cod_lotacao, 
	                            (Select count(*) from Documentos_Anexados da where 
                                da.Chave_ocorrencia = a.Chave_ocorrencia and IsNull(Desentranhado,0)=0) as Doc,(Select count(*) from Documentos_Anexados da where da.Id_documento = 
                                a.id_documento_juntada and da.Id_documento <> 0 and IsNull(Desentranhado,0)=0) as Doc1 from Andamento a, Tipo_de_andamento ta where ((a.Protocolo = {0} and a.Data_andamento between '{1}' and '{2}' and a.Data_digitacao >= '{3}')) 
                                and (a.Cod_tipo_andamento = ta.Cod_tipo_andamento) and a.Confirmado = 1 and IsNull(a.Situacao,0) = 0 and ((interno = 0) or (Select count(*) from Documentos_Anexados da 
                                where da.Chave_ocorrencia =  a.Chave_ocorrencia) > 0) order by Data_andamento ASC, Chave_ocorrencia ASC", Protocolo, dataInicial.ToString("dd/MM/yyyy"),
                                dataFinal.ToString("dd/MM/yyyy"), dataDigitacao.ToString("dd'/'MM'/'yyyy HH:mm:ss"));


            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// Counts the movements of a protocol over the given connection string. Unlike the reader
        /// queries it does not require Confirmado = 1 or Situacao 0, so it can exceed the number of
        /// rows GetAndamentosProcesso returns.
        /// </summary>
        public static int GetCountAndamentosProcesso(string conexao, int Protocolo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select   count(*)    from Andamento a, Tipo_de_andamento ta where ((a.Protocolo = {0}))
                           and (a.Cod_tipo_andamento = ta.Cod_tipo_andamento) and ((interno = 0) or (Select count(*) from Documentos_Anexados da 
                           where da.Chave_ocorrencia =  a.Chave_ocorrencia) > 0) ", Protocolo);


            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            // Disposing conn closes it once the scalar has been read. count(*) comes back as an
            // int, and a null result becomes 0.
            using (conn)
                return (cmd.ExecuteScalar() as int?).GetValueOrDefault();
        }

        /// <summary>
        /// Counts the protocol's attachments that are linked to a filed document (Id_documento not
        /// 0), including removed ones. GetPeticaoInicialProcesso, by contrast, filters on
        /// Desentranhado = 0.
        /// </summary>
        public static int GetCountPeticaoInicialProcesso(string conexao, int Protocolo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select Count(*)

								 from Documentos_Anexados da
								inner join Documentos d on d.Id_documento = da.Id_documento
								where ((da.Id_documento <> 0) and ( da.Protocolo = {0})) 
								", Protocolo);

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            using (conn)
                return (cmd.ExecuteScalar() as int?).GetValueOrDefault();
        }

        /// <summary>
        /// Lists the initial petition's non-removed attachments in display order (Ordem, then
        /// Id_anexo), together with the filing document's data. The binary Documento_anexo column
        /// is left out of the select; GetAnexoPeticao reads it for a single Id_anexo. Folhas is
        /// fixed at 0, and the caller closes the connection by disposing the reader.
        /// </summary>
        public static SqlDataReader GetPeticaoInicialProcesso(string conexao, int Protocolo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select da.Protocolo, da.Autenticidade, 0 As Folhas, Chave_ocorrencia, Descricao_doc_anexo, Extensao_arquivo, /*Documento_anexo,*/ 
								Tipo_assinatura, Id_anexo, Nome_arquivo, d.Requerente as Documento_Requerente, d.Cpf_requerente, d.Cod_tipo_protocolo, da.Id_outro_documento,
								d.Data_protocolo as data_protocolo_documento,
								d.Hora_protocolo as hora_protocolo_documento,
								d.Autenticidade as Documento_Autenticidade

								 from Documentos_Anexados da
								inner join Documentos d on d.Id_documento = da.Id_documento
								where ((da.Id_documento <> 0) and ( da.Protocolo = {0}) and da.Desentranhado = 0) 
								order by da.Ordem, Id_anexo", Protocolo);

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// Adds three counts for the protocol: attachments tied to a filed document, movements kept
        /// by the same internal/attachment rule as the reader queries, and attachments of documents
        /// joined to its movements. For example, 2 + 5 + 3 gives 10. The protocol fills all three
        /// placeholders.
        /// </summary>
        public static int GetQuantidadeDocumentos(string conexao, int Protocolo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select sum(qtde) as qtde
                                from
                                (Select Count(*) as qtde from Documentos_Anexados 
                                     where Id_documento <> 0 and Protocolo = {0}
                                union all
                                Select count(*) as qtde from Andamento a, Tipo_de_andamento ta where ((a.Protocolo = {1}))
                                    and (a.Cod_tipo_andamento = ta.Cod_tipo_andamento) and ((interno = 0) or (Select count(*) from Documentos_Anexados da 
                                    where da.Chave_ocorrencia =  a.Chave_ocorrencia) > 0)
                               union all
                               Select count(*) as qtde from Andamento a
				                    inner join Documentos d on d.id_documento = a.id_documento_juntada
				                    inner join Documentos_anexados da on da.id_documento = d.id_documento
				                    where a.protocolo={2}) as tb1", Protocolo, Protocolo, Protocolo);



            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();
            // The command waits up to 60 seconds for the union of three counts instead of the
            // 30-second default.
            cmd.CommandTimeout = 60;

            conn.Open();

            using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
            {
                // A SUM over the derived table always yields exactly one row, so the result of
                // Read is not checked. The sum of int counts is an int, and a null sum maps to 0.
                dr.Read();

                return (dr["qtde"] as int?).GetValueOrDefault();
            }
        }

        /// <summary>
        /// tipoConsulta picks the filter: 1 by document id, 2 by document id or occurrence key, 3
        /// by occurrence key. Any other value appends no where clause, so every row of
        /// Documentos_Anexados is counted. Removed attachments are included here, whereas
        /// GetPeticaoAndamento excludes them.
        /// </summary>
        public static int GetCountPeticaoAndamento( string conexao, int idDocumento, int chaveAndamento, int tipoConsulta)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(@"Select COUNT(*)

								 from Documentos_Anexados da  ");

            if (tipoConsulta == 1)
            {
                sbSql.AppendFormat(@"where da.Id_documento = {0} ", idDocumento);
            }

            if (tipoConsulta == 2)
            {
                sbSql.AppendFormat(@"where da.Id_documento = {0} or Chave_ocorrencia = {1} "
                                    , idDocumento, chaveAndamento);
            }
            if (tipoConsulta == 3)
            {
                sbSql.AppendFormat(@"where Chave_ocorrencia = {0} ", chaveAndamento);
            }

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            using (conn)
                return (cmd.ExecuteScalar() as int?).GetValueOrDefault();
        }

        /// <summary>
        /// Lists non-removed attachments of a document or a movement, using the same three
        /// tipoConsulta modes as GetCountPeticaoAndamento, ordered by Ordem and Id_anexo. The
        /// template's {0}, {1} and {2} receive the filing-document columns, the join and the where
        /// clause. tipoConsulta must therefore be 1, 2 or 3, or the where clause stays empty.
        /// </summary>
        public static SqlDataReader GetPeticaoAndamento(string conexao,  int idDocumento, int chaveAndamento, int tipoConsulta)
        {
            StringBuilder sbSql = new StringBuilder();

            // Chave_ocorrencia falls back to the document id when it is null or not positive, so
            // attachments of a filed document still get a key.
            sbSql.Append(@"Select da.Protocolo, 0 As Folhas, (case when Chave_ocorrencia > 0 then Chave_ocorrencia else d.Id_documento end) as Chave_ocorrencia, Descricao_doc_anexo, Extensao_arquivo,/* Documento_anexo,*/ Cod_tipo_protocolo,
								Tipo_assinatura, Id_anexo, Nome_arquivo, da.Autenticidade, id_outro_documento, 
								{0}
								 from Documentos_Anexados da
								 {1}
								 where 
								 {2}
							");

            string liquidaDocumento = string.Empty;
            string joinSQL = string.Empty;
            string whereSQL = string.Empty;

            if (tipoConsulta == 1)
            {
                liquidaDocumento = @"d.Requerente as Documento_Requerente, 
							d.Cpf_requerente,
							d.Data_protocolo as data_protocolo_documento,
							d.Hora_protocolo as hora_protocolo_documento,
							d.Autenticidade as Documento_Autenticidade";
                joinSQL = @"	inner join Documentos d on d.Id_documento = da.Id_documento ";

                whereSQL = string.Format(@"da.desentranhado = 0 and da.Id_documento = {0} ", idDocumento);

            }
            if (tipoConsulta == 2)
            {
                liquidaDocumento = @"d.Requerente as Documento_Requerente, 
							d.Cpf_requerente,
							d.Data_protocolo as data_protocolo_documento,
							d.Hora_protocolo as hora_protocolo_documento,
							d.Autenticidade as Documento_Autenticidade";
                joinSQL = @"	inner join Documentos d on d.Id_documento = da.Id_documento ";

                whereSQL = string.Format(@"da.desentranhado = 0 and (da.Id_documento = {0} or Chave_ocorrencia = {1}) ",
                                                                            idDocumento, chaveAndamento);

            }
            // Attachments keyed only by movement may have no filing document, so a left join is
            // used. The document columns are filled with NULL and GETDATE() to keep the same
            // column set as modes 1 and 2.
            if (tipoConsulta == 3)
            {
                liquidaDocumento = @"NULL as Documento_Requerente, 
							NULL as Cpf_requerente,
							GETDATE() as data_protocolo_documento,
							GETDATE() as hora_protocolo_documento,
							NULL as Documento_Autenticidade";

                joinSQL = @"	left join Documentos d on d.Id_documento = da.Id_documento ";

                whereSQL = string.Format(@"da.desentranhado = 0 and Chave_ocorrencia = {0} ", chaveAndamento);
            }

            sbSql.Append(@"order by da.Ordem, Id_anexo");
            // The order by is appended before Format fills the placeholders, so it lands after the
            // where clause.
            string sql = string.Format(sbSql.ToString(), liquidaDocumento, joinSQL, whereSQL);
            SqlConnection conn = new SqlConnection();;
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = conexao;
            cmd.Connection = conn;

            cmd.CommandText = sql;

            conn.Open();

            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// Ensures doc.Conteudo ends up as a PDF, returns whether that succeeded, and writes
        /// temporary files named from doc.ID under path. Some names are joined with +, so path must
        /// end with a directory separator. Unsupported or unconvertible files still return true
        /// with a one-line notice PDF. False comes only from a PDF that neither repair step
        /// rewrites, or from a converted file with no readable pages.
        /// </summary>
        public static bool verificaArquivo(string path, DocumentoAnexado doc)
        {
            int paginas = 0;
            string extensao = doc.Extensao.ToLower();
            // Removing spaces lets a padded database value such as "PDF  " compare as "pdf".
            extensao = extensao.Replace(" ", "").TrimEnd().TrimStart();

            // Salva o arquivo original recebido do Apolo
            byte[] conteudoArquivo;
            // For signed attachments, the first element of Extrair's result is the embedded
            // content. Bytes that do not decode as CMS come back from Extrair unchanged.
            if (doc.TipoAssinatura > 0)
            {
                conteudoArquivo = Extrair(doc.Conteudo)[0] as byte[];
                doc.Conteudo = conteudoArquivo;
            }
            else
            {
                conteudoArquivo = doc.Conteudo;
            }

            string idArquivo = doc.ID.ToString();
            string sourceFile = path + idArquivo + "." + extensao;

            // Testa arquivo PDF
            if (extensao.ToUpper() == "PDF")
            {
                // getpdfpageCount returns -1 for unreadable bytes, so any positive count keeps the
                // PDF as it is.
                paginas = getpdfpageCount(conteudoArquivo);
                if (paginas > 0)
                    return true;

                // Arquivo pode estar corrompido, vamos tentar repará-lo invocando um programa
                File.WriteAllBytes(Path.Combine(path, idArquivo), doc.Conteudo);
                // Faz um acerto no PDF pois detectamos que o PDF original está corrompido
                byte[] arquivoReparado = ReparaPdf(path, idArquivo);
                // ReparaPdf returns null when neither tool produced a file. The bytes were written
                // under the bare ID with no extension, which is the name passed to ReparaPdf.
                if (arquivoReparado != null)
                {
                    doc.Conteudo = arquivoReparado;
                    return true;
                }
                return false;
            }
            else
            {
                // Content already parsed as a PDF is accepted without conversion, whatever its
                // extension says.
                paginas = getpdfpageCount(conteudoArquivo);
                if (paginas <= 0)
                {
                    // Salva o arquivo original para que possa ser convertido para PDF
                    File.WriteAllBytes(sourceFile, conteudoArquivo);

                    // Se for um arquivo .doc, converte para .pdf
                    if (extensao.Contains("doc") || extensao.Contains("rtf") ||
                        extensao.Contains("txt") || extensao.Contains("docx") ||
                        extensao.Contains("xls") || extensao.Contains("jpeg") ||
                    extensao.Contains("jpg") || extensao.Contains("html") || extensao.Contains("htm"))
                    {
                        // Usa um Guid para criar o nome do arquivo.
                        Guid g = Guid.NewGuid();

                        // Nome do arquivo em PDF
                        string destinationFile = path + "pdfSaved" + g.ToString("n") + ".pdf";

                        // The extension list is tested with Contains, so "docx" already matches
                        // "doc" and "html" matches "htm". If ConvertToPdf reports failure, a
                        // generic page naming the file is written to the destination instead, so
                        // the existence check below still finds a PDF.
                        if (!Pdf.ConvertToPdf(sourceFile, destinationFile, extensao))
                        {
                            iTextSharp.text.Font fontCode = FontFactory.GetFont(FontFactory.HELVETICA, 10, iTextSharp.text.Font.NORMAL);

                            // Cria uma página genérica dizendo que o documento não pode ser convertido
                            byte[] arquivoPDF = Pdf.CreatePaginaGenerica(FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.BOLD),
                                new string[] { "Data Andamento", "Tipo do Andamento" }, fontCode, DateTime.Now.ToString("dd/MM/yyyy"),
                                "ERRO", string.Format("Não foi possível obter o arquivo {0}, e este não foi incluído na montagem", doc.NomeArquivo));

                            // The error page takes the conversion's place, so the document appears
                            // as a notice instead of being dropped.
                            File.WriteAllBytes(destinationFile, arquivoPDF);
                        }

                        // Verifica se o arquivo foi convertido sem problemas
                        if (File.Exists(destinationFile))
                        {
                            // Substitui os arquivos como se a conversão tivesse sido direta
                            File.Delete(sourceFile);
                            // The converted PDF is copied under the original name, so the read
                            // after this block picks it up from sourceFile.
                            File.Copy(destinationFile, sourceFile);

                            // Remove o arquivo que serviu para exportar.
                            File.Delete(destinationFile);
                        }
                        else
                        {
                            // A failed conversion always writes the error page, so this branch
                            // runs only when ConvertToPdf reports success without leaving a file.
                            // The source is renamed with its extension appended again, so
                            // "12.html" becomes "12.htmlhtml", before PrintIt is tried on it.
                            File.Move(sourceFile, sourceFile + extensao);

                            //Testando uma tentativa de corrigir HTML que não gerou arquivo pdf valido					
                            byte[] arquivoReparado = new Pdf().PrintIt(0, sourceFile + extensao);

                            // When printing yields nothing, a one-paragraph PDF saying the file is
                            // unsupported replaces the content, and the method still returns true.
                            if (arquivoReparado == null)
                            {
                                MemoryStream ms = new MemoryStream();
                                Document document = new Document();
                                iTextSharp.text.pdf.PdfWriter writer = PdfWriter.GetInstance(document, ms);
                                // CloseStream set to false keeps the MemoryStream open after
                                // document.Close, so ToArray can read the finished PDF.
                                writer.CloseStream = false;
                                document.Open();

                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat(@"Atenção! O arquivo {0}, do Movimento {1} não é suportado e não foi incluído na montagem", doc.NomeArquivo, doc.Folhas);
                                document.Add(new Paragraph(sb.ToString()));

                                document.Close();
                                doc.Conteudo = ms.ToArray();

                                return true;
                            }
                            else
                            {
                                doc.Conteudo = arquivoReparado;
                                return true;
                            }
                        }
                    }

                    else
                    {
                        // Não trata os arquivos com extensões não acertadas
                        MemoryStream ms = new MemoryStream();
                        // Extensions outside the list get the same notice page without any
                        // conversion attempt.
                        Document document = new Document();
                        iTextSharp.text.pdf.PdfWriter writer = PdfWriter.GetInstance(document, ms);
                        writer.CloseStream = false;
                        document.Open();

                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(@"Atenção! O arquivo {0}, do Movimento {1} não é suportado e não foi incluído na montagem", doc.NomeArquivo, doc.Folhas);
                        document.Add(new Paragraph(sb.ToString()));

                        document.Close();
                        doc.Conteudo = ms.ToArray();

                        return true;
                    }

                    // Reached after a successful copy: the converted bytes become the content, and
                    // their page count decides the result.
                    conteudoArquivo = File.ReadAllBytes(sourceFile);
                    doc.Conteudo = conteudoArquivo;

                    paginas = getpdfpageCount(conteudoArquivo);

                    // Removes the temporary copy once its bytes are held in doc.Conteudo.
                    File.Delete(sourceFile);

                } // End if

                // A converted file with zero readable pages returns false here.
                return (paginas > 0);

            } // End else

        } // Fim VerificaArquivo()

        /// <summary>
        /// Runs two external tools on path/nomeArquivo and returns the first usable output.
        /// pdfdecrypt's output counts only if iTextSharp reads at least one page from it; pdftk's
        /// is returned as soon as the file exists. Returns null when neither tool leaves a file.
        /// </summary>
        public static byte[] ReparaPdf(string path, string nomeArquivo)
        {
            byte[] conteudo = null;
            // Usa um Guid para criar o nome do arquivo.
            Guid g = Guid.NewGuid();

            // Nome do arquivo em PDF
            string destinationFile = path + "pdfSaved" + g.ToString("n") + ".pdf";
            // decrypt set to true selects pdfdecrypt. The GUID name keeps repairs running in the
            // same folder from overwriting each other's output.
            ExecutaComando(Path.Combine(path, nomeArquivo), destinationFile, true);

            // Se o arquivo criado fora diferente de 0, devolve o conteúdo no end.
            if (File.Exists(destinationFile))
            {
                //Ler
                conteudo = File.ReadAllBytes(destinationFile);
                // For the first tool, only a positive page count is accepted as success.
                if (getpdfpageCount(conteudo) > 0)
                    return conteudo;
                File.Delete(destinationFile);
            }

            // Se o arquivo estava em 0, então tenta uma outra abordagem
            conteudo = null;
            // The same destination name is reused. The earlier unparsable pdfdecrypt output was
            // removed above, so null is returned if pdftk is absent.
            ExecutaComando(Path.Combine(path, nomeArquivo), destinationFile, false);

            // pdftk output is returned without a page check, so the caller may receive bytes that
            // iTextSharp cannot read.
            if (File.Exists(destinationFile))
            {
                //Ler
                conteudo = File.ReadAllBytes(destinationFile);
            }

            return conteudo;
        }

        /// <summary>
        /// Runs pdfdecrypt or pdftk from the sdk-base-com folder with quoted input and output
        /// paths, and blocks until the process exits. Every call also sets the shared
        /// ApoloApp.DiretorioApolo to a fixed folder, which other code reading that value will then
        /// see.
        /// </summary>
        private static void ExecutaComando(string inputFile, string destinationFile, bool decrypt)
        {
            ApoloApp.DiretorioApolo = "c:\\apolo";
            ProcessStartInfo ps = new ProcessStartInfo();
            ps.CreateNoWindow = true;
            ps.UseShellExecute = false;
            ps.WindowStyle = ProcessWindowStyle.Hidden;
            ps.FileName = "cmd.exe";

            if (decrypt)
            {
                string cmdComand = ApoloApp.DiretorioApolo + "\\sdk-base-com\\" + "pdfdecrypt.exe";
                // The decrypt tool is written out from the embedded resource on first use. The
                // sdk-base-com folder must already exist, or WriteAllBytes throws.
                if (!File.Exists(cmdComand))
                    File.WriteAllBytes(cmdComand, TALNOBEX.Apolo.Properties.Resources.pdfdecrypt);

                ps.FileName = cmdComand;
                ps.Arguments = " -i \"" + inputFile + "\" -o \"" + destinationFile + "\"";
            }
            else
            {
                string cmdComand = ApoloApp.DiretorioApolo + "\\sdk-base-com\\" + "pdftk.exe";
                // pdftk is not written out from any resource. When it is absent the call returns
                // without output, and ReparaPdf's second attempt yields null.
                if (!File.Exists(cmdComand))
                    return;

                ps.FileName = cmdComand;
                ps.Arguments = " \"" + inputFile + "\" output \"" + destinationFile + "\" dont_ask";
            }

            using (Process p = Process.Start(ps))
            {
                // There is no timeout, so a tool that never exits blocks the calling thread.
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Converts a text file to PDF at destinationFile and loads the result into doc.Conteudo.
        /// ConvertToPdf's result is not checked, so a missing destination surfaces as a
        /// FileNotFoundException from ReadAllBytes.
        /// </summary>
        public static void CriaPDFFromText(string _fileName, string destinationFile, TALNOBEX.Apolo.BizMaterializacao.DocumentoAnexado doc)
        {
            Pdf.ConvertToPdf(_fileName, destinationFile, "txt");

            byte[] arquivoPDF = File.ReadAllBytes(destinationFile);
            doc.Conteudo = arquivoPDF;
        }

        /// <summary>
        /// Any exception from iTextSharp, including one caused by null input, maps to -1. Otherwise
        /// the page count is returned, and callers treat 0 or less as not a usable PDF.
        /// </summary>
        private static int getpdfpageCount(byte[] documento)
        {
            try
            {
                iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(documento);						
                return pdfReader.NumberOfPages;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Drives the PDFCreator COM object: it starts it without the default printer, sets
        /// autosave options, clears its cache, converts a file and starts it again. Returns false
        /// in every case, so the result carries no success information.
        /// </summary>
        public static Boolean ConvertDoc(string Input, string Extensao)
        {
            ProcessStartInfo pi = new ProcessStartInfo("cmd.exe");
            pi.Arguments = @"/c C:\Program Files(X86)\PDFCreator\PDFCreator.exe /PF ""C:\temp\296.doc"" /NoStart";

            PDFCreator.clsPDFCreatorClass objPDFcreator = new PDFCreator.clsPDFCreatorClass();

            string sPDFCreatorSwitches = "/NoProcessingAtStartup";
            objPDFcreator.cStart(sPDFCreatorSwitches, false);/* false means: not using default printer */

            PDFCreator.clsPDFCreatorOptions objOptions = new PDFCreator.clsPDFCreatorOptionsClass();

            objOptions.UseAutosave = 1;
            objOptions.UseAutosaveDirectory = 1;
            objOptions.AutosaveDirectory = "c:\\temp\\";
            objOptions.AutosaveFormat = 0;
            objOptions.AutosaveFilename = "teste.pdf";


            objPDFcreator.cOptions = objOptions;

            objPDFcreator.cClearCache();

            objPDFcreator.cConvertFile("c:\\temp\\296.doc", "c:\\temp\\296.pdf", "PDF/X");

            objPDFcreator.cStart(sPDFCreatorSwitches, false);

            return false;
        }

        /// <summary>
        /// Unwraps CMS signed content and returns {content bytes, signer names}. Bytes that do not
        /// decode as CMS come back unchanged with an empty name string. A detached signature throws
        /// because no content travels with it.
        /// </summary>
        public static object[] Extrair(byte[] conteudo)
        {
            SignedCms sc = null;
            string cerificado = string.Empty;
            
            try
            {
                sc = LoadOrCreateNewSignedMessageFromFile(conteudo, false, false);
                

            }
            catch (CryptographicException)
            {
                return new object[] { conteudo, "" };
            }
            catch (Exception)
            {
                return new object[] { conteudo, "" };
            }

            if (sc == null)
                return new object[] {conteudo, ""};

            if (sc.Detached)
                throw new System.Exception(
                    "O arquivo selecionado contém uma Assinatura Digital mas não contém o conteúdo embutido na assinatura. Impossível extrair o conteúdo.");

            SignerInfoEnumerator s = sc.SignerInfos.GetEnumerator();

            // Collects the CN value of each signer certificate's subject, joined with no
            // separator: subjects "CN=A, O=B" and "CN=C" give "AC". The subject is split on every
            // comma, so a CN that itself contains a comma keeps only the text before that comma.
            while (s.MoveNext())
            {
                string[] names = s.Current.Certificate.SubjectName.Name.Split(',');
                foreach (string name in names)
                {
                    int pos = name.IndexOf("=");
                    if (pos < 0)
                        continue;

                    string field = name.Substring(0, pos).Trim();
                    string value = name.Substring(pos + 1);

                    switch (field)
                    {
                        case "CN":
                            cerificado = cerificado + value;
                            break;
                    }
                }
            }

            // ContentInfo.Content is the data that was signed, without the signature envelope.
            return new object[]{sc.ContentInfo.Content,cerificado};
        }

        /// <summary>
        /// Decodes conteudo as a CMS signed message. On any decode failure it returns null when
        /// create is false, or wraps the raw bytes in a new SignedCms otherwise. Extrair passes
        /// create as false, so unsigned bytes reach it as null.
        /// </summary>
        private static SignedCms LoadOrCreateNewSignedMessageFromFile(byte[] conteudo
                      , bool detached, bool create)
        {
            // Decode from the buffered arrayBytes
            SignedCms signedCms = new SignedCms();
            try
            {

                signedCms.Decode(conteudo);  //Só funciona se for o SignedCms
            }
            catch
            {
                // Not a pkcs #7 signed message
                if (create)
                    signedCms = new SignedCms(new ContentInfo(conteudo), detached);  //Não cai aqui
                else
                    signedCms = null;
            }
            return signedCms;
        }

        /// <summary>
        /// Adds a two-column header table spanning the page width, holding the first two titles.
        /// Widths of 0.35:2 give about 15% and 85%, and titulo needs at least two entries.
        /// </summary>
        public static void GerarTabelaCabecalho(Document document, iTextSharp.text.Font tableTitleFont, string[] titulo)
        {
            PdfPTable tableHeader = new PdfPTable(2);
            tableHeader.SpacingBefore = 10f;
            tableHeader.WidthPercentage = 100f;
            tableHeader.SetWidths(new float[] { 0.35f, 2f });

            CreateTableHelper.InserirCelulaNaTabela(tableTitleFont, titulo[0],
                tableHeader, null, 1);

            CreateTableHelper.InserirCelulaNaTabela(tableTitleFont, titulo[1],
                tableHeader);

            document.Add(tableHeader);
        }

        /// <summary>
        /// Reads the binary Documento_anexo of one attachment. SequentialAccess lets the caller
        /// stream the large column instead of buffering the whole row, but columns must then be
        /// read in order.
        /// </summary>
        internal static SqlDataReader GetAnexoPeticao(int idAnexo)
        {
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendFormat(@"Select Documento_anexo from Documentos_Anexados da where id_anexo={0}", idAnexo);


            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();

            conn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString(); 

            conn.Open();

            return cmd.ExecuteReader(CommandBehavior.SequentialAccess);       
        }

        public static List<MovimentoEAnexo> GetPeticaoInicialProcesso(int protocolo)
        {
            var sbSql = @"Select ROW_NUMBER() OVER (PARTITION BY da.Id_documento order by da.Ordem, da.Id_anexo) as OrdemAnexo,
                                    da.Id_anexo as Id_anexo,
                                    RTrim(da.Extensao_arquivo) as Extensao,
		                            da.Documento_anexo as Conteudo,
		                            null as CaminhoArquivo,
		                            da.Tipo_assinatura as TipoAssinatura,
		                            da.Nome_arquivo as NomeArquivo,
		                            0 as Folhas,
		                            da.Descricao_doc_anexo as DescricaoArquivo,
		                            Chave_ocorrencia    as ChaveAndamento,
		                            0 as Primeira,
		                            Nome_arquivo  as  NomeArquivoOriginal,
	                                d.Requerente as Documento_Requerente, 
		                            d.Cpf_requerente, 
		                            d.Cod_tipo_protocolo, 
		                            da.Id_outro_documento,
		                            d.Data_protocolo as data_protocolo_documento,
		                            d.Hora_protocolo as hora_protocolo_documento,
		                            d.Autenticidade as Documento_Autenticidade,
		                            da.Autenticidade,
                                    'Petição Inicial' as Tipo_andamento,
                                    d.Protocolo  
								 from Documentos_Anexados da
								inner join Documentos d on d.Id_documento = da.Id_documento
								where ((da.Id_documento <> 0) and ( da.Protocolo = @p0) and da.Desentranhado = 0) 
								order by da.Ordem, Id_anexo";


            // The static map is registered again on every call, before mapping.
            Mapper.CreateMap<IDataReader, MovimentoEAnexo>();
                        
            var conn = new SqlConnection();
            var cmd = new SqlCommand();

            conn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            // The parameter only has to be in place before execution; opening the connection first
            // does not affect it.
            cmd.Parameters.Add(new SqlParameter("@p0", protocolo));

            
            // CloseConnection closes the connection when the reader is disposed after mapping.
            using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess | CommandBehavior.CloseConnection))
                return Mapper.Map<IDataReader, List<MovimentoEAnexo>>(dr);

        }

        /// <summary>
        /// Returns one row per pairing of a movement with an attachment, limited to confirmed
        /// movements with Situacao 0. Attachments come from two sources: those keyed to the
        /// movement (da) and those of the document joined to it (da1), and IsNull takes the da
        /// value first. A movement with 2 keyed and 3 joined attachments gives 6 rows. A
        /// non-internal movement with none gives one row whose attachment columns are null.
        /// </summary>
        internal static List<MovimentoEAnexo> GetAndamentoProcesso(int protocolo, DateTime? dataInicial, DateTime? dataFinal)
        {
            // The nolock hints read without waiting for locks, so rows that other transactions are
            // still writing can appear in the result.
            var sbSql = @"With Andamentos as
                                (
		                                Select a.Protocolo, a.Cod_usuario, a.Folhas, a.Data_andamento, a.Descricao_ocorrencia, a.Chave_ocorrencia, a.Cod_tipo_andamento, 
				                                ta.Tipo_andamento, a.Confirmado, a.id_documento_juntada, ta.Cod_grupo_andamento, a.Confidencial, a.Cod_usuario_inclusao, 
				                                a.Cod_usuario_confirmacao, a.Cod_lotacao, ta.interno--, 
				                                from Andamento a with (nolock)
				                                inner join Tipo_de_andamento ta with (nolock) on ta.Cod_tipo_andamento = a.Cod_tipo_andamento
				                                where ((a.Protocolo = @p0)) 
				                                        and a.Confirmado = 1 and IsNull(a.Situacao,0) = 0 
                                )
                                Select ROW_NUMBER() OVER 
                                        (PARTITION BY a.Chave_ocorrencia, IsNull(da.Id_documento, da1.Id_documento) order by IsNull(da.Ordem, da1.Ordem), IsNull(da.Id_anexo, da1.Id_anexo)) as OrdemAnexo,
	                                    IsNull(da.Id_anexo, da1.Id_anexo) as Id_anexo,
	                                    IsNull(da.Extensao_arquivo, da1.Extensao_arquivo) as Extensao,
                                        IsNull(da.Documento_anexo, da1.Documento_anexo) as Conteudo,
	                                    null as CaminhoArquivo,
	                                    IsNUll(da.Tipo_assinatura, da1.Tipo_assinatura) as TipoAssinatura,
	                                    IsNull(da.Nome_arquivo, da1.Nome_arquivo) as NomeArquivo,
	                                    a.Folhas,
	                                    IsNull(da.Descricao_doc_anexo, da1.Descricao_doc_anexo) as DescricaoArquivo,
	                                    a.Chave_ocorrencia as ChaveAndamento, 
	                                    0 as Primeira,
	                                    IsNull(da.Nome_arquivo, da1.Nome_arquivo) as NomeArquivoOriginal,
	                                    d.Requerente as Documento_Requerente, 
  	                                    d.Cpf_requerente, 
	                                    d.Cod_tipo_protocolo, 
	                                    da.Id_outro_documento,
	                                    d.Data_protocolo as data_protocolo_documento,
	                                    d.Hora_protocolo as hora_protocolo_documento,
	                                    d.Autenticidade as Documento_Autenticidade,
	                                    IsNull(da.Autenticidade, da1.Autenticidade) as Autenticidade,
                                        a.Data_andamento,
	                                    a.Descricao_ocorrencia,
	                                    a.Tipo_andamento,
	                                    IsNull(da.Ordem, da1.Ordem) as Ordem,
                                        IsNull(d.Protocolo, 0) as Protocolo,
                                        a.Cod_tipo_andamento,
                                        a.Cod_grupo_andamento
	                                    from Andamentos a
                                    left join Documentos_Anexados da with (nolock) on da.Chave_ocorrencia = a.Chave_ocorrencia and IsNull(da.Desentranhado,0)=0--and a.Doc > 0
                                    left join Documentos_Anexados da1 with (nolock) on da1.Id_documento = a.id_documento_juntada and da1.Id_documento > 0 and IsNull(da1.Desentranhado,0)=0 --and Doc1 > 0	
                                    left join Documentos d on d.Id_documento = da1.Id_documento
                                    where (a.interno = 0 or da.Id_anexo > 0 or da1.Id_anexo > 0)";
                                    
           // The map is registered again on every call, as in GetPeticaoInicialProcesso.
           Mapper.CreateMap<IDataReader, MovimentoEAnexo>();

            var conn = new SqlConnection();
            var cmd = new SqlCommand();

            conn.ConnectionString = ApoloApp.GetConnection();
            cmd.Connection = conn;

            cmd.CommandText = sbSql.ToString();

            conn.Open();

            cmd.Parameters.Add(new SqlParameter("@p0", protocolo));

            // The outer select has no ORDER BY, so rows come in whatever order SQL Server returns
            // them. Sorting needs Data_andamento, Ordem and OrdemAnexo. Disposing the reader after
            // mapping also closes the connection.
            using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess | CommandBehavior.CloseConnection))
                return Mapper.Map<IDataReader, List<MovimentoEAnexo>>(dr);
        }
    }
}
