/*
 * Tests that open the host's screens by code through App.LoadApp on the Windows Forms thread and
 * check what those screens list, print and write to the database. Each test seeds its own rows
 * with FluxoTests.Executar and runs a script of user steps through Usar. It then asserts on grid
 * contents, the collected message and window texts, and the database, and deletes its rows in a
 * finally block. Some tests first repoint a core connection setting with Apontar, and two call
 * BizApolo directly without a screen. The "Servicos" collection keeps xUnit from running these
 * tests in parallel with the others in that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The registers and lookups the host opens by code (LoadApp), under Xvfb: correição and its
    /// maintenance, user search, neighbourhoods, criminal records, roll of the convicted.
    /// </summary>
    [Collection("Servicos")]
    public class CadastrosTests
    {
        /// <summary>
        /// With Persist Security Info=True, SqlClient keeps the password in an open connection's
        /// ConnectionString, so code that reads the string back from a connection can reuse it. The
        /// same string goes to LoadApp, BizApolo and the settings written by Apontar.
        /// </summary>
        private const string Conexao = DadosTests.Conexao + ";Persist Security Info=True";

        /// <summary>
        /// Opens the screen by its code and works it on the windows thread: each step is the
        /// user's next action on the screen, which is closed after the last; message boxes are
        /// noted and answered "Yes"; windows a step leaves open (reports) are noted with their
        /// text and closed. Errors in the screen's events are noted too.
        /// </summary>
        private static List<string> Usar(int codigo, object parametro, string lotacao, params Action<Form>[] passos)
        {
            // Collects, in order, "Erro: " texts, the message boxes Responder notes, and "Title:
            // text" entries for closed windows. Several tests compare the whole list, so any
            // unexpected message fails them.
            List<string> vistos = new List<string>();
            // Index of the next step. Once it reaches passos.Length, the next call closes the
            // screen instead. With two steps there are three posts: step 0, step 1, then Close.
            int passo = 0;
            // If the callback fires again before the posted step has run or finished, this flag
            // stops a second step from being queued. Without it, two steps could be posted for one
            // form event.
            bool ocupado = false;
            // Windows Forms raises ThreadException for exceptions left unhandled in UI event
            // handlers. Here they become "Erro: message" entries, so a failing screen event shows
            // up in the list.
            ThreadExceptionEventHandler anotar = (o, a) => vistos.Add("Erro: " + a.Exception.Message);
            // ThreadException is a static event and this handler captures vistos, so it is removed
            // in the finally below. Otherwise later tests would keep writing into this list.
            Application.ThreadException += anotar;
            try
            {
                // LoadApp gets the connection, the unit code, the screen code and its parameter.
                // Every form the run produces is passed to the callback.
                Dialogos.Fechar(() => new App().LoadApp(Conexao, 1, lotacao, codigo, parametro), form =>
                {
                    // A form that Responder handles is a message box, already noted and answered,
                    // not the screen. No step runs for it.
                    if (Dialogos.Responder(form, vistos, true)) return;
                    if (ocupado) return;
                    ocupado = true;
                    // Queues the step on the form's message loop, so it runs after the callback
                    // returns rather than inside it.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (passo < passos.Length) passos[passo++](form); else form.Close();
                            // ToList copies OpenForms before any window is closed, because closing
                            // changes that collection during enumeration. Modal windows are
                            // skipped, so only windows left open without ShowDialog, such as the
                            // report windows the tests look for, are noted.
                            foreach (Form janela in Application.OpenForms.Cast<Form>().Where(f => !f.Modal).ToList())
                            {
                                // Produces entries such as "RelCorreicao: ..." that hold the
                                // window title and the text of its TextBoxes joined by spaces. The
                                // report assertions search these entries.
                                vistos.Add(janela.Text + ": " + string.Join(" ", FluxoTests.Todos(janela).OfType<TextBox>().Select(t => t.Text)));
                                janela.Close();
                            }
                        }
                        finally { ocupado = false; }
                    }));
                });
            }
            finally
            {
                Application.ThreadException -= anotar;
            }
            return vistos;
        }

        private static DataGridView Grade(Form form)
        {
            // Single throws when the screen has no grid or more than one, so a layout change fails
            // the test here rather than later.
            return FluxoTests.Todos(form).OfType<DataGridView>().Single();
        }

        /// <summary>
        /// Points one of the core's connection settings at the database stand-in.
        /// </summary>
        private static void Apontar(string conexao)
        {
            // The generated Settings class is reached by reflection through the assembly of
            // ApoloApp, and Default is its static instance.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(TALNOBEX.Apolo.ApoloApp).Assembly
                .GetType("TALNOBEX.Apolo.Properties.Settings").GetProperty("Default").GetValue(null);
            // The indexer sets the value in memory only, since there is no Save call. The value
            // stays for the rest of the run, so later tests that use this setting see it too.
            settings[conexao] = Conexao;
        }

        /// <summary>
        /// Unit '99COR' is the lotação of the correição tests, and LimparCorreicao deletes it last.
        /// </summary>
        private const string Lotacao = " INSERT INTO Lotacao (Cod_lotacao, Lotacao, Local, Cod_tipo_lotacao, Ativa, Cod_comarca) VALUES ('99COR', 'Vara de teste', 1, 1, 1, 1);";

        /// <summary>
        /// Deletes the process and user links, correições, movements, the movement type, processes,
        /// pigeonhole and unit, removing rows before those they reference. It runs both before
        /// seeding, to clear leftovers, and in finally.
        /// </summary>
        private const string LimparCorreicao = "DELETE FROM CorreicaoxProcessos WHERE Protocolo = 991000; DELETE FROM CorreicaoxUsuarios WHERE numero_correicao IN (SELECT Numero_correicao FROM Correicao WHERE Cod_lotacao = '99COR');"
            + " DELETE FROM Correicao WHERE Cod_lotacao = '99COR'; DELETE FROM Andamento WHERE Protocolo = 991001; DELETE FROM Tipo_de_andamento WHERE Cod_tipo_andamento = 991000;"
            + " DELETE FROM Processo WHERE Protocolo IN (991000, 991001); DELETE FROM Escaninho WHERE Cod_escaninho = 991000; DELETE FROM Lotacao WHERE Cod_lotacao = '99COR';";

        [Fact]
        public void CorreicaoListaOsPendentesImprimeEEncerra()
        {
            // Replace moves each Banco.Processo row into '99COR' and pigeonhole 991000. If Banco's
            // text stops matching, Replace changes nothing and the rows stay in '1VC'.
            FluxoTests.Executar(LimparCorreicao + Lotacao
                + " INSERT INTO Escaninho (Cod_escaninho, Escaninho) VALUES (991000, 'Escaninho de teste');"
                + Banco.Processo(991000).Replace("'1VC', 1, 9, 9916, 1,", "'99COR', 1, 9, 9916, 991000,")
                + Banco.Processo(991001).Replace("'1VC', 1, 9, 9916, 1,", "'99COR', 1, 9, 9916, 991000,")
                + " UPDATE Processo SET Cod_ult_tipo_and_ab_bx = 0, Data_Distribuicao = '2020-01-10' WHERE Protocolo IN (991000, 991001);"
                // 991001 already seen in the correição: an entry of a reviewed group, marked for it.
                + " INSERT INTO Tipo_de_andamento (Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento) VALUES (991000, 'Despacho', 41);"
                + " INSERT INTO Andamento (Protocolo, Cod_lotacao, Cod_tipo_andamento, Cod_comarca, Confirmado, situacao, Corregedoria, Data_andamento, Descricao_ocorrencia, visto_correicao) VALUES (991001, '99COR', 991000, 1, 1, 0, 0, '2020-02-03', 'Visto em correição', 1);"
                + " SET IDENTITY_INSERT Correicao ON; INSERT INTO Correicao (Numero_correicao, Cod_lotacao, Data_inicio, Portaria, Cod_lotacao_carga, TipoCorreicao) VALUES (991000, '99COR', '2020-02-01', 'Portaria 991000', '99COR', 1); SET IDENTITY_INSERT Correicao OFF;"
                + " INSERT INTO CorreicaoxProcessos (Numero_correicao, Protocolo, Data_inclusao, obs) VALUES (991000, 991000, '2020-02-02', 'Autos em ordem');");
            try
            {
                string pendentes = null, correicionados = null;
                List<string> fora = null;
                // Screen 1000 under '99COR'. The first step reads both lists, checks layout and
                // prints, and the second closes the correição, whose confirmation is answered Yes.
                List<string> vistos = Usar(1000, null, "99COR", form =>
                {
                    // What a mouse user can reach: every control inside the window.
                    fora = form.Controls.Cast<Control>().Where(c => !form.ClientRectangle.Contains(c.Bounds)).Select(c => c.GetType().Name + " " + c.Text).ToList();
                    // The protocols are joined with spaces, so "991000" means exactly one row.
                    pendentes = string.Join(" ", Grade(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Protocolo"].Value));
                    // Checking the radio button must reload the grid before the next line. The
                    // grid is therefore fetched again to read the reviewed list.
                    FluxoTests.Todos(form).OfType<RadioButton>().Single(r => r.Text == "Correicionados").Checked = true;
                    correicionados = string.Join(" ", Grade(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Protocolo"].Value));
                    // The report window this opens is left open by the step, so Usar notes it and
                    // closes it.
                    FluxoTests.Controle<Button>(form, "btnImprimir").PerformClick();
                }, form => FluxoTests.Controle<Button>(form, "btnEncerrar").PerformClick());

                // fora holds each direct child control whose bounds lie outside the client
                // rectangle.
                Assert.Empty(fora);
                Assert.Equal("991000", pendentes);
                Assert.Equal("991001", correicionados);
                Assert.Contains(vistos, v => v.StartsWith("RelCorreicao: ") && v.Contains("Vara de teste") && v.Contains("0001234-56.2020.8.08.0024") && v.Contains("Autos em ordem"));
                Assert.Contains("Encerrar a correição Portaria 991000 [atual]?", vistos);
                // Data_fim is set only once the correição has been closed.
                Assert.Equal(1, FluxoTests.Executar("SELECT COUNT(*) FROM Correicao WHERE Numero_correicao = 991000 AND Data_fim IS NOT NULL"));
            }
            finally
            {
                FluxoTests.Executar(LimparCorreicao);
            }
        }

        [Fact]
        public void ManutencaoDeCorreicaoGravaANovaEAAltera()
        {
            FluxoTests.Executar(LimparCorreicao + Lotacao);
            try
            {
                // Screen 1058. The first step creates and saves a correição, and the second
                // selects it again in the grid and changes its ordinance.
                List<string> vistos = Usar(1058, null, "99COR", form =>
                {
                    FluxoTests.Controle<Button>(form, "btnNovo").PerformClick();
                    // Exactly one text box exists, the ordinance. The first date picker is the
                    // start date that the query below expects as 2020-03-02.
                    FluxoTests.Todos(form).OfType<TextBox>().Single().Text = "Portaria 991058";
                    FluxoTests.Todos(form).OfType<DateTimePicker>().First().Value = new DateTime(2020, 3, 2);
                    FluxoTests.Controle<Button>(form, "btnSalvar").PerformClick();
                }, form =>
                {
                    // The saved one chosen again and its ordinance corrected.
                    FluxoTests.Selecionar(Grade(form), r => (string)r.Cells["Portaria"].Value == "Portaria 991058");
                    FluxoTests.Todos(form).OfType<TextBox>().Single().Text = "Portaria 991058-A";
                    FluxoTests.Controle<Button>(form, "btnSalvar").PerformClick();
                });

                // All fields must match, including the corrected ordinance and an empty Data_fim.
                object numero = FluxoTests.Executar("SELECT Numero_correicao FROM Correicao WHERE Cod_lotacao = '99COR' AND Portaria = 'Portaria 991058-A' AND Data_inicio = '2020-03-02' AND Data_fim IS NULL AND TipoCorreicao = 1");
                Assert.NotNull(numero);
                // Both saves report the same number, so the second save changed the record the
                // first one made.
                Assert.Equal(new[] { "Correição gravada: " + numero, "Correição gravada: " + numero }, vistos);
            }
            finally
            {
                FluxoTests.Executar(LimparCorreicao);
            }
        }

        /// <summary>
        /// The user exists only in '99USU'. Rows: a non-supervisor in 1VC finds 0, the same in
        /// '99USU' finds 1, and a supervisor in 1VC finds 1.
        /// </summary>
        [Theory]
        [InlineData(false, "1VC", 0)]
        [InlineData(false, "99USU", 1)]
        [InlineData(true, "1VC", 1)]
        public void ConsultaDeUsuarioVeOutrasLotacoesSoParaOSupervisor(bool supervisor, string lotacao, int achados)
        {
            const string limpar = "DELETE FROM UsuarioxLotacoes WHERE Cod_usuario = 991016; DELETE FROM Usuarios WHERE Cod_usuario = 991016; DELETE FROM Lotacao WHERE Cod_lotacao = '99USU';";
            FluxoTests.Executar(limpar + " INSERT INTO Lotacao (Cod_lotacao, Lotacao, Local, Cod_tipo_lotacao, Ativa, Cod_comarca) VALUES ('99USU', 'Secretaria de teste', 1, 1, 1, 1);"
                + " INSERT INTO Usuarios (Cod_usuario, Nome_usuario, Cod_tipo_usuario, Ativo) VALUES (991016, 'Usuário de teste 991016', 3, 1);"
                + " INSERT INTO UsuarioxLotacoes (Cod_usuario, Cod_lotacao, Cod_comarca) VALUES (991016, '99USU', 1)");
            // The supervisor's list comes from the general base: the database stand-in.
            Apontar("ConexaoGeral");
            try
            {
                // Starts at -1, so a step that never ran cannot pass as 0 found.
                int linhas = -1;
                // The supervisor flag is the screen parameter passed on to LoadApp.
                List<string> vistos = Usar(1016, supervisor, lotacao, form =>
                {
                    FluxoTests.Todos(form).OfType<TextBox>().Single().Text = "teste 991016";
                    FluxoTests.Controle<Button>(form, "btnBuscar").PerformClick();
                    linhas = Grade(form).Rows.Count;
                });
                // No message box or event error may appear during the search.
                Assert.Empty(vistos);
                Assert.Equal(achados, linhas);
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void ConsultaDeUsuarioSemTipoNaoFiltraPeloTipo()
        {
            const string limpar = "DELETE FROM Usuarios WHERE Cod_usuario = 991017;";
            FluxoTests.Executar(limpar + " INSERT INTO Usuarios (Cod_usuario, Nome_usuario, Cod_tipo_usuario, Ativo) VALUES (991017, 'Usuário de teste 991017', 3, 1)");
            try
            {
                List<string> vistos = new List<string>();
                System.Data.DataTable achados = null;
                // Calls the core directly with only the name and "0" filled in. The user of type 3
                // must still be found, and any dialog is noted.
                Dialogos.Fechar(() => achados = TALNOBEX.Apolo.Core.Biz.BizApolo.GetUsuarios(Conexao, "teste 991017", null, null, null, false, "0"), form => Dialogos.Responder(form, vistos, false));
                Assert.Empty(vistos);
                Assert.Equal(1, achados.Rows.Count);
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        /// <summary>
        /// Removes zone links first, then neighbourhoods by city or by name, then the city. A
        /// neighbourhood saved under another city is also cleared.
        /// </summary>
        private const string LimparBairro = "DELETE FROM ZonaTerritorialBairro WHERE IDBairro IN (SELECT IDBairro FROM Bairro WHERE IDCidade = 991072 OR BairroNome = 'Bairro 991072');"
            + " DELETE FROM Bairro WHERE IDCidade = 991072 OR BairroNome = 'Bairro 991072'; DELETE FROM Cidade WHERE IDCidade = 991072;";

        [Fact]
        public void BairroCadastradoComARegiaoEExcluido()
        {
            FluxoTests.Executar(LimparBairro + " INSERT INTO Cidade (IDCidade, CidadeNome, UF) VALUES (991072, 'Cidade de teste 991072', 'MT')");
            try
            {
                object gravado = null;
                List<string> vistos = Usar(1072, null, "1VC", form =>
                {
                    // Choosing city 991072 and searching lists that city's neighbourhoods before a
                    // new one is started.
                    FluxoTests.Todos(form).OfType<ComboBox>().Single().SelectedValue = 991072;
                    FluxoTests.Controle<Button>(form, "btnBuscar").PerformClick();
                    FluxoTests.Controle<Button>(form, "btnNovo").PerformClick();
                    // The name box has no name used here and is picked by its Y position of 300,
                    // so moving it breaks this line.
                    FluxoTests.Todos(form).OfType<TextBox>().Where(t => t.Location.Y == 300).First().Text = "Bairro 991072";
                    NumericUpDown[] numeros = FluxoTests.Todos(form).OfType<NumericUpDown>().ToArray();
                    numeros[1].Value = 1;
                    numeros[2].Value = 35;
                    FluxoTests.Controle<Button>(form, "btnSalvar").PerformClick();
                    // Read inside the first step because the second step deletes the row.
                    gravado = FluxoTests.Executar("SELECT z.ValorDiligenciaHorarioNormal FROM Bairro b JOIN ZonaTerritorialBairro z ON z.IDBairro = b.IDBairro WHERE b.IDCidade = 991072 AND b.BairroNome = 'Bairro 991072' AND z.IDZona = 1");
                }, form =>
                {
                    FluxoTests.Selecionar(Grade(form), r => (string)r.Cells["BairroNome"].Value == "Bairro 991072");
                    FluxoTests.Controle<Button>(form, "btnExcluir").PerformClick();
                });
                Assert.Equal(new[] { "Excluir o bairro Bairro 991072?" }, vistos);
                // The column comes back as a decimal, and the expected value is compared as an
                // object, so 35 must be written as 35m to be equal.
                Assert.Equal(35m, gravado);
                // A neighbourhood made here (negative number) is removed outright.
                Assert.Equal(0, FluxoTests.Executar("SELECT COUNT(*) FROM Bairro WHERE IDCidade = 991072"));
            }
            finally
            {
                FluxoTests.Executar(LimparBairro);
            }
        }

        private const string LimparAntecedentes = "DELETE FROM Processo_Parte WHERE Protocolo = 991073; DELETE FROM Parte WHERE Cod_parte = 991073; DELETE FROM Processo WHERE Protocolo = 991073;";

        [Fact]
        public void AntecedentesNaBaseEstadualEmitemACertidao()
        {
            // Party 991073 is linked to process 991073 as party type 2, with a certificate note.
            FluxoTests.Executar(LimparAntecedentes + Banco.Processo(991073)
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Filiacao, Cpf_cgc) VALUES (991073, 'Beltrano Antecedente', 'Maria Antecedente', '00000000191');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_tipo_parte, Obs_certidao) VALUES (991073, 1, 991073, 2, 'Nada mais')");
            // The state-wide base is the database stand-in.
            Apontar("ConexaoHastaPublica");
            try
            {
                int linhas = 0;
                // Screen 1073. Searching by name with "Estado" checked reads the base that Apontar
                // set, then prints the certificate.
                List<string> vistos = Usar(1073, null, "1VC", form =>
                {
                    FluxoTests.Todos(form).OfType<TextBox>().Single().Text = "Beltrano Antecedente";
                    FluxoTests.Todos(form).OfType<RadioButton>().Single(r => r.Text == "Estado").Checked = true;
                    FluxoTests.Controle<Button>(form, "btnConsultar").PerformClick();
                    linhas = Grade(form).Rows.Count;
                    FluxoTests.Controle<Button>(form, "btnImprimir").PerformClick();
                });
                Assert.Equal(1, linhas);
                // The certificate window must be the only entry, with no message box or error.
                string certidao = Assert.Single(vistos);
                Assert.StartsWith("RepAntecedentes: ", certidao);
                // ToUpper makes the name check pass whatever case the report prints it in.
                Assert.Contains("BELTRANO ANTECEDENTE", certidao.ToUpper());
                Assert.Contains("0001234-56.2020.8.08.0024", certidao);
            }
            finally
            {
                FluxoTests.Executar(LimparAntecedentes);
            }
        }

        [Fact]
        public void RolDosCulpadosPelaDataDeCondenacao()
        {
            // The last day counts whole: the row was condemned in its afternoon.
            RolDosCulpados(new DateTime(2020, 5, 10, 15, 0, 0), form =>
            {
                FluxoTests.Controle<DateTimePicker>(form, "dataInicial").Value = new DateTime(2020, 5, 1);
                FluxoTests.Controle<DateTimePicker>(form, "dataFinal").Value = new DateTime(2020, 5, 10);
            });
        }

        [Fact]
        public void RolDosCulpadosAceitaAPesquisaPadraoDeHojeAHoje()
        {
            // The pickers keep the time of day; the first day counts from its start.
            RolDosCulpados(DateTime.Today, form => { });
        }

        /// <summary>
        /// Seeds one convicted row with the given condemnation date and time, runs screen 1018 with
        /// datas setting the range, and expects only the roll report. For example, 2020-05-10 15:00
        /// is stored as '2020-05-10 15:00:00', so the time of day reaches the database.
        /// </summary>
        private static void RolDosCulpados(DateTime condenacao, Action<Form> datas)
        {
            const string limpar = "DELETE FROM Rol_culpados WHERE chave_rol = 991018; DELETE FROM Estado_Civil WHERE Cod_estado_civil = 9918; DELETE FROM Rol_culpados_situacao WHERE chave_situacao = 991018;";
            FluxoTests.Executar(limpar + " INSERT INTO Estado_Civil (Cod_estado_civil, Estado_civil) VALUES (9918, 'Solteiro');"
                + " INSERT INTO Rol_culpados_situacao (chave_situacao, descricao) VALUES (991018, 'Ativo');"
                + " INSERT INTO Rol_culpados (chave_rol, Cod_lotacao, Protocolo, Ano, Numero, Nome, Cod_estado_civil, Sexo, Nome_mae, Data_condenacao, Pena, Enquadramento, situacao)"
                + " VALUES (991018, '1VC', 991018, 2020, 7, 'Condenado de Teste', 9918, 'M', 'Mae do Condenado', '" + condenacao.ToString("yyyy-MM-dd HH:mm:ss") + "', '2 anos', 'Art. 155', 991018)");
            try
            {
                List<string> vistos = Usar(1018, null, "1VC", form =>
                {
                    // radioDataCond makes the search go by condemnation date, and button1 runs it
                    // and opens the report.
                    FluxoTests.Controle<RadioButton>(form, "radioDataCond").Checked = true;
                    datas(form);
                    FluxoTests.Controle<Button>(form, "button1").PerformClick();
                });
                // The report must be the only entry, so an error or message box fails the test.
                string relatorio = Assert.Single(vistos);
                Assert.StartsWith("ROL DOS CULPADOS: ", relatorio);
                Assert.Contains("Condenado de Teste", relatorio);
                Assert.Contains("Art. 155", relatorio);
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }

        [Fact]
        public void RolDosCulpadosAlteradoParaOutraSituacao()
        {
            const string limpar = "DELETE FROM Rol_culpados WHERE chave_rol = 991019; DELETE FROM Rol_culpados_situacao WHERE chave_situacao IN (991019, 991020);";
            // Two situations exist so the update can move the row from 991019 to 991020.
            FluxoTests.Executar(limpar + " INSERT INTO Rol_culpados_situacao (chave_situacao, descricao) VALUES (991019, 'Ativo'), (991020, 'Inativo');"
                + " INSERT INTO Rol_culpados (chave_rol, Cod_lotacao, Protocolo, Ano, Numero, Nome, Sexo, Data_condenacao, situacao) VALUES (991019, '1VC', 991019, 2020, 7, 'Condenado de Teste', 'M', '2020-05-10', 991019)");
            try
            {
                // Calls the core update directly. The last argument is the new situation, and the
                // rest repeat or fill the row's data.
                TALNOBEX.Apolo.Core.Biz.BizApolo.AlterarRolCulpado(Conexao, 991019, "1VC", 991019, "2020", 7, 0, "Condenado de Teste", new DateTime(1980, 1, 1), 1, "Cuiabá", "MT", "M", "Pai do Condenado",
                    "Mae do Condenado", new DateTime(2020, 5, 10), "2 anos", 0, "Art. 155", 991020);
                // Executar returns the scalar as an object, compared here with a boxed int.
                Assert.Equal(991020, FluxoTests.Executar("SELECT situacao FROM Rol_culpados WHERE chave_rol = 991019"));
            }
            finally
            {
                FluxoTests.Executar(limpar);
            }
        }
    }
}
