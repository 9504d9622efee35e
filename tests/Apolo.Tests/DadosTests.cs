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
