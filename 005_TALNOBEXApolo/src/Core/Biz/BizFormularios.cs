/*
 * Builds and runs SQL Server queries that load form definitions into typed DataSetPadroes tables,
 * and reads the form groups into a dictionary. Each lookup is a static method that works on its
 * own. It assembles the query text and adds a named parameter only when a free-text description or
 * id is bound. It then passes the text, the parameters and the connection string from
 * ApoloApp.GetConnection to DataAccessHelper.FillDataByTransactSQL. The queries cover the
 * FORMULARIOS table and ExpedicaoFormulario joined to ExpedicaoTipoFormulario, and the group
 * lookup opens its own SqlConnection and reads rows with a data reader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Core.Data.DataSetPadroesTableAdapters;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Biz;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizFormularios
    {
        public static DataSetPadroes.FormulariosDataTable GetFormularios(string cnx, int codTipoFeito, string descricao)
        {
            FormulariosTableAdapter TabFormularios = new FormulariosTableAdapter();
            StringBuilder Sql = new StringBuilder();
            List<SqlParameter> parametros = new List<SqlParameter>();

            // The display name is the upper-cased, left-trimmed Formulario, a space, then
            // COMPLEMENTO, with nulls turned into empty strings; for example ' ata' with 'final'
            // gives 'ATA final', and a null COMPLEMENTO leaves a trailing space.
            Sql.Append("SELECT distinct IDFormulario, Upper(IsNull(LTrim(f.Formulario), '')) + ' ' + IsNull(f.COMPLEMENTO, '') AS Formulario, ");
            Sql.Append("f.Formulario_access, f.Cod_formulario, f.Cod_tipo_feito * -1, f.Tipo_form, f.Cod_tipo_andamento, f.qualif_autor, ");
            Sql.Append("f.qualif_reu, f.qtd_autor,f.qtd_reu,f.descricao  FROM FORMULARIOS f ");
            // A codTipoFeito of 0 turns off the type test: the clause becomes (Cod_tipo_feito = 0
            // or 0 = 0), which is true for every active row, while any other value matches only
            // that type.
            Sql.AppendFormat("where f.Ativo = 1 and (Cod_tipo_feito = {0} or {1} = 0) ", codTipoFeito, codTipoFeito);
            // descricao must not be null, since its Length is read; an empty string skips the text
            // filter and adds no parameter.
            if (descricao.Length > 0)
            {
                // The one @descricao parameter is used twice, so a single SqlParameter serves both
                // the Formulario and Complemento substring tests.
                Sql.Append("and (f.Formulario like '%' + @descricao +'%' or Complemento like '%' + @descricao +'%') ");
                parametros.Add(new SqlParameter("descricao", descricao));
            }
            Sql.Append("order by f.Complemento, LTrim(f.Formulario)");

            DataSetPadroes.FormulariosDataTable dtFormularios = new DataSetPadroes.FormulariosDataTable();
            // Runs the built text with the collected parameters against the ApoloApp connection
            // string and returns the typed table it loads.
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dtFormularios;
        }

        public static DataSetPadroes.ExpedicaoFormularioDataTable GetFormulariosExpedicao(int IdFormulario, int seqClasse)
        {
            FormulariosTableAdapter TabFormularios = new FormulariosTableAdapter();
            // A form is returned only if it has no ExpedicaoClasseProcesso link, so the left join
            // gives a null IDClasseCnj, or if it has a link to seqClasse. A form linked only to
            // other classes gives an empty table, and distinct removes repeated rows.
            string Sql = string.Format(@"Select distinct ef.IDExpedicaoFormulario, Nome, Descricao, IDTipoAndamento, AbreviarNomeMenorIdade, IDTipoParteEspecifica, 
                                        CentralMandados, MultiplosProcessos, CodigoTipoFeito, Ativo, IDTipoAssinatura, ef.IDTipoFormulario, 
                                        ImprimirWord, etf.TipoFormulario, etf.IDGrupo, ef.IncluirCertidao, ef.Confidencial from ExpedicaoFormulario ef 
                                        inner join ExpedicaoTipoFormulario etf on etf.IDExpedicaoTipoFormulario = ef.IDTipoFormulario 
                                        left join ExpedicaoClasseProcesso ep on ep.IDExpedicaoFormulario = ef.IDExpedicaoFormulario 
			                            where ef.IDExpedicaoFormulario = {0} and (ep.IDClasseCnj = {1} or ep.IDClasseCnj is null) order by ef.Nome", IdFormulario, seqClasse);

            DataSetPadroes.ExpedicaoFormularioDataTable dtFormularios = new DataSetPadroes.ExpedicaoFormularioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { });
            return dtFormularios;
        }

        public static DataSetPadroes.ExpedicaoFormularioDataTable GetFormulariosExpedicao(int IdTipoFormulario, int seqClasse, int TipoFeito)
        {
            string TipoFeitoDesc = "";

            switch (IdTipoFormulario)
            {
                case (int)EnumFeito.Documento.Intimacao:
                    TipoFeitoDesc = "%I";
                    break;

                case (int)EnumFeito.Documento.Citacao:
                    TipoFeitoDesc = "%C";
                    break;

                case (int)EnumFeito.Documento.MandadoDePrisao:
                    TipoFeitoDesc = "MP";
                    break;

                case (int)EnumFeito.Documento.NotaDeOrientacao:
                    TipoFeitoDesc = "NO";
                    break;

                case (int)EnumFeito.Documento.Oficio:
                    TipoFeitoDesc = "OF";
                    break;

                case (int)EnumFeito.Documento.Termo:
                    // This text closes and reopens the quotes of the like clause, so the filter
                    // becomes (IDGrupo like 'TE' or IDGrupo like 'WR' or IDGrupo like 'CP') and
                    // one Termo request covers three groups.
                    TipoFeitoDesc = "TE' or IDGrupo like 'WR' or IDGrupo like 'CP";
                    break;

                default:
                    TipoFeitoDesc = "%I";
                    break;
            }

            FormulariosTableAdapter TabFormularios = new FormulariosTableAdapter();

            StringBuilder Sql = new StringBuilder();
            Sql.Append(@"Select distinct ef.IDExpedicaoFormulario, Nome, Descricao, IDTipoAndamento, AbreviarNomeMenorIdade, IDTipoParteEspecifica, ");
            Sql.Append(@"CentralMandados, MultiplosProcessos, CodigoTipoFeito, Ativo, IDTipoAssinatura, ef.IDTipoFormulario, ");
            Sql.Append(@"ImprimirWord, etf.TipoFormulario, etf.IDGrupo, ef.IncluirCertidao, ef.Confidencial from ExpedicaoFormulario ef ");
            Sql.Append(@"inner join ExpedicaoTipoFormulario etf on etf.IDExpedicaoTipoFormulario = ef.IDTipoFormulario ");
            // When seqClasse is 0 or less the class test is dropped, but the group and TipoFeito
            // filters still apply.
            if (seqClasse > 0)
            {
                Sql.Append(@"left join ExpedicaoClasseProcesso ep on ep.IDExpedicaoFormulario = ef.IDExpedicaoFormulario ");
                // Traced with seqClasse 7 and TipoFeito 2: rows linked to class 7 pass, and rows
                // with no class link pass only when CodigoTipoFeito is 2 or 3. In both branches
                // IDExpedicaoFormulario must be at least 1000.
                Sql.AppendFormat(@"where (IDGrupo like '{0}') and (ep.IDClasseCnj = {1} or (ep.IDClasseCnj is null and (ef.CodigoTipoFeito = {2} or ef.CodigoTipoFeito = 3))) and ef.IDExpedicaoFormulario >= 1000",
                    TipoFeitoDesc, seqClasse, TipoFeito);
            }
            else
            {
                Sql.AppendFormat(@"where (IDGrupo like '{0}') and (ef.CodigoTipoFeito = {1} or ef.CodigoTipoFeito = 3) and ef.IDExpedicaoFormulario >= 1000",
                    TipoFeitoDesc, TipoFeito);
            }

            // The leading space keeps order by apart from the last where condition.
            Sql.Append(" order by ef.Nome");

            DataSetPadroes.ExpedicaoFormularioDataTable dtFormularios = new DataSetPadroes.ExpedicaoFormularioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { });


            return dtFormularios;
        }

        public static DataSetPadroes.ExpedicaoFormularioDataTable GetFormulariosExpedicao(int codTipFeito, string descricao)
        {
            FormulariosTableAdapter TabFormularios = new FormulariosTableAdapter();
            StringBuilder Sql = new StringBuilder();
            List<SqlParameter> parametros = new List<SqlParameter>();

            Sql.Append(@"Select IDExpedicaoFormulario, Nome, Descricao, IDTipoAndamento, AbreviarNomeMenorIdade, IDTipoParteEspecifica, ");
            Sql.Append(@"CentralMandados, MultiplosProcessos, CodigoTipoFeito, Ativo, IDTipoAssinatura, ef.IDTipoFormulario, ImprimirWord, etf.TipoFormulario, etf.IDGrupo, ef.IncluirCertidao, ef.Confidencial from ExpedicaoFormulario ef ");
            Sql.Append(@"inner join ExpedicaoTipoFormulario etf on etf.IDExpedicaoTipoFormulario = ef.IDTipoFormulario ");

            // A positive codTipFeito returns that type plus rows with CodigoTipoFeito 3, and zero
            // or a negative value returns only type 3. Only rows with Ativo = 1 are listed, unlike
            // the other GetFormulariosExpedicao overloads.
            if (codTipFeito > 0)
            {
                Sql.AppendFormat(
                    @"where ef.Ativo = 1 and (CodigoTipoFeito = {0} or CodigoTipoFeito = 3) ", codTipFeito);
            }
            else
            {
                Sql.Append(@"where ef.Ativo = 1 and CodigoTipoFeito = 3 ");
            }

            // The same null rule as in GetFormularios holds. An empty descricao lists every
            // matching form; otherwise Nome must contain it.
            if (descricao.Length > 0)
            {
                Sql.Append(@"and (ef.Nome like '%' + @descricao + '%' ) ");
                parametros.Add(new SqlParameter("descricao", descricao));
            }

            Sql.Append("order by ef.Nome");

            DataSetPadroes.ExpedicaoFormularioDataTable dtFormularios = new DataSetPadroes.ExpedicaoFormularioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dtFormularios;
        }

        /// <summary>
        /// No Ativo test is applied here, so an inactive form is returned too.
        /// </summary>
        public static DataSetPadroes.ExpedicaoFormularioDataTable GetFormulariosExpedicaoByIDFormulario(int IDFormulario)
        {
            FormulariosTableAdapter TabFormularios = new FormulariosTableAdapter();
            StringBuilder Sql = new StringBuilder();

            Sql.Append(@"Select IDExpedicaoFormulario, Nome, Descricao, IDTipoAndamento, AbreviarNomeMenorIdade, IDTipoParteEspecifica, ");
            Sql.Append(@"CentralMandados, MultiplosProcessos, CodigoTipoFeito, Ativo, IDTipoAssinatura, ef.IDTipoFormulario, etf.TipoFormulario, ImprimirWord, etf.IDGrupo, ef.IncluirCertidao, ef.Confidencial from ExpedicaoFormulario ef ");
            Sql.Append(@"inner join ExpedicaoTipoFormulario etf on etf.IDExpedicaoTipoFormulario = ef.IDTipoFormulario ");
            Sql.AppendFormat(
                    @"where IDExpedicaoFormulario = {0}",
                    IDFormulario);

            Sql.Append("order by ef.Nome");

            DataSetPadroes.ExpedicaoFormularioDataTable dtFormularios = new DataSetPadroes.ExpedicaoFormularioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { });
            return dtFormularios;
        }

        public static DataSetPadroes.FormulariosDataTable GetFormulario(string cnx, int idFormulario)
        {
            StringBuilder Sql = new StringBuilder();

            Sql.Append("SELECT IDFormulario, Upper(IsNull(LTrim(f.Formulario), '')) + ' ' + IsNull(f.COMPLEMENTO, '') AS Formulario, ");
            Sql.Append("f.Formulario_access, f.Cod_formulario, f.Cod_tipo_feito * -1, f.Tipo_form, f.Cod_tipo_andamento, f.qualif_autor, ");
            Sql.Append("f.qualif_reu, f.qtd_autor,f.qtd_reu,f.descricao  FROM FORMULARIOS f ");
            Sql.Append("where f.Ativo = 1 and IDFormulario = @idFormulario");

            DataSetPadroes.FormulariosDataTable dtFormularios = new DataSetPadroes.FormulariosDataTable();
            DataAccessHelper.FillDataByTransactSQL(dtFormularios, Sql.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { new SqlParameter("idFormulario", idFormulario) });
            return dtFormularios;
        }

        /// <summary>
        /// Returns the group codes and names from Grupos_de_formulario, keyed by code.
        /// </summary>
        public static Dictionary<int, string> GetGrupoFormularios()
        {
            string selectSQL = "SELECT g.Cod_grupo_formulario, g.Grupo_formulario FROM Grupos_de_formulario g ORDER BY g.Grupo_formulario";

            SqlConnection myConnection = new SqlConnection();
            SqlCommand myCommand = new SqlCommand();
            Dictionary<int, string> retorno = new Dictionary<int, string>();
            try
            {
                myConnection.ConnectionString = ApoloApp.GetConnection();
                myCommand.Connection = myConnection;
                myCommand.CommandText = selectSQL;

                // The connection must be open before ExecuteReader. The using block disposes the
                // reader before finally closes the connection.
                myConnection.Open();

                using (SqlDataReader dr = myCommand.ExecuteReader())
                {
                    int key = 0;
                    string value = "";

                    while (dr.Read())
                    {
                        // A null code becomes 0 through GetValueOrDefault and a non-string name is
                        // stored as null. Dictionary.Add throws ArgumentException on a repeated
                        // key, which stops the load and reaches the catch.
                        key = (dr["Cod_grupo_formulario"] as int?).GetValueOrDefault();
                        value = dr["Grupo_formulario"] as string;
                        retorno.Add(key, value);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening, reading or adding goes on to the caller, and the finally
                // block still runs.
                throw ex;
            }
            finally
            {
                // close the database connection
                if (myConnection != null)
                {
                    // Close is only tried on an open connection; Dispose runs either way.
                    if (myConnection.State == ConnectionState.Open)
                        myConnection.Close();
                    myConnection.Dispose();
                }
            }

            return retorno;
        }
    }
}
