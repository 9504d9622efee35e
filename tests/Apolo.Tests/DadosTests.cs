/*
 * Integration tests that run the application's business and data-access code against a live SQL
 * Server database reached through one fixed connection string. Each test seeds its own rows with
 * raw SQL through Executar, points the static ApoloApp settings (GetConnection,
 * OriginalConnection, CodigoLotacao) at that database, calls one method, and checks what it
 * returns or reads a single value back with Banco.Escalar. Those settings are process-wide state,
 * so every test sets them itself before its call instead of relying on an earlier test. The shared
 * "Servicos" collection keeps xUnit from running this class in parallel with the other classes in
 * that collection. Seeded keys sit in the 990000 range and are deleted before they are inserted,
 * so a rerun starts from the same rows; tests that seed inside a transaction roll it back instead,
 * leaving nothing behind.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.JECRIM;
using TALNOBEX.Apolo.Modulos;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// Against the SQL Server stand-in of the README's setup (stubs/SqlServer/start.sh).
    /// </summary>
    [Collection("Servicos")]
    public class DadosTests
    {
        /// <summary>
        /// Shared by every test here and by Executar; internal, so other test classes in the
        /// assembly can reach the same database.
        /// </summary>
        internal const string Conexao = "Data Source=127.0.0.1;Initial Catalog=Apolo;User ID=sa;Password=apolo";

        [Fact]
        public void LotacaoLidaPeloLinqToSql()
        {
            // Single() throws on zero or several matches, so this also requires that exactly one
            // lotação with code "1VC" is returned.
            Lotacao lotacao = new LotacaoBiz().GetLotacao(Conexao, "1VC").Single();
            Assert.Equal("1VC", lotacao.Cod_lotacao);
        }

        [Fact]
        public void ComarcaLidaPeloTableAdapter()
        {
            // The static delegate and the argument name the same database, so the result does not
            // depend on which of the two getComarca opens.
            TALNOBEX.Apolo.ApoloApp.OriginalConnection = () => Conexao;
            Assert.Equal("Comarca de Exemplo", BizPadroes.getComarca(Conexao).Single().Comarca);
        }

        [Fact]
        public void ParteDoProcedimentoPorCpfTemNomeCapitalizadoETelefoneComDdd()
        {
            // The part is stored with the upper-case @nome and the digits-only @cpf that Executar
            // binds, and with Telefone1 written without an area code.
            Executar("DELETE FROM Parte WHERE Cod_parte = 990001; INSERT INTO Parte (Cod_parte, Nome_parte, Cpf_cgc, Telefone1, Telefone2) VALUES (990001, @nome, @cpf, '3623-1234', '65999991234')");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The lookup passes the punctuated form "123.456.789-01", and Single() requires it to
            // find the row stored as "12345678901".
            TALNOBEX.Apolo.Core.Data.Parte parte = BizPadroes.GetDadosParteOrfeu("123.456.789-01").Single();
            // The stored all-caps name comes back with each word capitalized, except the connector
            // "da", which stays lower case.
            Assert.Equal("Maria da Silva", parte.Nome_parte);
            // '3623-1234' loses its hyphen and gains the prefix 65, giving "6536231234", while
            // Telefone2, which already has 11 digits, is returned exactly as stored.
            Assert.Equal("6536231234", parte.Telefone1);
            Assert.Equal("65999991234", parte.Telefone2);
        }

        [Fact]
        public void ConfiguracaoDeExpedicaoLidaDoJsonDaLotacao()
        {
            // @lotacao is bound to "TJ1" by Executar, so this row belongs to the lotação that is
            // read back below; the JSON holds the two fields the test checks.
            Executar("DELETE FROM ExpedicaoConfiguracao WHERE Cod_lotacao = @lotacao; INSERT INTO ExpedicaoConfiguracao (Cod_lotacao, Configuracao) VALUES (@lotacao, '{\"expedidorAssina\":\"S\",\"enderecoVara\":\"Rua do Fórum, 1\"}')");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            var configuracao = BizApolo.GetExpedicaoConfiguracaoJson("TJ1");
            Assert.Equal("S", configuracao.expedidorAssina);
            Assert.Equal("Rua do Fórum, 1", configuracao.enderecoVara);
            // A lotação with no row still yields an object, because only its field is read. The
            // test expects that field to be null rather than a thrown exception.
            Assert.Null(BizApolo.GetExpedicaoConfiguracaoJson("SEM-CONFIG").expedidorAssina);
        }

        [Fact]
        public void ProcessoSemClasseCnjCarregadoNaExpedicao()
        {
            // Seeds the case the test name describes. The only thing checked afterwards is that
            // loading through Expedidor succeeds and carries this protocol.
            Executar("DELETE FROM Processo WHERE Protocolo = 990031; INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES (990031, '0990031-00.2020.8.11.0001', '1VC', 1, 9, 9931, 1, 0, 0, 0, 0, 0)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            Expedidor expedidor = new Expedidor();
            // Nothing else runs between this assignment and reading Processo, so the test relies
            // on the Protocolo setter to load the case.
            expedidor.Protocolo = 990031;
            Assert.Equal(990031, expedidor.Processo.Protocolo);
        }

        [Fact]
        public void ProcessoSemCargaCarregadoNaExpedicaoComOsPolosComAdvogado()
        {
            // Seq_Carga is NULL here, which is the "sem carga" case of the test name.
            Executar("DELETE FROM Processo WHERE Protocolo = 990032; INSERT INTO Processo (Protocolo, NumeroUnico, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Cod_escaninho, Seq_Carga, Virtual, Executando_proprios_autos, Cod_classe_urgencia, Nao_Pode_retirar_cartorio)"
                + " VALUES (990032, '0990032-00.2020.8.11.0001', '1VC', 1, 1, 7, 1, NULL, 0, 0, 0, 0)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            Expedidor expedidor = new Expedidor();
            expedidor.Protocolo = 990032;
            Assert.Equal(990032, expedidor.Processo.Protocolo);
            // Both pole placeholders must be among the predefined fields once the case is loaded,
            // even though no load record exists.
            Assert.Contains("_poloAtivoCQADV_", expedidor.CamposPreDefinidos.Keys);
            Assert.Contains("_poloPassivoCQADV_", expedidor.CamposPreDefinidos.Keys);
        }

        [Fact]
        public void ValoresPadraoComQualificacaoCompletaTrazemAsPartes()
        {
            // Link rows in Processo_Parte are deleted before the Parte and Processo rows they
            // point at. Banco.Processo supplies the Processo insert, and the two parts get tipo 1
            // and tipo 2 in that order.
            Executar("DELETE FROM Processo_Parte WHERE Protocolo = 990033; DELETE FROM Parte WHERE Cod_parte IN (990033, 990034); DELETE FROM Processo WHERE Protocolo = 990033;" + Banco.Processo(990033)
                + " INSERT INTO Parte (Cod_parte, Nome_parte) VALUES (990033, 'Ana Souza'), (990034, 'Bruno Lima');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_tipo_parte) VALUES (990033, 1, 990033, 1), (990033, 2, 990034, 2)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The test expects key "autor" to hold the tipo 1 part's name behind the "Autor: "
            // prefix, and "REU_SEM_QUALIF" to hold the bare name of the tipo 2 part.
            var valores = Padroes.ObterValoresPadrao(990033, "1VC", 4, 4, 'T', 'T');
            Assert.Equal("Autor: Ana Souza", valores["autor"]);
            Assert.Equal("Bruno Lima", valores["REU_SEM_QUALIF"]);
        }

        [Fact]
        public void AnexoGravadoPeloLinqToSqlComChaveGeradaEConteudo()
        {
            // The content includes 0 and 255, so it only matches below if it is stored as binary
            // and not as text.
            string arquivo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(arquivo, new byte[] { 37, 80, 68, 70, 0, 255 });
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The protocol is passed as a string here, but is read back below as the integer
            // 990002.
            BizApolo.GravaAnexoAraputanga("990002", arquivo);
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                // Every run adds a row and nothing deletes it, so TOP 1 ordered by Id_anexo DESC
                // picks the attachment written by this run.
                SqlCommand ler = new SqlCommand("SELECT TOP 1 Id_anexo, Documento_anexo, ISNULL(Marcador, '') FROM Documentos_Anexados WHERE Protocolo = @protocolo ORDER BY Id_anexo DESC", cnx);
                ler.Parameters.AddWithValue("@protocolo", 990002);
                using (SqlDataReader leitor = ler.ExecuteReader())
                {
                    Assert.True(leitor.Read());
                    Assert.True(leitor.GetInt32(0) > 0);
                    Assert.Equal(new byte[] { 37, 80, 68, 70, 0, 255 }, (byte[])leitor[1]);
                    // ISNULL turns a NULL Marcador into '' so GetString does not throw. The
                    // expected value is "Processo".
                    Assert.Equal("Processo", leitor.GetString(2));
                }
            }
        }

        [Fact]
        public void ConversaoParaVirtualGravaAndamentoEDocumentosNumaTransacao()
        {
            // Two physical cases: 990101 is converted successfully, and 990102 is used for the
            // failing conversion.
            Executar("DELETE FROM Processo WHERE Protocolo IN (990101, 990102); INSERT INTO Processo (Protocolo, Virtual) VALUES (990101, 0), (990102, 0)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // the court's machines run in pt-BR, where the andamento's date string parses back
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var pdf = new DocumentoConversao { NomeArquivo = "inicial.pdf", Descricao = "Inicial", Arquivo = new byte[] { 37, 80, 68, 70 } };
            // The returned key is the andamento's Chave_ocorrencia, which the next assertions use
            // to find the attached document.
            int chave = BizApolo.ConverterProcessoParaVirtual(990101, "1VC", 1, false, new List<DocumentoConversao> { pdf });

            Assert.True(chave > 0);
            Assert.Equal(1, Banco.Escalar("SELECT COUNT(*) FROM Documentos_Anexados WHERE Chave_ocorrencia = " + chave + " AND Protocolo = 990101"));
            // A bit column comes back from Banco.Escalar as a boxed bool, so it is compared with
            // true as an object.
            Assert.Equal(true, Banco.Escalar("SELECT Virtual FROM Processo WHERE Protocolo = 990101"));

            // a document that fails undoes the andamento already submitted in the scope
            var semArquivo = new DocumentoConversao { NomeArquivo = "vazio.pdf", Descricao = "Vazio" };
            // The document has no Arquivo, and that makes the conversion throw. ThrowsAny accepts
            // any exception type.
            Assert.ThrowsAny<System.Exception>(() => BizApolo.ConverterProcessoParaVirtual(990102, "1VC", 1, false, new List<DocumentoConversao> { semArquivo }));
            // Neither an andamento nor the Virtual flag may remain, so the conversion is
            // all-or-nothing.
            Assert.Equal(0, Banco.Escalar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990102"));
            Assert.Equal(false, Banco.Escalar("SELECT Virtual FROM Processo WHERE Protocolo = 990102"));
        }

        [Fact]
        public void EnderecoDaParteVinculadoAoProcessoPeloLoteSql()
        {
            // IF NOT EXISTS keeps the shared city row from being inserted twice across tests. The
            // bairro 990201 is named 'Centro' in that city, matching the text of the part's
            // address.
            Executar("DELETE FROM Enderecos_Parte WHERE Cod_parte = 990201; DELETE FROM Processo_Parte WHERE Protocolo = 990201; DELETE FROM Parte WHERE Cod_parte = 990201; DELETE FROM Bairro WHERE IDBairro = 990201;"
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Endereco, Bairro, Cidade, Cep, Uf) VALUES (990201, @nome, 'Rua A, 10', 'Centro', 'Cidade de Teste', 78000000, 'MT');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte) VALUES (990201, 1, 990201);"
                + " IF NOT EXISTS (SELECT 1 FROM Cidade WHERE CidadeNome = 'Cidade de Teste') INSERT INTO Cidade (CidadeNome, UF) VALUES ('Cidade de Teste', 'MT');"
                + " INSERT INTO Bairro (IDBairro, IDCidade, BairroNome) SELECT 990201, IdCidade, 'Centro' FROM Cidade WHERE CidadeNome = 'Cidade de Teste'");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The test expects a type 4 Enderecos_Parte row whose IDBairro is resolved from the
            // bairro and city names, and whose Seq_endereco is copied to both Processo_Parte and
            // Parte.
            BizParte.VinculaEnderecoProcesso2(990201);

            object endereco = Banco.Escalar("SELECT Seq_endereco FROM Enderecos_Parte WHERE Cod_parte = 990201 AND Tipo = 4 AND IDBairro = 990201");
            Assert.NotNull(endereco);
            // Banco.Escalar returns boxed values, so equality here compares the same sequence
            // number read from three tables.
            Assert.Equal(endereco, Banco.Escalar("SELECT Seq_endereco FROM Processo_Parte WHERE Protocolo = 990201"));
            Assert.Equal(endereco, Banco.Escalar("SELECT Seq_endereco FROM Parte WHERE Cod_parte = 990201"));
        }

        [Fact]
        public void BairroSemCadastroDaSegundaParteFicaSemIdBairro()
        {
            // Only the first part's bairro has a Bairro row; 'Vila Sem Cadastro' has none in the
            // city.
            Executar("DELETE FROM Enderecos_Parte WHERE Cod_parte IN (990202, 990203); DELETE FROM Processo_Parte WHERE Protocolo = 990202; DELETE FROM Parte WHERE Cod_parte IN (990202, 990203); DELETE FROM Bairro WHERE IDBairro = 990202;"
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Endereco, Bairro, Cidade, Cep, Uf) VALUES (990202, @nome, 'Rua A, 10', 'Jardim de Teste', 'Cidade de Teste', 78000000, 'MT'), (990203, 'JOSE DA SILVA', 'Rua B, 20', 'Vila Sem Cadastro', 'Cidade de Teste', 78000000, 'MT');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte) VALUES (990202, 1, 990202), (990202, 2, 990203);"
                + " IF NOT EXISTS (SELECT 1 FROM Cidade WHERE CidadeNome = 'Cidade de Teste') INSERT INTO Cidade (CidadeNome, UF) VALUES ('Cidade de Teste', 'MT');"
                + " INSERT INTO Bairro (IDBairro, IDCidade, BairroNome) SELECT 990202, IdCidade, 'Jardim de Teste' FROM Cidade WHERE CidadeNome = 'Cidade de Teste'");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            BizParte.VinculaEnderecoProcesso2(990202);

            // IsType<int> shows the first part got a non-null IDBairro.
            Assert.IsType<int>(Banco.Escalar("SELECT IDBairro FROM Enderecos_Parte WHERE Cod_parte = 990202 AND Tipo = 4"));
            // The unmatched bairro is stored as NULL. It neither fails the batch nor takes the
            // first part's id.
            Assert.Equal(System.DBNull.Value, Banco.Escalar("SELECT IDBairro FROM Enderecos_Parte WHERE Cod_parte = 990203 AND Tipo = 4"));
        }

        [Fact]
        public void ClassesDeUrgenciaDoEscaninhoComAsLinhasTodos()
        {
            // The Classe_Urgencia row with code 0 is created only if absent. Both processes are in
            // class 0 and are addressed to destinatário 'T-991', while their Cod_lotacao is '1VC'.
            Executar("DELETE FROM Processo WHERE Protocolo IN (990401, 990402); "
                + " IF NOT EXISTS (SELECT 1 FROM Classe_Urgencia WHERE Cod_classe_urgencia = 0) INSERT INTO Classe_Urgencia (Cod_classe_urgencia, Classe_urgencia, Grau_urgencia) VALUES (0, 'Normal', 0);"
                + " INSERT INTO Processo (Protocolo, Cod_lotacao, Tipo_Destinatario, Cod_Destinatario, Seq_Carga, Seq_carga2, Cod_classe_urgencia)"
                + " VALUES (990401, '1VC', 1, 'T-991', 1, 1, 0), (990402, '1VC', 1, 'T-991', 1, 1, 0)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // CodigoLotacao matches Cod_Destinatario, not Cod_lotacao. The test expects the count
            // of 2, so processes are counted by destinatário.
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "T-991";
            // With true as the second argument, the list is expected to include two extra rows
            // with codes -2 and -1. It is sorted by code so they can be checked by position.
            var classes = new BizEscaninho().GetClasseUrgencia(0, true).OrderBy(c => c.CodClasseUrgencia).ToList();

            Assert.Equal(new[] { -2, -1, 0 }, classes.Select(c => c.CodClasseUrgencia));
            Assert.Equal("Todos os Urgentes", classes[1].Classe_Urgencia);
            // The -2 row has no count of its own (QTD null), while class 0 counts both seeded
            // processes.
            Assert.Null(classes[0].QTD);
            Assert.Equal(2, classes[2].QTD);
        }

        [Fact]
        public void EscaninhoDaLotacaoContaOsProcessosDaClasseEscolhida()
        {
            // Two processes are in class 3 and one is in class 0, all in the same escaninho and
            // addressed to 'T-992'.
            Executar("DELETE FROM Processo WHERE Protocolo IN (990431, 990432, 990433); DELETE FROM Escaninho WHERE Cod_escaninho = 990431;"
                + " INSERT INTO Escaninho (Cod_escaninho, Escaninho) VALUES (990431, 'Escaninho de teste');"
                + " INSERT INTO Processo (Protocolo, Cod_lotacao, Tipo_Destinatario, Cod_Destinatario, Seq_Carga, Seq_carga2, Cod_classe_urgencia, Cod_escaninho, Cod_ult_tipo_and_ab_bx)"
                + " VALUES (990431, '1VC', 1, 'T-992', 1, 1, 3, 990431, 0), (990432, '1VC', 1, 'T-992', 1, 1, 3, 990431, 0), (990433, '1VC', 1, 'T-992', 1, 1, 0, 990431, 0)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "T-992";

            // Asking for class 3 must give one escaninho row counting 2. The class 0 process in
            // the same escaninho is left out.
            Assert.Equal(2, new BizEscaninho().GetProcesso(3, "", true, false, false).Single().QtdProcesso);
        }

        [Fact]
        public void CadaAdvogadoSemEnderecoGanhaOSeu()
        {
            // Lawyer codes double as Cod_parte in Enderecos_Parte, so their type 2 address rows
            // are deleted by those codes. Both lawyers act for the same part of process 990410 and
            // start with no address row.
            Executar("DELETE FROM Enderecos_Parte WHERE Cod_parte IN (990411, 990412) AND Tipo = 2; DELETE FROM Advogado_da_Parte WHERE Protocolo = 990410; DELETE FROM Advogado WHERE Cod_advogado IN (990411, 990412);"
                + " INSERT INTO Advogado (Cod_advogado, Nome_advogado, Endereco, Bairro, Cidade, Uf) VALUES (990411, 'Dra. Ana', 'Rua 1', 'Centro', 'Cuiabá', 'MT'), (990412, 'Dr. Beto', 'Rua 2', 'Centro', 'Cuiabá', 'MT');"
                + " INSERT INTO Advogado_da_Parte (Protocolo, Seq_parte, Seq_advogado, Cod_advogado) VALUES (990410, 1, 1, 990411), (990410, 1, 2, 990412)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            BizParte.VinculaEnderecoAdvogadoProcesso(990410);

            // The join ties each lawyer's Seq_endereco to a row keyed by its own code. The
            // distinct street text shows the two lawyers did not end up sharing one address row.
            Assert.Equal("Rua 1", Banco.Escalar("SELECT e.Endereco FROM Advogado a INNER JOIN Enderecos_Parte e ON e.Seq_endereco = a.Seq_endereco WHERE a.Cod_advogado = 990411 AND e.Cod_parte = 990411"));
            Assert.Equal("Rua 2", Banco.Escalar("SELECT e.Endereco FROM Advogado a INNER JOIN Enderecos_Parte e ON e.Seq_endereco = a.Seq_endereco WHERE a.Cod_advogado = 990412 AND e.Cod_parte = 990412"));
        }

        [Fact]
        public void ExclusaoDoAndamentoGeradoContaAsLinhas()
        {
            // SCOPE_IDENTITY in the same batch returns the key just generated. It is cast to int
            // so Convert gets a plain integer.
            int chave = System.Convert.ToInt32(Banco.Escalar("INSERT INTO Andamento (Protocolo, Descricao_ocorrencia) VALUES (990420, 'Gerado'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // The return value is the number of rows deleted: 1 the first time, then 0, so a
            // repeated delete succeeds but reports nothing removed.
            Assert.Equal(1, BizAndamento.excluiAndamentoGerado(Conexao, chave));
            Assert.Equal(0, BizAndamento.excluiAndamentoGerado(Conexao, chave));
        }

        [Fact]
        public void PartesDaExpedicaoLidasComCpfVazioEGrandeDemandadoCadastrado()
        {
            // IDENTITY_INSERT lets Seq_Endereco be set to the values written in
            // Parte.Seq_endereco. Part 990430 has an empty document. Part 990431's document shares
            // its leading digits with the Demandados row but differs at the end, and its name
            // starts with that row's name.
            Executar("DELETE FROM Demandados WHERE Id = 990430; DELETE FROM Enderecos_Parte WHERE Cod_parte IN (990430, 990431); DELETE FROM Parte WHERE Cod_parte IN (990430, 990431);"
                + " INSERT INTO Demandados (Id, Nome, Cpf_Cnpj) VALUES (990430, 'EMPRESA DEMANDADA', '12345678000199');"
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Cpf_cgc, Seq_endereco) VALUES (990430, @nome, '', 990430), (990431, 'EMPRESA DEMANDADA FILIAL', '12345678000280', 990431);"
                + " SET IDENTITY_INSERT Enderecos_Parte ON; INSERT INTO Enderecos_Parte (Tipo, Cod_Parte, Seq_Endereco, Endereco) VALUES (4, 990430, 990430, 'Rua A, 10'), (4, 990431, 990431, 'Rua B, 20'); SET IDENTITY_INSERT Enderecos_Parte OFF");
            // BizExpedicao keeps its context while the connection string reads back the same.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao + ";Persist Security Info=True";
            var partes = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetParte(new List<int> { 990430, 990431 });
            var terceiros = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetTerceiroParte(new List<int> { 990430, 990431 });
            // The Demandados row is removed before the assertions, so a failing assertion does not
            // leave it in place.
            Executar("DELETE FROM Demandados WHERE Id = 990430");

            // An empty document must not match the Demandados row, while the related entry 990431
            // is expected to be flagged.
            Assert.False(partes.Single(p => p.CodParte == 990430).EhGrandeDemandado);
            Assert.True(partes.Single(p => p.CodParte == 990431).EhGrandeDemandado);
            // GetTerceiroParte is expected to flag the same two parts in the same way, in code
            // order.
            Assert.Equal(new[] { false, true }, terceiros.OrderBy(p => p.CodParte).Select(p => p.EhGrandeDemandado));
        }

        [Fact]
        public void ParteDispositivaDaExpedicaoSoDoAndamentoPedido()
        {
            // Two andamentos with dispositive text are seeded, so the filter on the requested key
            // is what the test checks.
            Executar("DELETE FROM AndamentoParteDispositiva WHERE Chave_ocorrencia IN (990440, 990441);"
                + " INSERT INTO AndamentoParteDispositiva (Chave_ocorrencia, Descricao_ocorrencia, Cod_Comarca) VALUES (990440, 'Julgo procedente', 1), (990441, 'Julgo improcedente', 1)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao + ";Persist Security Info=True";
            var partes = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetParteDispositiva(990440);
            Executar("DELETE FROM AndamentoParteDispositiva WHERE Chave_ocorrencia IN (990440, 990441)");

            // Single() fails if the other andamento's row were returned as well.
            Assert.Equal("Julgo procedente", partes.Single().Descricao_ocorrencia);
        }

        [Fact]
        public void CampoDeGruposDaExpedicaoPegaAsPartesDeCadaGrupoDaLista()
        {
            var expedidor = new TALNOBEX.Apolo.Modulos.Expedidor(0, true);
            // Three parts are placed in groups 1, 2 and 7.
            expedidor.ParteProcesso = new List<ParteExpedicao> { new ParteExpedicao { CodParte = 5, CodGrupoParte = 1 }, new ParteExpedicao { CodParte = 8, CodGrupoParte = 2 }, new ParteExpedicao { CodParte = 9, CodGrupoParte = 7 } };
            // The default value lists groups 1 and 2 after the GrupoParte tag.
            var campo = new ExpedicaoCampoFormulario { IDTipoCampoExpedicao = 120, Variavel = "_partes_", ValorPadrao = "{GrupoParte;1,2}" };
            TALNOBEX.Apolo.Modulos.Expedicao.ExpedidorLote.AdicionaControles(expedidor, new List<ExpedicaoCampoFormulario> { campo }, new Dictionary<string, string>());

            // Parts 5 and 8 come from the listed groups, and part 9 from group 7 is left out. Each
            // id is followed by "#10" and the ids are separated by commas.
            Assert.Equal("{Variaveis}idsParte;5#10,8#10", expedidor.CamposPreDefinidos["_partes_"]);
        }

        [Fact]
        public void PartesPesquisadasPeloNomeOuCpfSaoSoAsQueCombinam()
        {
            // 990441's CPF '99044199044' begins with the searched "990441990", and 990440's name
            // begins with the searched "BELTRANO 990440".
            Executar("DELETE FROM Parte WHERE Cod_parte IN (990440, 990441); INSERT INTO Parte (Cod_parte, Nome_parte, Cpf_cgc) VALUES (990440, 'BELTRANO 990440 DE TAL', '00000000440'), (990441, 'CICLANO', '99044199044')");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The first argument is matched against the CPF and the second against the name. The
            // test expects either match to be enough.
            var partes = BizApolo.GetDadosDaParte("990441990", "BELTRANO 990440");
            Executar("DELETE FROM Parte WHERE Cod_parte IN (990440, 990441)");

            // Exactly these two codes must come back, sorted so the order of the result does not
            // matter.
            Assert.Equal(new[] { 990440, 990441 }, partes.Select(p => p.Cod_parte).OrderBy(c => c));
        }

        [Fact]
        public void TipoDeAtoNuloDoFormularioLidoComoNulo()
        {
            Executar("DELETE FROM ExpedicaoFormularioTipoAto WHERE IDExpedicaoFormulario = 990450; INSERT INTO ExpedicaoFormularioTipoAto (IDTipoAto, IDExpedicaoFormulario) VALUES (NULL, 990450)");
            // Read straight through the LINQ to SQL context with the connection string, so a NULL
            // IDTipoAto must map to null and not throw during materialization.
            var tipoAto = new SQLMandadosDataContext(Conexao).ExpedicaoFormularioTipoAtos.Where(e => e.IDExpedicaoFormulario == 990450).ToList();
            Executar("DELETE FROM ExpedicaoFormularioTipoAto WHERE IDExpedicaoFormulario = 990450");

            Assert.Null(tipoAto.Single().IDTipoAto);
        }

        [Fact]
        public void FormularioNuloDoTipoDeAtoLidoComoNulo()
        {
            Executar("DELETE FROM ExpedicaoFormularioTipoAto WHERE IDTipoAto = 990451; INSERT INTO ExpedicaoFormularioTipoAto (IDTipoAto, IDExpedicaoFormulario) VALUES (990451, NULL)");
            // Same check for the other column: a NULL IDExpedicaoFormulario must come back as
            // null.
            var tipoAto = new SQLMandadosDataContext(Conexao).ExpedicaoFormularioTipoAtos.Where(e => e.IDTipoAto == 990451).ToList();
            Executar("DELETE FROM ExpedicaoFormularioTipoAto WHERE IDTipoAto = 990451");

            Assert.Null(tipoAto.Single().IDExpedicaoFormulario);
        }

        [Fact]
        public void ProcedimentoQuePreencheATabelaRodaUmaVez()
        {
            // Each execution of GetSequenciaAR returns the next value, so the direct call gives
            // the current one.
            int anterior = System.Convert.ToInt32(Banco.Escalar("EXEC GetSequenciaAR"));
            var tabela = new System.Data.DataTable();
            TALNOBEX.Apolo.Data.DataAccessHelper.FillDataByStoreProcedure(tabela, "GetSequenciaAR", Conexao);
            // A result of anterior + 1 shows the helper executed the procedure exactly once; a
            // second execution would give anterior + 2.
            Assert.Equal(anterior + 1, System.Convert.ToInt32(tabela.Rows[0][0]));
        }

        [Fact]
        public void OficiosDosBensListadosPeloProcesso()
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                using (SqlTransaction tr = cnx.BeginTransaction())
                {
                    // SQL Server allows IDENTITY_INSERT on one table per session at a time, so
                    // each table is switched OFF before the next one is switched ON. The movement
                    // row has the fixed id 990460 and points to process 990460, which is the key
                    // listed below.
                    new SqlCommand("SET IDENTITY_INSERT BensApreendidosItem ON; INSERT INTO BensApreendidosItem (BensApreendidosItemID, Descricao, Quantidade, Codigo) VALUES (990460, 'Moto', 1, 990460); SET IDENTITY_INSERT BensApreendidosItem OFF;"
                        + " SET IDENTITY_INSERT BensApreendidosMovimento ON; INSERT INTO BensApreendidosMovimento (BensApreendidosMovimentoID, BensApreendidosProcessoID, NumeroOficio, Destinatario) VALUES (990460, 990460, '990460/2020', 'Delegacia'); SET IDENTITY_INSERT BensApreendidosMovimento OFF;"
                        + " INSERT INTO BensApreendidosMovimentoItem (BensApreendidosMovimentoID, BensApreendidosItemID) VALUES (990460, 990460)", cnx, tr).ExecuteNonQuery();

                    // The data-access object gets the same connection and transaction, so it sees
                    // the uncommitted rows.
                    Assert.Equal("990460/2020", new DataAccessDapperBensApreendidos(cnx, tr).ListarMovimentos(990460).Single().NumeroOficio);
                    // Rolling back removes all three seeded rows, so nothing persists between
                    // runs.
                    tr.Rollback();
                }
            }
        }

        /// <summary>
        /// Opens a fresh connection for each batch and disposes it afterwards. The same three
        /// parameters are bound for every batch, which is where the upper-case name, the
        /// digits-only CPF and the lotação 'TJ1' used by several tests come from.
        /// </summary>
        private static void Executar(string sql)
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                SqlCommand comando = new SqlCommand(sql, cnx);
                comando.Parameters.AddWithValue("@nome", "MARIA DA SILVA");
                comando.Parameters.AddWithValue("@cpf", "12345678901");
                comando.Parameters.AddWithValue("@lotacao", "TJ1");
                // The whole string runs as one batch, so every statement in a seeding script runs
                // with that single call.
                comando.ExecuteNonQuery();
            }
        }

        [Fact]
        public void EntrevistaJecrimGravadaComChavesGeradasEDesfeitaPelaTransacao()
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                using (SqlTransaction tr = cnx.BeginTransaction())
                {
                    JecrimEntrevistaInicial entrevista = new JecrimEntrevistaInicial { Codigo = "T-1" };
                    // JecrimIdentificacao is used without being created here, so the test relies
                    // on the entity's constructor to provide it.
                    entrevista.JecrimIdentificacao.NomeApelido = "Fulano";
                    entrevista.JecrimEntrevistaInicial_VlNatureza.Add(new JecrimEntrevistaInicial_VlNatureza());
                    // Add is expected to write the interview and its child rows inside the given
                    // transaction, and to store the generated keys on the objects.
                    new DataAccessDapperJecrim(cnx, tr).Add(entrevista);

                    Assert.True(entrevista.EntrevistaInicialID > 0);
                    // The generated interview key must be copied to the identification and to each
                    // nature row, and the identification must receive its own key.
                    Assert.Equal(entrevista.EntrevistaInicialID, entrevista.JecrimIdentificacao.EntrevistaInicialID);
                    Assert.True(entrevista.JecrimIdentificacao.IdentificacaoID > 0);
                    Assert.Equal(entrevista.EntrevistaInicialID, entrevista.JecrimEntrevistaInicial_VlNatureza[0].EntrevistaInicialID);
                    tr.Rollback();
                }
                // The count runs after the rollback, on the same connection but outside any
                // transaction, so it shows nothing was committed.
                SqlCommand contar = new SqlCommand("SELECT COUNT(*) FROM JecrimEntrevistaInicial WHERE Codigo = @codigo", cnx);
                contar.Parameters.AddWithValue("@codigo", "T-1");
                Assert.Equal(0, (int)contar.ExecuteScalar());
            }
        }

        [Fact]
        public void RelatorioSocioEconomicoMostraOBeneficioDaEntrevista()
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                using (SqlTransaction tr = cnx.BeginTransaction())
                {
                    // The interview's registration date falls inside the report's range. The
                    // socioeconomic row gets a fixed id so the benefit row can refer to it in the
                    // same batch.
                    new SqlCommand("INSERT INTO JecrimEntrevistaInicial (Codigo, DataCadastro) VALUES ('T-990501', '2031-05-05');"
                        + " SET IDENTITY_INSERT JecrimDadosSocioEconomicosECulturais ON; INSERT INTO JecrimDadosSocioEconomicosECulturais (DadosSocioEconomicosECulturaisID, EntrevistaInicialID) SELECT 990501, EntrevistaInicialID FROM JecrimEntrevistaInicial WHERE Codigo = 'T-990501'; SET IDENTITY_INSERT JecrimDadosSocioEconomicosECulturais OFF;"
                        + " INSERT INTO JecrimDadosSocioEconomicosECulturais_Beneficio (DadosSocioEconomicosECulturaisID, BeneficioID) VALUES (990501, 2)", cnx, tr).ExecuteNonQuery();
                    var filtro = new Dictionary<string, object> { { "INICIO", new System.DateTime(2031, 5, 1) }, { "FINAL", new System.DateTime(2031, 5, 31) }, { "TIPO_RELATORIO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eTipoRelatorioFlag.Analitico } };

                    // The report is expected to turn benefit id 2 into its description text for
                    // the single interview in range.
                    Assert.Equal("Benefício de Prestação Continuada", new DataAccessDapperJecrim(cnx, tr).RelatorioDadosSocioEconomicoCultural(filtro).Single().Beneficio);
                    tr.Rollback();
                }
            }
        }

        [Fact]
        public void RelatorioDeIdentificacaoFiltradoPeloGeneroMasculino()
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                using (SqlTransaction tr = cnx.BeginTransaction())
                {
                    // The identification is linked to the interview by looking up its generated
                    // key by Codigo in the same batch.
                    new SqlCommand("INSERT INTO JecrimEntrevistaInicial (Codigo, DataCadastro) VALUES ('T-990502', '2031-06-06');"
                        + " INSERT INTO JecrimIdentificacao (EntrevistaInicialID, Genero) SELECT EntrevistaInicialID, 'M' FROM JecrimEntrevistaInicial WHERE Codigo = 'T-990502'", cnx, tr).ExecuteNonQuery();
                    var filtro = new Dictionary<string, object> { { "INICIO", new System.DateTime(2031, 6, 1) }, { "FINAL", new System.DateTime(2031, 6, 30) }, { "GENERO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eFiltroGeneroFlag.Masculino }, { "TIPO_RELATORIO", TALNOBEX.Apolo.Model.JECRIM.Relatorio.eTipoRelatorioFlag.Analitico } };

                    // The stored code 'M' must pass the Masculino filter and come back with its
                    // label "Masculino".
                    Assert.Equal("Masculino", new DataAccessDapperJecrim(cnx, tr).RelatorioIdentificacao(filtro).Single().Genero);
                    tr.Rollback();
                }
            }
        }

        /// <summary>
        /// Removes alerts and andamentos of both processes, plus the correição rows, so the tests
        /// below start and end without them.
        /// </summary>
        private const string LimparCorreicaoDosProcessos = "DELETE FROM Alertas_processo WHERE Protocolo IN (990470, 990471); DELETE FROM Andamento WHERE Protocolo IN (990470, 990471); DELETE FROM CorreicaoxProcessos WHERE Numero_correicao = 990470;";

        [Fact]
        public void CorreicaoDoProcessoJaIncluidoGuardaOMandadoComOsNovos()
        {
            // Process 990470 is already included in correição 990470 with expedirMandado set.
            Executar(LimparCorreicaoDosProcessos + " INSERT INTO CorreicaoxProcessos (Numero_correicao, Protocolo, obs, cod_recomendacao, Cod_situacao, Cod_usuario, Certificar, expedirOficio, expedirMandado, expedirCarta, chave_and_vistos, Chave_alerta, Cod_Comarca)"
                + " VALUES (990470, 990470, 'Expedir mandado', 1, 1, 1, 0, 0, 1, 0, 0, 0, 1)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            // The case is listed again as the screen does it, next to a new one.
            var processos = new List<CorreicaoxProcesso> { BizCorreicao.GetDadosCorreicao(990470, 990470), new CorreicaoxProcesso { Numero_correicao = 990470, Protocolo = 990471, obs = "Novo", Cod_Comarca = 1 } };
            // All flags are false and all codes are 0, so the only thing that can touch the
            // existing row here is the list itself.
            BizCorreicao.SalvarCorreicao(ref processos, false, false, false, 0, 0, 0, 0);
            // Read before the cleanup that follows deletes the row.
            object mandado = Banco.Escalar("SELECT expedirMandado FROM CorreicaoxProcessos WHERE Numero_correicao = 990470 AND Protocolo = 990470");
            Executar(LimparCorreicaoDosProcessos);

            // The bit column comes back as a boxed bool. Saving the already-included case again
            // next to a new one must keep its mandado flag.
            Assert.Equal(true, mandado);
        }

        [Fact]
        public void ProcessoJaIncluidoSemRecomendacaoTemAObservacaoAlterada()
        {
            // cod_recomendacao is left NULL here, unlike the other two correição tests.
            Executar(LimparCorreicaoDosProcessos + " INSERT INTO CorreicaoxProcessos (Numero_correicao, Protocolo, obs, Cod_situacao, Cod_usuario, chave_and_vistos, Chave_alerta, Cod_Comarca)"
                + " VALUES (990470, 990470, 'Antes', 1, 1, 0, 0, 1)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            CorreicaoxProcesso processo = BizCorreicao.GetDadosCorreicao(990470, 990470);
            processo.obs = "Depois";
            var processos = new List<CorreicaoxProcesso> { processo };
            BizCorreicao.SalvarCorreicao(ref processos, false, false, false, 0, 0, 0, 0);
            object obs = Banco.Escalar("SELECT obs FROM CorreicaoxProcessos WHERE Numero_correicao = 990470 AND Protocolo = 990470");
            Executar(LimparCorreicaoDosProcessos);

            // The changed observation must be written even though the case has no recomendação.
            Assert.Equal("Depois", obs);
        }

        [Fact]
        public void VistosELembreteDoProcessoJaIncluidoSemAndamentoSaoGravados()
        {
            // chave_and_vistos and Chave_alerta start at 0, so the row has no andamento and no
            // alert yet.
            Executar(LimparCorreicaoDosProcessos + " INSERT INTO CorreicaoxProcessos (Numero_correicao, Protocolo, obs, cod_recomendacao, Cod_situacao, Cod_usuario, chave_and_vistos, Chave_alerta, Cod_Comarca)"
                + " VALUES (990470, 990470, 'Incluido', 1, 1, 1, 0, 0, 1)");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.ApoloApp.CodigoLotacao = "1VC";
            CorreicaoxProcesso processo = BizCorreicao.GetDadosCorreicao(990470, 990470);
            processo.obs = "Visto em correição";
            var processos = new List<CorreicaoxProcesso> { processo };
            // Only the two leading flags are set, unlike the saves above. The test expects them to
            // create a vistos andamento and an alert, both carrying obs as their text.
            BizCorreicao.SalvarCorreicao(ref processos, true, true, false, 0, 0, 0, 0);
            // The join through chave_and_vistos proves the new andamento's key was written back to
            // the correição row and that it is marked visto_correicao.
            object vistos = Banco.Escalar("SELECT COUNT(*) FROM CorreicaoxProcessos c INNER JOIN Andamento a ON a.Chave_ocorrencia = c.chave_and_vistos WHERE c.Protocolo = 990470 AND a.visto_correicao = 1 AND a.Descricao_ocorrencia = 'Visto em correição'");
            // Likewise, Chave_alerta must point to the alert created with the observation as its
            // text.
            object lembrete = Banco.Escalar("SELECT COUNT(*) FROM CorreicaoxProcessos c INNER JOIN Alertas_processo a ON a.Cod_alerta = c.Chave_alerta WHERE c.Protocolo = 990470 AND a.Alerta = 'Visto em correição'");
            Executar(LimparCorreicaoDosProcessos);

            // COUNT(*) comes back as a boxed int, so it is compared with the int 1.
            Assert.Equal(1, vistos);
            Assert.Equal(1, lembrete);
        }

        [Fact]
        public void ContextosDeTiposDiferentesNaMesmaThreadSemChave()
        {
            // Two different types requested on one thread without a key must each come back as the
            // type requested.
            Assert.IsType<SQLMandadosDataContext>(TALNOBEX.Apolo.Core.DataContextFactory.GetThreadScopedDataContext<SQLMandadosDataContext>());
            // ArrayList shows the scoped factory accepts a type that is not a data context.
            Assert.IsType<System.Collections.ArrayList>(TALNOBEX.Apolo.Core.DataContextFactory.GetScopedDataContext<System.Collections.ArrayList>());
        }

        [Fact]
        public void DocumentosDoPeaContadosLidosIncluidosEAtualizadosDevolvemAConexao()
        {
            // A pool of one connection: each second call waits for the first one's.
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao + ";Application Name=DocumentosPea;Max Pool Size=1;Connect Timeout=5";
            // These three methods are not public, so they are reached by reflection. If a name
            // changes, GetMethod returns null and the test fails with a NullReferenceException at
            // Invoke.
            var incluir = typeof(BizApolo).GetMethod("InserDocumentosFromPEA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var atualizar = typeof(BizApolo).GetMethod("UpdateDocumentosFromPEA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var naoBaixado = typeof(BizApolo).GetMethod("GetDocumentoNaoBaixado", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // The second round can only open connections if the first round released every one.
            // Otherwise, with one pooled connection and a 5 second connect timeout, the next open
            // times out. The Application Name keeps this pool apart from the other tests' pools.
            for (int vez = 0; vez < 2; vez++)
            {
                Assert.Equal(0, BizApolo.GetCountDocumentosOrfeuAindaNaoBaixados(990480));
                // The returned object is disposed at once; disposing it is what must hand the
                // connection back.
                using (BizApolo.GetDocumentosOrfeuAindaNaoBaixados(990482)) { }
                // Each reader is read to the end and then disposed before the next call opens its
                // own connection.
                using (SqlDataReader r = BizApolo.GetBinarioNaoBaixado(990482)) { while (r.Read()) { } }
                using (SqlDataReader r = (SqlDataReader)naoBaixado.Invoke(null, new object[] { 990482, 7 })) { while (r.Read()) { } }
                // The methods are static, so the target passed to Invoke is null. The arrays hold
                // the arguments for each one.
                incluir.Invoke(null, new object[] { 1, 990482 });
                atualizar.Invoke(null, new object[] { 990481, 990481 });
            }
        }
    }
}
