/*
 * Exercises the data-access layer end to end. Each test seeds rows with raw SQL through
 * Banco.Escalar, calls one Biz method, and checks the DataTable or scalar it returns against the
 * seeded values. The constructor points ApoloApp's connection delegates at the test connection
 * string before any Biz call, so every method here reads and writes the same database. Most tests
 * delete their own keys before inserting, which lets them run again. The inventory, task-force and
 * indicator tests instead insert fresh identity rows on each run. Two inventory tests reach an
 * internal class through reflection and call its methods by name.
 */
using System;
using System.Data;
using System.Linq;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Core.Biz;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// The typed DataSets' TableAdapters, one family a test, through the Biz methods that call them, against the
    /// SQL Server stand-in (stubs/SqlServer/start.sh). Each test inserts its own rows (keys 99xxxx).
    /// </summary>
    [Collection("Servicos")]
    public class DataSetTests
    {
        /// <summary>
        /// Shared with DadosTests, so both classes use the same database; the constructor also
        /// hands it to the Biz layer.
        /// </summary>
        const string Conexao = DadosTests.Conexao;

        /// <summary>
        /// xUnit builds a new instance for each test, so these assignments run before every test.
        /// Biz methods that take no connection argument, such as GetAndamentoByChave, can only use
        /// what is set here.
        /// </summary>
        public DataSetTests()
        {
            ApoloApp.GetConnection = () => Conexao;
            ApoloApp.GetConectionOrfeu = () => Conexao;
            // Sets pt-BR on the test thread, so date and number handling inside the Biz calls
            // follows Brazilian conventions.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        [Fact]
        public void ProcessoLidoComNumeroEClasse()
        {
            // Removes any leftover process and type first, so a rerun does not collide on the
            // keys. It then seeds a process whose year, number and item feed the formatted number
            // checked below.
            Banco.Escalar("DELETE FROM Processo WHERE Protocolo = 990301; DELETE FROM Tipo_de_Processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 99;"
                + " INSERT INTO Tipo_de_Processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo) VALUES (9, 99, 'Ação de Teste');"
                + " INSERT INTO Processo (Protocolo, Cod_lotacao, Cod_tipo_feito, Cod_tipo_processo, Ano_Processo, Numero_Processo, Item) VALUES (990301, '1VC', 9, 99, 2024, 15, 'A')");
            DataRow processo = BizApolo.GetProcessoByProtocolo(990301, Conexao).Rows.Cast<DataRow>().Single();
            // NumeroProcesso is built from the seeded columns: year 2024, number 15 and item 'A'
            // come back as "2024/15-A". Tipo_processo shows that the type table is joined through
            // both type codes.
            Assert.Equal("2024/15-A", processo["NumeroProcesso"]);
            Assert.Equal("Ação de Teste", processo["Tipo_processo"]);
        }

        [Fact]
        public void AndamentoRetroativoGravadoELidoPelaChave()
        {
            // Inserts a movement for protocol 990302 dated 4 May 2020 at 15:30 instead of now; the
            // first record returned carries the key the database assigned.
            var gravado = BizAndamento.InserirAndamentoDataRetroativa(Conexao, 990302, "1VC", 590, 1, "Juntada retroativa", 0, true, true, new DateTime(2020, 5, 4, 15, 30, 0));
            int chave = gravado.First().Chave_ocorrencia;
            Assert.True(chave > 0);

            DataRow lido = BizAndamento.GetAndamentoByChave(chave).Rows.Cast<DataRow>().Single();
            Assert.Equal(990302, lido["Protocolo"]);
            // Although 15:30 was passed, the row read back is expected to hold midnight of that
            // day, so only the date part is compared.
            Assert.Equal(new DateTime(2020, 5, 4), lido["Data_andamento"]);
            Assert.Equal("Juntada retroativa", lido["Descricao_ocorrencia"]);
        }

        [Fact]
        public void CargaDeDevolucaoComNumeroNovoDaSequencia()
        {
            // Seeds a bare process with no movements, so the count of two below comes only from
            // the handover call.
            Banco.Escalar("DELETE FROM Andamento WHERE Protocolo = 990303; DELETE FROM Processo WHERE Protocolo = 990303; INSERT INTO Processo (Protocolo, Cod_lotacao) VALUES (990303, '1VC')");
            // MAX over an empty Cargas table yields no int, so the pattern falls back to 0 and any
            // new sequence still counts as greater.
            int anterior = Banco.Escalar("SELECT MAX(Seq_Carga) FROM Cargas") is int ultima ? ultima : 0;
            // Set to the same lotação codes and user that the next call receives as arguments.
            ApoloApp.CodLotacaoReal = "1VC";
            ApoloApp.CodigoLotacao = "TJ1";
            ApoloApp.CodigoUsuario = 1;
            BizApolo.FazerCargaEEncerrarProcesso(new[] { 990303 }, "1VC", "TJ1", 1, 1, "Devolução", 10001, true, 91);

            // The process row records the handover's sequence number. It must exceed the maximum
            // read before the call, which shows a new number was drawn.
            int carga = Convert.ToInt32(Banco.Escalar("SELECT Seq_Carga FROM Processo WHERE Protocolo = 990303"));
            Assert.True(carga > anterior);
            // The handover row goes to "TJ1", the destination passed as the call's third argument.
            Assert.Equal("TJ1", Banco.Escalar("SELECT Destino FROM Cargas WHERE Seq_Carga = " + carga));
            // Two movements are expected for the one protocol, and both come from the single call,
            // since the process was seeded with none.
            Assert.Equal(2, Banco.Escalar("SELECT COUNT(*) FROM Andamento WHERE Protocolo = 990303"));
        }

        [Fact]
        public void ParteEPartesDoProcesso()
        {
            // Clears the link and the party, then links party 990304 to process 990304 as sequence
            // 1.
            Banco.Escalar("DELETE FROM Processo_Parte WHERE Protocolo = 990304; DELETE FROM Parte WHERE Cod_parte = 990304;"
                + " INSERT INTO Parte (Cod_parte, Nome_parte, Cpf_cgc, Fisica_Juridica) VALUES (990304, 'João Teste', '98765432100', 'F');"
                + " INSERT INTO Processo_Parte (Protocolo, Seq_parte, Cod_parte, Cod_tipo_parte) VALUES (990304, 1, 990304, 2)");
            Assert.Equal("João Teste", BizParte.getParteByCodigo(Conexao, 990304).Rows[0]["Nome_parte"]);
            // Single fails if the party list returns more than one row, so the join must not
            // duplicate the party.
            DataRow parte = BizParte.getPartesDoProcessoByProtocolo(Conexao, 990304).Rows.Cast<DataRow>().Single();
            Assert.Equal(990304, parte["Cod_parte"]);
            Assert.Equal("98765432100", parte["Cpf_cgc"]);
        }

        [Fact]
        public void LotesDosCorreiosContados()
        {
            // Seeds two dispatches in one lot, dated 1 March and 1 February 2024.
            Banco.Escalar("DELETE FROM ExpedicaoDocumento WHERE Lote = 990305; INSERT INTO ExpedicaoDocumento (Protocolo, Lote, DataExpedicao) VALUES (1, 990305, '2024-03-01'), (2, 990305, '2024-02-01')");
            // Other lots may exist, so the row is picked by lot number rather than by taking the
            // only one.
            DataRow lote = BizApolo.CorreiosGetLotes(Conexao).Rows.Cast<DataRow>().Single(l => Convert.ToInt32(l["Lote"]) == 990305);
            Assert.Equal(2, lote["Quantidade"]);
            // Quantidade counts both rows, and the lot's date is the earlier of its two
            // dispatches.
            Assert.Equal(new DateTime(2024, 2, 1), lote["DataExpedicao"]);
        }

        [Fact]
        public void BemDaHastaPublicaPeloProtocolo()
        {
            Banco.Escalar("DELETE FROM HastaPublica WHERE Protocolo = 990306; INSERT INTO HastaPublica (Protocolo, Descricao, ValorAvaliacao, Situacao) VALUES (990306, 'Trator', 15000, 1)");
            // Only the protocol's own auction item is expected; Single fails on none or on
            // several.
            DataRow bem = BizHastaPublica.GetRegistroByProtocolo(990306, Conexao).Rows.Cast<DataRow>().Single();
            Assert.Equal("Trator", bem["Descricao"]);
        }

        [Fact]
        public void ProcessoEncerradoAntesDoFimDoInventarioListadoComoInconsistente()
        {
            // Creates a fresh inventory running from 1 January to 30 June 2024. SCOPE_IDENTITY is
            // cast to int so the new ID converts directly.
            int inventario = Convert.ToInt32(Banco.Escalar("INSERT INTO Inventario (CodLotacao, Portaria, Data_inicio, Data_fim) VALUES ('1VC', 'Portaria de teste', '2024-01-01', '2024-06-30'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // Seeds two processes in the inventory, both with status 0. 990313 was closed on 1
            // March, inside the inventory period, and 990314 is still open.
            Banco.Escalar("DELETE FROM Processo WHERE Protocolo IN (990313, 990314); DELETE FROM Tipo_de_Processo WHERE Cod_tipo_feito = 9 AND Cod_tipo_processo = 98;"
                + " INSERT INTO Tipo_de_Processo (Cod_tipo_feito, Cod_tipo_processo, Tipo_processo) VALUES (9, 98, 'Inventário de teste');"
                + " INSERT INTO Processo (Protocolo, Cod_lotacao, Cod_comarca, Cod_tipo_feito, Cod_tipo_processo, Data_encerramento) VALUES (990313, '1VC', 1, 9, 98, '2024-03-01'), (990314, '1VC', 1, 9, 98, NULL);"
                + " INSERT INTO InventarioProcesso (IDInventario, Protocolo, CodComarca, CodLotacao, Status) VALUES (" + inventario + ", 990313, 1, '1VC', 0), (" + inventario + ", 990314, 1, '1VC', 0)");
            // BizInventario is internal: the Inventario screen's report button calls these two
            Type biz = typeof(BizApolo).Assembly.GetType("TALNOBEX.Apolo.Core.Biz.BizInventario");
            // AtualizaInconsistentes is static, so it is invoked with a null target, ahead of the
            // listing call.
            biz.GetMethod("AtualizaInconsistentes").Invoke(null, new object[] { inventario });
            // GetInventarioProcessosInconsistentes is an instance method. CreateInstance with
            // nonPublic true lets reflection use a non-public constructor.
            var inconsistentes = (DataTable)biz.GetMethod("GetInventarioProcessosInconsistentes").Invoke(Activator.CreateInstance(biz, true), new object[] { inventario });

            // Only 990313 is listed: it was closed on 1 March, before the inventory's 30 June end,
            // while 990314 has no closing date.
            Assert.Equal(990313, inconsistentes.Rows.Cast<DataRow>().Single()["Protocolo"]);
            // The open process keeps status 0 after the update.
            Assert.Equal(0, Banco.Escalar("SELECT Status FROM InventarioProcesso WHERE Protocolo = 990314 AND IDInventario = " + inventario));
        }

        [Fact]
        public void ProtocoloExcluidoDoInventarioGuardaOStatusEscolhido()
        {
            // An inventory with no end date is enough here. The protocol is attached with status
            // 0, so the change to 50 can be seen.
            int inventario = Convert.ToInt32(Banco.Escalar("INSERT INTO Inventario (CodLotacao, Portaria, Data_inicio) VALUES ('1VC', 'Portaria de teste', '2024-01-01'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            Banco.Escalar("INSERT INTO InventarioProcesso (IDInventario, Protocolo, CodComarca, CodLotacao, Status) VALUES (" + inventario + ", 990315, 1, '1VC', 0)");
            // the Inventario screen's "excluir selecionados" button: status 50 for each checked protocol
            Type biz = typeof(BizApolo).Assembly.GetType("TALNOBEX.Apolo.Core.Biz.BizInventario");
            // The dictionary maps each protocol to the status it should receive; its single entry
            // sets 990315 to 50.
            biz.GetMethod("ExcluirProtocolosDoInventario").Invoke(null, new object[] { inventario, new System.Collections.Generic.Dictionary<int, int?> { { 990315, 50 } } });

            Assert.Equal(50, Banco.Escalar("SELECT Status FROM InventarioProcesso WHERE Protocolo = 990315 AND IDInventario = " + inventario));
        }

        [Fact]
        public void MutiraoEProcessosAtivosDaLotacao()
        {
            // Each run inserts a new task force and uses its fresh identity, so rows from earlier
            // runs do not mix with it.
            int id = Convert.ToInt32(Banco.Escalar("INSERT INTO Mutirao (Descricao, DataInicio, DataFim) VALUES ('Mutirão de teste', '2024-01-01', '2024-01-31'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // Both processes join the task force, but 990308 is closed today.
            Banco.Escalar("DELETE FROM Processo WHERE Protocolo IN (990307, 990308); INSERT INTO Processo (Protocolo, Cod_lotacao) VALUES (990307, '1VC'), (990308, '1VC');"
                + " UPDATE Processo SET Data_encerramento = GETDATE() WHERE Protocolo = 990308;"
                + " INSERT INTO MutiraoProcesso (IDMutirao, Protocolo) VALUES (" + id + ", 990307), (" + id + ", 990308)");
            var biz = new BizMutirao();
            Assert.Equal("Mutirão de teste", biz.GetMutirao(Conexao, id)["Descricao"]);
            // Only 990307 comes back as active; the closed 990308 is left out of the lotação's
            // list.
            Assert.Equal(990307, biz.GetProcessosAtivosMutirao(Conexao, id, "1VC").Rows.Cast<DataRow>().Single()["Protocolo"]);
        }

        [Fact]
        public void NotificacaoLidaMarcadaNasDuasBasesENomeDoIndicador()
        {
            // A new indicator, and a notification for it with status 1, are inserted, and each
            // returns its identity.
            int indicador = Convert.ToInt32(Banco.Escalar("INSERT INTO Indicadores (Nome, Descricao) VALUES ('Processos parados', 'Há mais de 100 dias'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            int id = Convert.ToInt32(Banco.Escalar("INSERT INTO IndicadoresNotificacao (IDIndicadores, Cod_Lotacao, DataNotificacao, Status, Cod_comarca) VALUES (" + indicador + ", '1VC', GETDATE(), 1, 1); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var biz = new BizNotificacoes();

            // The returned row still shows status 1, the value it had when it was read.
            Assert.Equal(1, biz.GetNotificacao(Conexao, id).Rows[0]["Status"]);
            // After the read, the stored status is 2, so the table and the returned row differ.
            Assert.Equal(2, Banco.Escalar("SELECT Status FROM IndicadoresNotificacao WHERE IDIndicadoresNotificacao = " + id));
            // The name is looked up from the indicator's row by its ID.
            Assert.Equal("Processos parados", biz.GetNomeIndicador(indicador));
        }

        [Fact]
        public void PalavrasChaveDoDispositivoDaLotacao()
        {
            // Keywords are inserted in the order 'julgo procedente', then 'defiro'.
            Banco.Escalar("DELETE FROM PalavraChaveDispositivo WHERE CodigoLotacao = 'T-990'; INSERT INTO PalavraChaveDispositivo (CodigoLotacao, PalavraChave) VALUES ('T-990', 'julgo procedente'), ('T-990', 'defiro')");
            var palavras = BizPadroes.GetPalavrasDispositivo("T-990").Rows.Cast<DataRow>().Select(r => r["PalavraChave"]).ToArray();
            // They are expected back in alphabetical order, so the result is ordered by keyword
            // and not by insertion.
            Assert.Equal(new object[] { "defiro", "julgo procedente" }, palavras);
        }

        [Fact]
        public void PeticoesRecusadasDaLotacao()
        {
            // Seeds two petitions under one protocol and type; only the first has a refusal
            // reason.
            Banco.Escalar("DELETE FROM Documentos WHERE Protocolo = 990309; DELETE FROM Tipo_de_protocolo WHERE Cod_tipo_protocolo = 990;"
                + " INSERT INTO Tipo_de_protocolo (Cod_tipo_protocolo, Tipo_protocolo, Tipo) VALUES (990, 'Petição de teste', 1);"
                + " INSERT INTO Documentos (Protocolo, Cod_tipo_protocolo, Requerente, Motivo_Recusa, lotacao_responsavel, Cod_Comarca, Data_encerramento) VALUES"
                + " (990309, 990, 'Fulano', 'Sem assinatura', 'T-990', 1, '2024-04-02'), (990309, 990, 'Beltrano', NULL, 'T-990', 1, '2024-04-03')");
            // Only the row with a Motivo_Recusa comes back for comarca 1 and lotação T-990, with
            // its type name joined from Tipo_de_protocolo.
            DataRow recusada = new BizPeticao().GetPeticoesRecusadas(Conexao, 1, "T-990").Rows.Cast<DataRow>().Single();
            Assert.Equal("Fulano", recusada["Requerente"]);
            Assert.Equal("Petição de teste", recusada["Tipo_protocolo"]);
        }

        [Fact]
        public void ProcessosDaCorreicaoPorSituacao()
        {
            // Seeds two processes in correição 990, one in situação 3 and one in situação 4.
            Banco.Escalar("DELETE FROM CorreicaoxProcessos WHERE Numero_correicao = 990; DELETE FROM Processo WHERE Protocolo IN (990310, 990311);"
                + " INSERT INTO Processo (Protocolo, Cod_lotacao, NumeroUnico) VALUES (990310, '1VC', '0000001-00.2024.8.11.0001'), (990311, '1VC', '0000002-00.2024.8.11.0001');"
                + " INSERT INTO CorreicaoxProcessos (Numero_correicao, Protocolo, Cod_situacao, Data_inclusao) VALUES (990, 990310, 3, GETDATE()), (990, 990311, 4, GETDATE())");
            // Filtering by situação 3 leaves only 990310, with its unique number joined from
            // Processo.
            DataRow item = BizReport.GetCorreicaoxProcessos(Conexao, 990, 3).Rows.Cast<DataRow>().Single();
            Assert.Equal(990310, item["Protocolo"]);
            Assert.Equal("0000001-00.2024.8.11.0001", item["NumeroUnico"]);
        }

        [Fact]
        public void SuspeitaDePrevencaoDoProcesso()
        {
            // Seeds one suspicion row with situação 2 for protocol 990312.
            Banco.Escalar("DELETE FROM SuspeitaPrevencao WHERE Protocolo = 990312; INSERT INTO SuspeitaPrevencao (Protocolo, CodComarca, NumeroUnico, IDSuspeitaPrevencaoSituacao, DataAtualizacao) VALUES (990312, 1, '0000003-00.2024.8.11.0001', 2, GETDATE())");
            DataRow suspeita = BizSuspeitaPrevencao.GetSuspeitaPrevencao(990312, Conexao).Rows.Cast<DataRow>().Single();
            Assert.Equal("0000003-00.2024.8.11.0001", suspeita["NumeroUnico"]);
            Assert.Equal(2, suspeita["IDSuspeitaPrevencaoSituacao"]);
        }
    }
}
