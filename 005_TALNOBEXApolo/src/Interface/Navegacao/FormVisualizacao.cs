/*
 * Builds one PDF from the documents and movements of a case, identified by a protocol number, and
 * shows it in an embedded web browser. Abrir sets the date window, the user type and the
 * connection, stores the protocol and opens the form modally. The Shown event then runs
 * MontarProcesso_Old, which calls CreatePdf_Novo. CreatePdf_Novo first syncs pending files, then
 * writes each document or movement page as a PDF into a per-protocol temp folder and records each
 * one as an OutLineContent entry. Merge joins those entries into the final file with bookmarks.
 * The fields qtdePagina, Intervalo and the three dates carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Biz;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using System.Collections.Concurrent;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
 
 

namespace TALNOBEX.Apolo.Interface.Navegacao
{
    /// <summary>
    /// Modal viewer form. Its methods share state through the fields below, and CreatePdf_Novo and
    /// its helpers update the label and bar in panel2 directly while assembly runs.
    /// </summary>
    public class FormVisualizacao : Form
    {
        /// <summary>
        /// Running 1-based page number at which the next document starts. AddItemOutline reads it
        /// and then advances it. It is set to 1 only here, so a second assembly on the same
        /// instance keeps counting from where the first one stopped.
        /// </summary>
        int qtdePagina = 1;
        /// <summary>
        /// Number of the next part file. VerificaTamanhoArquivo uses it as the ListaArquivos key
        /// and increments it, and CreatePdf_old resets it to 1.
        /// </summary>
        int idxArquivo = 1;
        /// <summary>
        /// Protocol passed to Abrir. FormVisualizacao_Shown reads it to start the assembly.
        /// </summary>
        int CodigoProcesso;
        /// <summary>
        /// DataInicial, DataFinal and DataDigitacao bound the movements queried when Intervalo is
        /// true. DataDigitacao is assigned only from the query in Abrir; otherwise it keeps
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        DateTime DataInicial;
        DateTime DataFinal;
        DateTime DataDigitacao;
        /// <summary>
        /// Maps the part number to the part file name, so that MergePDFs can join parts in key
        /// order (1, 2, 3 and so on).
        /// </summary>
        Dictionary<int, string> ListaArquivos;
        /// <summary>
        /// When true, the initial petition is skipped and movements are queried inside the date
        /// window rather than for the whole case.
        /// </summary>
        bool Intervalo;
        short? tipoUsuario;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lbProgresso;

        public FormVisualizacao()
        {
            InitializeComponent(); 
        } 
 
        /// <summary>
        /// Sets up the form and then blocks in ShowDialog until the user closes it. The PDF is
        /// built from the Shown event, not here. Any exception while preparing is reported in a
        /// message box, and in that case the form is not shown.
        /// </summary>
        public void Abrir(string cnx, int cod_usuario_p, string cod_lotacao_p, int Protocolo, string dataInicial, string dataFinal, bool dataMaterializacao)
        {
            try
            {
                // Intervalo becomes true only when both strings parse. For example, dataInicial
                // "01/02/2020" with an empty dataFinal leaves DataInicial parsed but Intervalo
                // false.
                if (DateTime.TryParse(dataInicial, out DataInicial))
                {
                    if (DateTime.TryParse(dataFinal, out DataFinal))
                    {
                        Intervalo = true;
                    }
                }

                // With dataMaterializacao, the earliest qualifying movement of the protocol
                // supplies the window unless both dates were already given. In either case
                // Intervalo ends up true.
                if (dataMaterializacao)
                {
                    StringBuilder sb = new StringBuilder();
                    // Numbers the confirmed, active movements that reference sheets or have the
                    // listed type, ordered by Data_andamento and then Data_digitacao, and keeps
                    // only row 1, which is the earliest.
                    sb.Append(@";with  t as 
                                       (Select Data_andamento, Data_digitacao, ROW_NUMBER() OVER (order by Data_andamento, Data_digitacao) as r from Andamento a
                                            inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
                                       where Protocolo = @Protocolo and Confirmado = 1 and situacao = 0 and (Folhas like 'Ref: %' or a.Cod_tipo_andamento = 590)) 
                                         Select * from t where r = 1");
                    SqlConnection connection = new SqlConnection();
                    SqlCommand cmd = new SqlCommand();
                    // This query reads ApoloApp.GetConnection before it is rebound to cnx further
                    // down, so it uses whatever connection was configured earlier.
                    connection.ConnectionString = ApoloApp.GetConnection();
                    cmd.Connection = connection;
                    cmd.CommandText = sb.ToString();
                    cmd.Parameters.AddWithValue("@Protocolo", Protocolo);
                    connection.Open();
                    SqlDataReader r = cmd.ExecuteReader();
                    // lido is false when no movement matches. Both dates then come from the
                    // fallback in the next statements.
                    bool lido = r.Read();
                    if (!Intervalo)
                    {
                        // A NULL column, or no matching movement, falls back to the current time.
                        DataInicial = (lido ? r[0] as DateTime? : null) ?? DateTime.Now;
                        DataDigitacao = (lido ? r[1] as DateTime? : null) ?? DateTime.Now;
                        DataFinal = DateTime.Now;
                    }
                    // Set after the branch so that a window supplied by the caller, or one derived
                    // from the query, both switch CreatePdf_Novo to interval mode.
                    Intervalo = true;
                }


                // If the lookup yields null, reading Cod_Tipo_usuario throws and the catch below
                // reports it before the form is shown.
                Core.Data.Usuario usu = BizApolo.GetUsuarioByCodigo(cod_usuario_p);
                tipoUsuario = usu.Cod_Tipo_usuario;

                // Every later ApoloApp.GetConnection() call, including those in CreatePdf_Novo,
                // now returns cnx.
                ApoloApp.GetConnection = () => cnx;
                 

                CodigoProcesso = Protocolo;
                // Modal. FormVisualizacao_Shown fires after the form appears and runs the whole
                // assembly on the UI thread.
                this.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar abrir o formulário " + ex.Message);

            }
        }
        /// <summary>
        /// Runs the action on the thread that owns the form: it goes through Invoke, which waits
        /// for completion, when called from another thread, and runs inline otherwise.
        /// </summary>
        public void Inv(Action inv)
        { 
            if (this.InvokeRequired)
            {
                this.Invoke(inv);
            } 
            else 
            {
                inv();
            }
        }
        /// <summary>
        /// Assembly path based on CreatePdf and PDFGenerator. Its body runs inside TaskHelper.Run,
        /// so every control access goes through Inv whichever thread executes the delegate.
        /// </summary>
        public void MontarProcesso(int Protocolo)
        {
            TaskHelper.Run(() =>
            {
                Inv(() =>
                   {
                       panel2.Visible = true;
                   });

                string pathProcesso = Properties.Settings.Default.PastaTemporaria;
                Inv(() =>
                {
                    this.Text = "Baixando os arquivos e montando o processo";

                });
                // The Guid makes the file name unique for each run, so a file left open by an
                // earlier view is not overwritten. Example: Processo123-<guid>.pdf.
                string nomeArquivo = pathProcesso + "Processo" + Protocolo.ToString() + "-" + Guid.NewGuid() + ".pdf";
                try
                {
                    // Ends every process named soffice.exe or soffice.bin before building.
                    // Process.Kill throws if a process cannot be stopped, and the catch below
                    // reports it.
                    foreach (var process in Process.GetProcessesByName("soffice.exe"))
                    {
                        process.Kill();
                    }

                    foreach (var process in Process.GetProcessesByName("soffice.bin"))
                    {
                        process.Kill();
                    }
                    if (File.Exists(nomeArquivo))
                        File.Delete(nomeArquivo);


                    if (!File.Exists(nomeArquivo))
                    {

                        Inv(() =>
                        {
                            panel2.Visible = true;
                        });
                        // A byte array is written straight to nomeArquivo. A null result instead
                        // means that parts were recorded in ListaArquivos, and those are joined in
                        // key order.
                        byte[] bytes = CreatePdf(Protocolo);
                        if (bytes == null)
                        {
                            if (ListaArquivos.Count() > 0)
                            {
                                var ordenedFiles = ListaArquivos.OrderBy(x => x.Key).Select(x => x.Value).ToArray();
                                MergePDFs(nomeArquivo, ordenedFiles);
                            }
                        }
                        else
                        {
                            File.WriteAllBytes(nomeArquivo, bytes);
                        }
                    }

                    if (File.Exists(nomeArquivo))
                    {
                        Inv(() =>
                             {
                                 this.Text = "Visualização de Processo";
                                 this.webBrowser1.Url = new System.Uri(String.Format("file:///{0}/", nomeArquivo));
                                 System.Drawing.Size size = new System.Drawing.Size();
                                 size.Height = 768;
                                 size.Width = 1024;
                                 this.Size = size;
                                 this.panel2.Visible = false;
                                 this.MaximizeBox = true;
                                 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                             });
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
            });
                
        }

        /// <summary>
        /// Streams the binary in column 0 of the attachment reader into one array, reading 100
        /// bytes at a time. It returns an empty array when the reader has no rows. Exceptions are
        /// rethrown to the caller, whose catch blocks substitute an error page.
        /// </summary>
        static byte[] GetConteudo(int idAnexo)
        {
            try
            {
                SqlDataReader r = BizMaterializacao.GetAnexoPeticao(idAnexo);
                long retval = 0;
                long startIndex = 0;
                int chunkSize = 100;
                Byte[] outByte = new Byte[chunkSize];
                MemoryStream msConteudo = new MemoryStream();
                BinaryWriter bwConteudo = new BinaryWriter(msConteudo);

                // Full 100-byte chunks are written while GetBytes keeps returning 100. For a
                // 250-byte blob the calls return 100, 100 and 50, so 200 bytes are written here
                // and retval stays at 50.
                while (r.Read())
                {
                    startIndex = 0;
                    retval = r.GetBytes(0, startIndex, outByte, 0, chunkSize);
                    while (retval == chunkSize)
                    {
                        bwConteudo.Write(outByte);
                        bwConteudo.Flush();
                        startIndex += chunkSize;
                        retval = r.GetBytes(0, startIndex, outByte, 0, chunkSize);
                    }

                }
                // The final partial chunk is written once, after the row loop. In the 250-byte
                // example these are the last 50 bytes. A blob of exactly 200 bytes ends with
                // retval 0, and nothing more is written.
                if (retval > 0)
                {
                    bwConteudo.Write(outByte, 0, (int)retval);
                    bwConteudo.Flush();
                }

                r.Close();

                // Rewinds the memory stream and copies out exactly Length bytes before the writer
                // is closed.
                BinaryReader br = new BinaryReader(msConteudo);
                br.BaseStream.Seek(0, SeekOrigin.Begin);
                var bytesConteudo = br.ReadBytes((int)msConteudo.Length);
                bwConteudo.Close();
                return bytesConteudo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the whole case into one in-memory iTextSharp document on the UI thread. It first
        /// runs the same PEA/Orfeu sync as CreatePdf_Novo, then merges the initial petition and
        /// each movement's attachments through PDFGenerator.MergePDF. It returns the document
        /// bytes, or null after an alert.
        /// </summary>
        private byte[] CreatePdf_old(int Protocolo)
        {
            try
            {
                bool primeira = true;
                lbProgresso.Text = "Verificando na base do PEA a existência de arquivos ainda não baixados para a base local";

                int cod_Comarca = BizPadroes.getComarca1(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;
                // First sync pass: each protocol returned as not downloaded for WebPEA is inserted
                // from PEA under the comarca code taken from the first getComarca1 row.
                SqlDataReader r = BizApolo.GetDocumentoNaoBaixado(Protocolo, (int)Documentos_Autenticidade.WebPEA);
                while (r.Read())
                {
                    var protocolo = r["Protocolo"] as int? ?? 0;
                    BizApolo.InserDocumentosFromPEA(cod_Comarca, protocolo);
                }
                r.Close();


                // Second sync pass: a binary with an IdDocumentoPea above 0 is refreshed from PEA,
                // and any other binary from Orfeu. DoEvents lets the label repaint between files.
                SqlDataReader s = BizApolo.GetBinarioNaoBaixado(Protocolo);
                int aux = 1;
                while (s.Read())
                {
                    lbProgresso.Text = String.Format("Aguarde, sincronizando arquivos com o Pea. Arquivo: {0}", aux);
                    System.Windows.Forms.Application.DoEvents();
                    var idDocumentoPea = s["IdDocumentoPea"] as int? ?? 0;
                    var idAnexo = s["Id_anexo"] as int? ?? 0;
                    if (idDocumentoPea > 0)
                    {
                        BizApolo.UpdateDocumentosFromPEA(idAnexo, idDocumentoPea);
                    }
                    else 
                    {
                        BizApolo.UpdateDocumentosFromOrfeu(idAnexo, cod_Comarca);
                    }
                    aux++;
                }
                s.Close();



                // Resets the part list and numbering before anything is produced, so the return
                // test at the end reflects this run only.
                ListaArquivos = new Dictionary<int, string>();
                idxArquivo = 1;
                TALNOBEX.Apolo.Lib.Helper.LicenseHelper.setLic();

                Document document = null;
                MemoryStream msOutput = null;
                PdfWriter writer = null;
                Font fontHelvect = null;
                Font fontHelvect10 = null;
                Font fontC = null;
                Font fontHeader = null;
                PdfOutline content = null;
                PdfOutline root = null;

                // Opens the target document, the output stream, the writer, the fonts and the
                // outline roots that every MergePDF call in this method shares.
                PDFGenerator.CreatePDFDocument(out document, out msOutput, out writer, out fontHelvect, out fontHelvect10, out fontC, out fontHeader, out content, out root);
                List<string> tempFiles = new List<string>();

                #region Peticao inicial
                BizMaterializacao.DocumentoAnexado documentoAnexado;

                // The initial petition is only included for a full-case view, meaning when no date
                // window is set.
                if (!Intervalo)
                {
                    var peticaoInicial = BizMaterializacao.GetPeticaoInicialProcesso(ApoloApp.GetConnection(), Protocolo);
                    lbProgresso.Visible = true;
                    lbProgresso.Text = "Processando a petição inicial";
                    progressBar.Value = 0;
                    progressBar.Visible = true;
                    // The bar maximum is the document count plus 3. Increments past that point
                    // throw, which is why the later increments sit in empty catch blocks.
                    progressBar.Maximum = BizMaterializacao.GetQuantidadeDocumentos(ApoloApp.GetConnection(), Protocolo) + 3;

                    using (peticaoInicial)
                    {
                        while (peticaoInicial.Read())
                        {
                            documentoAnexado = new BizMaterializacao.DocumentoAnexado();
                            documentoAnexado.ID = (peticaoInicial["Id_anexo"] as int?) ?? 0;
                            documentoAnexado.Extensao = peticaoInicial["Extensao_arquivo"] as string;
                            documentoAnexado.NomeArquivo = peticaoInicial["Nome_arquivo"] as string;
                            documentoAnexado.Folhas = peticaoInicial["Folhas"] as string;
                            documentoAnexado.TipoAssinatura = (peticaoInicial["Tipo_assinatura"] as byte?) ?? 0;
                            documentoAnexado.DescricaoArquivo = peticaoInicial["Descricao_doc_anexo"] as string;
                            BizMaterializacao.verificaArquivo(Properties.Settings.Default.PastaTemporaria, documentoAnexado);

                            tempFiles.Add(Properties.Settings.Default.PastaTemporaria + documentoAnexado.ID);
                            // Only the first petition file is passed with primeira true, so only
                            // that one starts a new outline entry.
                            PDFGenerator.MergePDF(document, writer, content, root, documentoAnexado, primeira);
                            lbProgresso.Text = "Processando: " + documentoAnexado.NomeArquivoOriginal;
                            primeira = false;
                            progressBar.Value++;
                            System.Windows.Forms.Application.DoEvents();


                        }
                    }
                }

                #endregion
                #region Andamentos
                // primeira is reset so that the first movement attachment opens its own outline
                // group.
                primeira = true;
                SqlDataReader andamentosProcesso;
                if (!Intervalo)
                {
                    andamentosProcesso = BizMaterializacao.GetAndamentosProcesso(Protocolo);
                }
                else
                {
                    andamentosProcesso = BizMaterializacao.GetAndamentosProcesso(Protocolo, DataInicial, DataDigitacao, DataFinal);
                }


                using (andamentosProcesso)
                {
                    while (andamentosProcesso.Read())
                    {
                        var DocJuntada = andamentosProcesso["id_documento_juntada"] as int? ?? 0;
                        var TipoAndamento = andamentosProcesso["Chave_ocorrencia"] as int? ?? 0;
                        var TipoDocumento = 0;
                        var tipoAnexo = andamentosProcesso["Doc"] as int? ?? 0;
                        var tipoAnexo1 = andamentosProcesso["Doc1"] as int? ?? 0;
                        // Combines the Doc and Doc1 flags into the TipoDocumento passed to
                        // GetPeticaoAndamento: both above 0 gives 2, only Doc1 gives 1, and only
                        // Doc gives 3. With both at 0 it stays 0, and the movement is treated as a
                        // text movement.
                        if (tipoAnexo > 0 && tipoAnexo1 > 0)
                        {
                            TipoDocumento = TipoDocumento = 2;
                        }
                        if (tipoAnexo == 0 && tipoAnexo1 > 0)
                        {
                            TipoDocumento = 1;
                        }
                        if (tipoAnexo > 0 && tipoAnexo1 == 0)
                        {
                            TipoDocumento = 3;
                        }


                        if (TipoDocumento > 0)
                        {

                            SqlDataReader peticoesJuntadas = BizMaterializacao.GetPeticaoAndamento(ApoloApp.GetConnection(), DocJuntada, TipoAndamento, TipoDocumento);
                            using (peticoesJuntadas)
                            {
                                while (peticoesJuntadas.Read())
                                {

                                    documentoAnexado = new BizMaterializacao.DocumentoAnexado();
                                    try
                                    {

                                        documentoAnexado.ID = (peticoesJuntadas["Id_anexo"] as int?) ?? 0;
                                        documentoAnexado.Extensao = peticoesJuntadas["Extensao_arquivo"] as string;

                                        try
                                        {
                                            // If reading the binary fails and no content is set,
                                            // the document object is replaced by a generic error
                                            // page naming the file.
                                            documentoAnexado.Conteudo = GetConteudo(documentoAnexado.ID);
                                        }
                                        catch
                                        {
                                            if (documentoAnexado.Conteudo == null || documentoAnexado.Conteudo.Length == 0)
                                            {
                                                Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect10,System.DateTime.Now.ToString("dd/MM/yyyy"), "ERRO", string.Format("Não foi possível obter o arquivo {0}, e este não foi incluído na montagem", documentoAnexado.NomeArquivo), out documentoAnexado);
                                            }

                                        } 

                                        documentoAnexado.NomeArquivo = peticoesJuntadas["Nome_arquivo"] as string;

                                        documentoAnexado.Folhas = peticoesJuntadas["Folhas"] as string;
                                        documentoAnexado.TipoAssinatura = (peticoesJuntadas["Tipo_assinatura"] as byte?) ?? 0;
                                        documentoAnexado.DescricaoArquivo = peticoesJuntadas["Descricao_doc_anexo"] as string;
                                        BizMaterializacao.verificaArquivo(Properties.Settings.Default.PastaTemporaria, documentoAnexado);

                                        tempFiles.Add(Properties.Settings.Default.PastaTemporaria + documentoAnexado.ID);
                                        PDFGenerator.MergePDF(document, writer, content, root, documentoAnexado, primeira);
                                        lbProgresso.Text = "Processando: " + documentoAnexado.NomeArquivo.Capitalize();
                                        try
                                        {
                                            progressBar.Value++;
                                        }
                                        catch
                                        {
                                        }

                                        System.Windows.Forms.Application.DoEvents();
                                        primeira = false;

                                    }
                                    catch (Exception)
                                    {
                                        // Any other failure for this attachment produces the same
                                        // error page, which is merged in the attachment's place so
                                        // the rest of the case still assembles.
                                        Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect10, System.DateTime.Now.ToString("dd/MM/yyyy"), "ERRO", string.Format("Não foi possível obter o arquivo {0}, e este não foi incluído na montagem", documentoAnexado.NomeArquivo), out documentoAnexado);
                                        BizMaterializacao.verificaArquivo(Properties.Settings.Default.PastaTemporaria, documentoAnexado);
                                        tempFiles.Add(Properties.Settings.Default.PastaTemporaria + documentoAnexado.ID);
                                        PDFGenerator.MergePDF(document, writer, content, root, documentoAnexado, primeira);
                                        lbProgresso.Text = "Processando: " + documentoAnexado.NomeArquivo.Capitalize();
                                    }
                                }
                            }
                            // Movements with attachments skip the progress increment at the end of
                            // the loop.
                            continue;
                        }
                        else
                        {
                            primeira = true;
                            // Only movements with a non-null description get a page. The header
                            // line carries the date (now, if the column is null) and the movement
                            // type, followed by a blank line and the description.
                            var descarquivo = andamentosProcesso["Descricao_ocorrencia"] as string;
                            if (descarquivo != null)
                            {
                                var dataAndamento = andamentosProcesso["Data_andamento"] as DateTime? ?? DateTime.Now;
                                StringBuilder sbDescricao = new StringBuilder();
                                sbDescricao.AppendFormat("Data Andamento: {0}   Tipo do Andamento: {1} ", dataAndamento.ToString("dd/MM/yyyy"), andamentosProcesso["Tipo_andamento"] as string);
                                sbDescricao.Append("\n");
                                sbDescricao.Append("\n");
                                sbDescricao.Append(descarquivo);

                                descarquivo = sbDescricao.ToString();

                                fontHeader.Size = 10;
                                fontHelvect.Size = 10;
                                byte[] byteArray = Encoding.Default.GetBytes(descarquivo);
                                var newGuid = Guid.NewGuid();
                                var chaveOcorrencia = andamentosProcesso["Chave_ocorrencia"] as int? ?? 0;
                                var path = Properties.Settings.Default.PastaTemporaria + "pdfSaved" + newGuid.ToString("n") + ".pdf";
                                var fileLocation = Properties.Settings.Default.PastaTemporaria + "Chave" + chaveOcorrencia.ToString();
                                // The raw description bytes are written to Chave<key> first. The
                                // write after the branch overwrites them with the PDF page, and
                                // that file is deleted again after the label update.
                                File.WriteAllBytes(fileLocation, byteArray);
                                documentoAnexado = new BizMaterializacao.DocumentoAnexado();
                                documentoAnexado.ID = chaveOcorrencia;
                                documentoAnexado.DescricaoArquivo = andamentosProcesso["Tipo_andamento"] as string;
                                var tiposPDFGenerator = new[] { 41, 42, 61, 62, 63, 85 };
                                var codigotiposPDFGenerator = new[] { 62, 74, 338, 522 };
                                var codgrupo = andamentosProcesso["Cod_grupo_andamento"] as short? ?? 0;
                                var codtipo = andamentosProcesso["Cod_tipo_andamento"] as int? ?? 0;

                                // A movement whose group or type code is listed gets a page from
                                // TALNOBEX.Apolo.Biz.PDFGenerator. Others get a generic text page.
                                if (tiposPDFGenerator.Contains(codgrupo) || codigotiposPDFGenerator.Contains(codtipo))
                                {
                                    var processoPDFModel = new PDFGeneratorFactory().FillPDFGeneratorModel(Protocolo, chaveOcorrencia, null);
                                    var localPDFGenerator = new TALNOBEX.Apolo.Biz.PDFGenerator();

                                    var result = localPDFGenerator.CreatePDF(processoPDFModel, null);
                                    documentoAnexado.Conteudo = result;
                                }
                                else
                                {
                                    Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect10,dataAndamento.ToString("dd/MM/yyyy"), andamentosProcesso["Tipo_andamento"] as string, descarquivo, out documentoAnexado);
                                }

                                File.WriteAllBytes(fileLocation, documentoAnexado.Conteudo);
                                tempFiles.Add(fileLocation);

                                lbProgresso.Text = "Processando: " + (andamentosProcesso["Tipo_andamento"] as string).Capitalize();
                                File.Delete(fileLocation);
                                File.Delete(path);
                            }


                        }
                        // The bar can overflow its maximum, because each movement counts in
                        // addition to the documents. The ArgumentOutOfRangeException this raises
                        // is ignored, and the bar stays full.
                        try
                        {
                            progressBar.Value++;
                        }
                        catch (Exception)
                        {
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                lbProgresso.Visible = false;
                progressBar.Visible = false;

                //Fim montagem peticao
                document.Close();

                // A non-empty part list makes the caller join the part files. Otherwise the closed
                // document's bytes are returned.
                if (ListaArquivos.Count() > 0)
                    return null;
                else
                    return msOutput.ToArray();
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure shows an alert and yields null. MontarProcesso then only merges if
                // parts exist.
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }

        /// <summary>
        /// Once the stream holds more than 2000 bytes, it is saved as the next part file in the
        /// temp folder and registered in ListaArquivos. Example: protocol 123 with idxArquivo 1
        /// produces 123-part1.pdf under key 1 and moves idxArquivo to 2. Exceptions are swallowed.
        /// </summary>
        private void VerificaTamanhoArquivo(int protocolo, MemoryStream output)
        {
           try
           {
           if (output.Length > 2000)
           {
               String nomeArquivo = protocolo.ToString() + "-part" + idxArquivo.ToString() + ".pdf";
               ListaArquivos.Add(idxArquivo, nomeArquivo);
               idxArquivo = idxArquivo + 1;
               output.Position = 0;
               byte[] bytes = output.ToArray();
               File.WriteAllBytes(Properties.Settings.Default.PastaTemporaria + nomeArquivo, bytes);
               output = new MemoryStream();
           }
           }catch (Exception) { }
        }

        /// <summary>
        /// Path used by the Shown event. It runs on the UI thread, builds the file through
        /// CreatePdf_Novo, and loads the file into the browser if it was produced.
        /// </summary>
        public void MontarProcesso_Old(int Protocolo)
        {  
            string pathProcesso = Properties.Settings.Default.PastaTemporaria;
            this.Text = "Baixando os arquivos e montando o processo";
            // This name is built by concatenation, while CreatePdf_Novo uses Path.Combine. They
            // match only when PastaTemporaria ends with a directory separator.
            string nomeArquivo = pathProcesso + "Processo" + Protocolo.ToString() + ".pdf";
            try
            {
                foreach (var process in Process.GetProcessesByName("soffice.exe"))
                {
                    process.Kill();
                }

                foreach (var process in Process.GetProcessesByName("soffice.bin"))
                {
                    process.Kill();
                }
                // The old output is deleted first, so the existence check after CreatePdf_Novo
                // proves that this run produced the file.
                if (File.Exists(nomeArquivo))
                    File.Delete(nomeArquivo);


                if (!File.Exists(nomeArquivo))
                {
                    // The returned path is ignored. The check below on nomeArquivo decides whether
                    // anything is shown.
                    CreatePdf_Novo(Protocolo);
                }

                if (File.Exists(nomeArquivo))
                {
                    this.Text = "Visualização de Processo";
                    this.webBrowser1.Url = new System.Uri(String.Format("file:///{0}/", nomeArquivo));
                    System.Drawing.Size size = new System.Drawing.Size();
                    size.Height = 768;
                    size.Width = 1024;
                    this.Size = size;
                    this.panel2.Visible = false;
                    this.MaximizeBox = true;
                    this.StartPosition = FormStartPosition.CenterScreen;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Produces the PDF through PDFGeneratorFactory and PDFGenerator and sets a 0–1000 bar:
        /// filling the model is reported across 0–750, and rendering across 750–1000.
        /// </summary>
        byte[] CreatePdf(int protocolo)
        {

            Inv(() => {
                lbProgresso.Text = "Inicializando...";
                progressBar.Maximum = 1000;
                progressBar.Minimum = 0;
                progressBar.Value = 0;
            });



            ProcessoPDFModel process = new PDFGeneratorFactory().FillPDFGeneratorModel(protocolo, 0,
                CriarProgresso(0, 750, progressBar, lbProgresso));
            return new PDFGenerator().CreatePDF(process,
                CriarProgresso(750, 250, progressBar, lbProgresso));
        }

        /// <summary>
        /// Returns a callback that maps a percentage i onto a slice of the bar: value = inicio +
        /// round(i / 100 * valor). Example: the fill stage at i = 40 gives 0 + 300 = 300, and
        /// rendering at i = 50 gives 750 + 125 = 875. Math.Round rounds halves to even, so i = 1
        /// with valor 250 gives 2.5, which rounds to 2, giving 752. Values above 100 exceed the
        /// maximum and throw.
        /// </summary>
        Action<int, string> CriarProgresso(int inicio, int valor, ProgressBar progressB, Label lbl)
        {
            return new Action<int, string>((i, m) =>
                {
                    // Callbacks raised off the UI thread are marshalled through Invoke and then
                    // return, so the bar is set exactly once per call.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            progressB.Value = inicio + (int)Math.Round((i / 100.0 * valor));
                            lbl.Text = m;
                        }));
                        return;
                    }
                    progressB.Value = inicio + (int)Math.Round((i / 100.0 * valor));
                    lbl.Text = m;
                });
        }

        /// <summary>
        /// Starts assembly only after the form is visible, so the progress panel can be painted
        /// while DoEvents runs during the build.
        /// </summary>
        private void FormVisualizacao_Shown(object sender, EventArgs e)
        {
            MontarProcesso_Old(CodigoProcesso);
        }

        /// <summary>
        /// Joins the part files into one A4 document with zero margins. Each source page is
        /// imported and added as an image element, in the order given.
        /// </summary>
        private void MergePDFs(string outPutFilePath, params string[] filesPath)
        {
            List<PdfReader> readerList = new List<PdfReader>();

            foreach (string filePath in filesPath)
            {
                PdfReader pdfReader = new PdfReader(filePath);
                readerList.Add(pdfReader);
            }

            Document document = new Document(PageSize.A4, 0, 0, 0, 0);
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(outPutFilePath, FileMode.Create));
            document.Open();

            foreach (PdfReader reader in readerList)
            {
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    PdfImportedPage page = writer.GetImportedPage(reader, i);
                    document.Add(Image.GetInstance(page));

                }
            }

            document.Close();
        }

        /// <summary>
        /// Syncs pending binaries and clears or creates PastaTemporaria/&lt;protocol&gt;. It then
        /// writes one PDF per petition file, attachment or movement page into that folder and
        /// records an OutLineContent entry for each. Merge joins the entries into
        /// Processo&lt;protocol&gt;.pdf. It returns that path, or null on failure.
        /// </summary>
        private string CreatePdf_Novo(int Protocolo)
        {
            try
            {
                bool primeira = true;
                lbProgresso.Text = "Verificando na base do PEA a existência de arquivos ainda não baixados para a base local";

                int cod_Comarca = BizPadroes.getComarca1(ApoloApp.GetConnection()).FirstOrDefault().Cod_comarca;   
                SqlDataReader r = BizApolo.GetDocumentoNaoBaixado(Protocolo, (int)Documentos_Autenticidade.WebPEA);
                while (r.Read())
                {
                    var protocolo = r["Protocolo"] as int? ?? 0;
                    BizApolo.InserDocumentosFromPEA(cod_Comarca, protocolo);
                }
                r.Close();


                SqlDataReader s = BizApolo.GetBinarioNaoBaixado(Protocolo);
                int aux = 1;
                while (s.Read())
                {
                    lbProgresso.Text = String.Format("Aguarde, sincronizando arquivos com o Pea. Arquivo: {0}", aux);
                    System.Windows.Forms.Application.DoEvents();
                    var idDocumentoPea = s["IdDocumentoPea"] as int? ?? 0;
                    var idAnexo = s["Id_anexo"] as int? ?? 0;
                    if (idDocumentoPea > 0)
                    {
                        BizApolo.UpdateDocumentosFromPEA(idAnexo, idDocumentoPea);
                    }
                    else
                    {
                        BizApolo.UpdateDocumentosFromOrfeu(idAnexo, cod_Comarca);
                    }
                    aux++;
                }
                s.Close();


                TALNOBEX.Apolo.Lib.Helper.LicenseHelper.setLic();
                List<OutLineContent> outlineContent = new List<OutLineContent>();


                // Path.Combine gives a folder without a trailing separator. Files left from an
                // earlier run are deleted so that none of them reach this merge.
                string tempFiles = Path.Combine(Properties.Settings.Default.PastaTemporaria, Protocolo.ToString());
                if (Directory.Exists(tempFiles))
                {
                    DirectoryInfo directory = new DirectoryInfo(tempFiles);
                    foreach (FileInfo fileRemove in directory.GetFiles())
                    {
                        fileRemove.Delete();
                    }
                }


                else
                {
                    Directory.CreateDirectory(tempFiles);
                }

                primeira = true;

                #region Petição Inicial
                bool incluirBarraProgresso = true;
                if (!Intervalo)
                {
                    var peticaoInicial = BizMaterializacao.GetPeticaoInicialProcesso(ApoloApp.GetConnection(), Protocolo);
                    lbProgresso.Visible = true;
                    lbProgresso.Text = "Processando a petição inicial";
                    progressBar.Value = 0;
                    progressBar.Visible = true;
                    var valorMax = BizMaterializacao.GetQuantidadeDocumentos(ApoloApp.GetConnection(), Protocolo) + 3;
                    progressBar.Maximum = valorMax;
                    // This flag is passed as the chancela argument of SalvaDocumentosAndamento.
                    // Example: 150 documents give a maximum of 153, which is below 200, so seals
                    // are applied; 250 documents give 253, so files are saved unsealed. In
                    // interval mode it stays true.
                    incluirBarraProgresso = valorMax < 200;

                    using (peticaoInicial)
                    {
                        primeira = true;
                        while (peticaoInicial.Read())
                        {
                            lbProgresso.Text = "Processando: " + peticaoInicial["Nome_arquivo"].ToString();
                            // The petition files are saved with key 0. The first one has primeira
                            // true and opens the top-level bookmark, and the rest nest under it.
                            SalvaDocumentosAndamento(peticaoInicial, primeira, ref outlineContent, tempFiles, 0, incluirBarraProgresso);
                            progressBar.Value++;
                            primeira = false;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                #region Andamentos

                primeira = true;
                SqlDataReader andamentosProcesso;
                // A full view queries every movement. Interval mode passes the three dates set by
                // Abrir.
                if (!Intervalo)
                {
                    andamentosProcesso = BizMaterializacao.GetAndamentosProcesso(Protocolo);
                }
                else
                {
                    andamentosProcesso = BizMaterializacao.GetAndamentosProcesso(Protocolo, DataInicial, DataDigitacao, DataFinal);
                }


                using (andamentosProcesso)
                {
                    while (andamentosProcesso.Read())
                    {
                        var DocJuntada = andamentosProcesso["id_documento_juntada"] as int? ?? 0;
                        var TipoAndamento = andamentosProcesso["Chave_ocorrencia"] as int? ?? 0;
                        var TipoDocumento = 0;
                        var tipoAnexo = andamentosProcesso["Doc"] as int? ?? 0;
                        var tipoAnexo1 = andamentosProcesso["Doc1"] as int? ?? 0;
                        // Same Doc/Doc1 mapping as in CreatePdf_old: both set gives 2, only Doc1
                        // gives 1, only Doc gives 3, and neither gives 0.
                        if (tipoAnexo > 0 && tipoAnexo1 > 0)
                        {
                            TipoDocumento = TipoDocumento = 2;
                        }
                        if (tipoAnexo == 0 && tipoAnexo1 > 0)
                        {
                            TipoDocumento = 1;
                        }
                        if (tipoAnexo > 0 && tipoAnexo1 == 0)
                        {
                            TipoDocumento = 3;
                        }

                        bool mostrarAndamento = true;
                        // Confidential movements are included only if
                        // AndamentoHelper.MostrarAndamento allows them for the recorded lotação
                        // and user. Hidden movements add no page and do not advance the bar.
                        byte confidencial = (andamentosProcesso["Confidencial"] as byte?) ?? 0;
                        if (confidencial > 0)
                        {
                            var codLotacao = andamentosProcesso["Cod_lotacao"] as string;
                            var codUsuario = andamentosProcesso["Cod_usuario"] as int? ?? 0;
                            mostrarAndamento = AndamentoHelper.MostrarAndamento(codLotacao, codUsuario, confidencial, true, false);
                        }

                        if (mostrarAndamento)
                        {
                            if (TipoDocumento > 0)
                            {

                                SqlDataReader andamentosANexos = BizMaterializacao.GetPeticaoAndamento(ApoloApp.GetConnection(), DocJuntada, TipoAndamento, TipoDocumento);
                                using (andamentosANexos)
                                {
                                    primeira = true;
                                    // For a seal-eligible movement, its own page is written first
                                    // with Primeira true, and primeira is cleared, so the
                                    // attachments become child bookmarks of that page.
                                    if (IncluirChancela(andamentosProcesso))
                                    {
                                        var descarquivo = andamentosProcesso["Descricao_ocorrencia"] as string;
                                        // Descriptions starting with this prefix get no movement
                                        // page. Their attachments then carry primeira true for the
                                        // first file and open the group themselves.
                                        if (!string.IsNullOrEmpty(descarquivo) && !descarquivo.StartsWith("Juntada de documento protocolado pel"))
                                        {
                                            this.CriaPaginaAndamento(andamentosProcesso, ref outlineContent, tempFiles);
                                            System.Windows.Forms.Application.DoEvents();
                                            primeira = false;
                                        }
                                    }

                                    while (andamentosANexos.Read())
                                    {
                                        try
                                        {
                                            // Each attachment is keyed by this movement's
                                            // Chave_ocorrencia. Merge closes a bookmark group when
                                            // this key changes.
                                            SalvaDocumentosAndamento(andamentosANexos, primeira, ref outlineContent, tempFiles, TipoAndamento, incluirBarraProgresso);
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed attachment is reported, and the loop
                                            // continues with the next one.
                                            System.Windows.Forms.MessageBox.Show(ex.Message);
                                        }
                                        
                                        try
                                        {
                                            progressBar.Value++;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        primeira = false;
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                }

                            }
                            else
                            {
                                // A movement without attachments becomes a single page, written by
                                // CriaPaginaAndamento.
                                this.CriaPaginaAndamento(andamentosProcesso, ref outlineContent, tempFiles);

                                System.Windows.Forms.Application.DoEvents();

                            }
                        }
                        
                    }
                    try
                    {
                        string OutFile = Path.Combine(Properties.Settings.Default.PastaTemporaria, "Processo" + Protocolo.ToString() + ".pdf");
                        try
                        {
                            // Merge writes the output. Afterwards the bar is hidden and the
                            // per-protocol folder is emptied, so only the merged file remains.
                            Merge(outlineContent, OutFile);

                            lbProgresso.Visible = false;
                            progressBar.Visible = false;

                            if (Directory.Exists(tempFiles))
                            {
                                DirectoryInfo directory = new DirectoryInfo(tempFiles);
                                foreach (FileInfo fileRemove in directory.GetFiles())
                                {
                                    fileRemove.Delete();
                                }
                            }
                            return OutFile;
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    catch (Exception)
                    {
                        // A failure in merging or cleanup yields null. Merge reports its own
                        // errors in a message box.
                        return null;
                    }
                }

                #endregion Andamentos

                #endregion
            }
            catch (Exception ex)
            {
                // Errors before merging, such as during the sync or the queries, show an alert and
                // return null.
                WindowHelper.Alert(ex.Message, "Atenção");
                return null;
            }
        }

        /// <summary>
        /// Writes one PDF page for the current movement row into tempFiles and appends it to the
        /// outline as a group head. Rows with an empty description are skipped. The bar advances in
        /// every case.
        /// </summary>
        private void CriaPaginaAndamento(SqlDataReader andamentosProcesso, ref List<OutLineContent> outlineContent, string tempFiles)
        {

            Font fontHelvect = FontFactory.GetFont("Helvetica", 10, iTextSharp.text.Font.NORMAL);
            Font fontHeader = FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD);

            var descarquivo = andamentosProcesso["Descricao_ocorrencia"] as string;
            if (!string.IsNullOrEmpty(descarquivo))
            {
                var dataAndamento = andamentosProcesso["Data_andamento"] as DateTime? ?? DateTime.Now;
                StringBuilder sbDescricao = new StringBuilder();
                // Example text: "Data Andamento: 05/03/2021   Tipo do Andamento: Despacho ", then
                // two newlines, then the description.
                sbDescricao.AppendFormat("Data Andamento: {0}   Tipo do Andamento: {1} ", dataAndamento.ToString("dd/MM/yyyy"), andamentosProcesso["Tipo_andamento"] as string);
                sbDescricao.Append("\n");
                sbDescricao.Append("\n");
                sbDescricao.Append(descarquivo);

                descarquivo = sbDescricao.ToString();

                fontHeader.Size = 10;
                fontHelvect.Size = 10;
                byte[] byteArray = Encoding.Default.GetBytes(descarquivo);
                var newGuid = Guid.NewGuid();
                var chaveOcorrencia = andamentosProcesso["Chave_ocorrencia"] as int? ?? 0;
                var path = Properties.Settings.Default.PastaTemporaria + "pdfSaved" + newGuid.ToString("n") + ".pdf";
                
                // The "__" prefix together with the movement key names the page file, for example
                // __4512.pdf. That name cannot clash with attachment files, which are named by
                // their numeric ID.
                var idAudiencia = "__" + chaveOcorrencia.ToString();
                
                var documentoAnexado = new BizMaterializacao.DocumentoAnexado();
                documentoAnexado.ID = chaveOcorrencia;
                documentoAnexado.ChaveAndamento = chaveOcorrencia;
                documentoAnexado.DescricaoArquivo = andamentosProcesso["Tipo_andamento"] as string;
                // A seal-eligible movement gets its page rendered by
                // TALNOBEX.Apolo.Biz.PDFGenerator from the process model for this
                // Chave_ocorrencia. Other movements get a generic text page with date, type and
                // description.
                if (IncluirChancela(andamentosProcesso))
                {
                    var Protocolo = andamentosProcesso["Protocolo"] as int? ?? 0;
                    var processoPDFModel = new PDFGeneratorFactory().FillPDFGeneratorModel(Protocolo , chaveOcorrencia, null);
                    var localPDFGenerator = new TALNOBEX.Apolo.Biz.PDFGenerator();

                    var result = localPDFGenerator.CreatePDF(processoPDFModel, null);
                    documentoAnexado.Conteudo = result;
                }
                else
                {
                    Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect, dataAndamento.ToString("dd/MM/yyyy"), andamentosProcesso["Tipo_andamento"] as string, descarquivo, out documentoAnexado);
                }

                // Merge opens the file by this path, so it must be set before the write and the
                // outline entry below.
                documentoAnexado.NomeArquivo = Path.Combine(tempFiles, idAudiencia + ".pdf");
                
                // Always true, so in Merge every movement page starts a new top-level bookmark.
                documentoAnexado.Primeira = true;
                File.WriteAllBytes(documentoAnexado.NomeArquivo , documentoAnexado.Conteudo);

                // AddItemOutline counts the pages from Conteudo and records this file's start
                // page.
                outlineContent = AddItemOutline(documentoAnexado, outlineContent);

                // A second copy without the .pdf extension goes into the same folder.
                // CreatePdf_Novo clears the folder after the merge.
                File.WriteAllBytes(Path.Combine(tempFiles, idAudiencia), documentoAnexado.Conteudo);

                lbProgresso.Text = "Processando: " + (andamentosProcesso["Tipo_andamento"] as string).Capitalize();
                File.Delete(idAudiencia);
                File.Delete(path);
            }
            // An increment past the maximum throws ArgumentOutOfRangeException, which is ignored.
            try
            {
                progressBar.Value++;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Indica se o andamento pode ser colocado em uma chencela ou não.
        /// </summary>
        /// <param name="andamentosProcesso">Leitor do resultado do objeto <see cref="BizMaterializacao.GetAndamentosProcesso(int)"/> </param>
        private bool IncluirChancela(SqlDataReader andamentosProcesso)
        {
            // The group code must be in the first list or the type code in the second, and Folhas
            // must contain "Ref:". Example: group 61 with Folhas "Ref: 12" returns true; the same
            // row with Folhas null returns false.
            var tiposPDFGenerator = new[] { 41, 42, 61, 62, 63, 85 };
            var codigotiposPDFGenerator = new[] { 50, 62, 74, 338, 611, 204, 207, 225, 226, 284, 290, 293, 294, 321, 404, 406, 407, 409, 410, 411, 416, 422, 428, 431, 432, 445, 473, 510, 511, 522, 568 };
            // The "as" casts require a smallint group column and an int type column. A NULL, or
            // any other stored type, becomes 0, which is in neither list.
            var codgrupo = andamentosProcesso["Cod_grupo_andamento"] as short? ?? 0;
            var codtipo = andamentosProcesso["Cod_tipo_andamento"] as int? ?? 0;
            var folha = andamentosProcesso["Folhas"] as string;
            var possuiFolhas = !string.IsNullOrEmpty(folha) ? folha.Contains("Ref:") : false;
            return (tiposPDFGenerator.Contains(codgrupo) || codigotiposPDFGenerator.Contains(codtipo)) && possuiFolhas;
        }

        /// <summary>
        /// Overload that always requests the seals.
        /// </summary>
        private void SalvaDocumentosAndamento(SqlDataReader dataReader, bool primeira, ref List<OutLineContent> outlineContent, string pathFile, int ChaveOcorrencia)
        {
            this.SalvaDocumentosAndamento(dataReader, primeira, ref outlineContent, pathFile, ChaveOcorrencia, true);

        }
        /// <summary>
        /// Reads one attachment row, loads its binary and adds it to the outline. For validated or
        /// linked documents with chancela true, it stamps the electronic-signature seal and then
        /// the authenticity seal, repairing the PDF and retrying on failure. It writes the result
        /// to pathFile/&lt;ID&gt;.pdf.
        /// </summary>
        private void SalvaDocumentosAndamento(SqlDataReader dataReader, bool primeira, ref List<OutLineContent> outlineContent, string pathFile, int ChaveOcorrencia, bool chancela)
        {

            Font fontHelvect = FontFactory.GetFont("Helvetica", 10, iTextSharp.text.Font.NORMAL);
            Font fontHeader = FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD);

            var documentoAnexado = new BizMaterializacao.DocumentoAnexado();
            try
            {
                documentoAnexado.ID = (dataReader["Id_anexo"] as int? ?? 0);
                documentoAnexado.Extensao = dataReader["Extensao_arquivo"] as string;
                documentoAnexado.NomeArquivoOriginal = dataReader["Nome_arquivo"] as string;
                documentoAnexado.Folhas = dataReader["Folhas"] as string;
                documentoAnexado.TipoAssinatura = (dataReader["Tipo_assinatura"] as byte?) ?? 0;
                documentoAnexado.DescricaoArquivo = dataReader["Descricao_doc_anexo"] as string;
                // CaminhoArquivo holds the per-protocol folder. Path.GetDirectoryName of it is the
                // parent folder, which is where repair copies are written below.
                documentoAnexado.CaminhoArquivo = pathFile;

                try
                {
                    // If the binary cannot be read, the document object is replaced by a generic
                    // error page, so assembly can go on.
                    documentoAnexado.Conteudo = GetConteudo(documentoAnexado.ID);
                }
                catch (Exception)
                {
                    if (documentoAnexado.Conteudo == null || documentoAnexado.Conteudo.Length == 0)
                    {
                        Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect, DateTime.Now.ToString("dd/MM/yyyy"), "ERRO", string.Format("Não foi possível obter o arquivo {0}, e este não foi incluído na montagem", documentoAnexado.NomeArquivo), out documentoAnexado);
                    }
                }
                BizMaterializacao.verificaArquivo(Properties.Settings.Default.PastaTemporaria, documentoAnexado);
                documentoAnexado.Primeira = primeira;
                documentoAnexado.ChaveAndamento = ChaveOcorrencia;
                documentoAnexado.NomeArquivo = Path.Combine(pathFile, documentoAnexado.ID.ToString() + ".pdf");
                // The outline entry is made from the unsealed content. Its page count and start
                // page are fixed at this point.
                outlineContent = AddItemOutline(documentoAnexado, outlineContent);


                var documentoAutenticidade = (dataReader["Documento_Autenticidade"] as byte? ?? 0);
                var idoutrodocumento = (dataReader["Id_outro_documento"] as int? ?? 0);
                // Seals apply only to documents with at least the DocumentoComValidacao
                // authenticity level, or to documents linked to another document.
                if (documentoAutenticidade >= 
                    (byte)TALNOBEX.Apolo.Core.Data.Documentos_Autenticidade.DocumentoComValidacao
                    || idoutrodocumento > 0)
                {


                    int protocoloOrigem = (dataReader["Cod_tipo_protocolo"] as int? ?? 0);
                    string requerenteDoc = "";
                    string cpfRequerenteDoc = "";
                    DateTime? dataProtocoloDoc = null;
                    DateTime? horaProtocoloDoc = null;

                    var protocoloDoc = (dataReader["Protocolo"] as int? ?? 0);

                    var documentoFilho = 0;

                    // For a linked document, the requester, CPF, date, time and protocol come from
                    // that other document. Otherwise they come from the row.
                    if (idoutrodocumento > 0)
                    {
                        TALNOBEX.Apolo.Core.Data.Documentos docAux = TALNOBEX.Apolo.Core.Biz.BizApolo.GetDocumentoDenuncia(idoutrodocumento);
                        requerenteDoc = docAux.Requerente;
                        cpfRequerenteDoc = docAux.Cpf_requerente;
                        dataProtocoloDoc = docAux.Data_protocolo;
                        horaProtocoloDoc = docAux.Hora_protocolo;
                        protocoloDoc = docAux.Protocolo;
                    }
                    else
                    {
                        requerenteDoc = (dataReader["Documento_Requerente"] as string);
                        cpfRequerenteDoc = (dataReader["Cpf_requerente"] as string);
                        dataProtocoloDoc = (dataReader["data_protocolo_documento"] as DateTime?);
                        horaProtocoloDoc = dataReader["hora_protocolo_documento"] as DateTime?;
                    }
                    // Without chancela, the content is written as loaded and nothing is sealed.
                    if (!chancela)
                    {
                        File.WriteAllBytes(documentoAnexado.NomeArquivo, documentoAnexado.Conteudo);

                        return;
                    }
                    byte[] novoPDF = null;

                    // new Guid throws FormatException when Autenticidade does not hold a valid
                    // GUID. The outer catch then rethrows it as a load failure.
                    var chaveAutenticacao = dataReader["Autenticidade"].ToString();
                    var guidAutenticacao = new Guid(chaveAutenticacao);

                    // Signed content is unwrapped first. Element 0 of Extrair's result is taken as
                    // the PDF bytes to stamp.
                    if (documentoAnexado.TipoAssinatura > 0)
                    {
                        object[] tempResult = BizMaterializacao.Extrair(documentoAnexado.Conteudo);
                        documentoAnexado.Conteudo = tempResult[0] as byte[];
                    }
                    try
                    {
                        // Reading .Value throws InvalidOperationException when the date or time is
                        // null, which also leads to the repair path below.
                        novoPDF = documentoAnexado.Conteudo.ChancelarAssinaturaEletronica(requerenteDoc, cpfRequerenteDoc,
                            dataProtocoloDoc.Value, horaProtocoloDoc.Value,
                            protocoloDoc, ref documentoFilho);
                    }
                    catch (Exception)
                    {
                        // A copy is written as <ID>.pdf to the parent folder, ReparaPdf rebuilds
                        // the PDF from it, and the seal is tried again on the repaired bytes.
                        var temp = documentoAnexado.ID + ".pdf";
                        var path2 = Path.GetDirectoryName(documentoAnexado.CaminhoArquivo) + "\\" + temp;
                        if (documentoAnexado.TipoAssinatura > 0)
                        {
                            object[] tempResult = BizMaterializacao.Extrair(documentoAnexado.Conteudo);
                            documentoAnexado.Conteudo = tempResult[0] as byte[];
                        }
                        File.WriteAllBytes(path2, documentoAnexado.Conteudo);
                        documentoAnexado.Conteudo = BizMaterializacao.ReparaPdf(Path.GetDirectoryName(
                              documentoAnexado.CaminhoArquivo) + "\\", temp);

                        try
                        {

                            novoPDF = documentoAnexado.Conteudo.ChancelarAssinaturaEletronica(requerenteDoc, cpfRequerenteDoc,
                                dataProtocoloDoc.Value, horaProtocoloDoc.Value,
                                protocoloDoc, ref documentoFilho);
                        }
                        catch (Exception)
                        {
                            // If the retry also fails and documentoFilho is still 0, the content
                            // is replaced by a one-paragraph notice naming the file and the
                            // movement sheets.
                            if (documentoFilho == 0)
                            {
                                MemoryStream newDocument1 = new MemoryStream();
                                Document doc1 = new Document();
                                PdfWriter wri1 = PdfWriter.GetInstance(doc1, newDocument1);
                                wri1.CloseStream = false;
                                doc1.Open();
                                var textoAlert = new StringBuilder();
                                textoAlert.AppendFormat("Atenção! O arquivo {0}, do Movimento {1} não é suportado e não foi incluído na montagem", documentoAnexado.NomeArquivo, documentoAnexado.Folhas);
                                doc1.Add(new iTextSharp.text.Paragraph(textoAlert.ToString()));
                                doc1.Close();
                                documentoAnexado.Conteudo = newDocument1.ToArray();    
                            }
                            
                        }
                    }
                    // The authenticity seal uses the row's GUID and is only added after a
                    // successful signature seal. On failure it follows the same repair-and-retry
                    // pattern.
                    if (novoPDF != null)
                    {
                        try
                        {
                            novoPDF = novoPDF.ChancelarAutenticidade(guidAutenticacao, "http://documentos.example/web/ValidadorDocumento");
                            documentoAnexado.Conteudo = novoPDF;



                        }
                        catch (Exception)
                        {


                            var temp = documentoAnexado.ID + ".pdf";
                            var path2 = Path.GetDirectoryName(documentoAnexado.CaminhoArquivo) + "\\" + temp;
                            if (documentoAnexado.TipoAssinatura > 0)
                            {
                                novoPDF = BizMaterializacao.Extrair(novoPDF)[0] as byte[];
                            }
                            File.WriteAllBytes(path2, novoPDF);


                            novoPDF = BizMaterializacao.ReparaPdf(Path.GetDirectoryName(
                                  documentoAnexado.CaminhoArquivo) + "\\", temp);
                            try
                            {
                                // Reset so that a second failure on the repaired bytes always
                                // falls back to the notice page.
                                documentoFilho = 0;

                                novoPDF = novoPDF.ChancelarAutenticidade(guidAutenticacao, "http://documentos.example/web/ValidadorDocumento");
                                documentoAnexado.Conteudo = novoPDF;
                            }
                            catch (Exception)
                            {
                                if (documentoFilho == 0)
                                {
                                    MemoryStream newDocument1 = new MemoryStream();
                                    Document doc1 = new Document();
                                    PdfWriter wri1 = PdfWriter.GetInstance(doc1, newDocument1);
                                    wri1.CloseStream = false;
                                    doc1.Open();
                                    var textoAlert = new StringBuilder();
                                    textoAlert.AppendFormat("Atenção! O arquivo {0}, do Movimento {1} não é suportado e não foi incluído na montagem", documentoAnexado.NomeArquivo, documentoAnexado.Folhas);
                                    doc1.Add(new iTextSharp.text.Paragraph(textoAlert.ToString()));
                                    doc1.Close();
                                    documentoAnexado.Conteudo = newDocument1.ToArray();
                                }
                            }
                        }
                    }
                }
                // Writes the final content, whether sealed, repaired, a notice, or left as loaded,
                // to the path recorded in the outline.
                File.WriteAllBytes(documentoAnexado.NomeArquivo, documentoAnexado.Conteudo);

            }
            catch (Exception eb)
            {
                // Any failure becomes a new exception whose message names the document's file.
                // CreatePdf_Novo shows that message and continues with the next attachment.
                throw new Exception(string.Format("Não foi possível carregar o documento {0}", documentoAnexado.NomeArquivo, eb.Message));

            }

        }

        /// <summary>
        /// Same 100-byte chunked read as the int overload, but it stores the bytes in doc.Conteudo
        /// instead of returning them.
        /// </summary>
        private static void GetConteudo(BizMaterializacao.DocumentoAnexado doc)
        {
            try
            {
                SqlDataReader r = BizMaterializacao.GetAnexoPeticao(doc.ID);
                long retval = 0;
                long startIndex = 0;
                int chunkSize = 100;
                Byte[] outByte = new Byte[chunkSize];
                MemoryStream msConteudo = new MemoryStream();
                BinaryWriter bwConteudo = new BinaryWriter(msConteudo);

                while (r.Read())
                {
                    startIndex = 0;
                    retval = r.GetBytes(0, startIndex, outByte, 0, chunkSize);
                    while (retval == chunkSize)
                    {
                        bwConteudo.Write(outByte);
                        bwConteudo.Flush();
                        startIndex += chunkSize;
                        retval = r.GetBytes(0, startIndex, outByte, 0, chunkSize);
                    }

                }
                if (retval > 0)
                {
                    bwConteudo.Write(outByte, 0, (int)retval);
                    bwConteudo.Flush();
                }
                r.Close();
                BinaryReader br = new BinaryReader(msConteudo);
                br.BaseStream.Seek(0, SeekOrigin.Begin);
                doc.Conteudo = br.ReadBytes((int)msConteudo.Length);
                bwConteudo.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Appends an entry for doc and advances the shared page counter. Example: with qtdePagina
        /// 1, a 5-page document gets pageIndex 1 and qtdePagina becomes 6; a following 3-page
        /// document gets pageIndex 6 and qtdePagina becomes 9. The same list instance is returned.
        /// </summary>
        private List<OutLineContent> AddItemOutline(BizMaterializacao.DocumentoAnexado doc, List<OutLineContent> xOutline)
        {
            int i = 0;
            try
            {
                // A null DescricaoArquivo throws here, and an unreadable Conteudo throws in the
                // PdfReader below. Both lead to the catch.
                var isRecurso = doc.DescricaoArquivo.ToLower().Contains("recurso");

                PdfReader Pdf1 = new PdfReader(doc.Conteudo);
                var totalPaginas = Pdf1.NumberOfPages;

                OutLineContent xItem = new OutLineContent();
                xItem.Descricao = doc.DescricaoArquivo;
                xItem.qtdePagina = totalPaginas;
                xItem.pageIndex = this.qtdePagina;
                xItem.nomeArquivo = doc.NomeArquivo;
                xItem.chaveOcorrencia = doc.ChaveAndamento;
                qtdePagina = qtdePagina + totalPaginas;

                xItem.primeira = doc.Primeira;

                xOutline.Add(xItem);
                return xOutline;
            }
            catch (Exception ex)
            {
                if (i > 0)
                    return xOutline;
                // The failing document's content and description are replaced in place by a generic
                // error page carrying the exception message, so the page keeps the document's path,
                // key and Primeira, is added to the outline in its place, and is what the caller
                // writes to that path.
                Font fontHelvect = FontFactory.GetFont("Helvetica", 10, iTextSharp.text.Font.NORMAL);
                Font fontHeader = FontFactory.GetFont("Helvetica", 12, iTextSharp.text.Font.BOLD);

                var descarquivo = string.Format(@"Não foi possível obter o arquivo <<{0}>>, e este não foi incluído na montagem.
                                    A mensagem de erro é: {1}.
                                    Entre em contato com o suporte para verificar a situação.
                                    Contudo, é provável que o arquivo foi incluído com erro pela parte Requerente, portanto, este deverá ser desentranhado, e intimado ao peticionante que envie novo arquivo corrigido.", doc.NomeArquivoOriginal, ex.Message);
                doc.Conteudo = Pdf.CreatePaginaGenerica(fontHeader, new string[2] { "Data Andamento", "Tipo do Andamento" }, fontHelvect, DateTime.Now.ToString("dd/MM/yyyy"), "ERRO", descarquivo);
                doc.DescricaoArquivo = "ERRO";

                AddItemOutline(doc, xOutline);
                i++;
                return xOutline;
            }
        }

        /// <summary>
        /// Copies every page of each listed file, in list order, into OutFile with PdfCopy. It
        /// builds bookmarks from each entry's Descricao: a file marked primeira opens a top-level
        /// bookmark, and files that follow with the same chaveOcorrencia become its children.
        /// Errors stop the copy and are shown in a message box.
        /// </summary>
        public static void Merge(List<OutLineContent> InFiles, string OutFile)
        {
            using (FileStream stream = new FileStream(OutFile, FileMode.Create))
            using (Document doc = new Document())
            using (PdfCopy pdf = new PdfCopy(doc, stream))
            {
                try
                {
                    doc.Open();
                    PdfReader reader = null;
                    PdfImportedPage page = null;
                    PdfOutline bookmark = null;
                    var root = pdf.RootOutline;
                    int chaveAndamento = 0;
                    int pagIndex = 0;

                    InFiles.ForEach(delegate(OutLineContent file)
                    {

                        reader = new PdfReader(file.nomeArquivo);
                        // Encrypted files are passed to ReparaPdf. The repaired bytes replace the
                        // reader when it returns something.
                        if (reader.IsEncrypted())
                        {
                            var x = BizMaterializacao.ReparaPdf(Path.GetDirectoryName(file.nomeArquivo),
                                                                Path.GetFileName(file.nomeArquivo));
                            if (x != null)
                            {
                                reader = new PdfReader(x);
                            }
                        }
                        // Keys 10 (primeira), 10, 20 (primeira) give a bookmark for 10 with one
                        // child. The third file's new key hands that bookmark to AddKid and clears
                        // it before 20 opens its own.
                        if (bookmark != null)
                        {
                            if (file.chaveOcorrencia != chaveAndamento)
                            {
                                pdf.RootOutline.AddKid(bookmark);
                                bookmark = null;
                            }
                        }

                        // pagIndex counts the pages of the output. It is incremented before the
                        // bookmarks are made, so it holds the 1-based number of the page just
                        // added. Example: a first file of 3 pages uses 1 to 3, and the next file
                        // starts at 4.
                        for (int i = 0; i < reader.NumberOfPages; i++)
                        {
                            try
                            {
                                page = pdf.GetImportedPage(reader, i + 1);
                                pdf.AddPage(page);
                                pagIndex++;
                            }
                            catch (Exception)
                            {
                                // A page that cannot be imported is replaced by a one-page notice
                                // naming its page number in the source file, so page numbering
                                // stays aligned.
                                MemoryStream newDocument1 = new MemoryStream();
                                Document doc1 = new Document();
                                PdfWriter wri1 = PdfWriter.GetInstance(doc1, newDocument1);
                                wri1.CloseStream = false;
                                doc1.Open();
                                var textoAlert = new StringBuilder();
                                textoAlert.AppendFormat("Atenção! A página {0} deste apresentou erros e não pode ser incluída no pdf principal. Favor verificar o original.", i + 1);
                                doc1.Add(new iTextSharp.text.Paragraph(textoAlert.ToString()));
                                doc1.Close();
                                PdfReader reader2 = new PdfReader(newDocument1.ToArray());
                                page = pdf.GetImportedPage(reader2, 1);
                                pdf.AddPage(page);
                                pagIndex++;


                            }

                            if (file.primeira && i == 0)
                            {
                                try
                                {
                                    // The destination is XYZ at the left edge and top of the page
                                    // with zoom 1. Failures are ignored, and the file is then
                                    // copied without a bookmark.
                                    bookmark = new PdfOutline(root, PdfAction.GotoLocalPage(pagIndex, new PdfDestination(PdfDestination.XYZ, 0, pdf.PageSize.Height, 1), pdf), file.Descricao.Capitalize(), false);
                                }
                                catch (Exception)
                                {

                                }
                            }
                            else
                            {
                                if (bookmark != null && i == 0)
                                {
                                    try
                                    {
                                        // Only the first page of a non-primeira file adds a child,
                                        // and only while a group bookmark is pending.
                                        var y = new PdfOutline(bookmark, PdfAction.GotoLocalPage(pagIndex, new PdfDestination(PdfDestination.XYZ, 0, pdf.PageSize.Height, 1), pdf), file.Descricao.Capitalize());
                                    }
                                    catch (Exception)
                                    {

                                    }


                                }
                            }
                        }

                        // The key is remembered for the next file's group test. The reader is then
                        // freed from the copier and closed.
                        chaveAndamento = file.chaveOcorrencia;
                        pdf.FreeReader(reader);
                        reader.Close();
                    });
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// One file to merge: nomeArquivo is the path Merge opens, Descricao is the bookmark title,
        /// qtdePagina and pageIndex are its page count and start page from AddItemOutline,
        /// chaveOcorrencia groups files under one movement, and primeira opens a new top-level
        /// bookmark.
        /// </summary>
        public class OutLineContent
        {
            public int idArquivo { get; set; }
            public string nomeArquivo { get; set; }
            public string Descricao { get; set; }
            public int qtdePagina { get; set; }
            public int pageIndex { get; set; }
            public int chaveOcorrencia { get; set; }
            public bool primeira { get; set; }
        }

        /// <summary>
        /// Disposes the components container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a small window: a bottom-docked panel holding the label and the progress bar,
        /// with the browser filling the rest. It starts at 403x89 centered on the parent and hooks
        /// Shown to start the assembly.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lbProgresso = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Controls.Add(this.lbProgresso);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(403, 78);
            this.panel2.TabIndex = 10;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(16, 27);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(375, 20);
            this.progressBar.TabIndex = 54;
            // 
            // lbProgresso
            // 
            this.lbProgresso.Location = new System.Drawing.Point(16, 11);
            this.lbProgresso.Name = "lbProgresso";
            this.lbProgresso.Size = new System.Drawing.Size(375, 13);
            this.lbProgresso.TabIndex = 53;
            this.lbProgresso.Text = "lbProgresso";
            this.lbProgresso.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(403, 20);
            this.webBrowser1.TabIndex = 11;
            // 
            // FormVisualizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 89);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVisualizacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visualização de Processo";
            this.Shown += new System.EventHandler(this.FormVisualizacao_Shown);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
