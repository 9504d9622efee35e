/*
 * Reads and writes court-office data for a static partial class that holds no state of its own.
 * Most reads create a typed TableAdapter, give it a connection string and the value 100 through
 * ConnectionHelper, and return one generated query's DataTable. Some reads query a LINQ to SQL
 * DataContext instead, and two run inline SQL through DataAccessHelper. Writes build a SqlCommand
 * by hand with typed parameters, call ExecuteNonQuery and close the connection. On failure they
 * close the connection if it is open and throw a new Exception that carries a Portuguese prefix
 * and the inner message. Methods open their own connections and need no call order among
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using System.Data;
using TALNOBEX.Apolo.Data;


namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {
        /// <summary>
        /// Sets NR_CORREIO on every Etiquetas row for the given item id, or clears it when
        /// ModuloEtiqueta is null. A match on no rows raises no error, and the affected-row count
        /// is discarded.
        /// </summary>
        public static void CorreiosUpdateModuloEtiqueta(int IDExpedicaoDocumentoItem, string ModuloEtiqueta)
        {
            string connectionString = ApoloApp.GetConnection();
            string query = @"
                UPDATE Etiquetas 
                SET NR_CORREIO = @ModuloEtiqueta 
                WHERE IDExpedicaoDocumentoItem = @IDExpedicaoDocumentoItem
            ";
           
            // A parameter whose Value is C# null counts as not supplied, so the null case writes
            // the NULL literal into the SQL text and leaves out @ModuloEtiqueta.
            if (ModuloEtiqueta == null)
            {
                query = @"
                    UPDATE Etiquetas 
                    SET NR_CORREIO = NULL
                    WHERE IDExpedicaoDocumentoItem = @IDExpedicaoDocumentoItem
                ";
            }


            // The connection is created outside the try so the catch block can still inspect and
            // close it.
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = conn;
                myCommand.CommandText = query;
                myCommand.CommandType = CommandType.Text;
                // This must stay in step with the query chosen above, because the NULL variant has
                // no @ModuloEtiqueta placeholder to bind.
                if (ModuloEtiqueta != null)
                {
                    myCommand.Parameters.Add("@ModuloEtiqueta", SqlDbType.VarChar).Value = ModuloEtiqueta;
                }
                myCommand.Parameters.Add("@IDExpedicaoDocumentoItem", SqlDbType.Int).Value = IDExpedicaoDocumentoItem;

                myCommand.ExecuteNonQuery();
                conn.Close();

            }
            catch (Exception ex)
            {
                // Open itself may be the call that threw, so Close runs only when the connection
                // actually reached the Open state.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                // Only the inner message survives, joined after the prefix and a newline. The
                // original exception type and stack are not kept.
                throw new Exception("Erro ao alterar o registro! \n" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Each adapter-based reader here follows the same shape: a fresh adapter per call, the
        /// caller's cnx plus the value 100 applied through ConnectionHelper, then one generated
        /// query. Nothing is cached between calls.
        /// </summary>
        public static DataSetCorreios.ExpedicaoDocumentoDataTable CorreiosGetLotes(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCorreiosTableAdapters.ExpedicaoDocumentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetData();
	}
    
	public static DataSetCRUDApolo.VersaoBaseDataTable GetVersao(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.VersaoBaseTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetVersao();
	}

	public static DataSetCRUDApolo.EstadoDataTable GetEstados(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.EstadoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.Get();
	}



	/// <summary>
	/// Convenience overload that resolves the application connection through ApoloApp and forwards
	/// to the cnx version.
	/// </summary>
	public static DataSetCRUDApolo.ParametrosDataTable getComarca()
	{
		return getComarca(ApoloApp.GetConnection());
	}
	public static DataSetCRUDApolo.ParametrosDataTable getComarca(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.ParametrosTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetComarca();
	}

	public static DataSetCRUDApolo.UsuariosDataTable getUsuario(string cnx, int codUsuario)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.UsuariosTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetUsuario(codUsuario);
	}

    /// <summary>
    /// Returns the users listed for one inspection whose Matricula has no matching row in usuarios.
    /// </summary>
    public static DataSetCRUDApolo.correicaoxUsuariosDataTable GetUsuarioCorreicaoDataTable(int IDCorreicao)
    {
        // The LEFT JOIN combined with "u.Cod_usuario is null" acts as an anti-join, keeping only
        // correicaoxUsuarios rows that found no partner in usuarios.
        string query = @"SELECT numero_correicao, c.cod_usuario, c.matricula, c.nome_usuario, c.senha
                            FROM            dbo.correicaoxUsuarios c
                            left join usuarios u on u.Matricula =  c.Matricula
                             where numero_correicao = @numeroCorreicao and u.Cod_usuario is null";
        // The placeholder is replaced by the integer's text rather than bound as a parameter. For
        // example, 42 turns the filter into "numero_correicao = 42". Because the source is an int,
        // the inserted text is only digits and an optional minus sign.
        query = query.Replace("@numeroCorreicao", IDCorreicao.ToString());
        var itens = new DataSetCRUDApolo.correicaoxUsuariosDataTable();
        // An empty parameter array is passed because the only variable has already been written
        // into the SQL text.
        DataAccessHelper.FillDataByTransactSQL(itens,query.ToString(),ApoloApp.GetConnection(),new SqlParameter[0]);
        return itens;
    }
	

	public static DataSetCRUDApolo.AndamentosDataTable getAndamentoByProtocolo(string cnx, int protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.AndamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetAndamentosByProtocolo(protocolo);
	}

	public static DataSetCRUDApolo.AndamentosDataTable getAndamentoSentenca(string cnx, int protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.AndamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetAndamentosSentencas(protocolo);
	}

	public static DataSetCRUDApolo.AndamentosDataTable getAndamentoDecisoes(string cnx, int protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.AndamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetAndamentosDecisoes(protocolo);
	}

	public static DataSetCRUDApolo.AndamentosDataTable getAndamentoAudiencia(string cnx, int protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.AndamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetAndamentoAudiencia(protocolo);
	}

	/// <summary>
	/// Returns every Andamento whose Chave_ocorrencia equals the key. The result is an empty list
	/// when none match.
	/// </summary>
	public static List<Andamento> GetAndamentoByChave(int ChaveAndamento)
	{
		var sc = new SQLMandadosDataContext();
		// The connection string has to be set before the query below is enumerated, since that is
		// when the context opens the connection.
		sc.Connection.ConnectionString = ApoloApp.GetConnection();
		var andamento = sc.Andamentos;

		// The Where filter is translated to SQL and runs when ToList enumerates it, so the
		// filtering happens in the database.
		return andamento.Where(a => a.Chave_ocorrencia == ChaveAndamento).ToList();
	}

	public static DataSetCRUDApolo.AndamentosDataTable getAndamentosPrincipais(string cnx, int protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.AndamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetAndamentosPrincipais(protocolo);
	}


    
	public static DataSetCRUDApolo.Lotacao1DataTable getLotacaoGab(string cnx, string codLotacao)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.Lotacao1TableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetLotacaoGabinete(codLotacao);
	}

	/// <summary>
	/// Returns the Lotacao rows whose Cod_Lotacao_Prod equals the given code exactly, using the
	/// same DataContext pattern as GetAndamentoByChave.
	/// </summary>
	public static List<Lotacao> GetLotacaoProd(string codLotacaoProd)
	{
		var sc = new SQLMandadosDataContext();
		sc.Connection.ConnectionString = ApoloApp.GetConnection();
		var setor = sc.Lotacaos;

		return setor.Where(l => l.Cod_Lotacao_Prod == codLotacaoProd).ToList();
	}

	/// <summary>
	/// Builds a user list for one inspection: unregistered inspection users plus one extra row for
	/// the logged-in user's name. Rows are read through ApoloApp.GetConnection.
	/// </summary>
	public static DataSetCRUDApolo.correicaoxUsuariosDataTable getCorreicaoxUsuarios(string cnx, int numeroCorreicao, string nomeUsuario)
	{
        // The second SELECT emits the fixed values -9, -999 and 0, the given name and NULL once
        // per Parametros row. UNION then collapses identical rows, so several Parametros rows
        // still yield one extra row.
        string query = @"SELECT numero_correicao,  c.cod_usuario, c.matricula, c.nome_usuario, c.senha FROM dbo.correicaoxUsuarios c
                            left join usuarios u on u.Matricula =  c.Matricula
                            WHERE (numero_correicao = @numeroCorreicao and u.Cod_usuario is null) 
                            UNION 
                            SELECT -9 AS numero_correicao, -999 AS cod_usuario, 0 AS matricula, @nomeUsuarioLogado AS nome_usuario, NULL AS senha FROM dbo.Parametros";
		// Only the inspection number is inlined as text, in the same way as in
		// GetUsuarioCorreicaoDataTable. @nomeUsuarioLogado remains a real bound parameter.
		query = query.Replace("@numeroCorreicao", numeroCorreicao.ToString());
		
		var itens = new DataSetCRUDApolo.correicaoxUsuariosDataTable();
		// A null name becomes an empty string, so the parameter always has a value and the fixed
		// row still appears.
		DataAccessHelper.FillDataByTransactSQL(itens, query.ToString(), ApoloApp.GetConnection(), new SqlParameter[] { new SqlParameter("@nomeUsuarioLogado", nomeUsuario ?? string.Empty) });
		return itens;
	}

	#region Correição

	public static DataSetCRUDApolo.LotacaoDataTable GetGabinete(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.LotacaoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetLotacaoGabinete();
	}

	public static DataSetCRUDApolo.LotacaoDataTable GetLotacaoByCodigo(string cnx, string codLotacao)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.LotacaoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetLotacaoByCodigo(codLotacao);
	}

	/// <summary>
	/// Overload without cnx that always reads through the application connection from ApoloApp.
	/// </summary>
	public static DataSetCRUDApolo.LotacaoDataTable GetLotacaoByCodigo(string codLotacao)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.LotacaoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, ApoloApp.GetConnection(), 100);
		return adapter.GetLotacaoByCodigo(codLotacao);
	}

	public static DataSetCRUDApolo.CorreicaoDataTable GetCorreicao(string cnx, string codLotacao)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetCorreicao(codLotacao);
	}

	public static DataSetCRUDApolo.correicaoSituacaoProcessoDataTable GetSituacaoProcesso(string cnx, int cod_tipo_feito)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.correicaoSituacaoProcessoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetCorreicaoSituacaoProcessobyTipo(cod_tipo_feito);
	}

	public static DataSetCRUDApolo.correicaoSituacaoProcessoDataTable GetSituacaoProcessoTodos(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.correicaoSituacaoProcessoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetCorreicaoSituacaoProcesso();
	}

	/// <summary>
	/// OriginalConnection is used as a delegate. When it is null, the ?? falls back to the
	/// GetConnection method group, and whichever is chosen is then invoked to produce the
	/// connection string.
	/// </summary>
	public static DataSetCRUDApolo.ProcessoDataTable GetProcessoByProtocolo(int protocolo)
	{
		return GetProcessoByProtocolo(protocolo, (ApoloApp.OriginalConnection ?? ApoloApp.GetConnection)());
	}

	public static DataSetCRUDApolo.ProcessoDataTable GetProcessoByProtocolo(int protocolo, string cnx)
	{
		try
		{
			var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.ProcessoTableAdapter();
			ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
			return adapter.GetProcessoByProtocolo(protocolo);
		}
		catch (Exception ex)
		{
			// Rewrapping keeps only the message, so callers see a plain Exception whatever the
			// original type was.
			throw new Exception(ex.Message.ToString());
		}
	}

	public static DataSetCRUDApolo.CorreicaoxLegendaDataTable GetTipodeLegenda(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxLegendaTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.Get();
	}

	/// <summary>
	/// Filters on both inspection number and protocol, so the result holds that process's entries
	/// within a single inspection.
	/// </summary>
	public static DataSetCRUDApolo.CorreicaoxProcessosDataTable GetCorreicaoProcessos(string cnx, int numeroCorreicao, int Protocolo)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetCorreicaoProcessos(numeroCorreicao, Protocolo);
	}

	public static DataSetCRUDApolo.Tipo_de_andamentoDataTable GetTipoAndamento(string cnx)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.Tipo_de_andamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetTipoAndamento();
	}

	public static DataSetCRUDApolo.Tipo_de_andamentoDataTable getTipoAndamentobyCod(string cnx, int codAnda)
	{
		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.Tipo_de_andamentoTableAdapter();
		ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(adapter, cnx, 100);
		return adapter.GetTipodeAndamentobyCodigo(codAnda);
	}

	/// <summary>
	/// Inserts one CorreicaoxProcessos row from the given values and returns the count
	/// ExecuteNonQuery reports. The SQL names each column explicitly, so the table's column order
	/// does not matter.
	/// </summary>
	public static int InsertCorreicaoxProcessso(string cnx, int codCorreicao, int Protocolo, DateTime dataInclusao, int codRecomendacao, string obs, int cod_usuario, int cod_andamento, int cod_situacao, int emOrdem, int usuarioCorreicao, string codDestinatario, bool expedirOficio, bool expedirMandado, bool expedirCarta, bool Certificar, bool expedirMateria, bool expedirOutros)
	{
		string query = "insert into CorreicaoxProcessos (Numero_Correicao, Protocolo, data_inclusao, cod_recomendacao, obs, cod_usuario, cod_and_gerado, cod_situacao, Em_ordem, cod_usuario_correicao, cod_destinatario, expedirOficio, expedirMandado, expedirCarta, Certificar, expedirMateria, expedirOutros)";
		// Each VALUES placeholder lines up positionally with the column list above. For example,
		// @usuarioCorreicao fills cod_usuario_correicao and @codAndamento fills cod_and_gerado.
		query = query + " values(@numeroCorreicao, @Protocolo, @dataInclusao, @codRecomendacao, @obs, @codUsuario, @codAndamento, @codSituacao, @emOrdem, @usuarioCorreicao, @codDestinatario, @expedirOficio, @expedirMandado, @expedirCarta, @Certificar, @expedirMateria, @expedirOutros);";

        var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();
		SqlConnection conn = new SqlConnection(cnx);
		try
		{
			conn.Open();
			SqlCommand myCommand = new SqlCommand();
			myCommand.Connection = conn;
			myCommand.CommandText = query;
			myCommand.CommandType = CommandType.Text;
			// SqlClient binds text-command parameters by name, so the order of the Add calls does
			// not have to match the order of the placeholders.
			myCommand.Parameters.Add("@numeroCorreicao", SqlDbType.Int).Value = codCorreicao;
			myCommand.Parameters.Add("@Protocolo", SqlDbType.Int).Value = Protocolo;
			myCommand.Parameters.Add("@datainclusao", SqlDbType.DateTime).Value = dataInclusao;
			myCommand.Parameters.Add("@codRecomendacao", SqlDbType.Int).Value = codRecomendacao;
			myCommand.Parameters.Add("@codUsuario", SqlDbType.Int).Value = cod_usuario;
			myCommand.Parameters.Add("@codAndamento", SqlDbType.Int).Value = cod_andamento;
			// With SqlDbType.Text, a null obs or codDestinatario is treated as an unsupplied
			// parameter and the call throws. Callers need to pass a string, even an empty one.
			myCommand.Parameters.Add("@obs", SqlDbType.Text).Value = obs;
			myCommand.Parameters.Add("@codSituacao", SqlDbType.Int).Value = cod_situacao;
			// Em_ordem is sent as TinyInt, so emOrdem is expected to fall between 0 and 255.
			myCommand.Parameters.Add("@emOrdem", SqlDbType.TinyInt).Value = emOrdem;
			myCommand.Parameters.Add("@usuarioCorreicao", SqlDbType.Int).Value = usuarioCorreicao;
			myCommand.Parameters.Add("@codDestinatario", SqlDbType.Text).Value = codDestinatario;
			// Each bool travels as a Bit value, with true as 1 and false as 0.
			myCommand.Parameters.Add("@expedirOficio", SqlDbType.Bit).Value = expedirOficio;
			myCommand.Parameters.Add("@expedirMandado", SqlDbType.Bit).Value = expedirMandado;
			myCommand.Parameters.Add("@expedirCarta", SqlDbType.Bit).Value = expedirCarta;
			myCommand.Parameters.Add("@Certificar", SqlDbType.Bit).Value = Certificar;
			myCommand.Parameters.Add("@expedirMateria", SqlDbType.Bit).Value = expedirMateria;
			myCommand.Parameters.Add("@expedirOutros", SqlDbType.Bit).Value = expedirOutros;

			int retorno = myCommand.ExecuteNonQuery();
			conn.Close();
			return retorno;
		}
		catch (Exception ex)
		{
			if (conn.State == ConnectionState.Open)
			{
				conn.Close();
			}
			throw new Exception("Erro ao incluir registro! \n" + ex.Message.ToString());
		}
	}

	/// <summary>
	/// Updates the CorreicaoxProcessos rows keyed by inspection number and protocol, and returns
	/// how many rows changed.
	/// </summary>
	public static int AtualizaCorreicaoxProcessso(string cnx, int codCorreicao, int Protocolo, DateTime dataInclusao, int codRecomendacao, string obs, int cod_usuario, int cod_andamento, int cod_situacao, int emOrdem, int usuarioLogado, int chaveAndGerado, int codAndGerado, int chaveAndVistos, int chaveAlerta, int seqCarga, bool expedirOficio, bool expedirMandado, bool expedirCarta, bool Certificar, bool expedirMateria, bool expedirOutros)
	{
		// The SET list leaves data_inclusao, cod_usuario_correicao and cod_destinatario unchanged.
		// Only the recommendation, observation, user, generated-andamento, situation, order and
		// expedition-flag columns are rewritten.
		string query = "update CorreicaoxProcessos set cod_recomendacao = @codRecomendacao, obs = @obs, cod_usuario = @codUsuario, cod_and_gerado = @codAndamento, cod_situacao = @codSituacao, Em_ordem = @emOrdem, expedirOficio = @expedirOficio, expedirMandado = @expedirMandado, expedirCarta = @expedirCarta, Certificar = @certificar, expedirMateria = @expedirMateria, expedirOutros = @expedirOutros where numero_correicao = @numeroCorreicao and protocolo = @protocolo";

		var adapter = new TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters.CorreicaoxProcessosTableAdapter();
		SqlConnection conn = new SqlConnection(cnx);
		try
		{
			conn.Open();
			SqlCommand myCommand = new SqlCommand();
			myCommand.Connection = conn;
			myCommand.CommandText = query;
			myCommand.CommandType = CommandType.Text;
			// The WHERE clause matches on these two values alone, so every row sharing this
			// inspection and protocol receives the same new values.
			myCommand.Parameters.Add("@numeroCorreicao", SqlDbType.Int).Value = codCorreicao;
			myCommand.Parameters.Add("@Protocolo", SqlDbType.Int).Value = Protocolo;
			myCommand.Parameters.Add("@datainclusao", SqlDbType.DateTime).Value = dataInclusao;
			myCommand.Parameters.Add("@codRecomendacao", SqlDbType.Int).Value = codRecomendacao;
			myCommand.Parameters.Add("@codUsuario", SqlDbType.Int).Value = cod_usuario;
			myCommand.Parameters.Add("@codAndamento", SqlDbType.Int).Value = cod_andamento;
			myCommand.Parameters.Add("@codSituacao", SqlDbType.Int).Value = cod_situacao;
			myCommand.Parameters.Add("@obs", SqlDbType.Text).Value = obs;
			myCommand.Parameters.Add("@emOrdem", SqlDbType.TinyInt).Value = emOrdem;
			myCommand.Parameters.Add("@expedirOficio", SqlDbType.Bit).Value = expedirOficio;
			myCommand.Parameters.Add("@expedirMateria", SqlDbType.Bit).Value = expedirMateria;
			myCommand.Parameters.Add("@expedirMandado", SqlDbType.Bit).Value = expedirMandado;
			myCommand.Parameters.Add("@expedirCarta", SqlDbType.Bit).Value = expedirCarta;
			myCommand.Parameters.Add("@Certificar", SqlDbType.Bit).Value = Certificar;
			myCommand.Parameters.Add("@expedirOutros", SqlDbType.Bit).Value = expedirOutros;
			// Returns 0 without throwing when no row matches the inspection and protocol pair.
			int retorno = myCommand.ExecuteNonQuery();
			conn.Close();
			return retorno;
		}
		catch (Exception ex)
		{
			if (conn.State == ConnectionState.Open)
			{
				conn.Close();
			}
			throw new Exception("Erro ao incluir registro! \n" + ex.Message.ToString());
		}
	}

	/// <summary>
	/// Removes every CorreicaoxProcessos row for the inspection and protocol pair and returns the
	/// number deleted.
	/// </summary>
	public static int DeleteCorreicaoxProcesso(string cnx, int codCorreicao, int Protocolo)
	{
		string query = "delete CorreicaoxProcessos where Numero_correicao = @numeroCorreicao and protocolo = @Protocolo";

		SqlConnection conn = new SqlConnection(cnx);
		try
		{
			conn.Open();
			SqlCommand myCommand = new SqlCommand();
			myCommand.Connection = conn;
			myCommand.CommandText = query;
			myCommand.CommandType = CommandType.Text;
			myCommand.Parameters.Add("@numeroCorreicao", SqlDbType.Int).Value = codCorreicao;
			myCommand.Parameters.Add("@Protocolo", SqlDbType.Int).Value = Protocolo;

			// A result of 0 means nothing matched, which is not treated as an error.
			int retorno = myCommand.ExecuteNonQuery();
			conn.Close();
			return retorno;
		}
		catch (Exception ex)
		{
			if (conn.State == ConnectionState.Open)
			{
				conn.Close();
			}
			throw new Exception("Erro ao excluir o registro! \n" + ex.Message.ToString());
		}
	}

	/// <summary>
	/// Deletes the alertas_processo rows with the given cod_alerta and returns the count. It uses
	/// the same open, execute, close and rethrow shape as the other writes.
	/// </summary>
	public static int excluiAlerta(string cnx, int codAlerta)
	{
		string query = "delete from alertas_processo where cod_alerta = @codAlerta";
		SqlConnection conn = new SqlConnection(cnx);
		try
		{
			conn.Open();
			SqlCommand myCommand = new SqlCommand();
			myCommand.Connection = conn;
			myCommand.CommandText = query;
			myCommand.CommandType = CommandType.Text;
			myCommand.Parameters.Add("@codAlerta", SqlDbType.Int).Value = codAlerta;
			int retorno = myCommand.ExecuteNonQuery();
			conn.Close();
			return retorno;
		}
		catch (Exception ex)
		{
			if (conn.State == ConnectionState.Open)
			{
				conn.Close();
			}
			throw new Exception("Erro ao excluir o alerta gerado! \n" + ex.Message.ToString());
		}
	}

	/// <summary>
	/// Returns the Tipo_de_Processo rows matching both codes, with the filter translated to SQL and
	/// run when ToList enumerates it.
	/// </summary>
	public static List<Tipo_de_Processo> GetTipoProcesso(int codTipoProcesso, int codTipoFeito)
	{
		var sc = new SQLMandadosDataContext();
		sc.Connection.ConnectionString = ApoloApp.GetConnection();
		var tipoProcesso = sc.GetTable<Tipo_de_Processo>();

		return tipoProcesso.Where(Tipo_de_Processo => Tipo_de_Processo.Cod_tipo_processo == codTipoProcesso && Tipo_de_Processo.Cod_tipo_feito == codTipoFeito).ToList();
	}

	/// <summary>
	/// Replaces the alerta text of the alertas_processo rows that have the given code and returns
	/// how many were updated.
	/// </summary>
	public static int atualizaAlerta(string cnx, string descricaoOcorrencia, int codAlerta)
	{
		string query = "update alertas_processo set alerta = @descricao where cod_alerta = @codAlerta";
		SqlConnection conn = new SqlConnection(cnx);
		try
		{
			conn.Open();
			SqlCommand myCommand = new SqlCommand();
			myCommand.Connection = conn;
			myCommand.CommandText = query;
			myCommand.CommandType = CommandType.Text;
			// The text is bound as SqlDbType.Text. As with obs in the insert, a null description
			// would be treated as an unsupplied parameter.
			myCommand.Parameters.Add("@descricao", SqlDbType.Text).Value = descricaoOcorrencia;
			myCommand.Parameters.Add("@codAlerta", SqlDbType.Int).Value = codAlerta;
			int retorno = myCommand.ExecuteNonQuery();
			conn.Close();
			return retorno;
		}
		catch (Exception ex)
		{
			if (conn.State == ConnectionState.Open)
			{
				conn.Close();
			}
			throw new Exception("Erro ao alterar o alerta gerado! \n" + ex.Message.ToString());
		}
	}

	#endregion
}

}
