using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Interop.Interface.Expedicao.Helpers;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The jobs that call outside services, against the web-service stand-in of the README's setup
    /// (stubs/WebServices on 127.0.0.1:8095) and the SQL Server stand-in.
    /// </summary>
    [Collection("Servicos")]
    public class ServicosTests
    {
        public ServicosTests()
        {
            ApontarServicos();
        }

        /// <summary>
        /// The settings that point each service proxy at the web-service stand-in on this machine.
        /// </summary>
        internal static void ApontarServicos()
        {
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (string sufixo in new[] { "", "Homologacao" })
            {
                settings["GifJudicialService" + sufixo] = "http://127.0.0.1:8095/Privado/GIF/GifJudicialService.svc";
                settings["MandadoPrisaoService" + sufixo] = "http://127.0.0.1:8095/MPWS/mandadoPrisaoService";
                settings["ConsultarCPFService" + sufixo] = "http://127.0.0.1:8095/testeReceitaFederal/serverEndPoint.php";
            }
            settings["ConsultaNacionalOAB"] = "http://127.0.0.1:8095/cnaws/service.asmx";
            settings["ArrecadacaoApi"] = "http://127.0.0.1:8095/";
        }

        /// <summary>
        /// A court unit of its own for each call, so the seal service issues it a fresh stock.
        /// </summary>
        internal static int NovaVara()
        {
            return ++ultimaVara;
        }

        private static int ultimaVara = 100000 + (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 800000);

        /// <summary>
        /// An act of the process waiting to be sent with a seal the service issued to a new court unit;
        /// returns its document item.
        /// </summary>
        internal static int AtoDeSeloPendente(int protocolo)
        {
            ApontarServicos();
            int vara = NovaVara();
            ApoloApp.GetConnection = () => DadosTests.Conexao;
            BizSeloDigital.ObterSelosDigitais(0, vara, 1);
            Banco.Executar("DELETE FROM SeloDigitalAto WHERE Protocolo = @protocolo; DELETE FROM ExpedicaoDocumento WHERE Protocolo = @protocolo; DELETE FROM Processo WHERE Protocolo = @protocolo;"
                + Banco.Processo(protocolo)
                + " INSERT INTO ExpedicaoDocumento (Protocolo, ChaveCumprimento, IDExpedicaoFormulario, DataExpedicao, CodigoUsuario, Cod_comarca, IDExpedicaoTextoVersao) VALUES (@protocolo, 1, 0, GETDATE(), 1, 1, 0);"
                + " INSERT INTO ExpedicaoDocumentoItem (IDExpedicaoDocumento) SELECT MAX(IDExpedicaoDocumento) FROM ExpedicaoDocumento WHERE Protocolo = @protocolo;"
                + " INSERT INTO SeloDigitalAto (IDSituacaoAtoSelo, IDSeloDigital, NumeroSeloDigital, Protocolo, TipoAto, IDExpedicaoDocumentoItem)"
                + " SELECT TOP 1 0, c.IDSeloDigital, c.NumeroSeloDigital, @protocolo, 'Certidão', (SELECT MAX(i.IDExpedicaoDocumentoItem) FROM ExpedicaoDocumentoItem i JOIN ExpedicaoDocumento d ON d.IDExpedicaoDocumento = i.IDExpedicaoDocumento WHERE d.Protocolo = @protocolo)"
                + " FROM SeloDigitalControle c WHERE c.IDVara = " + vara + " ORDER BY c.IDSeloDigital", protocolo);
            return Convert.ToInt32(Banco.Escalar("SELECT IDExpedicaoDocumentoItem FROM SeloDigitalAto WHERE Protocolo = " + protocolo));
        }

        [Fact]
        public void SeloDigitalRegistraOAtoEChancelaOPdf()
        {
            // FormControleSelo as the front end opens it: the process and the act's PDF given, "Salvar"
            // saves the act (which has no form) with a seal of the court unit, writes the PDF with the
            // seal's stamp and shows no error. Only "Salvar e Enviar" sends the act.
            Banco.Executar("DELETE FROM SeloDigitalAto WHERE Protocolo = 991601; DELETE FROM ExpedicaoDocumento WHERE Protocolo = 991601; DELETE FROM Processo WHERE Protocolo = 991601;"
                + Banco.Processo(991601));
            string pdf = Path.Combine(Path.GetTempPath(), "ato991601.pdf");
            File.WriteAllBytes(pdf, Pdf());
            // the sealed copy goes beside it, named as the code names it
            string selado = Path.GetDirectoryName(pdf) + "\\ato991601_selado.pdf";
            File.Delete(selado);
            // the unit's stock filled first, so that no refill runs in the background during the save
            ApoloApp.GetConnection = () => DadosTests.Conexao;
            BizSeloDigital.ObterSelosDigitais(0, 1, 1);
            List<string> mensagens = new List<string>();
            bool gravado = false;
            Dialogos.Fechar(() => new App().OpenForm(DadosTests.Conexao, "FormControleSelo", 1, "1VC", new DicionarioApolo()), form =>
            {
                if (Dialogos.Responder(form, mensagens, false)) return;
                if (gravado)
                {
                    form.Close();
                    return;
                }
                gravado = true;
                TextBox[] campos = FluxoTests.Todos(form.Controls["pnFundo"].Controls["cabecalhoExpedicao1"]).OfType<TextBox>().ToArray();
                campos[0].Text = "991601";
                FluxoTests.Todos(form).OfType<Button>().Single(b => b.Text == "Carregar").PerformClick();
                campos[1].Text = "Certidão";
                campos[3].Text = pdf;
                // through the message queue, so that the boxes the save may show are answered
                form.BeginInvoke((Action)((Button)FluxoTests.Todos(form).Single(c => c.Name == "btnGravar")).PerformClick);
            });
            Assert.Equal(new string[0], mensagens);
            SeloDigitalAto ato = BizSeloDigital.GetSelo(Convert.ToInt32(Banco.Escalar("SELECT IDExpedicaoDocumentoItem FROM SeloDigitalAto WHERE Protocolo = 991601")));
            Assert.Contains(ato.NumeroSeloDigital, Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(File.ReadAllBytes(selado)).GetPageContent(1)));
            Assert.Equal(0, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM SeloDigitalResultadoEnvio WHERE IDSeloDigitalAto = " + ato.IDSeloDigitalAto)));
        }

        [Fact]
        public void EnvioDosAtosSelecionadosMandaCadaAtoUmaVez()
        {
            // Two acts of one document item, both selected in FormControleSelo's list.
            AtoDeSeloPendente(991605);
            Banco.Executar("INSERT INTO SeloDigitalAto (IDSituacaoAtoSelo, IDSeloDigital, NumeroSeloDigital, Protocolo, TipoAto, IDExpedicaoDocumentoItem)"
                + " SELECT TOP 1 0, c.IDSeloDigital, c.NumeroSeloDigital, @protocolo, 'Certidão', a.IDExpedicaoDocumentoItem FROM SeloDigitalAto a JOIN SeloDigitalControle s ON s.IDSeloDigital = a.IDSeloDigital"
                + " JOIN SeloDigitalControle c ON c.IDVara = s.IDVara AND c.IDSeloDigital > s.IDSeloDigital WHERE a.Protocolo = @protocolo ORDER BY c.IDSeloDigital", 991605);
            ApoloApp.CodigoUsuario = 1;
            ApoloApp.CodigoLotacao = "1VC";
            List<int> atos = new[] { "MIN", "MAX" }.Select(f => Convert.ToInt32(Banco.Escalar("SELECT " + f + "(IDSeloDigitalAto) FROM SeloDigitalAto WHERE Protocolo = 991605"))).ToList();

            Assert.Equal("", BizSeloDigital.IncluirAtoJudicial(atos));
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM SeloDigitalResultadoEnvio r JOIN SeloDigitalAto a ON a.IDSeloDigitalAto = r.IDSeloDigitalAto WHERE a.Protocolo = 991605")));
        }

        [Fact]
        public void DocumentoExcluidoCancelaOSeloDoAtoEnviado()
        {
            // The act of the document's item is sent first, so its seal is in use at the service.
            int item = AtoDeSeloPendente(991606);
            ApoloApp.CodigoUsuario = 1;
            ApoloApp.CodigoLotacao = "1VC";
            int selo = Convert.ToInt32(Banco.Escalar("SELECT IDSeloDigital FROM SeloDigitalAto WHERE Protocolo = 991606"));
            Assert.Equal("", BizSeloDigital.IncluirAtoJudicial(new List<int> { Convert.ToInt32(Banco.Escalar("SELECT IDSeloDigitalAto FROM SeloDigitalAto WHERE Protocolo = 991606")) }));
            int documento = Convert.ToInt32(Banco.Escalar("SELECT IDExpedicaoDocumento FROM ExpedicaoDocumentoItem WHERE IDExpedicaoDocumentoItem = " + item));

            List<string> mensagens = new List<string>();
            Dialogos.Fechar(() => new Expedidor().ExcluirDocumentoExpedicao(new ExpedicaoDocumento { IDExpedicaoDocumento = documento }), form => Dialogos.Responder(form, mensagens, false));
            Assert.Equal(new string[0], mensagens);
            Assert.Equal(0, Convert.ToInt32(Banco.Escalar("SELECT COUNT(*) FROM SeloDigitalAto WHERE Protocolo = 991606")));
            Assert.Equal(true, Banco.Escalar("SELECT Resultado FROM SeloDigitalResultadoEnvio WHERE IDSeloDigitalAto = 0 AND IDSeloDigital = " + selo));
        }

        [Fact]
        public void ReenvioBnmpRenumeraOsMandadosRepetidosDoProcesso()
        {
            Banco.Executar("DELETE FROM Mandados WHERE Protocolo = 991602; DELETE FROM Processo WHERE Protocolo = 991602;"
                + Banco.Processo(991602)
                + " INSERT INTO Mandados (Numero_mandado, Protocolo, Cod_parte, SeqMandadoProcesso, SituacaoMandado, Chave_ocorrencia) VALUES (991602, 991602, 1, 1, 11, 5), (991603, 991602, 1, 1, 1, 6)");
            ApoloApp.GetConnection = () => DadosTests.Conexao;
            Dialogos.Fechar(() => new AjustarBNMP().ReenviarSituacao());
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT SeqMandadoProcesso FROM Mandados WHERE Numero_mandado = 991603")));
            Assert.Equal(-1, Convert.ToInt32(Banco.Escalar("SELECT Chave_ocorrencia FROM Mandados WHERE Numero_mandado = 991602")));
        }

        [Fact]
        public void ConsultaOabPorInscricaoPreencheOAdvogado()
        {
            using (BizOAB oab = new BizOAB("12345", "ES", ""))
            {
                Assert.Equal("Ana Paula Advogada Teste", oab.Advogado.Single().Nome);
                Assert.Equal("52998224725", oab.Advogado.Single().Cpf);
            }
        }

        [Fact]
        public void ArrecadacaoDevolveAsGuiasDoProcessoEASituacaoDaGuia()
        {
            Arrecadacao arrecadacao = new Arrecadacao();
            Assert.Equal("2020000000011", arrecadacao.GetGuiaProcesso("0001234-56.2020.8.08.0024").NumeroUnicoGuia);
            Assert.Equal(2, arrecadacao.Quantidade());
            Assert.Equal("2020000000029", arrecadacao.MoveNext().NumeroUnicoGuia);
            arrecadacao.MoveNext();
            Assert.True(arrecadacao.EOF());
            // a further step past the end stays at the end
            arrecadacao.MoveNext();
            Assert.True(arrecadacao.EOF());

            GuiaArrecadacaoApi paga = arrecadacao.GetGuia("2021000000037");
            Assert.Equal("Paga", paga.SituacaoGuia);
            Assert.Equal(320.10m, paga.ValorArrecadadoDecimal);
        }

        static byte[] Pdf()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                iTextSharp.text.Document documento = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(documento, ms);
                documento.Open();
                documento.Add(new iTextSharp.text.Paragraph("Certidão"));
                documento.Close();
                return ms.ToArray();
            }
        }
    }

    internal static class Banco
    {
        internal static void Executar(string sql, object valor = null)
        {
            using (SqlConnection cnx = new SqlConnection(DadosTests.Conexao))
            {
                cnx.Open();
                SqlCommand comando = new SqlCommand(sql, cnx);
                foreach (string nome in new[] { "@protocolo", "@maquina" }.Where(sql.Contains))
                    comando.Parameters.AddWithValue(nome, valor);
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The INSERT of a process with the columns the LINQ entity reads as non-nullable, and a Seq_Carga of 0.
        /// </summary>
        internal static string Processo(int protocolo, int comarca = 1)
        {
            return " IF NOT EXISTS (SELECT 1 FROM Classes_CNJ WHERE seq_classe = 9916) INSERT INTO Classes_CNJ (seq_classe, desc_classe) VALUES (9916, 'Classe de teste');"
                + " IF NOT EXISTS (SELECT 1 FROM Tipo_de_processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 9916) INSERT INTO Tipo_de_processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo, Seq_classe_cnj) VALUES (9, 9916, 'Processo de teste', 9916);"
                + string.Format(" INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES ({0}, '0001234-56.2020.8.08.0024', '1VC', {1}, 9, 9916, 1, 0, 0, 0, 0, 0);", protocolo, comarca);
        }

        internal static object Escalar(string sql)
        {
            using (SqlConnection cnx = new SqlConnection(DadosTests.Conexao))
            {
                cnx.Open();
                return new SqlCommand(sql, cnx).ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Runs a call that opens modal windows (message boxes, dialogs) and answers each one: by the
    /// given action, or by closing it.
    /// </summary>
    internal static class Dialogos
    {
        /// <summary>
        /// The text of a message box, or null for any other window.
        /// </summary>
        internal static string Mensagem(Form form)
        {
            FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return texto == null ? null : (string)texto.GetValue(form);
        }

        /// <summary>
        /// A message box is noted and answered "Yes" where it asks and <paramref name="sim"/> is set,
        /// otherwise closed; false for any other window.
        /// </summary>
        internal static bool Responder(Form form, List<string> mensagens, bool sim)
        {
            string mensagem = Mensagem(form);
            if (mensagem == null) return false;
            mensagens.Add(mensagem);
            Button yes = sim ? FluxoTests.Todos(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") : null;
            if (yes != null) yes.PerformClick(); else form.Close();
            return true;
        }

        internal static void Fechar(Action chamada, Action<Form> resposta = null)
        {
            FluxoTests.NaJanela(() =>
            {
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            if (resposta != null)
                                resposta(form);
                            else
                                form.Close();
                        }
                    };
                    timer.Start();
                    chamada();
                }
            });
        }
    }
}
