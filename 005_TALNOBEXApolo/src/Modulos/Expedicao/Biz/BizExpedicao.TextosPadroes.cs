/*
 * Reads and writes expedition data through the shared static DataContext. One path loads a
 * protocol's case movements of chosen groups, newest first; the three-argument overload also keeps
 * only active, confirmed movements that AndamentoHelper lets the current lotação and user see.
 * Another path loads a form field's stored texts in Ordem order and can add one more version of
 * them. The remaining methods are single lookups for zones, document default values, comarcas,
 * lotações and banks.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;

#endregion

namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        /// <summary>
        /// Returns movements of the protocol whose type is in group 41 or 42, sorted by
        /// Data_andamento descending and then by Data_digitacao ascending. Unlike the overload, it
        /// has no situation, confirmation or visibility filter, and the query is deferred until the
        /// caller enumerates it.
        /// </summary>
        public static IEnumerable<TextosPadroes> GetDespachoProcesso(int Protocolo)
        {
            var grupo = new List<short?> {41, 42}; //41-Decisórios; 42-Sentenças Judiciais

            return
                from db in (from a in DataContext.Andamentos
                    join c in DataContext.Tipo_de_andamentos on a.Cod_tipo_andamento equals c.Cod_tipo_andamento
                    where grupo.Contains(c.Cod_grupo_andamento) && a.Protocolo == Protocolo
                    orderby a.Data_andamento descending, a.Data_digitacao
                    select new {Janela = a, Proce = c})
                select new TextosPadroes()
                {
                    // A null description becomes an empty string and a null type code becomes 0,
                    // so consumers never see null in these two fields.
                    Texto = db.Janela.Descricao_ocorrencia == null ? "" : db.Janela.Descricao_ocorrencia,
                    Chave = db.Janela.Chave_ocorrencia,
                    DataAndamento = db.Janela.Data_andamento,
                    TipoAndamento = db.Proce.Tipo_andamento,
                    CodAndamento = db.Janela.Cod_tipo_andamento == null ? 0 : (int) db.Janela.Cod_tipo_andamento
                };
        }

        public static void SalvarTextoFormularioNovoCPC(int id, string texto)
        {
            // Clears the dataContext field before any read through DataContext in this method.
            dataContext = null;
            var retorno =
                DataContext.ExpedicaoModeloTextos.Where(t => t.IDExpedicaoCampoFormulario == id && t.IDExpedicaoTextoVersao >= 0).ToList();
            // Saves only when exactly one text row with version 0 or higher exists for the field;
            // with zero or several rows nothing is written. Example: a single row with Ordem 3
            // yields a new row with version 2, Ordem 3, the same field id and the given text.
            if (retorno.Count() == 1)
            {
                var etPrimeiro = retorno.FirstOrDefault();

                var et = new ExpedicaoModeloTexto();
                et.IDExpedicaoTextoVersao = 2;
                et.Ordem = etPrimeiro.Ordem;
                et.IDExpedicaoCampoFormulario = etPrimeiro.IDExpedicaoCampoFormulario;
                et.Texto = texto;
                DataContext.ExpedicaoModeloTextos.InsertOnSubmit(et);
                DataContext.ExpedicaoModeloTextos.Context.SubmitChanges();
            }
        }

        public static List<TextosPadroes> GetDespachoProcesso(int Protocolo, bool sentenca, bool despacho)
        {
            // The empty list never reaches the query, because every sentenca/despacho combination
            // below assigns a group list. Example: sentenca false gives {41, 42} whatever despacho
            // is; true and true gives all six codes; true and false gives {61, 62, 63, 85}.
            var grupo = new List<short?>();
            if (!sentenca)
            {
                grupo = new List<short?> {41, 42}; //41-Decisórios; 42-Sentenças Judiciais
            }
            if ((sentenca) & (despacho))
            {
                //todos andamentos
                grupo = new List<short?> {41, 42, 61, 62, 63, 85}; 
            }
            if ((sentenca) && (!despacho))
            {
                grupo = new List<short?> { 61, 62, 63, 85 };
            }


            var listaAndamentos = new List<TextosPadroes>();
            // Same join and ordering as the one-argument overload, but it also requires situacao 0
            // and Confirmado true and carries the confidential flag and judge code.
            var lista =
                from db in (
                               from a in DataContext.Andamentos
                               join c in DataContext.Tipo_de_andamentos on a.Cod_tipo_andamento equals
                                   c.Cod_tipo_andamento
                               where
                                   grupo.Contains(c.Cod_grupo_andamento) && a.Protocolo == Protocolo &&
                                   (int?) a.situacao == 0 && a.Confirmado==true
                               orderby a.Data_andamento descending, a.Data_digitacao
                               select new {Janela = a, Proce = c})
                select new TextosPadroes()
                {
                    Texto = db.Janela.Descricao_ocorrencia == null ? "" : db.Janela.Descricao_ocorrencia,
                    Chave = db.Janela.Chave_ocorrencia,
                    DataAndamento = db.Janela.Data_andamento,
                    TipoAndamento = db.Proce.Tipo_andamento,
                    CodAndamento = db.Janela.Cod_tipo_andamento == null ? 0 : (int)db.Janela.Cod_tipo_andamento,
                    confidencial = db.Janela.confidencial,
                    CodJuiz = db.Janela.Cod_juiz
                };
            // ToList runs the query once, and the loop keeps the database order.
            lista.ToList().ForEach(anda =>
            {
                // A movement is kept only when MostrarAndamento accepts the current lotação, the
                // current user and the movement's confidential flag.
                if (AndamentoHelper.MostrarAndamento(ApoloApp.CodigoLotacao, ApoloApp.CodigoUsuario, anda.confidencial, true, false))
                {
                    listaAndamentos.Add(anda);
                }
                
            });

            return listaAndamentos;
        }



        public static string GetDescricaoZona(int zona)
        {
            return (from z in DataContext.ZonaTerritorials where z.IDZonaTerritorial == zona select z).FirstOrDefault().Descricao;

        }

        /// <summary>
        /// Retorna o valor padrao para o campo desejado
        /// </summary>
        internal static String GetValorPadrao(int idDocumento, String variavel)
        {
            // Falls back to an empty string when no value row matches the document and key, or
            // when the matched value is null.
            String retorno = "";
            var valor = (from d in DataContext.DocumentoValorPadraos where d.Id_documento == idDocumento && d.Chave == variavel select d.Valor).FirstOrDefault();
            if (valor != null)
                return valor;

            return retorno;
        }

        public static List<ListaComarca> GetListaComarcas()
        {
            return (from c in DataContext.Comarcas
                    select new ListaComarca()
                    {
                        // Names are uppercased and given a fixed " - Mato Grosso" suffix.
                        DescComarca = c.DescComarca.ToUpper() + " - Mato Grosso",
                        CodigoComarca = c.Cod_Comarca
                    }).ToList();
        }

        public static Lotacao GetLotacaoReal(string codLotacao)
        {
            // Yields null when no lotação has that code.
            return (from l in DataContext.Lotacaos where l.Cod_lotacao == codLotacao select l).FirstOrDefault();                      
        }

        public static List<InstituicaoFinanceira> GetListaBancos()
        {
            // Only institutions with a compensation code are listed.
            return (from e in DataContext.InstituicaoFinanceiras
                    where e.CodigoCompensacao != null
                    select e).ToList();
        }

        public static IEnumerable<TextosPadroes> GetExpedicaoModeloTexto(int codCampo)
        {                                   
            // Texts are materialised in ascending Ordem. Chave carries the field id, and IdVersao
            // carries the version that SalvarTextoFormularioNovoCPC sets to 2 for added rows.
            return (from t in DataContext.ExpedicaoModeloTextos
                    where t.IDExpedicaoCampoFormulario == codCampo
                    orderby t.Ordem ascending
                    select new TextosPadroes
                    {                        
                        Texto=t.Texto,
                        Chave=t.IDExpedicaoCampoFormulario,
                        IdVersao=t.IDExpedicaoTextoVersao
                    }).ToList();
            
            
        }
    }
}
