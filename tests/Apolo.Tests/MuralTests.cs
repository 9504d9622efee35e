/*
 * Opens the bulletin board and the home page through App.OpenForm against rows seeded under ids
 * from 990001 on, then checks what the user sees and what lands on disk. Each test deletes its
 * seed ids before inserting them, so rows left by an earlier run do not collide. Dialogos.Fechar
 * runs the opening, and its callback receives the open form to read and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The bulletin board (FormMural) and the desktop home page (HomeFundo), opened as the host
    /// opens them (App.OpenForm) and used as a user uses them. Under Xvfb.
    /// </summary>
    [Collection("Servicos")]
    public class MuralTests
    {
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        [Fact]
        public void MuralMostraOsItensEAbreOAnexo()
        {
            byte[] conteudo = Encoding.UTF8.GetBytes("Anexo do mural 990001");
            // Mural 990002 is inactive (Ativo 0) but in the same group, so its item must not
            // appear; the attachment's Binario is @valor, the conteudo bytes.
            FluxoTests.Executar("DELETE FROM MuralItem WHERE IDMural IN (990001, 990002); DELETE FROM Mural WHERE IDMural IN (990001, 990002); DELETE FROM MuralAnexo WHERE IDMuralAnexo = 990001;"
                + " SET IDENTITY_INSERT MuralAnexo ON; INSERT INTO MuralAnexo (IDMuralAnexo, Nome, Binario) VALUES (990001, 'aviso.txt', @valor); SET IDENTITY_INSERT MuralAnexo OFF;"
                + " SET IDENTITY_INSERT Mural ON; INSERT INTO Mural (IDMural, Descricao, Ativo, Grupo, Ordem) VALUES (990001, 'Avisos de teste', 1, 'Grupo 990001', 0), (990002, 'Inativo', 0, 'Grupo 990001', 0); SET IDENTITY_INSERT Mural OFF;"
                + " INSERT INTO MuralItem (IDMural, IDMuralAnexo, Texto) VALUES (990001, NULL, '(bold)Primeiro aviso'), (990001, 990001, 'Segundo aviso, com anexo'), (990002, NULL, 'Aviso inativo')", conteudo);
            // One second back, so a copy written within the same second still passes the
            // write-time filter below.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            List<string> textos = null;
            Exception abrir = null;

            Dialogos.Fechar(() => new App().OpenForm(Conexao, "FormMural", 1, "1VC", new DicionarioApolo()), form =>
            {
                // The callback can run more than once; until the group's tab exists, or once
                // textos is filled, it does nothing.
                TabPage aba = FluxoTests.Todos(form).OfType<TabPage>().FirstOrDefault(p => p.Text == "Grupo 990001");
                if (textos != null || aba == null) return;
                // Empty and bullet labels are dropped, leaving the mural title and the two active
                // items in order, with the "(bold)" marker no longer in the text.
                textos = FluxoTests.Todos(aba).OfType<Label>().Select(l => l.Text).Where(t => t != "" && t != "•").ToList();
                // Exactly one visible "Ver Anexo" button is expected, for the second item; an
                // exception from opening is kept for the asserts instead of escaping the callback.
                try { FluxoTests.Todos(aba).OfType<Button>().Single(b => b.Visible && b.Text == "Ver Anexo").PerformClick(); }
                catch (Exception ex) { abrir = ex; }
                form.Close();
            });

            Assert.Equal(new[] { "Avisos de teste", "Primeiro aviso", "Segundo aviso, com anexo" }, textos);
            // The copy is the single .txt in the temp folder written since inicio whose bytes
            // equal the attachment's; none or several fail Single.
            string copia = Directory.GetFiles(Path.GetTempPath(), "*.txt").Where(f => File.GetLastWriteTime(f) >= inicio).Single(f => File.ReadAllBytes(f).SequenceEqual(conteudo));
            // The program hands the copy to the system to open (FormMural.openit); no program here opens a .txt file.
            Assert.IsType<Win32Exception>(abrir);
            Assert.Contains("FormMural.openit", abrir.StackTrace);
            File.Delete(copia);
        }

        [Fact]
        public void HomeFundoEscreveAPaginaComOsItensDoUsuario()
        {
            // Rows 990001 to 990003 belong to user code 1, one per panel 1 to 3; row 990004
            // belongs to user 2, and row 990003 has Quantidade 7.
            FluxoTests.Executar("DELETE FROM vwAvisoTelaInicial WHERE IdAvisoTelaInicial BETWEEN 990001 AND 990009; SET IDENTITY_INSERT vwAvisoTelaInicial ON;"
                + " INSERT INTO vwAvisoTelaInicial (IdAvisoTelaInicial, Identificador, AvisoTelaInicial, Painel, Ordem, ForeColor, IdPermissao, Quantidade, UsuarioCodigo, UsuarioMatricula) VALUES"
                + " (990001, 'mais-990001', 'Consulta 990001', 1, 1, 0, 0, 0, 1, 0), (990002, 'assinar-990002', 'Minutas 990002', 2, 1, 0, 0, 4, 1, 0),"
                + " (990003, 'aviso-990003', 'Prazos vencidos 990003', 3, 1, 255, 0, 7, 1, 0), (990004, 'outro-990004', 'De outro usuario 990004', 1, 1, 0, 0, 0, 2, 0);"
                + " SET IDENTITY_INSERT vwAvisoTelaInicial OFF");
            string pasta = Path.Combine(Path.GetTempPath(), "apolo-990001");
            Directory.CreateDirectory(Path.Combine(pasta, "html-home-fundo"));
            // A leftover file in the page's folder; its absence afterwards shows the folder is
            // emptied before the page is written.
            File.WriteAllText(Path.Combine(pasta, "html-home-fundo", "antigo.txt"), "da vez anterior");

            // The page's path is written with a backslash: MONO_IOMAP=all, as .ci/run sets.
            Dialogos.Fechar(() => new App().OpenForm(Conexao, "HomeFundo", 1, "1VC", new DicionarioApolo { ["path-apolo"] = pasta, ["access-usuario-nome"] = "Usuario 990001" }));

            string html = File.ReadAllText(Path.Combine(pasta, "html-home-fundo", "index.html"));
            Assert.False(File.Exists(Path.Combine(pasta, "html-home-fundo", "antigo.txt")));
            // The header puts "Comarca de" before the stored comarca name, hence the doubled
            // words.
            Assert.Contains("Comarca de Comarca de Exemplo | Lotação: Primeira Vara Cível", html);
            Assert.Contains("Usuario 990001", html);
            // The panel 1 item becomes a navegarLocal link with gp=1 and its Identificador.
            Assert.Contains("navegarLocal('gp=1&link=mais-990001&", html);
            Assert.Contains("class=\"hoverUnderline linkItem\">Minutas 990002:</span>", html);
            // The panel 3 item's quantity 7 is shown as a danger badge.
            Assert.Contains("<span class=\"badge badge-danger\">7</span>", html);
            // Nothing of user 2's row may reach the page.
            Assert.DoesNotContain("990004", html);
            Directory.Delete(pasta, true);
        }
    }
}
