using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classe de negócios.
    /// </summary>
    public static partial class BizApolo
    {
        /// <summary>
        /// Itens da página inicial (HomeFundo) do usuário logado. Painel 1: mais acessados,
        /// 2: aguardando assinar, 3: avisos; cada painel em ordem de Ordem.
        /// </summary>
        public static class HomeFundo
        {
            public static TALNOBEX.Apolo.Model.HomeFundoTela ObterItensTela()
            {
                const string sql = @"select IdAvisoTelaInicial, Identificador, AvisoTelaInicial, Painel, Ordem, ForeColor, IdPermissao, Quantidade, UsuarioCodigo, UsuarioMatricula
                                       from vwAvisoTelaInicial
                                      where UsuarioCodigo = @codUsuario
                                      order by Painel, Ordem";

                List<TALNOBEX.Apolo.Model.HomeFundoItemList> itens;
                using (SqlConnection cn = new SqlConnection(ApoloApp.GetConnection()))
                {
                    itens = Dapper.SqlMapper.Query<TALNOBEX.Apolo.Model.HomeFundoItemList>(cn, sql, new { codUsuario = ApoloApp.CodigoUsuario }).ToList();
                }

                return new TALNOBEX.Apolo.Model.HomeFundoTela
                {
                    MaisAcessados = itens.Where(x => x.Painel == 1).ToList(),
                    AguardandoAssinar = itens.Where(x => x.Painel == 2).ToList(),
                    Avisos = itens.Where(x => x.Painel == 3).ToList()
                };
            }
        }

        /// <summary>
        /// Busca a parte dispositiva no texto pelas palavras-chave da lotação (a primeira que
        /// achar um parágrafo); sem nenhuma, devolve o texto inteiro numa linha.
        /// </summary>
        public static string BuscaParteDispositiva(string codLotacao, string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return null;
            }

            foreach (PalavraChaveDispositivo item in BizPadroes.GetPalavraChaveDispositivo(codLotacao))
            {
                string palavra = TALNOBEX.Apolo.Lib.Helper.StringHelper.buscarParagrafo(item.PalavraChave, false, false, false, texto).Replace("\n", " ").Replace("\r", "").Replace("\t", "").Replace("  ", " ");
                if (palavra.Length > 0)
                {
                    return palavra;
                }
            }

            return texto.Replace("\n", " ").Replace("\r", "").Replace("\t", "").Replace("  ", " ");
        }

        /// <summary>
        /// Linha do documento de autos eliminados (AsposeHelper.CreateDocElimiados).
        /// </summary>
        public class ListaAutos
        {
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public string desc_classe { get; set; }
            public string Autor { get; set; }
            public string Reu { get; set; }
        }

        /// <summary>
        /// Linha do relatório de selos digitais (AsposeHelper.CreateDocSeloDigital).
        /// </summary>
        public class RelSeloDigital
        {
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public DateTime DataEmissao { get; set; }
            public string NumeroSeloDigital { get; set; }
            public string DescricaoAto { get; set; }
        }
    }
}
