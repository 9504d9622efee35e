/*
 * Reads and writes the texts of expedition forms through a LINQ to SQL data context, plus a few
 * lookups run as raw SQL. Saving a form's texts updates the text rows that match on field and
 * version, queues new rows for the rest, and adds one new version record, all in the same context
 * before the changes are submitted. Keys for new rows come from separate ADO.NET queries on their
 * own connections, so each save reads the current minimum or maximum first. The read methods
 * return the labels of the editable fields and the stored texts per field.
 */
namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;

    using Core.Data;

    using Lib.Helper;

    using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
    
    using System.Data.SqlClient;
    using System.Data;

    #endregion

    public partial class BizExpedicao
    {
        public static RespostaConfidencial GetTipoConfidencialAndamentoExpedicao(int idItemExpedicao)
        {
            // LINQ to SQL names the arguments @p0, @p1 by position, so the id is passed twice to
            // make @p1 hold it. Only the first matching progress row is returned, or null when
            // none matches.
            var query = @"Select a.Confidencial, a.Cod_lotacao, a.Cod_usuario, Confirmado from Mandados m
                             inner join ExpedicaoDocumentoItem ei on ei.IDExpedicaoDocumentoItem = m.IDExpedicaoDocumentoItem
                             inner join ExpedicaoDocumento ed on ed.IDExpedicaoDocumento = ei.IDExpedicaoDocumento
                             inner join Andamento a on a.Chave_ocorrencia = ed.ChaveCumprimento
                             where m.idExpedicaoDocumentoItem = @p1";

            var resp =
                new SQLMandadosDataContext
                {
                    Connection = { ConnectionString = ApoloApp.GetConnection() }
                }.ExecuteQuery<RespostaConfidencial>
                        (query, idItemExpedicao, idItemExpedicao)
                .FirstOrDefault();

            return resp;
        }

        public static List<CidadeExpedicao> GetCidadeComarca()
        {
            var dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // Each city linked to a comarca becomes one CidadeExpedicao, mapped by column name.
            string query =
                @"Select cc.IdCidade, CidadeNome from CidadeComarca cc inner join Cidade c on c.IdCidade = cc.IdCidade";
            return dc.ExecuteQuery<CidadeExpedicao>(query).ToList();
        }

        internal static string GetValorPadrao(string nomeTabela, string nomeCampo, string vWhere, int protocolo)
        {
            var dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            // The "@Protocolo" token is replaced by the number as text, so vWhere "where Protocolo
            // = @Protocolo" with protocolo 123 gives "Select Nome from Tabela where Protocolo =
            // 123" when nomeCampo is Nome and nomeTabela is Tabela.
            var where = vWhere.Replace("@Protocolo", protocolo.ToString());
            var query =
                "Select {nomeCampo} from {nomeTabela} {vWhere}".Replace("{nomeCampo}", nomeCampo)
                                                               .Replace("{nomeTabela}", nomeTabela)
                                                               .Replace("{vWhere}", where);
            // Returns the first column of the first row as a string, or null when no row matches.
            return dc.ExecuteQuery<string>(query).FirstOrDefault();
        }

        public static void SalvarTextoFormularioNovoCPC(List<TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto> novosTextos, int idformulario, bool isIdentity = false)
        {
            try
            {
                var dc = new SQLMandadosDataContext();
                dc.Connection.ConnectionString = ApoloApp.GetConnection();

                var modelo = new List<TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto>();
                // This holds the last key handed out during this call, so the database is read
                // only once per save.
                int IDExpedicaoModeloTexto = 0;
                novosTextos.ForEach(x =>
                {
                    // An existing row for the same field and version is updated in place.
                    // Otherwise a new row is queued with a key below every negative key already
                    // stored.
                    var mod = dc.ExpedicaoModeloTextos.Where(c => c.IDExpedicaoCampoFormulario == x.IDExpedicaoCampoFormulario && c.IDExpedicaoTextoVersao == x.IDExpedicaoTextoVersao).FirstOrDefault();

                    if (mod == null)
                    {
                        var md = new TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto();

                        if (IDExpedicaoModeloTexto == 0)
                            IDExpedicaoModeloTexto = GetIdExpedicaoModeloTexto();

                        // With no negative key stored, numbering starts at -1. Otherwise it
                        // continues downward: a stored minimum of -5 gives -6, then -7 for the
                        // next new row. Once a key is assigned it is never zero again, so the
                        // query is not repeated.
                        if (IDExpedicaoModeloTexto == 0)
                            IDExpedicaoModeloTexto = -1;
                        else
                            IDExpedicaoModeloTexto--;

                        md.IDExpedicaoModeloTexto = IDExpedicaoModeloTexto;
                        md.IDExpedicaoCampoFormulario = x.IDExpedicaoCampoFormulario;
                        md.Ordem = x.Ordem;
                        md.Texto = x.Texto;
                        // New rows always get version 2, whatever version the incoming text
                        // carried.
                        md.IDExpedicaoTextoVersao = 2;

                            modelo.Add(md);
                    }
                    else
                    {
                        // The entity is tracked by dc, so this change is written by the
                        // SubmitChanges calls below.
                        mod.Texto = x.Texto;
                    }
                });
                if (modelo.Count() > 0)
                    dc.ExpedicaoModeloTextos.InsertAllOnSubmit(modelo);

                var txt = new TALNOBEX.Apolo.Core.Data.ExpedicaoTextoVersao();
                // The next version id is the current maximum plus one. With an empty table the
                // maximum reads as 0, so the id becomes 1.
                txt.IDExpedicaoTextoVersao = GetIdExpedicaoTextoVersao() + 1;
                txt.Cod_usuario_inclusao = ApoloApp.CodigoUsuario;
                txt.IDExpedicaoFormulario = idformulario;
                txt.Data_inclusao = DateTime.Now;
                txt.Cod_usuario_inclusao = ApoloApp.CodigoUsuario;
                txt.Cod_lotacao = ApoloApp.CodigoLotacao;
                txt.Ultima_atualizacao = DateTime.Now;
                dc.ExpedicaoTextoVersaos.InsertOnSubmit(txt);
                dc.ExpedicaoModeloTextos.Context.SubmitChanges();
                dc.SubmitChanges();
            }
            catch(Exception ex)
            {
                // Errors are shown to the user and not rethrown, so callers cannot tell whether
                // the save happened.
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        public static void SalvarTextoFormularioNovoCPC(List<TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto> novosTextos, int idformulario)
        {
            // Calls with two arguments resolve to this overload. Outside homologação it defers to
            // the overload above.
            if (!ApoloApp.isHomologacao())
            {
                SalvarTextoFormularioNovoCPC(novosTextos, idformulario, true);
                return;
            }
            var dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            var modelo = new List<TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto>();
            novosTextos.ForEach(x =>
            {
                var mod = dc.ExpedicaoModeloTextos.Where(c => c.IDExpedicaoCampoFormulario == x.IDExpedicaoCampoFormulario && c.IDExpedicaoTextoVersao == x.IDExpedicaoTextoVersao).FirstOrDefault();

                if (mod == null)
                {
                    // No key is set on these rows, so the value for IDExpedicaoModeloTexto comes
                    // from the entity's defaults or the database.
                    var md = new TALNOBEX.Apolo.Core.Data.ExpedicaoModeloTexto();

                    md.IDExpedicaoCampoFormulario = x.IDExpedicaoCampoFormulario;
                    md.Ordem = x.Ordem;
                    md.Texto = x.Texto;
                    md.IDExpedicaoTextoVersao = 2;

                    modelo.Add(md);
                }
                else
                {
                    mod.Texto = x.Texto;
                }
            });
            if (modelo.Count() > 0)
                dc.ExpedicaoModeloTextos.InsertAllOnSubmit(modelo);

            // The version record gets neither an explicit id nor a lotação here, unlike in the
            // overload above.
            var txt = new TALNOBEX.Apolo.Core.Data.ExpedicaoTextoVersao();
            txt.Cod_usuario_inclusao = ApoloApp.CodigoUsuario;
            txt.IDExpedicaoFormulario = idformulario;
            txt.Data_inclusao = DateTime.Now;
            txt.Ultima_atualizacao = DateTime.Now;
            dc.ExpedicaoTextoVersaos.InsertOnSubmit(txt);
            dc.ExpedicaoModeloTextos.Context.SubmitChanges();
            dc.SubmitChanges();
        }


        static int GetIdExpedicaoModeloTexto()
        {
            // MIN over an empty set is NULL, which the reader turns into 0 below. Callers treat 0
            // as meaning no negative key exists yet.
            string query = @"Select MIN(IDExpedicaoModeloTexto) as id from ExpedicaoModeloTexto where IDExpedicaoModeloTexto < 0";

            SqlConnection oConnection = new SqlConnection(ApoloApp.GetConnection());

            try
            {
                oConnection.Open();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = oConnection,
                    CommandText = query,
                    CommandType = CommandType.Text
                };

                SqlDataReader dr = cmd.ExecuteReader();

                dr.Read();

                // A NULL column does not match int?, so the as-cast gives null and the method
                // returns 0.
                var retorno = (dr["id"] as int? ?? 0);

                oConnection.Close();

                return retorno;
            }
            catch (System.Exception err)
            {
                if (oConnection.State == ConnectionState.Open) oConnection.Close();
                // Every failure is rethrown as a plain Exception carrying only the original
                // message, after the connection is closed.
                throw new System.Exception("Erro ao alterar o registro! \n" + err.Message.ToString());
            }
        }

        static int GetIdExpedicaoTextoVersao()
        {
            // If the table is empty, the NULL maximum is returned as 0.
            string query = @"Select MAX(IDExpedicaoTextoVersao) as id from ExpedicaoTextoVersao";

            SqlConnection oConnection = new SqlConnection(ApoloApp.GetConnection());

            try
            {
                oConnection.Open();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = oConnection,
                    CommandText = query,
                    CommandType = CommandType.Text
                };

                SqlDataReader dr = cmd.ExecuteReader();

                dr.Read();

                var retorno = (dr["id"] as int? ?? 0);

                oConnection.Close();

                return retorno;
            }
            catch (System.Exception err)
            {
                if (oConnection.State == ConnectionState.Open) oConnection.Close();
                throw new System.Exception("Erro ao alterar o registro! \n" + err.Message.ToString());
            }
        }

        static bool IDExpedicaoModeloTextoisEntity()
        {
            // COLUMNPROPERTY returns 1 for an identity column and 0 otherwise. It returns NULL
            // when the table or column is not found, and that case ends as false.
            string query = @"select columnproperty(object_id('ExpedicaoModeloTexto'),'IDExpedicaoModeloTexto','IsIdentity') as isIdentity";

            SqlConnection oConnection = new SqlConnection(ApoloApp.GetConnection());

            try
            {
                oConnection.Open();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = oConnection,
                    CommandText = query,
                    CommandType = CommandType.Text
                };

                SqlDataReader dr = cmd.ExecuteReader();

                dr.Read();

                var retorno = (dr["isIdentity"] as int? ?? 0);

                oConnection.Close();

                return retorno == 1;
            }
            catch (System.Exception err)
            {
                if (oConnection.State == ConnectionState.Open) oConnection.Close();
                throw new System.Exception("Erro ao alterar o registro! \n" + err.Message.ToString());
            }
        }

        public static Dictionary<int, string> GetCamposExpedicao(int iDExpedicao)
        {
            // The dataContext field is cleared before the query reads the DataContext property.
            dataContext = null;
            string[] variaveis = new[] { "_finalidade_", "_advertencia_" };
            // This keeps fields of the given form that are not of type Partes and have a text at
            // version 0. Only the "_finalidade_" and "_advertencia_" fields qualify, unless the
            // current user code is 1, which sees all of them. ToDictionary throws if one field has
            // two version-0 texts.
            var campos = (from c in DataContext.ExpedicaoModeloTextos
                         join ca in DataContext.ExpedicaoCampoFormularios on c.IDExpedicaoCampoFormulario equals ca.IDExpedicaoCampoFormulario
                         where ca.IDExpedicaoFormulario == iDExpedicao && ca.IDTipoCampoExpedicao != (int)ECampoFormulario.Partes && c.IDExpedicaoTextoVersao == 0
                         && (variaveis.Contains(ca.Variavel) || ApoloApp.CodigoUsuario == 1)
                         orderby ca.Ordem select new { ca.IDExpedicaoCampoFormulario, ca.Rotulo })
                .ToDictionary(p => p.IDExpedicaoCampoFormulario, p => p.Rotulo);
            return campos;
        }

        public static List<ExpedicaoModeloTexto> GetTextoExpedicao(int IdCampoFormulario)
        {
            dataContext = null;
            // This returns every stored text for the field, highest version id first, so the
            // newest version comes first.
            var campos = (from d in DataContext.ExpedicaoModeloTextos
                          where d.IDExpedicaoCampoFormulario == IdCampoFormulario
                          orderby d.IDExpedicaoTextoVersao descending
                          select d).ToList();
            return campos;
        }

    }
}
