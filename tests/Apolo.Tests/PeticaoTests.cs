/*
 * Seeds a petition with three PDF attachments in the database and opens the process viewer through
 * LoadApp code 1070, as the host does. It then checks the merged PDF the viewer leaves in its
 * working folder. A second test asks for materialization without dates and checks that the viewer
 * opens. The windows the code opens are handled through Dialogos.Fechar, whose callback closes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Interface.Navegacao;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// xUnit does not run tests in the "Servicos" collection in parallel with each other.
    /// </summary>
    [Collection("Servicos")]
    public class PeticaoTests
    {
        /// <summary>
        /// Persist Security Info=True keeps the password in the connection string that an open
        /// SqlConnection reports.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        [Fact]
        public void VisualizadorJuntaOsDocumentosDaPeticaoInicialNumPdf()
        {
            // The setting that roots the viewer's working folder under this machine's temp folder.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-peticao") + Path.DirectorySeparatorChar;
            // This is set on the in-memory settings object only; nothing here saves it.
            settings["PastaTemporaria"] = pasta;
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                // Deletes first, so a rerun starts from the same rows. IDENTITY_INSERT lets the
                // fixed ids 991070 to 991072 be written. The third attachment has a NULL
                // description.
                SqlCommand comando = new SqlCommand("DELETE FROM Documentos_Anexados WHERE Protocolo = 991070; DELETE FROM Documentos WHERE Protocolo = 991070;"
                    + " SET IDENTITY_INSERT Documentos ON; INSERT INTO Documentos (Id_documento, Protocolo, Data_protocolo, Hora_protocolo, Descricao, Cod_tipo_protocolo, Requerente, Cpf_requerente, Autenticidade, Cod_comarca)"
                    + " VALUES (991070, 991070, '2020-01-01', '2020-01-01 10:00', 'Petição inicial', 1, 'Autor de Teste', '00000000191', 1, 1); SET IDENTITY_INSERT Documentos OFF;"
                    + " SET IDENTITY_INSERT Documentos_Anexados ON; INSERT INTO Documentos_Anexados (Id_anexo, Id_documento, Protocolo, Chave_ocorrencia, Descricao_doc_anexo, Documento_anexo, Nome_arquivo, Extensao_arquivo, Tipo_assinatura, Desentranhado, Cod_comarca, Replicar, DataInclusao, Ordem)"
                    + " VALUES (991070, 991070, 991070, 0, 'Petição inicial', @peticao, 'peticao.pdf', 'pdf', 0, 0, 1, 0, GETDATE(), 1), (991071, 991070, 991070, 0, 'Procuração', @procuracao, 'procuracao.pdf', 'pdf', 0, 0, 1, 0, GETDATE(), 2),"
                    + " (991072, 991070, 991070, 0, NULL, @semDescricao, 'sem-descricao.pdf', 'pdf', 0, 0, 1, 0, GETDATE(), 3);"
                    + " SET IDENTITY_INSERT Documentos_Anexados OFF", cnx);
                // The attachments have 2, 1 and 2 pages, in the order given by Ordem.
                comando.Parameters.AddWithValue("@peticao", Pdf(2));
                comando.Parameters.AddWithValue("@procuracao", Pdf(1));
                comando.Parameters.AddWithValue("@semDescricao", Pdf(2));
                comando.ExecuteNonQuery();
            }
            string processo = Path.Combine(pasta, "Processo991070.pdf");
            // Removes an earlier run's output, so the reader below sees this run's file;
            // File.Delete does not throw when the file is missing.
            File.Delete(processo);
            // After one minute the closer shuts the viewer even if its panel is still showing, so
            // a merge that never finishes ends the test instead of blocking it.
            DateTime limite = DateTime.Now.AddMinutes(1);

            // As the host calls it; the viewer is closed once its progress panel is gone.
            Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, "1VC", 1070, 991070),
                f => { if (!(f is FormVisualizacao) || !f.Controls["panel2"].Visible || DateTime.Now > limite) f.Close(); });

            iTextSharp.text.pdf.PdfReader leitor = new iTextSharp.text.pdf.PdfReader(processo);
            // The attachment without a description is replaced by one error page, which the merge goes on to include.
            Assert.Equal(4, leitor.NumberOfPages);
            // Page 4 is the error page, which names the file it replaces: 2 + 1 pages from the
            // good attachments plus one.
            Assert.Contains("sem-descricao.pdf", System.Text.Encoding.ASCII.GetString(leitor.GetPageContent(4)));
            leitor.Close();
        }

        [Fact]
        public void MaterializacaoSemDatasNemAndamentoDeReferenciaAbreOVisualizador()
        {
            // Materialization asked for without dates, for a process with no movement at all.
            bool aberto = false;
            List<string> mensagens = new List<string>();
            // A process number and two empty date strings.
            Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, "1VC", 1070, new[] { "991074", "", "" }),
                f => { aberto |= f is FormVisualizacao; if (!Dialogos.Responder(f, mensagens, false)) f.Close(); });
            // The closer runs once for each window, so aberto is or-ed in. If the test fails, the
            // collected message texts explain why.
            Assert.True(aberto, string.Join("\n", mensagens));
        }

        /// <summary>
        /// Uses iText's default page size. The first NewPage, on an empty document, adds no blank
        /// page, so the file has exactly paginas pages.
        /// </summary>
        private static byte[] Pdf(int paginas)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                iTextSharp.text.Document documento = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(documento, ms);
                documento.Open();
                for (int i = 1; i <= paginas; i++)
                {
                    documento.NewPage();
                    documento.Add(new iTextSharp.text.Paragraph("Página " + i));
                }
                documento.Close();
                return ms.ToArray();
            }
        }
    }
}
