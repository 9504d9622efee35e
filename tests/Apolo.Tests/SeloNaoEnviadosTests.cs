using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital.Helpers;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// FormControleSelo in its list mode (the key "naoenviados"), under Xvfb: the court unit's acts
    /// with a seal not yet sent are listed, the user ticks one and sends it (Enviar) or cancels its
    /// seal (Cancelar Selo, with a reason), against the seal service stand-in on 127.0.0.1:8095.
    /// </summary>
    [Collection("Servicos")]
    public class SeloNaoEnviadosTests
    {
        [Fact]
        public void EnviaOAtoPendenteDaLista()
        {
            Ato(991701, 0);
            Assert.Equal(new[] { "Pendente", "Válido" }, Usar(991701, "btnCancelar"));
            // the service's answer recorded against the act, and the act marked sent
            Assert.Equal(true, Banco.Escalar("SELECT r.Resultado FROM SeloDigitalResultadoEnvio r JOIN SeloDigitalAto a ON a.IDSeloDigitalAto = r.IDSeloDigitalAto WHERE a.Protocolo = 991701"));
            Assert.Equal(1, Convert.ToInt32(Banco.Escalar("SELECT IDSituacaoAtoSelo FROM SeloDigitalAto WHERE Protocolo = 991701")));
        }

        [Fact]
        public void CancelaOSeloDoAtoEnviado()
        {
            Ato(991702, 1);
            int selo = Convert.ToInt32(Banco.Escalar("SELECT IDSeloDigital FROM SeloDigitalAto WHERE Protocolo = 991702"));
            Assert.Equal(new[] { "Válido", null }, Usar(991702, "btnCancela"));
            // the service cancelled the seal; the act leaves the list as cancelled
            Assert.Equal("1 de 1 selo(s) cancelado(s).", Banco.Escalar("SELECT MAX(Mensagem) FROM SeloDigitalResultadoEnvio WHERE Resultado = 1 AND IDSeloDigitalAto = 0 AND IDSeloDigital = " + selo));
            Assert.Equal(2, Convert.ToInt32(Banco.Escalar("SELECT IDSituacaoAtoSelo FROM SeloDigitalAto WHERE Protocolo = 991702")));
        }

        /// <summary>
        /// An act of 1VC in the given situation (0 pending, 1 sent), holding a seal of the court unit
        /// no other act holds (a test in the same second gets the same court unit).
        /// </summary>
        private static void Ato(int protocolo, int situacao)
        {
            ServicosTests.AtoDeSeloPendente(protocolo);
            object vara = Banco.Escalar("SELECT c.IDVara FROM SeloDigitalControle c JOIN SeloDigitalAto a ON a.IDSeloDigital = c.IDSeloDigital WHERE a.Protocolo = " + protocolo);
            Banco.Executar("UPDATE SeloDigitalAto SET CodLotacao = '1VC', IDSituacaoAtoSelo = " + situacao + ", IDSeloDigital = (SELECT MAX(c.IDSeloDigital) FROM SeloDigitalControle c"
                + " WHERE c.IDVara = " + vara + " AND NOT EXISTS (SELECT 1 FROM SeloDigitalAto x WHERE x.IDSeloDigital = c.IDSeloDigital)) WHERE Protocolo = @protocolo", protocolo);
        }

        /// <summary>
        /// Opens the list as the host does, ticks the act's row and presses the button (a reason is
        /// typed when asked); returns the row's situation before and after (null: no longer listed).
        /// </summary>
        private static string[] Usar(int protocolo, string botao)
        {
            GC.KeepAlive(typeof(FormControleSelo));
            DicionarioApolo adicionais = new DicionarioApolo();
            adicionais["naoenviados"] = true;
            string antes = null, depois = null;
            int tiques = 0;
            List<string> mensagens = new List<string>();
            Dialogos.Fechar(() => new App().OpenForm(DadosTests.Conexao, "FormControleSelo", 1, "1VC", adicionais), form =>
            {
                if (form is InputMotivoBaixa motivo)
                {
                    FluxoTests.Todos(motivo).OfType<TextBox>().Single().Text = "Selo lançado por engano";
                    motivo.BeginInvoke(new Action(FluxoTests.Todos(motivo).OfType<Button>().Single(b => b.Text == "OK").PerformClick));
                    return;
                }
                if (!(form is FormControleSelo))
                {
                    FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    mensagens.Add(texto == null ? form.Text : (string)texto.GetValue(form));
                    // the send's and the cancel's message boxes belong to their worker's thread
                    form.BeginInvoke(new Action(form.Close));
                    return;
                }
                DataGridView grade = FluxoTests.Todos(form).OfType<DataGridView>().Single();
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells[1].Value) == protocolo);
                if (antes == null && linha != null)
                {
                    antes = (string)linha.Cells[5].Value;
                    linha.Cells[0].Value = true;
                    Button botaoTela = FluxoTests.Todos(form).OfType<Button>().Single(b => b.Name == botao);
                    form.BeginInvoke(new Action(botaoTela.PerformClick));
                }
                // the send's worker gives the list back when done, the cancel's worker hides the loading panel
                else if (antes != null && grade.Enabled && !FluxoTests.Todos(form).Single(c => c.Name == "panCarregando").Visible || ++tiques > 150)
                {
                    depois = linha == null ? null : (string)linha.Cells[5].Value;
                    if (depois != antes || tiques > 150)
                        form.Close();
                }
            });
            Assert.Empty(mensagens);
            return new[] { antes, depois };
        }
    }
}
