/*
 * Gathers what is needed to print a process as a PDF into a ProcessoPDFModel, and can also render
 * a one-paragraph PDF notice for a file that cannot be included. FillPDFGeneratorModel maps the
 * process data, subjects, parties and lawyers. It then calls GetAndamentos for the movements and
 * GetDocumentosAnexados for the attached documents, passing one progress callback whose values
 * stay at or below 90. GetDocumentosAnexados first hands each row of
 * GetDocumentosOrfeuAindaNaoBaixados to InserDocumentosFromPEA, then reads initial petitions and
 * each movement's filings, fetching every file's bytes separately through GetConteudo.
 * ReturnEmptyFile looks up Folhas in the model's Andamentos, so it depends on the model having
 * been filled first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;
using DocumentoAnexado = TALNOBEX.Apolo.Model.ProcessoPDFModel.DocumentoAnexado;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class PDFGeneratorFactory
    {
        #region Modelo do processo

        /// <summary>
        /// Monta o modelo do PDF do processo: dados, partes, assuntos, andamentos e documentos.
        /// Com chaveOcorrencia maior que zero ficam só aquele andamento e os seus documentos. O
        /// progresso pode ser null.
        /// </summary>
        public ProcessoPDFModel FillPDFGeneratorModel(int protocolo, int chaveOcorrencia, Action<int, string> progress)
        {
            // Swapping a null callback for an empty delegate lets every later progress call,
            // including those inside GetDocumentosAnexados, run without a null check.
            progress = progress ?? delegate { };
            progress(5, "Obtendo dados do processo");

            // When the lookup returns null, a blank DadosProcesso holding only the protocol is
            // used, so the model is still built, with null or default fields instead of an
            // exception.
            DadosProcesso dados = BizProcesso.GetDadosProcesso(protocolo) ?? new DadosProcesso { Protocolo = protocolo };

            // TipoFeito maps the Criminal code to "Crime" and the Civel code to "Cível", and any
            // other code to an empty string. Null subject, party and lawyer lists become empty
            // lists, so the Select calls never see null.
            var processo = new ProcessoPDFModel
            {
                CodComarca = ApoloApp.CodigoComarca,
                Comarca = dados.Comarca ?? ApoloApp.Comarca,
                CodLotacao = dados.Cod_lotacao,
                Lotacao = dados.Lotacao,
                Protocolo = dados.Protocolo,
                TipoFeito = dados.Cod_tipo_feito == (int)BizApolo.Tipo_de_Jurisdicao.Criminal ? "Crime" : dados.Cod_tipo_feito == (int)BizApolo.Tipo_de_Jurisdicao.Civel ? "Cível" : "",
                GrupoProcesso = dados.GrupoProcesso,
                NumeroUnico = dados.NumeroUnico,
                ValorCausa = dados.Valor_causa,
                DiasTramitando = dados.DiasTramitando,
                DescricaoMotivoGratuidade = dados.DescricaoMotivoGratuidade,
                Gratuidade = dados.Gratuidade,
                CodMotivoGratuidade = dados.Cod_motivo_gratuidade,
                DataProtocolo = dados.Data_Protocolo,
                DataEncerramento = dados.Data_encerramento,
                TipoProcesso = dados.Tipo_processo,
                ProcessoVirtual = dados.Virtual ?? false,
                AssuntosCNJ = (dados.Assuntos ?? new List<AssuntosCNJ>()).Select(a => new ProcessoPDFModel.AssuntoCNJ { Principal = a.AssuntoPrincipal, DescricaoAssunto = a.DescAssunto }).ToList(),
                PartesProcesso = (dados.Partes ?? new List<ParteProcesso>()).Select(p => new ProcessoPDFModel.Parte
                {
                    TipoParte = p.TipoDeParte != null ? p.TipoDeParte.Tipo : null,
                    NomeParte = p.NomeParte,
                    AdvogadoParte = (p.Advogados ?? new List<AdvogadoDaParte>()).Select(a => new ProcessoPDFModel.Advogado { SequenciaAdvogado = a.SeqAdvogado, NomeAdvogado = a.NomeAdvogado, OabAdvogado = a.OAB }).ToList()
                }).ToList()
            };

            // The occurrence filter for movements is applied while the rows are read in
            // GetAndamentos.
            processo.Andamentos = GetAndamentos(processo, chaveOcorrencia);
            // The document filter is applied only to the finished list, so GetDocumentosAnexados
            // still runs its PEA step and reads every document of the process before the result is
            // narrowed. For example, key 17 keeps only documents whose ChaveOcorrencia is 17.
            processo.DocumentosAnexados = GetDocumentosAnexados(processo, progress)
                .Where(d => chaveOcorrencia <= 0 || d.ChaveOcorrencia == chaveOcorrencia).ToList();

            return processo;
        }

        /// <summary>
        /// Andamentos confirmados do processo, em ordem de data, com quem os confirmou.
        /// </summary>
        private List<ProcessoPDFModel.Andamento> GetAndamentos(ProcessoPDFModel processo, int chaveOcorrencia)
        {
            var andamentos = new List<ProcessoPDFModel.Andamento>();
            using (SqlDataReader reader = BizMaterializacao.GetAndamentosProcesso(processo.Protocolo))
            {
                while (reader.Read())
                {
                    // A null key becomes 0, so with a positive filter key such a row is always
                    // skipped, because 0 never equals that key.
                    int chave = reader["Chave_ocorrencia"] as int? ?? 0;
                    if (chaveOcorrencia > 0 && chave != chaveOcorrencia)
                        continue;

                    var andamento = new ProcessoPDFModel.Andamento
                    {
                        ChaveOcorrencia = chave,
                        DataAndamento = reader["Data_andamento"] as DateTime? ?? default(DateTime),
                        TipoAndamento = reader["Tipo_andamento"] as string,
                        DescricaoAndamento = reader["Descricao_ocorrencia"] as string,
                        Folhas = Convert.ToString(reader["Folhas"]),
                        CodTipoAndamento = Convert.ToInt32(reader["Cod_tipo_andamento"] is DBNull ? 0 : reader["Cod_tipo_andamento"]),
                        CodGrupoDeAndamento = Convert.ToInt32(reader["Cod_grupo_andamento"] is DBNull ? 0 : reader["Cod_grupo_andamento"]),
                        Protocolo = processo.Protocolo,
                        CodComarca = processo.CodComarca,
                        CodLotacao = reader["Cod_lotacao"] as string
                    };

                    // A missing or zero confirming user skips the lookup, leaving
                    // NomeDoUsuarioQueConfirmou, Matricula and CodTipoUsuario unset on the
                    // movement.
                    int codUsuario = Convert.ToInt32(reader["Cod_usuario_confirmacao"] is DBNull ? 0 : reader["Cod_usuario_confirmacao"]);
                    // BizApolo.GetUsuario runs once per row while the reader is still open.
                    Usuario usuario = codUsuario > 0 ? BizApolo.GetUsuario(codUsuario) : null;
                    if (usuario != null)
                    {
                        andamento.NomeDoUsuarioQueConfirmou = usuario.Nome_usuario;
                        // A null Matricula or Cod_Tipo_usuario is stored as 0.
                        andamento.Matricula = usuario.Matricula ?? 0;
                        andamento.CodTipoUsuario = usuario.Cod_Tipo_usuario ?? 0;
                    }

                    andamentos.Add(andamento);
                }
            }
            return andamentos;
        }

        #endregion

        /// <summary>
        /// Runs in three phases and reports progress as it goes: pending attached documents are
        /// copied in from the PEA at 15 to 35, initial petitions are read at 40 to 50, and later
        /// filings at 50 to 90. Any exception is passed on to the caller.
        /// </summary>
        private IEnumerable<DocumentoAnexado> GetDocumentosAnexados(ProcessoPDFModel processo, Action<int, string> progress)
        {
            try
            {
                int protocolo = processo.Protocolo;
                // Takes the first comarca returned; an empty result makes FirstOrDefault yield
                // null and the property access throws, which is passed on to the caller.
                int codComarca = BizPadroes.getComarca1(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;

                // Phase one consumes these rows only to call InserDocumentosFromPEA. Nothing from
                // them is added to the returned list.
                using (SqlDataReader reader = BizApolo.GetDocumentosOrfeuAindaNaoBaixados(protocolo))
                {
                    // The total comes from a separate count query, so the "of N" text and the step
                    // size follow that count, not the number of rows actually read.
                    int contDocumentos = BizApolo.GetCountDocumentosOrfeuAindaNaoBaixados(protocolo);

                    int contador = 0;
                    progress(15, "Obtendo arquivos do PEA");

                    // With 8 documents incr is 2.5. The eighth row then reports round(7 × 2.5) =
                    // 18, because Math.Round sends 17.5 to the even 18. Math.Min keeps every value
                    // at or below 35.
                    double incr = 20.0 / contDocumentos;

                    while (reader.Read())
                    {
                        progress(Math.Min(35, (int)Math.Round(contador * incr)), "Lendo arquivo do PEA (" + (contador + 1) + " de  " + contDocumentos);

                        contador++;

                        // The row's Protocolo column is what is passed as the attachment id. A
                        // null value becomes 0.
                        int idAnexo = reader["Protocolo"] as int? ?? default(int);
                        BizApolo.InserDocumentosFromPEA(codComarca, idAnexo);
                    }
                }

                List<DocumentoAnexado> documentosAnexados = new List<DocumentoAnexado>();

                progress(40, "Iniciando leitura de arquivos locais");

                // Phase two reads the initial petitions and issues one further query per row,
                // through GetConteudo, for the file bytes.
                using (SqlDataReader dataDeReader = BizMaterializacao.GetPeticaoInicialProcesso(ApoloApp.GetConnection(), protocolo))
                {

                    int contDataReaders = BizMaterializacao.GetCountPeticaoInicialProcesso(ApoloApp.GetConnection(), protocolo);
                    int contador = 0;

                    // With 4 petitions incr is 2.5, so the rows report 40, 42, 45 and 48 (42.5 and
                    // 47.5 round to even). Math.Min caps the value at 50.
                    double incr = 10.0 / contDataReaders;

                    while (dataDeReader.Read())
                    {
                        progress(Math.Min(50, (int)Math.Round(40.0 + (contador * incr))), "Iniciando montagem dos documentos ( inicial " + (contador + 1) + " de " + contDataReaders + ")");
                        contador++;

                        // The bytes are fetched once and the same array is given to both models
                        // built for the row.
                        byte[] conteudo = GetConteudo(dataDeReader["Id_anexo"] as int? ?? default(int));
                        var v = new BizMaterializacao.DocumentoAnexado()
                        {
                            ID = dataDeReader["Id_anexo"] as int? ?? default(int),
                            Extensao = dataDeReader["Extensao_arquivo"] as string,
                            Conteudo = conteudo,
                            NomeArquivo = dataDeReader["Nome_arquivo"] as string,
                            TipoAssinatura = dataDeReader["Tipo_assinatura"] as byte? ?? default(byte),
                            Folhas = dataDeReader["Folhas"] as string,
                            DescricaoArquivo = dataDeReader["Descricao_doc_anexo"] as string,
                        };

                        // Called for each initial petition with the working folder; its result is
                        // not used here, and the model built for it is not kept.
                        BizMaterializacao.verificaArquivo(Properties.Settings.Default.PastaTemporaria, v);

                        // The returned document carries the row's Chave_ocorrencia, and the filter
                        // in FillPDFGeneratorModel compares against that value. A null
                        // Autenticidade becomes Guid.Empty, and null protocol dates stay null.
                        var d = new DocumentoAnexado()
                        {
                            idAnexo = dataDeReader["Id_anexo"] as int? ?? default(int),
                            Extensao = dataDeReader["Extensao_arquivo"] as string,
                            DocumentoAnexo = conteudo,
                            NomeArquivo = dataDeReader["Nome_arquivo"] as string,
                            ChaveOcorrencia = dataDeReader["Chave_ocorrencia"] as int? ?? default(int),
                            DescricaoArquivo = dataDeReader["Descricao_doc_anexo"] as string,
                            Autenticidade = dataDeReader["Autenticidade"] as Guid? ?? default(Guid),
                            Requerente = dataDeReader["Documento_Requerente"] as string,
                            CPFRequerente = dataDeReader["Cpf_requerente"] as string,
                            DataProtocoloDocumento = dataDeReader["data_protocolo_documento"] as DateTime?,
                            HoraProtocoloDocumento = dataDeReader["hora_protocolo_documento"] as DateTime?,
                            ProtocoloProcesso = processo.Protocolo,
                            OrigemDocumentoApolo = dataDeReader["Documento_autenticidade"] as byte?,
                        };
                        documentosAnexados.Add(d);
                    }

                }

                progress(50, "Iniciando montagem dos documentos (Demais documentos)");

                // Phase three walks the movements of the process. For each one, the Doc and Doc1
                // columns pick a document type, and the filings of that movement are then read
                // with that type.
                using (SqlDataReader datareader = BizMaterializacao.GetAndamentosProcesso(protocolo))
                {
                    int contDataReaders = BizMaterializacao.GetCountAndamentosProcesso(ApoloApp.GetConnection(), protocolo);
                    int contador = 0;

                    // A step of 1 is kept when the count is zero, so incr never becomes the
                    // Infinity that 40.0 / 0 would give.
                    double incr = 1;
                    if (contDataReaders > 0)
                    {
                        incr = 40.0 / contDataReaders;
                    }

                    contador = 0;

                    double incr2 = 1;

                    while (datareader.Read())
                    {
                        int id_documento_juntada = datareader["id_documento_juntada"] as int? ?? default(int);

                        int chaveOcorrencia = datareader["Chave_ocorrencia"] as int? ?? default(int);

                        

                        int iTipoDocumento = 0;

                        int cod_documento = datareader["Doc"] as int? ?? default(int);
                        int cod_documento1 = datareader["Doc1"] as int? ?? default(int);

                        // These three tests are mutually exclusive. Both codes positive give type
                        // 2, only Doc1 gives 1, and only Doc gives 3. For example, Doc 12 with
                        // Doc1 0 gives 3. When neither code is positive the type stays 0 and the
                        // movement adds no documents.
                        if (cod_documento > 0 && cod_documento1 > 0)
                            iTipoDocumento = iTipoDocumento = 2;

                        if (cod_documento == 0 && cod_documento1 > 0)
                            iTipoDocumento = 1;

                        if (cod_documento > 0 && cod_documento1 == 0)
                            iTipoDocumento = 3;

                        if (iTipoDocumento > 0)
                        {
                            // The count query takes the same arguments as the reader opened below,
                            // and its result sets both incr2 and the "of N" text.
                            int contador2 = BizMaterializacao.GetCountPeticaoAndamento(ApoloApp.GetConnection(),
                                 id_documento_juntada, chaveOcorrencia, iTipoDocumento);

                            if(contador2 > 0){
                                // For example, incr 10 with 5 filings gives incr2 2.
                                incr2 = incr / contador2;
                            }
                            else{
                                incr2 = 1;
                            }

                            contador = 0;
                            using (SqlDataReader datareader2 = BizMaterializacao.GetPeticaoAndamento(ApoloApp.GetConnection(), id_documento_juntada, chaveOcorrencia, iTipoDocumento))
                            {
                                // Progress is reported once per movement, before its filings are
                                // read. Since contador was just reset to 0, the contador × incr2
                                // term adds nothing at this point.
                                int value = Math.Abs((int)Math.Round((incr * contDataReaders) + (contador * incr2)));
                                contador++;

                                progress(Math.Min(90, 50 + value), "Iniciando montagem dos documentos ( " + contador + " de " + contador2 + ") ");

                                // Each filing is mapped into the same fields as an initial
                                // petition and appended after all petitions, in the order the
                                // readers return them.
                                while (datareader2.Read())
                                {
                                    byte[] conteudo = GetConteudo(datareader2["Id_anexo"] as int? ?? default(int));
                                    var v = new BizMaterializacao.DocumentoAnexado()
                                    {
                                        ID = datareader2["Id_anexo"] as int? ?? default(int),
                                        Extensao = datareader2["Extensao_arquivo"] as string,
                                        Conteudo = conteudo,
                                        NomeArquivo = datareader2["Nome_arquivo"] as string,
                                        TipoAssinatura = datareader2["Tipo_assinatura"] as byte? ?? default(byte),
                                        Folhas = datareader2["Folhas"] as string,
                                        DescricaoArquivo = datareader2["Descricao_doc_anexo"] as string,
                                    };

                                    var d = new DocumentoAnexado()
                                    {
                                        idAnexo = datareader2["Id_anexo"] as int? ?? default(int),
                                        Extensao = datareader2["Extensao_arquivo"] as string,
                                        DocumentoAnexo = conteudo,
                                        NomeArquivo = datareader2["Nome_arquivo"] as string,
                                        ChaveOcorrencia = datareader2["Chave_ocorrencia"] as int? ?? default(int),
                                        DescricaoArquivo = datareader2["Descricao_doc_anexo"] as string,
                                        Autenticidade = datareader2["Autenticidade"] as Guid? ?? default(Guid),
                                        Requerente = datareader2["Documento_Requerente"] as string,
                                        CPFRequerente = datareader2["Cpf_requerente"] as string,
                                        DataProtocoloDocumento = datareader2["data_protocolo_documento"] as DateTime?,
                                        HoraProtocoloDocumento = datareader2["hora_protocolo_documento"] as DateTime?,
                                        ProtocoloProcesso = processo.Protocolo,
                                        OrigemDocumentoApolo = datareader2["Documento_autenticidade"] as byte?,
                                    };
                                    documentosAnexados.Add(d);
                                }
                            }
                        }

                        // The counter grows by one after every movement row, and the progress
                        // value of the next movement is computed from it.
                        contDataReaders++;


                    }
                }

                return documentosAnexados;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// O conteúdo do anexo, que as consultas da montagem não trazem.
        /// </summary>
        private static byte[] GetConteudo(int idAnexo)
        {
            // Returns null when no row exists for the id, and also when the column holds DBNull,
            // because the as cast yields null for it. Only the first row is read before the reader
            // is disposed.
            using (SqlDataReader reader = BizMaterializacao.GetAnexoPeticao(idAnexo))
                return reader.Read() ? reader["Documento_anexo"] as byte[] : null;
        }

        /// <summary>
        /// Builds, in memory, a PDF with one paragraph saying the file is not supported and was not
        /// included, and returns its bytes.
        /// </summary>
        private byte[] ReturnEmptyFile(DocumentoAnexado documentoAnexado, ProcessoPDFModel processo)
        {
            MemoryStream ms = new MemoryStream();

            Document doc = new Document();

            PdfWriter writer = PdfWriter.GetInstance(doc, ms);

            // Keeps the MemoryStream open when doc.Close closes the writer, so the bytes can still
            // be read from it afterwards.
            writer.CloseStream = false;
            doc.Open();

            StringBuilder msg = new StringBuilder();
            // Uses the Folhas of the first movement with the key; when none matches it falls back
            // to "1".
            msg.AppendFormat("Atenção! O arquivo {0}, do Movimento {1} não é suportado e não foi incluído na montagem", documentoAnexado.NomeArquivo, processo.Andamentos != null ? (processo.Andamentos.Where(e => e.ChaveOcorrencia == documentoAnexado.ChaveOcorrencia).Select(e => (object)e.Folhas).FirstOrDefault() ?? "1") : "1");
            doc.Add(new Paragraph(msg.ToString()));
            // Closing the document before ToArray makes the writer finish the PDF in the stream.
            // Reading earlier would give an incomplete file.
            doc.Close();

            return ms.ToArray();
        }

    }
}
