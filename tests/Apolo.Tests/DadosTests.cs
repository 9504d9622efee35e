using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.JECRIM;
using Xunit;

namespace Apolo.Tests
{
    /// <summary>
    /// Against the SQL Server stand-in of the README's setup (stubs/SqlServer/start.sh).
    /// </summary>
    public class DadosTests
    {
        internal const string Conexao = "Data Source=127.0.0.1;Initial Catalog=Apolo;User ID=sa;Password=apolo";

        [Fact]
        public void LotacaoLidaPeloLinqToSql()
        {
            Lotacao lotacao = new LotacaoBiz().GetLotacao(Conexao, "1VC").Single();
            Assert.Equal("1VC", lotacao.Cod_lotacao);
        }

        [Fact]
        public void ComarcaLidaPeloTableAdapter()
        {
            TALNOBEX.Apolo.ApoloApp.OriginalConnection = () => Conexao;
            Assert.Equal("Comarca de Exemplo", BizPadroes.getComarca(Conexao).Single().Comarca);
        }

        [Fact]
        public void ParteDoProcedimentoPorCpfTemNomeCapitalizadoETelefoneComDdd()
        {
            Executar("DELETE FROM Parte WHERE Cod_parte = 990001; INSERT INTO Parte (Cod_parte, Nome_parte, Cpf_cgc, Telefone1, Telefone2) VALUES (990001, @nome, @cpf, '3623-1234', '65999991234')");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            TALNOBEX.Apolo.Core.Data.Parte parte = BizPadroes.GetDadosParteOrfeu("123.456.789-01").Single();
            Assert.Equal("Maria da Silva", parte.Nome_parte);
            Assert.Equal("6536231234", parte.Telefone1);
            Assert.Equal("65999991234", parte.Telefone2);
        }

        [Fact]
        public void ConfiguracaoDeExpedicaoLidaDoJsonDaLotacao()
        {
            Executar("DELETE FROM ExpedicaoConfiguracao WHERE Cod_lotacao = @lotacao; INSERT INTO ExpedicaoConfiguracao (Cod_lotacao, Configuracao) VALUES (@lotacao, '{\"expedidorAssina\":\"S\",\"enderecoVara\":\"Rua do Fórum, 1\"}')");
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            var configuracao = BizApolo.GetExpedicaoConfiguracaoJson("TJ1");
            Assert.Equal("S", configuracao.expedidorAssina);
            Assert.Equal("Rua do Fórum, 1", configuracao.enderecoVara);
            Assert.Null(BizApolo.GetExpedicaoConfiguracaoJson("SEM-CONFIG").expedidorAssina);
        }

        [Fact]
        public void AnexoGravadoPeloLinqToSqlComChaveGeradaEConteudo()
        {
            string arquivo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(arquivo, new byte[] { 37, 80, 68, 70, 0, 255 });
            TALNOBEX.Apolo.ApoloApp.GetConnection = () => Conexao;
            BizApolo.GravaAnexoAraputanga("990002", arquivo);
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                SqlCommand ler = new SqlCommand("SELECT TOP 1 Id_anexo, Documento_anexo, ISNULL(Marcador, '') FROM Documentos_Anexados WHERE Protocolo = @protocolo ORDER BY Id_anexo DESC", cnx);
                ler.Parameters.AddWithValue("@protocolo", 990002);
                using (SqlDataReader leitor = ler.ExecuteReader())
                {
                    Assert.True(leitor.Read());
                    Assert.True(leitor.GetInt32(0) > 0);
                    Assert.Equal(new byte[] { 37, 80, 68, 70, 0, 255 }, (byte[])leitor[1]);
                    Assert.Equal("Processo", leitor.GetString(2));
                }
            }
        }

        private static void Executar(string sql)
        {
            using (SqlConnection cnx = new SqlConnection(Conexao))
            {
                cnx.Open();
                SqlCommand comando = new SqlCommand(sql, cnx);
                comando.Parameters.AddWithValue("@nome", "MARIA DA SILVA");
                comando.Parameters.AddWithValue("@cpf", "12345678901");
                comando.Parameters.AddWithValue("@lotacao", "TJ1");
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
                    entrevista.JecrimIdentificacao.NomeApelido = "Fulano";
                    entrevista.JecrimEntrevistaInicial_VlNatureza.Add(new JecrimEntrevistaInicial_VlNatureza());
                    new DataAccessDapperJecrim(cnx, tr).Add(entrevista);

                    Assert.True(entrevista.EntrevistaInicialID > 0);
                    Assert.Equal(entrevista.EntrevistaInicialID, entrevista.JecrimIdentificacao.EntrevistaInicialID);
                    Assert.True(entrevista.JecrimIdentificacao.IdentificacaoID > 0);
                    Assert.Equal(entrevista.EntrevistaInicialID, entrevista.JecrimEntrevistaInicial_VlNatureza[0].EntrevistaInicialID);
                    tr.Rollback();
                }
                SqlCommand contar = new SqlCommand("SELECT COUNT(*) FROM JecrimEntrevistaInicial WHERE Codigo = @codigo", cnx);
                contar.Parameters.AddWithValue("@codigo", "T-1");
                Assert.Equal(0, (int)contar.ExecuteScalar());
            }
        }
    }
}
