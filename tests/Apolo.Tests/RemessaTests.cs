/*
 * Drives LoadApp as the host calls it, with code 1071 for a case's remittance, 1081 for a lot's
 * PDF and -1 for a tray notice. It then checks what each call left behind: rows in the database, a
 * PDF file on disk, or an open notice window. Each database test seeds rows under its own fixed
 * protocol number. It runs one cleanup script before seeding and again in finally, so a failed run
 * neither blocks the next one nor leaves data behind. The remittance tests go through Remeter.
 * Remeter runs the screen under Dialogos.Fechar, fills its combos, presses Enviar and collects the
 * text of every message box shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// LoadApp's remittance (1071), lot PDF (1081) and tray notice (-1), called as the host calls
    /// them. Under Xvfb.
    /// </summary>
    [Collection("Servicos")]
    public class RemessaTests
    {
        /// <summary>
        /// Persist Security Info=True keeps the password in the ConnectionString read back from a
        /// SqlConnection after it opens; without it, that string loses the password.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        [Fact]
        public void RemessaVirtualConclusaGravaACargaEMoveOProcesso()
        {
            // Child rows go first (load items before loads, shelf links before shelf and
            // pigeonhole), and every key is the test's own 991071, so no other data is touched.
            const string limpar = "DELETE FROM [Cargas-Itens] WHERE Protocolo = 991071; DELETE FROM Cargas WHERE Destino = '991071'; DELETE FROM Andamento WHERE Protocolo = 991071;"
                + " DELETE FROM Processo WHERE Protocolo = 991071; DELETE FROM Lotacao WHERE Cod_lotacao = '991071'; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 991071;"
                + " DELETE FROM PrateleiraxEscaninhos WHERE Cod_prateleira = 991071; DELETE FROM Prateleira WHERE Cod_prateleira = 991071; DELETE FROM Escaninho WHERE Cod_escaninho = 991071;";
            // The cabinet of the judge the case goes to, a conclusion type and a pigeonhole on its shelf.
            FluxoTests.Executar(limpar + Banco.Processo(991071)
                + " INSERT INTO Lotacao (Cod_lotacao, Lotacao, Local, Ativa, Cod_tipo_lotacao, Cod_prateleira) VALUES ('991071', 'Gabinete de teste', 1, 1, 2, 991071);"
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento) VALUES (991071, 'Conclusos para despacho (teste)', 31);"
                + " INSERT INTO Prateleira (Cod_prateleira, Prateleira) VALUES (991071, 'Prateleira de teste'); INSERT INTO Escaninho (Cod_escaninho, Escaninho) VALUES (991071, 'Escaninho de teste');"
                + " INSERT INTO PrateleiraxEscaninhos (Cod_prateleira, Cod_escaninho) VALUES (991071, 991071)");
            try
            {
                // Each SelectedValue is set with the type of the key seeded for it: text for the
                // unit code '991071', a number for the conclusion type and the pigeonhole.
                List<string> mensagens = Remeter(991071, form =>
                {
                    FluxoTests.Controle<ComboBox>(form, "cboLotacaoDestino").SelectedValue = "991071";
                    FluxoTests.Controle<ComboBox>(form, "cboTipoConclusao").SelectedValue = 991071;
                    FluxoTests.Controle<ComboBox>(form, "cboEscaninho").SelectedValue = 991071;
                });

                Assert.Equal(new[] { "Enviado com sucesso!" }, mensagens);
                // Read as origin type 1 from unit 1VC (the unit given to LoadApp), then
                // destination type 1 to cabinet 991071, with the chosen conclusion type and
                // pigeonhole.
                Assert.Equal("1|1VC|1|991071|991071|991071", FluxoTests.Executar("SELECT concat_ws('|', c.Tipo_origem, c.Origem, c.Tipo_destino, c.Destino, c.Cod_tipo_andamento, c.Cod_escaninho)"
                    + " FROM Cargas c JOIN [Cargas-Itens] i ON i.Seq_Carga = c.Seq_Carga WHERE i.Protocolo = 991071"));
                // The case's addressee becomes the cabinet, and exactly one movement of the chosen
                // conclusion type is written.
                Assert.Equal("991071", FluxoTests.Executar("SELECT Cod_destinatario FROM Processo WHERE Protocolo = 991071"));
                Assert.Equal(1, Convert.ToInt32(FluxoTests.Executar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 991071 AND Cod_tipo_andamento = 991071")));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void RetornoDoProcessoQueEstaComAEntidadeGravaACargaDeVolta()
        {
            // The load of a return has the entity as its origin, so cleanup finds it by Origem
            // rather than by Destino.
            const string limpar = "DELETE FROM [Cargas-Itens] WHERE Protocolo = 991072; DELETE FROM Cargas WHERE Origem = '991072'; DELETE FROM Andamento WHERE Protocolo = 991072;"
                + " DELETE FROM Processo WHERE Protocolo = 991072; DELETE FROM Instituicao WHERE IdInstituicao = 991072;";
            // The case is with an outside entity (destination type 5), back at the unit's counter.
            FluxoTests.Executar(limpar + Banco.Processo(991072) + " UPDATE Processo SET Tipo_destinatario = 5, Cod_destinatario = '991072' WHERE Protocolo = 991072;"
                + " INSERT INTO Instituicao (IdInstituicao, Nome) VALUES (991072, 'Promotoria de teste')");
            try
            {
                List<string> mensagens = Remeter(991072, form => FluxoTests.Controle<ComboBox>(form, "cboLotacaoDestino").SelectedValue = "1VC");

                Assert.Equal(new[] { "Enviado com sucesso!" }, mensagens);
                // Origin type 5 and origin 991072 are the entity seeded above; the destination is
                // unit 1VC, the one picked on the screen.
                Assert.Equal("5|991072|1|1VC|372", FluxoTests.Executar("SELECT concat_ws('|', c.Tipo_origem, c.Origem, c.Tipo_destino, c.Destino, c.Cod_tipo_andamento)"
                    + " FROM Cargas c JOIN [Cargas-Itens] i ON i.Seq_Carga = c.Seq_Carga WHERE i.Protocolo = 991072"));
                // The case is now addressed to unit 1VC, no longer to the entity.
                Assert.Equal("1|1VC", FluxoTests.Executar("SELECT concat_ws('|', Tipo_destinatario, Cod_destinatario) FROM Processo WHERE Protocolo = 991072"));
                // The movement text joins the entity's name with the unit's name already in the
                // database, and keeps the trailing space.
                Assert.Equal("De: Promotoria de teste Para: Primeira Vara Cível ", FluxoTests.Executar("SELECT Descricao_ocorrencia FROM Andamento WHERE Protocolo = 991072"));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void RetornoSemDestinoNaoAvisaSucesso()
        {
            const string limpar = "DELETE FROM [Cargas-Itens] WHERE Protocolo = 991075; DELETE FROM Cargas WHERE Origem = '991075'; DELETE FROM Andamento WHERE Protocolo = 991075;"
                + " DELETE FROM Processo WHERE Protocolo = 991075; DELETE FROM Instituicao WHERE IdInstituicao = 991075;";
            FluxoTests.Executar(limpar + Banco.Processo(991075) + " UPDATE Processo SET Tipo_destinatario = 5, Cod_destinatario = '991075' WHERE Protocolo = 991075;"
                + " INSERT INTO Instituicao (IdInstituicao, Nome) VALUES (991075, 'Promotoria de teste')");
            try
            {
                // No destination picked (Mono puts a bound combo back on its first row at the first -1):
                // the return is refused, and nothing says it was sent.
                List<string> mensagens = Remeter(991075, form =>
                {
                    FluxoTests.Controle<ComboBox>(form, "cboLotacaoDestino").SelectedIndex = -1;
                    FluxoTests.Controle<ComboBox>(form, "cboLotacaoDestino").SelectedIndex = -1;
                });

                // Only the refusal is shown; the success message seen in the other tests must not
                // appear.
                Assert.Equal(new[] { "O destino selecionado não é válido." }, mensagens);
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void PdfDoProcessoGravadoNoArquivoInformado()
        {
            // The working folder the viewer uses too, under this machine's temp folder.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            // Path.Combine adds no trailing separator, so one is appended before the folder is
            // stored in the setting.
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-remessa") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(pasta);
            // The setting is written on the shared Settings.Default in memory, so it stays in
            // force for later tests in the same process.
            settings["PastaTemporaria"] = pasta;
            const string limpar = "DELETE FROM Documentos_Anexados WHERE Protocolo = 991081; DELETE FROM Documentos WHERE Protocolo = 991081; DELETE FROM Processo WHERE Protocolo = 991081;";
            // A two-page petition and a text list of witnesses, which needs converting.
            MemoryStream peticao = new MemoryStream();
            // The writer closes the MemoryStream when the document closes, but ToArray still
            // returns its bytes afterwards.
            iTextSharp.text.Document documento = new iTextSharp.text.Document();
            iTextSharp.text.pdf.PdfWriter.GetInstance(documento, peticao);
            documento.Open();
            documento.Add(new iTextSharp.text.Paragraph("Página 1"));
            documento.NewPage();
            documento.Add(new iTextSharp.text.Paragraph("Página 2"));
            documento.Close();
            // IDENTITY_INSERT pins the ids to 991081 and 991082. The PDF bytes go in as @valor,
            // while the text attachment is built from a literal cast to varbinary. Ordem 1 and 2
            // set the order of the attachments.
            FluxoTests.Executar(limpar + Banco.Processo(991081) + " UPDATE Processo SET Data_protocolo = '2020-01-01' WHERE Protocolo = 991081; SET IDENTITY_INSERT Documentos ON; INSERT INTO Documentos (Id_documento, Protocolo, Data_protocolo, Hora_protocolo, Descricao, Cod_tipo_protocolo, Requerente, Cpf_requerente, Autenticidade, Cod_comarca)"
                + " VALUES (991081, 991081, '2020-01-01', '2020-01-01 10:00', 'Petição inicial', 1, 'Autor de Teste', '00000000191', 1, 1); SET IDENTITY_INSERT Documentos OFF;"
                + " SET IDENTITY_INSERT Documentos_Anexados ON; INSERT INTO Documentos_Anexados (Id_anexo, Id_documento, Protocolo, Chave_ocorrencia, Descricao_doc_anexo, Documento_anexo, Nome_arquivo, Extensao_arquivo, Tipo_assinatura, Desentranhado, Cod_comarca, Replicar, DataInclusao, Ordem)"
                + " VALUES (991081, 991081, 991081, 0, 'Petição inicial', @valor, 'peticao.pdf', 'pdf', 0, 0, 1, 0, GETDATE(), 1), (991082, 991081, 991081, 0, 'Rol de testemunhas', CAST('Rol' AS varbinary(max)), 'rol.txt', 'txt', 0, 0, 1, 0, GETDATE(), 2);"
                + " SET IDENTITY_INSERT Documentos_Anexados OFF", peticao.ToArray());
            // The file is removed first, so a PDF from an earlier run cannot satisfy the checks;
            // File.Delete raises no error when the file is missing.
            string arquivo = Path.Combine(pasta, "lote991081.pdf");
            File.Delete(arquivo);
            try
            {
                // The arguments are the protocol as text, an empty second value and the output
                // path. Any modal window the job opens is closed by Dialogos.Fechar.
                Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, "1VC", 1081, new[] { "991081", "", arquivo }));

                // PdfReader throws if the job wrote no file, and that fails the test here.
                iTextSharp.text.pdf.PdfReader leitor = new iTextSharp.text.pdf.PdfReader(arquivo);
                // The header, the petition's two pages and the movements' table; the text list is laid
                // out for conversion in the working folder, else the lot's documents are lost.
                Assert.Equal(4, leitor.NumberOfPages);
                leitor.Close();
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void AvisoNaBandejaMostraTituloETexto()
        {
            string[] mostrado = null;
            // The values are copied out inside the window call and asserted outside it; the notice
            // is closed so that no form is left open for later tests.
            FluxoTests.NaJanela(() =>
            {
                new App().LoadApp(Conexao, 1, "1VC", -1, new[] { "Aviso de teste", "Processo 991000 recebido" });
                // Single throws unless exactly one open form is named NotifyBox.
                Form aviso = Application.OpenForms.Cast<Form>().Single(f => f.Name == "NotifyBox");
                // The title is read from Controls[1] and the text from Controls[0], by their order
                // in the form's control collection.
                mostrado = new[] { aviso.Visible.ToString(), aviso.Controls[1].Text, aviso.Controls[0].Text };
                aviso.Close();
            });
            Assert.Equal(new[] { "True", "Aviso de teste", "Processo 991000 recebido" }, mostrado);
        }

        /// <summary>
        /// Opens the remittance of the case as the host does, fills the screen and presses Enviar;
        /// gives the messages shown.
        /// </summary>
        private static List<string> Remeter(int protocolo, Action<Form> preencher)
        {
            // The closure below runs on each timer tick for every modal form: first for message
            // boxes, then for the remittance screen itself.
            List<string> mensagens = new List<string>();
            bool enviado = false;
            Exception erro = null;
            // The remittance screen is the only window that is not a message box. It is filled
            // once; on later ticks it is closed only when it is the last open form, which leaves
            // it alone while a message box is still above it.
            Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, "1VC", 1071, new[] { protocolo }), form =>
            {
                // Message boxes are recorded and then closed, never answered Yes, because false is
                // passed.
                if (Dialogos.Responder(form, mensagens, false)) return;
                // Once sent, the screen closes itself behind its message; a screen left open is closed.
                if (enviado) { if (Application.OpenForms.Cast<Form>().Last() == form) form.Close(); return; }
                enviado = true;
                // BeginInvoke lets the tick return before the click, so the message boxes the
                // click opens are answered on later ticks instead of blocking this one.
                form.BeginInvoke((Action)(() =>
                {
                    // A failure while filling or clicking closes the screen so that LoadApp
                    // returns, and the error is kept to be raised afterwards.
                    try { preencher(form); FluxoTests.Controle<Button>(form, "button1").PerformClick(); }
                    catch (Exception ex) { erro = ex; form.Close(); }
                }));
            });
            // The caught exception is rethrown as the inner exception, so the test failure keeps
            // its original stack trace.
            if (erro != null) throw new Exception(erro.Message, erro);
            return mensagens;
        }
    }
}
