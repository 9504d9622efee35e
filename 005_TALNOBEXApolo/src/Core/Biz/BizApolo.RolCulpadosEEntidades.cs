/*
 * Static data-access helpers over a SQL Server database for the rol de culpados, process alerts,
 * correição items, hasta pública state, users and their permission profiles, and Outras_Entidades
 * records. Some methods use typed DataSetCRUDApolo table adapters, whose connection string comes
 * either from ConnectionHelper (with a timeout value of 100) or from ApoloApp.GetConnection().
 * Others run SQL text directly through SqlConnection and SqlCommand, or through a LINQ data
 * context. Each method builds its own adapter, connection or context, and no state is shared
 * between calls. Error handling differs by method: some show a MessageBox and still return, some
 * rethrow, and some let exceptions propagate.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Web;
using System.Web.Services.Protocols;

using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters;
using System.Data.Linq;
using DataSetCRUDApoloTableAdapters = TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters;

#endregion

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {

        /// <summary>
        /// Inserts one automatic alert for a physical process through the Alertas_ProcessoFisico
        /// adapter. A row is created in an empty table and filled in, and then Update sends it to
        /// the database. Because the row is in the Added state, Update runs it as an INSERT. The
        /// returned table holds that single row whether or not the insert succeeded, so callers
        /// cannot detect a failure from the return value.
        /// </summary>
        public static DataSetCRUDApolo.Alertas_ProcessoFisicoDataTable InserirAlertaFisico(String cnx, int protocolo, String codLotacao, String txtAlerta)
        {

            DataSetCRUDApolo.Alertas_ProcessoFisicoDataTable dtAlerta = new DataSetCRUDApolo.Alertas_ProcessoFisicoDataTable();
            DataSetCRUDApoloTableAdapters.Alertas_ProcessoFisicoTableAdapter boAlerta = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.Alertas_ProcessoFisicoTableAdapter();
            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(boAlerta, cnx, 100);

            try
            {

                DataSetCRUDApolo.Alertas_ProcessoFisicoRow alerta = dtAlerta.NewAlertas_ProcessoFisicoRow();
                alerta.Protocolo = protocolo;
                // Cod_Alerta is given 0 before the insert; what ends up stored depends on the
                // adapter's insert command.
                alerta.Cod_Alerta = 0;
                alerta.Ativo = true;
                alerta.Alerta = txtAlerta;
                alerta.Cod_Lotacao = codLotacao;
                // The same lotação fills both origin and destination, so the alert is addressed to
                // the unit passed in.
                alerta.Cod_Lotacao_Destino = codLotacao;
                alerta.Alerta_automatico = true;
                dtAlerta.AddAlertas_ProcessoFisicoRow(alerta);

                // If Update throws, the row stays in dtAlerta in the Added state and control moves
                // to the catch.
                boAlerta.Update(dtAlerta);

            }
            catch (Exception ex)
            {

                // The exception is shown to the user and swallowed, and execution falls through to
                // return the table.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }

            return dtAlerta;
        }


        /// <summary>
        /// Does the same as InserirAlertaFisico for the Alertas_Processo table, and also sets
        /// Id_documento to 0. Failures are shown in a MessageBox, and the table with its one row is
        /// returned in every case.
        /// </summary>
        public static DataSetCRUDApolo.Alertas_ProcessoDataTable InserirAlerta(String cnx, int protocolo, String codLotacao, String txtAlerta)
        {

            DataSetCRUDApolo.Alertas_ProcessoDataTable dtAlerta = new DataSetCRUDApolo.Alertas_ProcessoDataTable();
            DataSetCRUDApoloTableAdapters.Alertas_ProcessoTableAdapter boAlerta = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.Alertas_ProcessoTableAdapter();
            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(boAlerta, cnx, 100);

            try
            {

                DataSetCRUDApolo.Alertas_ProcessoRow alerta = dtAlerta.NewAlertas_ProcessoRow();
                alerta.Protocolo = protocolo;
                alerta.Id_documento = 0;
                alerta.Cod_Alerta = 0;
                alerta.Ativo = true;
                alerta.Alerta = txtAlerta;
                alerta.Cod_Lotacao = codLotacao;
                alerta.Cod_Lotacao_Destino = codLotacao;
                alerta.Alerta_automatico = true;
                dtAlerta.AddAlertas_ProcessoRow(alerta);

                boAlerta.Update(dtAlerta);

            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }

            return dtAlerta;
        }

        public static int AtualizaItemCorreicao(string cnx, int chaveAndamento_g, int chaveAndamento_v, int chaveAlerta, int protocolo, int numeroCorreicao, int seqCarga)
        {

            // Cria instancia do Objeto DataSetTableAdapater
            DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter boCorreicaoxProcessosAdapter = new DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();

            string query = "update CorreicaoxProcessos set chave_and_gerado = @chaveAndamento, chave_and_vistos = @chaveAndamento_v, chave_alerta = @chaveAlerta, seq_carga = @seqCarga where numero_correicao = @numeroCorreicao and protocolo = @protocolo";

            SqlConnection cn = new SqlConnection(cnx);
            try
            {
                // Abre a conexão
                cn.Open();

                SqlCommand dcmd = new SqlCommand();
                dcmd.Connection = cn;
                dcmd.CommandText = query;
                dcmd.CommandType = System.Data.CommandType.Text;
                dcmd.Parameters.Add("@chaveAndamento", SqlDbType.Int).Value = chaveAndamento_g;
                dcmd.Parameters.Add("@chaveAndamento_v", SqlDbType.Int).Value = chaveAndamento_v;
                dcmd.Parameters.Add("@Protocolo", SqlDbType.Int).Value = protocolo;
                dcmd.Parameters.Add("@chaveAlerta", SqlDbType.Int).Value = chaveAlerta;
                dcmd.Parameters.Add("@seqCarga", SqlDbType.Int).Value = seqCarga;
                dcmd.Parameters.Add("@numeroCorreicao", SqlDbType.Int).Value = numeroCorreicao;

                // ExecuteNonQuery returns the count of updated rows, which is passed straight back
                // to the caller.
                int resultado = dcmd.ExecuteNonQuery();

                // Fecha a conexão
                cn.Close();

                return resultado;

            }
            catch (System.Exception ex)
            {
                // The state check is needed because the failure may have come from Open itself, in
                // which case there is no open connection to close.
                if (cn.State == ConnectionState.Open)
                {
                    // Fecha a conexão
                    cn.Close();
                }

                // Only the original message text is carried into the new exception. The original
                // exception is not attached as an inner exception.
                throw new System.Exception("Erro ao atualizar o registro! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the Assuntos_CNJ header rows from the adapter's GetCabecalhoAssuntos query,
        /// using the given connection string.
        /// </summary>
        public static DataSetCRUDApolo.Assuntos_CNJDataTable GetCabecalhoAssuntosCNJ(string cnx)
        {
            DataSetCRUDApoloTableAdapters.Assuntos_CNJTableAdapter boTa = new DataSetCRUDApoloTableAdapters.Assuntos_CNJTableAdapter();
            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(boTa, cnx, 100);

            return boTa.GetCabecalhoAssuntos();
        }

        /// <summary>
        /// Loads the Documentos rows for one protocolo through the adapter's GetDataByProtocolo
        /// query. An empty table means the protocolo has no documents.
        /// </summary>
        public static DataSetCRUDApolo.DocumentosDataTable GetDocumentoByProtocolo(int protocolo, string cnx)
        {
            DataSetCRUDApoloTableAdapters.DocumentosTableAdapter boTa = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.DocumentosTableAdapter();
            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(boTa, cnx, 100);

            DataSetCRUDApolo.DocumentosDataTable dataTable = boTa.GetDataByProtocolo(protocolo);

            return dataTable;
        }

        /// <summary>
        /// Inserts one entry into Rol_culpados and marks it with situacao 1. The row is added to a
        /// fresh table and then passed alone to Update, which inserts it because it is in the Added
        /// state. On failure a MessageBox is shown, and the table is still returned holding the
        /// unsaved row. The using block disposes the adapter after the return value has been
        /// computed.
        /// </summary>
        public static DataSetCRUDApolo.Rol_culpadosDataTable InserirRolCulpado(string cnx, string codLotacao, int protocolo, string ano, int numero, int codParte, string Nome, DateTime dataNascimento, short codEstadoCivil, string naturalidade, string ufNaturalidade, string sexo, string nomePai, string nomeMae, DateTime dataCondenacao, string pena, int seqTransmissao, string enquadramento)
        {
            DataSetCRUDApolo.Rol_culpadosDataTable dtRol = new DataSetCRUDApolo.Rol_culpadosDataTable();

            using (DataSetCRUDApoloTableAdapters.Rol_culpadosTableAdapter daRol = new DataSetCRUDApoloTableAdapters.Rol_culpadosTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(daRol, cnx, 100);

                try
                {

                    DataSetCRUDApolo.Rol_culpadosRow rc = dtRol.NewRol_culpadosRow();
                    rc.Cod_lotacao = codLotacao;
                    rc.Protocolo = protocolo;
                    rc.Ano = ano;
                    rc.Numero = numero;
                    rc.cod_parte = codParte;
                    rc.Nome = Nome;
                    rc.Data_Nascimento = dataNascimento;

                    rc.Cod_estado_civil = codEstadoCivil;
                    rc.Naturalidade = naturalidade;
                    rc.Uf_naturalidade = ufNaturalidade;
                    rc.Sexo = sexo;
                    rc.Nome_pai = nomePai;
                    rc.Nome_mae = nomeMae;
                    rc.Data_condenacao = dataCondenacao;
                    rc.Pena = pena;
                    rc.Seq_transmissao = seqTransmissao;
                    rc.Enquadramento = enquadramento;
                    rc.situacao = 1;//Ativo

                    dtRol.AddRol_culpadosRow(rc);

                    // Update receives the single row, not the whole table; since the table has
                    // only this row, the effect is the same.
                    daRol.Update(rc);

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }

                return dtRol;
            }
        }

        /// <summary>
        /// Edits an existing Rol_culpados entry found by chaveRol. It writes every field passed in,
        /// including situacao, onto the loaded row. The row must already exist: when the lookup
        /// returns nothing, the user sees "Registro Não encontrado para edição" and gets back an
        /// empty table.
        /// </summary>
        public static DataSetCRUDApolo.Rol_culpadosDataTable AlterarRolCulpado(string cnx, int chaveRol, string codLotacao, int protocolo, string ano, int numero, int codParte, string Nome, DateTime dataNascimento, short codEstadoCivil, string naturalidade, string ufNaturalidade, string sexo, string nomePai, string nomeMae, DateTime dataCondenacao, string pena, int seqTransmissao, string enquadramento, int situacao)
        {

            DataSetCRUDApolo.Rol_culpadosDataTable dtRol = new DataSetCRUDApolo.Rol_culpadosDataTable();

            using (DataSetCRUDApoloTableAdapters.Rol_culpadosTableAdapter daRol = new DataSetCRUDApoloTableAdapters.Rol_culpadosTableAdapter())
            {

                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(daRol, cnx, 100);

                try
                {

                    // Merging the adapter's result into a fresh table keeps the row in the
                    // Unchanged state. The assignments below then mark it Modified, so Update
                    // issues an UPDATE rather than an INSERT.
                    dtRol.Merge((DataSetCRUDApolo.Rol_culpadosDataTable)daRol.GetRolCulpado(chaveRol));

                    if (dtRol.Count > 0)
                    {
                        // Only the first row is edited; chaveRol is expected to identify a single
                        // entry.
                        DataSetCRUDApolo.Rol_culpadosRow rc = dtRol.First();
                        rc.Cod_lotacao = codLotacao;
                        rc.Protocolo = protocolo;
                        rc.Ano = ano;
                        rc.Numero = numero;
                        rc.cod_parte
                            = codParte;
                        rc.Nome = Nome;
                        rc.Data_Nascimento = dataNascimento;

                        rc.Cod_estado_civil = codEstadoCivil;
                        rc.Naturalidade = naturalidade;
                        rc.Uf_naturalidade = ufNaturalidade;
                        rc.Sexo = sexo;
                        rc.Nome_pai = nomePai;
                        rc.Nome_mae = nomeMae;
                        rc.Data_condenacao = dataCondenacao;
                        rc.Pena = pena;
                        rc.Seq_transmissao = seqTransmissao;
                        rc.Enquadramento = enquadramento;
                        rc.situacao = situacao;

                        // Only rows whose values actually changed state are sent. Here that means
                        // the one Modified row.
                        daRol.Update(dtRol);
                    }
                    else
                    {
                        MessageBox.Show("Registro Não encontrado para edição");
                        return dtRol;
                    }

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                }

                return dtRol;
            }
        }


        /// <summary>
        /// Sets situacao on one HastaPublica record found by IdHastaPublica. Convert.ToBoolean on
        /// the affected-row count gives true for any non-zero count and false for 0. For example,
        /// an idHasta that does not exist updates 0 rows and returns false. Database errors are
        /// rethrown as a new Exception whose message starts with "Erro ao alterar o registro!".
        /// </summary>
        public static bool AlterarEstadoHastaPublica(string cnx, int idHasta, int situacao)
        {

            // Cria instancia do Objeto DataSetTableAdapater
            DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter boCorreicaoxProcessosAdapter = new DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();

            string query = @"update 
                            HastaPublica 
                    set     
                         situacao = @situacao
                    where
                            IdHastaPublica = @idHasta";

            SqlConnection cn = new SqlConnection(cnx);
            try
            {
                // Abre a conexão
                cn.Open();

                SqlCommand dcmd = new SqlCommand();
                dcmd.Connection = cn;
                dcmd.CommandText = query;
                dcmd.CommandType = System.Data.CommandType.Text;
                dcmd.Parameters.Add("@situacao", SqlDbType.Int).Value = situacao;
                dcmd.Parameters.Add("@idHasta", SqlDbType.Int).Value = idHasta;

                int resultado = dcmd.ExecuteNonQuery();

                // Fecha a conexão
                cn.Close();

                return Convert.ToBoolean(resultado);

            }
            catch (System.Exception ex)
            {
                if (cn.State == ConnectionState.Open)
                {
                    // Fecha a conexão
                    cn.Close();
                }

                throw new System.Exception("Erro ao alterar o registro! \n" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Filtered search over Rol_culpados through the adapter's GetRolCulpadosFiltrado query,
        /// using the connection from ApoloApp.GetConnection(). Each nullable argument is passed
        /// through unchanged, so how a null filter behaves is decided by that query. The adapter
        /// takes its arguments in a different order from this method's parameters: nome comes third
        /// and data_condenacao eighth.
        /// </summary>
        public static DataSetCRUDApolo.Rol_culpadosDataTable BuscarRolCulpados(int? chave_rol, int? protocolo, DateTime? data_condenacao, string nome, DateTime? data_nascimento, char? sexo, string naturalidade, string uf, int? situacao, string lotacao)
        {
            using (var adapter = new DataSetCRUDApoloTableAdapters.Rol_culpadosTableAdapter())
            {

                // The query takes sex as text. A null char stays null, and 'M' becomes "M".
                string strSexo = sexo != null ? sexo.ToString() : null;

                adapter.Connection.ConnectionString = ApoloApp.GetConnection();
                return adapter.GetRolCulpadosFiltrado(chave_rol, protocolo, nome, data_nascimento, naturalidade, uf, strSexo, data_condenacao, situacao, lotacao);
            }
        }

        /// <summary>
        /// Report rows for convictions between two dates, read through the report adapter using the
        /// connection string passed in.
        /// </summary>
        public static DataSetCRUDApolo.ReportRolCulpadosDataTable BuscarRolCulpadosRelatorioByDataInicialAndFinal(string conexao, DateTime inicial, DateTime final)
        {
            using (var adapter = new DataSetCRUDApoloTableAdapters.ReportRolCulpadosTableAdapter())
            {
                adapter.Connection.ConnectionString = conexao;
                return adapter.GetReportRolCulpadoByDataInicialAndFinal(inicial, final);
            }
        }

        /// <summary>
        /// Report rows for one year. The adapter query takes the year as text, so 2015 is passed as
        /// "2015".
        /// </summary>
        public static DataSetCRUDApolo.ReportRolCulpadosDataTable BuscarRolCulpadosRelatorioByAno(string conexao, int ano)
        {
            using (var adapter = new DataSetCRUDApoloTableAdapters.ReportRolCulpadosTableAdapter())
            {
                adapter.Connection.ConnectionString = ApoloApp.GetConnection();
                return adapter.GetRepostRolCulpadoByAno(ano.ToString());
            }
        }

        /// <summary>
        /// Builds the report for a list of chave_rol ids. Estado civil, sex and situação codes are
        /// turned into their descriptions through joins. Because these are INNER JOINs, a row whose
        /// Cod_estado_civil, Sexo or situacao has no match is left out of the report. Sex uses an
        /// inline lookup that covers only M, F and T.
        /// </summary>
        public static DataSetCRUDApolo.ReportRolCulpadosDataTable BuscarRolCulpadosRelatorioByID(List<decimal> id)
        {
            // The ids are written into the IN list as text. For example, {5, 12} produces "WHERE
            // Chave_rol in (5,12)". An empty list would produce "in ()", so callers pass at least
            // one id.
            string strQuery = @"SELECT chave_rol,
                       Cod_lotacao,
                       Protocolo,
                       Ano,
                       Numero,
                       cod_parte,
                       Nome,
                       Data_Nascimento,
                       ec.Estado_civil as EstadoCivil,
                       Naturalidade,
                       Uf_naturalidade,
                       sex.DESCRICAO as Sexo,
                       Nome_pai,
                       Nome_mae,
                       Data_condenacao,
                       Pena,
                       Seq_transmissao,
                       Enquadramento,
                       rcs.descricao as Situacao
                FROM   dbo.Rol_culpados rc
                INNER JOIN Estado_Civil ec ON ec.Cod_estado_civil = rc.Cod_estado_civil
                INNER JOIN (SELECT 'M' AS TIPO, 'Masculino' AS DESCRICAO UNION SELECT 'F' AS TIPO, 'Feminino' AS DESCRICAO UNION SELECT 'T' AS TIPO, 'Transexual' AS DESCRICAO ) sex ON sex.TIPO = rc.Sexo
                INNER JOIN Rol_culpados_situacao rcs ON rcs.chave_situacao = rc.situacao
                WHERE Chave_rol in (" + string.Join(",", id.Select(x => x.ToString()).ToArray()) + ")";

            DataSetCRUDApolo.ReportRolCulpadosDataTable dtReport = new DataSetCRUDApolo.ReportRolCulpadosDataTable();

            // The connection comes from ApoloApp.GetConnection(); FillDataByTransactSQL runs the
            // text and fills dtReport.
            DataAccessHelper.FillDataByTransactSQL(dtReport, strQuery, ApoloApp.GetConnection());


            return dtReport;
        }

        /// <summary>
        /// Lists user accounts for administration by building SQL text step by step. Accounts with
        /// codes of 1000000 or more are permission profiles, not users. They are joined in as ut
        /// only to show the profile name from Usar_Permissoes_de. When supervisor is true, the
        /// whole query and its parameters are replaced by a simpler one that runs on the general
        /// connection. Any error is shown in a MessageBox, and the method then returns null.
        /// </summary>
        public static DataSetCRUDApolo.UsuariosFullDataTable GetUsuarios(string conexao, string nome, int? perfil, int? tipo, bool? ativo, bool supervisor, string codLotacao)
        {
            try
            {
                DataSetCRUDApoloTableAdapters.UsuariosFullTableAdapter boUsuario = new DataSetCRUDApoloTableAdapters.UsuariosFullTableAdapter();

                StringBuilder strQuery = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();

                // The base query leaves out user type 6 and every code of 1000000 or more. Further
                // filters are appended as AND clauses.
                strQuery.Append("SELECT u.Cod_usuario,Nome_usuario,u.Cod_Tipo_usuario,Cod_Tipo_Feito,u.Usar_Permissoes_de,ut.descricao_permissao, Matricula, ");
                strQuery.Append("tde.Cod_Tipo_Entidade, tde.Tipo_Entidade, Cpf, Ativo FROM   usuarios u with (nolock) left JOIN (SELECT cod_usuario codigo_permissao, ");
                strQuery.Append("Nome_usuario descricao_permissao FROM   USUARIOS with (nolock) WHERE  cod_usuario > 1000000) ut ON  u.Usar_Permissoes_de = ut.codigo_permissao ");
                strQuery.Append("LEFT JOIN (SELECT Cod_Tipo_Entidade, Tipo_Entidade FROM Tipo_de_Entidade )tde ON tde.Cod_Tipo_Entidade = u.Cod_Tipo_usuario ");
                strQuery.Append("where u.Cod_tipo_usuario <> 6 AND u.Cod_usuario < 1000000 ");
                // nome must not be null. A null value throws here and ends in the catch, which
                // returns null. An empty string skips the name filter.
                if (nome.Length > 0)
                {
                    strQuery.Append(" AND (Nome_usuario like @nome) ");
                    // The name is wrapped in % on both sides, so "silva" matches any user name
                    // that contains it.
                    parametros.Add(new SqlParameter("@nome", SqlDbType.VarChar) { Value = "%" + nome + "%" });
                }

                if (perfil != null)
                    strQuery.AppendFormat(" AND (Usar_Permissoes_de = {0} )", perfil);

                // The nullable bool becomes the bit literal 1 or 0; a null ativo returns active
                // and inactive users alike.
                if (ativo != null)
                    strQuery.AppendFormat(" AND (Ativo = {0} ) ", ativo == true ? 1 : 0);

                // The value "0" means all lotações. Any other value, null included, keeps only
                // users linked to that lotação in UsuarioxLotacoes, and a null is sent as DBNull.
                if (codLotacao != "0")
                {
                    strQuery.Append(" and (select count(*) from UsuarioxLotacoes ul where ul.Cod_usuario  = u.Cod_usuario and ul.Cod_lotacao = @codLotacao)>0 ");
                    parametros.Add(new SqlParameter("@codLotacao", SqlDbType.VarChar) { Value = (object)codLotacao ?? DBNull.Value });
                }

                // A null or 0 tipo adds no entity-type filter.
                if (tipo.GetValueOrDefault() != 0)
                    strQuery.AppendFormat(" AND (Cod_Tipo_Entidade = {0} ) ", tipo);

                // Only user types 3 to 12, 51 and 71 to 73 are listed, in addition to the filters
                // above.
                strQuery.Append(" AND  ((u.Cod_tipo_usuario between 3 and 12) OR  (u.Cod_tipo_usuario  = 51) or (u.Cod_tipo_usuario in (71,72,73))) ");

                strQuery.Append(" order by u.Cod_usuario");

                DataSetCRUDApolo.UsuariosFullDataTable dtUsuario = new DataSetCRUDApolo.UsuariosFullDataTable();


                // The supervisor listing discards everything built above, the parameter list
                // included. It returns every account with a code between 1 and 1000000, each
                // labelled 'Supervisor do Forum' and given entity type 1.
                if (supervisor == true)
                {
                    strQuery = new StringBuilder();
                    parametros = new List<SqlParameter>();
                    strQuery.Append(@"SELECT Cod_usuario,Nome_usuario,Cod_Tipo_usuario,Cod_Tipo_Feito,Usar_Permissoes_de,
                                'Supervisor do Forum' as descricao_permissao, Matricula, 1 as Cod_Tipo_Entidade, 'Supervisor do Forum' as Tipo_Entidade, Cpf, Ativo FROM   usuarios u with(nolock)
                                    where Cod_usuario < 1000000 and Cod_usuario > 1");


                    if (nome.Length > 0)
                    {
                        strQuery.Append(" AND (Nome_usuario like @nome) ");
                        parametros.Add(new SqlParameter("@nome", SqlDbType.VarChar) { Value = "%" + nome + "%" });
                    }

                    // Unlike the normal branch, here only ativo == true filters; false and null
                    // both return all accounts.
                    if (ativo == true)
                        strQuery.Append(" AND (Ativo = 1 ) ");

                    //Usa a conexão geral
                    conexao = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoGeral;
                }

                // Runs whichever query was built, with its parameters, and fills dtUsuario.
                DataAccessHelper.FillDataByTransactSQL(dtUsuario, strQuery.ToString(), conexao, parametros.ToArray());

                return dtUsuario;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the permission profiles for a user type as a code-to-name map. Profiles are the
        /// USUARIOS rows with codes above 1000000 and the given type. Type 9 also includes type 99
        /// profiles. Exceptions are rethrown after the finally block has closed and disposed the
        /// connection.
        /// </summary>
        public static Dictionary<int, string> GetPermissoesUsuario(int tipo)
        {
            const string strQuery = "SELECT COD_USUARIO codigo, Nome_usuario descricao FROM USUARIOS WHERE COD_USUARIO >  1000000 AND  (COD_TIPO_USUARIO = @tipoUsuario OR ( @tipoUsuario = 9 AND  COD_TIPO_USUARIO = 99) ) order by Cod_usuario ";

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> lstPermissoes = new Dictionary<int, string>();
            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strQuery;
                conn.Open();
                cmd.Parameters.Add("@tipoUsuario", SqlDbType.Int).Value = tipo;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    int id = 0;
                    string txt = "";
                    while (dr.Read())
                    {
                        // A DBNull or non-int codigo becomes key 0. Dictionary.Add throws if the
                        // same key appears twice.
                        id = (dr["codigo"] as int?) ?? 0;
                        txt = dr["descricao"] as string;

                        lstPermissoes.Add(id, txt);
                    }

                }

                // For types 9 and 3, profile 1000053 is added when the query did not return it, so
                // it is always offered for these types.
                if (new int[] { 9, 3 }.Contains(tipo))
                {
                    //Adicionando esse perfil, pois ele é o perfil mais restrito que tem
                    if (!lstPermissoes.Any(x => x.Key == 1000053))
                        lstPermissoes.Add(1000053, "Padrao Distribuidor/Protocolo/Escrevente");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                    conn.Dispose();
                }
            }

            return lstPermissoes;
        }

        /// <summary>
        /// Returns the permission codes granted either to the user directly or to the profile the
        /// user inherits from. A null tipoUsuario becomes 0. Both numbers are formatted into the
        /// SQL text: codUsuario 15 with profile 1000053 gives "where Cod_usuario = 15 or
        /// Cod_usuario = 1000053". A code granted to both appears twice, since there is no
        /// DISTINCT.
        /// </summary>
        public static int[] GetPermissoesUsuario(int codUsuario, int? tipoUsuario)
        {
            SQLMandadosDataContext ctx = new SQLMandadosDataContext();
            ctx.Connection.ConnectionString = ApoloApp.GetConnection();
            return ctx.ExecuteQuery<int>(string.Format("Select Cod_permissao from UsuarioxPermissao where Cod_usuario = {0} or Cod_usuario = {1}", codUsuario, tipoUsuario.GetValueOrDefault())).ToArray();
        }

        /// <summary>
        /// Overwrites every editable column of one Outras_Entidades row, found by cod_entidade =
        /// id, and stamps Ultima_Atualizacao with the server's GETDATE(). The id passed in is
        /// returned whether or not a row matched. Database exceptions propagate to the caller.
        /// </summary>
        public static int AlterarEntidadeUsuario(int id, string nome, int matricula, string cpf, string endereco, string bairro, string cidade, float cep, string uf, string tel, string tel2, string rg, string outros_dados, int tipo_entidade, string lotacao)
        {
            string strQuery = @"
                UPDATE Outras_Entidades
                SET 
	                
	                Nome_Entidade = @nome,
	                Endereco = @endereco,
	                Bairro = @bairro,
	                Cidade = @cidade,
	                Cep = @cep,
	                Uf = @uf,
	                Telefone1 = @tel,
	                Telefone2 = @tel2,
	                Cpf_Cgc = @cpf,
	                Rg_ie = @rg,
	                
	                Outros_Dados_Pessoais = @outros_dados,
	                Ultima_Atualizacao = GETDATE(),	               
	                Matricula = @matricula,
	                Cod_lotacao = @lotacao,
                    Cod_Tipo_Entidade = @tipo_entidade	                
                where
                    cod_entidade = @id
            ";



            // The connection comes from ApoloApp.GetConnection() and is opened before the command
            // is built; it is closed only after ExecuteNonQuery returns.
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            conn.Open();
            SqlCommand cmd = new SqlCommand()
            {
                Connection = conn,
                CommandType = CommandType.Text,
                CommandText = strQuery
            };

            cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
            cmd.Parameters.Add("@nome", SqlDbType.VarChar).Value = (object)nome;
            cmd.Parameters.Add("@matricula", SqlDbType.Int).Value = (object)matricula ?? (object)DBNull.Value;
            cmd.Parameters.Add("@cpf", SqlDbType.VarChar).Value = (object)cpf;
            cmd.Parameters.Add("@endereco", SqlDbType.VarChar).Value = (object)endereco;
            cmd.Parameters.Add("@bairro", SqlDbType.VarChar).Value = (object)bairro;
            cmd.Parameters.Add("@cidade", SqlDbType.VarChar).Value = (object)cidade;
            // The CEP travels as a float, matching the SqlDbType.Float parameter.
            cmd.Parameters.Add("@cep", SqlDbType.Float).Value = (object)cep;
            cmd.Parameters.Add("@uf", SqlDbType.VarChar).Value = (object)uf;
            cmd.Parameters.Add("@tel", SqlDbType.VarChar).Value = (object)tel;
            cmd.Parameters.Add("@tel2", SqlDbType.VarChar).Value = (object)tel2;
            cmd.Parameters.Add("@rg", SqlDbType.VarChar).Value = (object)rg;
            cmd.Parameters.Add("@outros_dados", SqlDbType.VarChar).Value = (object)outros_dados;
            cmd.Parameters.Add("@tipo_entidade", SqlDbType.Int).Value = (object)tipo_entidade;
            cmd.Parameters.Add("@lotacao", SqlDbType.VarChar).Value = (object)lotacao;

            cmd.ExecuteNonQuery();

            conn.Close();

            return id;
        }

        /// <summary>
        /// Creates an Outras_Entidades record. Its code is taken as the current highest
        /// cod_entidade plus 1, and it is stored with Ativo 1 and a NULL complemento. It returns
        /// the new code, or -1 when no code could be read. The read and the insert are two separate
        /// statements run on the same open connection. Database exceptions propagate to the caller.
        /// </summary>
        public static int InserirEntidadeUsuario(string nome, int matricula, string cpf, string endereco, string bairro, string cidade, float cep, string uf, string tel, string tel2, string rg, string outros_dados, int tipo_entidade, string lotacao)
        {
            // Ultima entidade
            string queryPegandoUltimaEntidade = @"SELECT top 1 (cod_entidade + 1) as id 
                            from Outras_entidades 
                            order by cod_entidade desc
                            ";

            string strQuery = @"
                INSERT INTO Outras_Entidades
                (   
	                Cod_Entidade,
	                Nome_Entidade,
	                Endereco,
	                Bairro,
	                Cidade,
	                Cep,
	                Uf,
	                Telefone1,
	                Telefone2,
	                Cpf_Cgc,
	                Rg_ie,
	                
	                Outros_Dados_Pessoais,
	                Ultima_Atualizacao,	                
	                Cod_Tipo_Entidade,
	                Matricula,
	                Cod_lotacao,
	                Ativo,
	                complemento
                )
                VALUES
                (
	                @id,
	                @nome,
	                @endereco,
	                @bairro,
	                @cidade,
	                @cep,
	                @uf,
	                @tel,
	                @tel2,
	                @cpf,
	                @rg,
	                
	                @outros_dados,
	                GETDATE(),	                
	                @tipo_entidade,
	                @matricula,
	                @lotacao,
	                1,
	                NULL
                )
            ";

            SqlConnection cnConn = new SqlConnection(ApoloApp.GetConnection());
            cnConn.Open();

            SqlCommand cmdComando = new SqlCommand();
            cmdComando.Connection = cnConn;
            cmdComando.CommandType = System.Data.CommandType.Text;
            cmdComando.CommandText = queryPegandoUltimaEntidade;
            // For example, when the highest existing code is 340 the query returns 341. An empty
            // table gives no row, so ExecuteScalar returns null, that becomes 0, and the method
            // returns -1 without inserting.
            int idEntidade = (cmdComando.ExecuteScalar() as int?) ?? 0;
            if (idEntidade == 0)
                return -1;

            // The same command object is reused for the insert. The first query had no parameters,
            // so the ones added below are the only ones sent.
            cmdComando.CommandText = strQuery;
            cmdComando.Parameters.Add("@id", SqlDbType.Int).Value = idEntidade;
            cmdComando.Parameters.Add("@nome", SqlDbType.VarChar).Value = (object)nome;
            cmdComando.Parameters.Add("@matricula", SqlDbType.Int).Value = (object)matricula ?? (object)DBNull.Value;
            cmdComando.Parameters.Add("@cpf", SqlDbType.VarChar).Value = (object)cpf;
            cmdComando.Parameters.Add("@endereco", SqlDbType.VarChar).Value = (object)endereco;
            cmdComando.Parameters.Add("@bairro", SqlDbType.VarChar).Value = (object)bairro;
            cmdComando.Parameters.Add("@cidade", SqlDbType.VarChar).Value = (object)cidade;
            cmdComando.Parameters.Add("@cep", SqlDbType.Float).Value = (object)cep;
            cmdComando.Parameters.Add("@uf", SqlDbType.VarChar).Value = (object)uf;
            cmdComando.Parameters.Add("@tel", SqlDbType.VarChar).Value = (object)tel;
            cmdComando.Parameters.Add("@tel2", SqlDbType.VarChar).Value = (object)tel2;
            cmdComando.Parameters.Add("@rg", SqlDbType.VarChar).Value = (object)rg;
            cmdComando.Parameters.Add("@outros_dados", SqlDbType.VarChar).Value = (object)outros_dados;
            cmdComando.Parameters.Add("@tipo_entidade", SqlDbType.Int).Value = (object)tipo_entidade;
            cmdComando.Parameters.Add("@lotacao", SqlDbType.VarChar).Value = (object)lotacao;

            cmdComando.ExecuteNonQuery();
            cnConn.Close();

            // The code computed above is returned, since the insert itself returns only a row
            // count.
            return idEntidade;
        }

    }
}
