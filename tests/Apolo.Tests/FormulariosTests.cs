/*
 * Opens real forms through App.OpenForm and steers them from a callback passed to Dialogos.Fechar,
 * clicking buttons and filling fields, then checks the database rows the forms wrote. The callback
 * acts only on the topmost open form. It queues clicks with BeginInvoke, so a click that opens a
 * modal dialog runs after the callback returns. Messages shown along the way are collected and
 * compared as a whole list, so an extra or a missing dialog fails the test. One test calls the
 * party formatter directly, without a form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// Forms the host opens by name (App.OpenForm) with their keys, driven as a user drives them:
    /// a paper case converted to electronic, a document dispatched for one case, a petition's status
    /// changed in the e-petition system.
    /// </summary>
    [Collection("Servicos")]
    public class FormulariosTests
    {
        /// <summary>
        /// With Persist Security Info=True, ADO.NET keeps the password in an opened connection's
        /// ConnectionString instead of removing it.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        [Fact]
        public void ProcessoFisicoConvertidoComOPdfJuntado()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "conversao_990951.pdf");
            // Only a PDF header and an end-of-file marker are written.
            File.WriteAllBytes(pdf, System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n"));
            // Clears attachments and movements before the process, child rows first, then reseeds
            // the process through Banco.Processo.
            Banco.Executar("DELETE FROM Documentos_Anexados WHERE Protocolo = 990951; DELETE FROM Andamento WHERE Protocolo = 990951; DELETE FROM Processo WHERE Protocolo = 990951;" + Banco.Processo(990951));
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["numerounico"] = "0001234-56.2020.8.08.0024";
            adicionais["protocolo"] = "990951";
            // The case starts on paper, so Virtual turning true below shows that the conversion
            // happened.
            adicionais["virtual"] = "False";
            List<string> mensagens = new List<string>();
            bool adicionado = false, convertido = false;
            // The conversion dates its movement as the program's users write dates (dd/MM/yyyy, Brazilian culture).
            System.Globalization.CultureInfo cultura = null;
            FluxoTests.NaJanela(() => { cultura = Thread.CurrentThread.CurrentCulture; Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR"); });
            Dialogos.Fechar(() => new App().OpenForm(Conexao, "FormConversao", 1, "1VC", adicionais), form =>
            {
                // Ignores any form that is not the topmost open one, so only the dialog in front
                // is handled.
                if (Application.OpenForms.Cast<Form>().Last() != form) return;
                string mensagem = Dialogos.Mensagem(form);
                if (mensagem != null)
                {
                    mensagens.Add(mensagem);
                    // A message with a Yes button is the confirmation and is answered Yes; any
                    // other message box is just closed.
                    Button sim = FluxoTests.Todos(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (sim != null) sim.PerformClick(); else form.Close();
                }
                else if (form.Name != "FormConversao")
                {
                    // The file dialog: the PDF's path typed as its name, then "Open".
                    FluxoTests.Todos(form).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pdf;
                    FluxoTests.Todos(form).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
                else if (!adicionado)
                {
                    adicionado = true;
                    // On the first pass over the conversion form, Adicionar PDF is queued rather
                    // than clicked here, because it opens the file dialog that this same callback
                    // must then handle.
                    form.BeginInvoke((Action)FluxoTests.Todos(form).OfType<Button>().Single(b => b.Text == "Adicionar PDF").PerformClick);
                }
                else if (!convertido)
                {
                    convertido = true;
                    // On the next pass, after the PDF is added, Converter is queued; it brings up
                    // the confirmation and then the result message.
                    form.BeginInvoke((Action)FluxoTests.Todos(form).OfType<Button>().Single(b => b.Text == "Converter").PerformClick);
                }
                else form.Close();
            });
            // Restores the culture saved before the form was opened.
            FluxoTests.NaJanela(() => Thread.CurrentThread.CurrentCulture = cultura);
            File.Delete(pdf);
            // The conversion's movement key is read back to build the expected result message.
            object andamento = Banco.Escalar("SELECT Chave_ocorrencia FROM Andamento WHERE Protocolo = 990951 AND Cod_tipo_andamento = 590");
            Assert.Equal(new[] { "Converter o processo para eletrônico?", "Processo convertido para eletrônico (andamento " + andamento + ")." }, mensagens);
            Assert.Equal(true, Banco.Escalar("SELECT Virtual FROM Processo WHERE Protocolo = 990951"));
            // The attached file keeps its name and is tied to the conversion's movement.
            Assert.Equal("conversao_990951.pdf", Banco.Escalar("SELECT d.Nome_arquivo FROM Documentos_Anexados d WHERE d.Protocolo = 990951 AND d.Chave_ocorrencia = " + andamento));
        }

        [Fact]
        public void DocumentoDeUmProcessoExpedidoAParteMarcada()
        {
            // Deletes child rows before the rows they reference, so a rerun starts from a clean
            // process, party and expedition form.
            const string limpar = "DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4952; DELETE FROM ExpedicaoDocumentoParte WHERE IDParte = 990952;"
                + " DELETE FROM ExpedicaoDocumentoItem WHERE IDExpedicaoDocumento IN (SELECT IDExpedicaoDocumento FROM ExpedicaoDocumento WHERE Protocolo = 990952); DELETE FROM ExpedicaoDocumento WHERE Protocolo = 990952;"
                + " DELETE FROM Processo_Parte WHERE Protocolo = 990952; DELETE FROM Parte WHERE Cod_parte = 990952; DELETE FROM Processo WHERE Protocolo = 990952;";
            // Seeds the process, one party linked as sequence 1, and expedition form 4952 so that
            // it appears in the form's list.
            Banco.Executar(limpar + Banco.Processo(990952) + " INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (990952, 'Réu de Teste'); INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_tipo_parte) VALUES (990952, 1, 990952, 2);"
                + " INSERT INTO ExpedicaoFormulario (IDExpedicaoFormulario, Nome, Descricao, IDTipoFormulario, IDTipoAndamento, AbreviarNomeMenoridade, MultiplosProcessos, CodigoTipoFeito, Ativo, Confidencial, IncluirCertidao, ImprimirWord, CentralMandados, IDGrupoFormulario)"
                + " VALUES (4952, 'Intimação de teste 4952', 'Intimação de teste', 1, 1, 0, 0, 9, 1, 0, 0, 0, 0, 0)");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["listaprocesso"] = new List<int> { 990952 };
            List<string> mensagens = new List<string>();
            // Set once Gravar has been queued; any later pass, or any message, closes the topmost
            // form.
            bool gravado = false;
            Dialogos.Fechar(() => new App().OpenForm(Conexao, "FormExpedicao", 1, "1VC", adicionais), form =>
            {
                if (Application.OpenForms.Cast<Form>().Last() != form) return;
                string mensagem = Dialogos.Mensagem(form);
                if (mensagem != null) mensagens.Add(mensagem);
                if (mensagem != null || gravado)
                {
                    form.Close();
                    return;
                }
                gravado = true;
                form.BeginInvoke((Action)(() =>
                {
                    // The form picked in its list, the party ticked as addressee, then "Gravar".
                    ComboBox formularios = FluxoTests.Todos(form).OfType<ComboBox>().Single(c => c.ValueMember == "IDExpedicaoFormulario");
                    formularios.SelectedValue = 4952;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // its protected raiser is invoked by reflection to run the form's handler.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formularios, new object[] { EventArgs.Empty });
                    // Ticks the first item, the only seeded party, as addressee.
                    FluxoTests.Todos(form).OfType<CheckedListBox>().Single().SetItemChecked(0, true);
                    FluxoTests.Todos(form).OfType<Button>().Single(b => b.Text == "Gravar").PerformClick();
                }));
            });
            // Finds the document only if, through its item, it links the process, form 4952 and
            // party 990952; the expected message quotes its ID.
            object documento = Banco.Escalar("SELECT d.IDExpedicaoDocumento FROM ExpedicaoDocumento d JOIN ExpedicaoDocumentoItem i ON i.IDExpedicaoDocumento = d.IDExpedicaoDocumento"
                + " JOIN ExpedicaoDocumentoParte p ON p.IDExpedicaoDocumentoItem = i.IDExpedicaoDocumentoItem WHERE d.Protocolo = 990952 AND d.IDExpedicaoFormulario = 4952 AND p.IDParte = 990952");
            // The seeded form is removed before asserting, so a failing assertion does not leave
            // it behind.
            Banco.Executar("DELETE FROM ExpedicaoFormulario WHERE IDExpedicaoFormulario = 4952");
            Assert.Equal(new[] { "Documento " + documento + " gravado." }, mensagens);
        }

        [Fact]
        public void ParteSemEnderecoCadastradoQualificadaComONomeAbreviadoDoSegredo()
        {
            // A party of a sealed case with its address typed on the document, none on record.
            var parte = new TALNOBEX.Apolo.Model.ParteExpedicao { Parte = new TALNOBEX.Apolo.Core.Data.Parte { Nome_parte = "Maria da Silva" }, NomeParte = "Maria da Silva", IDTipoParte = 400, TipoParte = "", Endereco = "Rua A, 10" };
            // The expected output cuts the name to initials, keeps the particle in upper case, and
            // follows it with the address typed on the document.
            Assert.Equal("M. DA S., Endereço: Rua A, 10.", TALNOBEX.Apolo.Lib.Helper.ParteHelper.FormatarPartes(new[] { parte },
                TALNOBEX.Apolo.Lib.Helper.ParteEstiloFormatacao.DadosPessoaisComNomeEndereco, false, false, true));
        }

        [Fact]
        public void SituacaoDaPeticaoAlteradaNoSistemaDePeticoes()
        {
            // The petition lives in the Pej database, reached by three-part names on the same
            // connection, and starts in situação 1.
            Banco.Executar("DELETE FROM Pej.dbo.Peticao WHERE Protocolo = 990953; INSERT INTO Pej.dbo.Peticao (Protocolo, CodComarca, IdPeticaoSituacao) VALUES (990953, 1, 1)");
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["protocolo"] = "990953";
            adicionais["codSituacao"] = "5";
            // The reason contains an apostrophe, which must reach the table unchanged.
            adicionais["motivo"] = "Falta a procuração d'outro advogado";
            FluxoTests.NaJanela(() => new App().OpenForm(Conexao, "AlterarSituacaoPea", 1, "1VC", adicionais));
            // The update runs on a background thread.
            for (int i = 0; i < 100 && !Equals(Banco.Escalar("SELECT IdPeticaoSituacao FROM Pej.dbo.Peticao WHERE Protocolo = 990953"), 5); i++) Thread.Sleep(100);
            // The reason is checked only on the row that is now in situação 5.
            Assert.Equal("Falta a procuração d'outro advogado", Banco.Escalar("SELECT Motivo FROM Pej.dbo.Peticao WHERE Protocolo = 990953 AND IdPeticaoSituacao = 5"));
        }
    }
}
