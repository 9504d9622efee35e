/*
 * Reads and writes entity records in Outras_Entidades and user records in Usuarios and
 * UsuarioxLotacoes, plus related updates to Lotacao and parametros, using parameterized SqlClient
 * text commands. New entity codes are taken as the highest cod_entidade plus one, and new user
 * codes come from GetSequenciaUsuario2; GetSequenciaUsuario instead keeps a counter in
 * Sequencias_doc. A user's password is run through CriptografiaHelper.CriptografarSenhaSilvao
 * together with the user code, so the code has to be known before the password is stored.
 * InserirUsuario and AlterarUsuario wrap their writes in one transaction on their own connection.
 * The sequence helpers accept a connection and open and close it only when it arrives closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {


        #region INSERIR/EDITAR LEILOEIRO_ARREMATANTE

        /// <summary>
        /// Overwrites the editable columns of the Outras_Entidades row whose cod_entidade equals id
        /// and stamps Ultima_Atualizacao with the server's GETDATE(). Senha and Ativo are left
        /// untouched. The method returns the id it was given whatever the number of rows matched,
        /// so a caller cannot detect a missing row from the return value.
        /// </summary>
        public static int AlterarLeiloeiroArrematante(int id, string nome, string email, DateTime dataNascimento, string cpf, string endereco, string tel, string tel2, string rg, int tipo_entidade)
        {
            SqlConnection cn = new SqlConnection(ApoloApp.GetConnection());
            cn.Open();

            string sql = @"
                UPDATE Outras_Entidades
                SET 
	                
	                Nome_Entidade = @nome,
					Email = @email,
					DataNascimento = @dataNascimento,
	                Endereco = @endereco,
	                Telefone1 = @tel,
	                Telefone2 = @tel2,
	                Cpf_Cgc = @cpf,
	                Rg_ie = @rg,
	                Ultima_Atualizacao = GETDATE(),	               
                    Cod_Tipo_Entidade = @tipo_entidade	                
                where
                    cod_entidade = @id
            ";
            {
                // The braces around this block only limit the scope of cmd; the connection is
                // closed after the block ends.
                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandType = CommandType.Text,
                    CommandText = sql
                };

                // Parameters are matched by name, so the order they are added here does not need
                // to follow their order in the SQL text.
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.Parameters.Add("@nome", SqlDbType.VarChar).Value = nome;
                cmd.Parameters.Add("@cpf", SqlDbType.VarChar).Value = cpf;
                cmd.Parameters.Add("@email", SqlDbType.VarChar).Value = email;
                cmd.Parameters.Add("@dataNascimento", SqlDbType.DateTime).Value = dataNascimento;
                cmd.Parameters.Add("@endereco", SqlDbType.VarChar).Value = endereco;

                cmd.Parameters.Add("@tel", SqlDbType.VarChar).Value = tel;
                cmd.Parameters.Add("@tel2", SqlDbType.VarChar).Value = tel2;
                cmd.Parameters.Add("@rg", SqlDbType.VarChar).Value = rg;
                cmd.Parameters.Add("@tipo_entidade", SqlDbType.Int).Value = tipo_entidade;
                cmd.ExecuteNonQuery();
            }
            cn.Close();

            return id;
        }

        /// <summary>
        /// Creates a new Outras_Entidades row whose code is one more than the current highest
        /// cod_entidade, then returns that code. It returns -1 when no code could be read, for
        /// example on an empty table, where the TOP 1 query yields no row.
        /// </summary>
        public static int InserirLeiloeiroArrematante(string nome,
                                                        string email,
                                                        string senha,
                                                        DateTime dataNascimento,
                                                        string cpf,
                                                        string endereco,
                                                        string tel, string tel2,
                                                        string rg, int tipo_entidade,
                                                        bool ativo)
        {
            SqlConnection cn = new SqlConnection(ApoloApp.GetConnection());
            cn.Open();

            // Takes the highest existing code plus one. For example, with codes 10, 11 and 15
            // present, the query returns 16.
            string sqlGetProxNumeroLeiloeiroArrematante = @"SELECT top 1 (cod_entidade + 1) as id 
                            from Outras_entidades 
                            order by cod_entidade desc
                            ";

            string sql = @"
                INSERT INTO Outras_Entidades
                (   
	                Cod_Entidade,
	                Nome_Entidade,
					Email,
					Senha,
					DataNascimento,
	                Endereco,	                
	                Telefone1,
	                Telefone2,
	                Cpf_Cgc,
	                Rg_ie,
	                Ultima_Atualizacao,	                
	                Cod_Tipo_Entidade,
	                Ativo,
	                complemento
                )
                VALUES
                (
	                @id,
	                @nome,
					@email,
					@senha,
					@dataNascimento,
	                @endereco,	                
	                @tel,
	                @tel2,
	                @cpf,
	                @rg,	                
	                GETDATE(),	                
	                @tipo_entidade,
	                @ativo,
	                NULL
                )
            ";

            {
                // One command object is reused for both statements: first the code lookup, then
                // the INSERT with the parameters added below.
                SqlCommand GetProxNumeroLeiloeiroArrematante = new SqlCommand();
                GetProxNumeroLeiloeiroArrematante.Connection = cn;
                GetProxNumeroLeiloeiroArrematante.CommandType = CommandType.Text;
                GetProxNumeroLeiloeiroArrematante.CommandText = sqlGetProxNumeroLeiloeiroArrematante;

                // ExecuteScalar gives null when there is no row, and the as int? cast also gives
                // null if the column comes back as any type other than int. Both cases become 0
                // here.
                int id = GetProxNumeroLeiloeiroArrematante.ExecuteScalar() as int? ?? 0;


                // Zero is treated as "no code available" and reported as -1, which a valid code
                // computed as highest-plus-one cannot be on a table holding non-negative codes.
                if (id == 0)
                {
                    return -1;
                }

                // Switches the same command to the INSERT. The lookup had no parameters, so the
                // collection starts empty for the ones added next.
                GetProxNumeroLeiloeiroArrematante.CommandText = sql;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@id", SqlDbType.Int).Value = id;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@nome", SqlDbType.VarChar).Value = nome;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@cpf", SqlDbType.VarChar).Value = cpf;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@email", SqlDbType.VarChar).Value = email;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@senha", SqlDbType.VarChar).Value = senha;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@dataNascimento", SqlDbType.DateTime).Value = dataNascimento;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@endereco", SqlDbType.VarChar).Value = endereco;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@tel", SqlDbType.VarChar).Value = tel;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@tel2", SqlDbType.VarChar).Value = tel2;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@rg", SqlDbType.VarChar).Value = rg;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@tipo_entidade", SqlDbType.Int).Value = tipo_entidade;
                GetProxNumeroLeiloeiroArrematante.Parameters.Add("@ativo", SqlDbType.Bit).Value = ativo;
                // complemento is written as NULL and Ultima_Atualizacao as the server time by the
                // SQL itself, so neither has a parameter.
                GetProxNumeroLeiloeiroArrematante.ExecuteNonQuery();

                cn.Close();

                return id;
            }

        }

        #endregion



        /// <summary>
        /// Creates a user, links them to each entry in lotacoes, and applies the optional Lotacao
        /// and parametros updates. The code is obtained and the password transformed before the
        /// transaction begins. Every write after that runs inside one transaction. The first
        /// element of lotacoes supplies the user's type and permission columns, so the list is
        /// expected to hold at least one entry.
        /// </summary>
        internal static int InserirUsuario(string cnx, string nome, int? matricula, string senha, string cpf, List<LotacaoX> lotacoes, IEnumerable<string> lotacaoAdicional, int codigoEntidade)
        {
            SqlTransaction transacao = null;
            SqlConnection cn = new SqlConnection(cnx);
            SqlCommand cmd = new SqlCommand();

            try
            {

                // The constant values (0, 1, 1, 1, 0, 0, 0) fix Cod_Tipo_Feito, Seq_Dist, Ativo,
                // Tipo_login and the three Abrir/Tipo_carta flags for every new user.
                string sql =
                        @"
                            
                            INSERT INTO Usuarios                            
                            (
	                            Cod_usuario,
	                            Senha,
	                            Nome_usuario,
	                            Cod_Tipo_usuario,
	                            Cod_Tipo_Feito,
	                            Usar_Permissoes_de,
	                            Seq_Dist,	
	                            Matricula,
	                            Ativo,
	                            Tipo_login,
	                            Cpf,
	                            Abrir_alertas,
	                            Abrir_prateleira,
	                            Tipo_carta
                            )
                            VALUES
                            (
	                            @id,
	                            @senha,
	                            @nome,
	                            @tipoUsuario,
	                            0,
	                            @permissao,
	                            1,	
	                            @matricula,
	                            1,	
	                            1,
	                            @cpf,
	                            0,
	                            0,
	                            0
                            )";


                // Builds a multi-row VALUES list with one tuple per lotacao, numbered by position.
                // For two lotacoes the text ends with "(@id, @lotacao0, @tipoUsuario0,
                // @permissao0) ,(@id, @lotacao1, @tipoUsuario1, @permissao1)", and the loop
                // further down adds parameters with the same suffixes.
                var sqlLotacaoUsuario =
                    string.Format("INSERT INTO UsuarioxLotacoes (Cod_usuario, Cod_lotacao, Cod_Tipo_usuario, Usar_Permissoes_de) VALUES {0}",
                    string.Join(" ,", lotacoes.Select((x, posicao) => string.Format("(@id, @lotacao{0}, @tipoUsuario{0}, @permissao{0})", posicao)).ToArray()));


                cn.Open();
                // The code is read on the open connection before BeginTransaction, so the lookup
                // is not part of the transaction that inserts the row.
                var id = GetSequenciaUsuario2(cn);
                // The password transformation takes the new code as an input, which is why the
                // code must be fetched first.
                var senhaCriptografada = TALNOBEX.Apolo.Lib.Helper.CriptografiaHelper.CriptografarSenhaSilvao(id, senha);


                transacao = cn.BeginTransaction();

                cmd.Connection = cn;
                cmd.Transaction = transacao;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;

                cmd.Parameters.Add("@senha", SqlDbType.VarChar).Value = senhaCriptografada;
                // Stores the name as "matricula - nome". For matricula 123 and nome "Ana" this
                // gives "123 - Ana"; a null matricula concatenates as empty, giving " - Ana".
                cmd.Parameters.Add("@nome", SqlDbType.VarChar).Value = matricula + " - " + nome;
                cmd.Parameters.Add("@tipoUsuario", SqlDbType.Int).Value = lotacoes.FirstOrDefault().Cod_tipo_usuario;
                cmd.Parameters.Add("@permissao", SqlDbType.Int).Value = lotacoes.FirstOrDefault().UsarPermissoesd;
                // A null matricula is sent as DBNull; otherwise the number is bound as a VarChar
                // parameter.
                cmd.Parameters.Add("@matricula", SqlDbType.VarChar).Value = matricula ?? (object)DBNull.Value;
                cmd.Parameters.Add("@cpf", SqlDbType.VarChar).Value = cpf;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.ExecuteNonQuery();


                // A fresh command is used for the link insert so that the parameter names from the
                // Usuarios insert do not collide with the indexed names below.
                cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.Transaction = transacao;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqlLotacaoUsuario;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                for (int i = 0; i < lotacoes.Count; i++)
                {
                    cmd.Parameters.Add("@lotacao" + i, SqlDbType.VarChar).Value = lotacoes[i].CodLotacao;
                    cmd.Parameters.Add("@tipoUsuario" + i, SqlDbType.Int).Value = lotacoes[i].Cod_tipo_usuario;
                    cmd.Parameters.Add("@permissao" + i, SqlDbType.Int).Value = lotacoes[i].UsarPermissoesd;
                }
                cmd.ExecuteNonQuery();

                // The extra updates apply only to lotacoes whose CodLotacao appears in
                // lotacaoAdicional; a null lotacaoAdicional skips them entirely.
                if (lotacaoAdicional != null)
                {
                    foreach (var l in lotacoes.Where(x => lotacaoAdicional.Contains(x.CodLotacao)).ToList())
                    {
                        cmd = new SqlCommand();
                        cmd.Connection = cn;
                        cmd.Transaction = transacao;
                        cmd.CommandType = CommandType.Text;


                        // For an escrivão link, every code in lotacaoAdicional gets Cod_escrivao
                        // set to codigoEntidade, not only the current lotacao. If several matching
                        // lotacoes are escrivão links, the same update runs once for each of them.
                        if (l.Cod_tipo_usuario == (int)TipoUsuario.Escrivao)
                        {
                            var lotacoesEscrivao = lotacaoAdicional.ToList();
                            cmd.CommandText = "Update Lotacao set Cod_escrivao = @id where Cod_lotacao in (" + string.Join(",", lotacoesEscrivao.Select((x, posicao) => "@lotacao" + posicao).ToArray()) + ")";
                            cmd.Parameters.Add("@id", SqlDbType.Int).Value = codigoEntidade;
                            for (int i = 0; i < lotacoesEscrivao.Count; i++)
                            {
                                cmd.Parameters.Add("@lotacao" + i, SqlDbType.VarChar).Value = lotacoesEscrivao[i];
                            }
                            cmd.ExecuteNonQuery();
                        }


                        // Type code 4 rewrites Titular_d and Texto_abertura_c. The UPDATE has no
                        // WHERE clause, so it applies to every row of parametros.
                        if (l.Cod_tipo_usuario == 4)
                        {
                            // Comarca is read through getComarca with the connection string, and
                            // the first row found supplies the district title used in the opening
                            // text.
                            TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ParametrosRow dadosParametros = getComarca(cnx).FirstOrDefault();
                            var titulo_Distribuidor = dadosParametros.Comarca;
                            var texto_Abertura_Carta = new StringBuilder();
                            // For nome "Ana" and Comarca "X" the text starts "Ana, Distribuidor(a)
                            // da X, Estado de Mato Grosso".
                            texto_Abertura_Carta.AppendFormat(@"{0}, Distribuidor(a) da {1}, Estado de Mato Grosso, no uso de minhas atribuições legais, etc.", nome, titulo_Distribuidor);

                            cmd.CommandText = "Update parametros set Titular_d = @Titular_d, Texto_abertura_c = @Texto_abertura_c";
                            cmd.Parameters.Add("@Titular_d", SqlDbType.VarChar).Value = nome;
                            cmd.Parameters.Add("@Texto_abertura_c", SqlDbType.VarChar).Value = texto_Abertura_Carta.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Commits through cmd.Transaction. Every command created above was given the same
                // transaction, so this commits the Usuarios row, the links and the optional
                // updates together.
                cmd.Transaction.Commit();

                cn.Close();

                // Returns the code that was written to Cod_usuario and also used for the password
                // transformation.
                return id;
            }
            catch (Exception ex)
            {
                // Rolls back through the current command's transaction. The new exception carries
                // only the original message text, not its type or inner exception.
                cmd.Transaction.Rollback();
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Wraps the string in a new, closed SqlConnection. GetSequenciaUsuario(SqlConnection)
        /// therefore opens it and closes it again before returning.
        /// </summary>
        public static int GetSequenciaUsuario(string cnx)
        {
            return GetSequenciaUsuario(new SqlConnection(cnx));
        }

        /// <summary>
        /// Returns one more than the highest Cod_usuario below 1000000, ignoring codes at or above
        /// that bound. With a highest code of 57 it returns 58; with no such rows MAX gives NULL,
        /// which becomes 0, so the result is 1.
        /// </summary>
        public static int GetSequenciaUsuario2(SqlConnection connection)
        {
            string sql = @"Select max(Cod_usuario) as Cod_usuario from Usuarios where Cod_usuario < 1000000";

            bool fecharConexao = false;

            // The connection is opened here only if the caller passed it closed, and only then
            // closed again, so a caller's open connection stays open.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
                fecharConexao = true;
            }

            SqlCommand cmd = new SqlCommand
            {
                Connection = connection,
                CommandType = CommandType.Text,
                CommandText = sql
            };

            // MAX over an int column returns int, so the as int? cast succeeds; a NULL result
            // falls back to 0.
            var resultado = (cmd.ExecuteScalar() as int?) ?? 0;

            if (fecharConexao)
            {
                connection.Close();
            }

            return resultado + 1;
        }


        /// <summary>
        /// Gera o próximo registro para a inserção de um novo usuario, tendo como origem doc -> -3
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public static int GetSequenciaUsuario(SqlConnection connection)
        {
            // The T-SQL keeps the last issued code in the Sequencias_doc row with Documento -3.
            // When such a row exists, its Ultimo_numero is incremented and saved, so 120 becomes
            // 121. When no row exists, the batch seeds one with Ano 0 and the highest Cod_usuario
            // below 1000000 plus one. In both cases the batch selects the value it stored.
            var sql = @"


                    DECLARE @numero_registro INT

                    BEGIN
	                    SET @numero_registro = (
	                            SELECT TOP 1 ultimo_numero
	                            FROM   Sequencias_doc sd
	                            WHERE  sd.Documento = -3
	                            ORDER BY
	                                   ultimo_numero DESC
	                        )
                    	
                    	
	                    IF (@numero_registro IS NULL)
	                    BEGIN
	                        SET @numero_registro = (
	                                SELECT TOP 1 COD_USUARIO + 1
	                                FROM   USUARIOS
	                                WHERE  Cod_usuario < 1000000
	                                ORDER BY
	                                       Cod_usuario DESC
	                            ) 
                    	    
	                        INSERT INTO Sequencias_doc
	                          (
	                            Ano,
	                            Documento,
	                            Ultimo_numero
	                          )
	                        VALUES
	                          (
	                            0,
	                            -3,
	                            @numero_registro
	                          )
	                    END
	                    ELSE
	                    BEGIN
	                        SET @numero_registro = @numero_registro + 1
                    	    
	                        UPDATE Sequencias_doc
	                        SET    Ultimo_numero = @numero_registro
	                        WHERE  Documento = -3
	                    END
                    	
                    	
	                    SELECT @numero_registro
                    END

                                                        
                ";


            bool fecharConexao = false;

            // Same ownership rule as GetSequenciaUsuario2: close only a connection this method
            // opened.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
                fecharConexao = true;
            }

            SqlCommand cmd = new SqlCommand
            {
                Connection = connection,
                CommandType = CommandType.Text,
                CommandText = sql
            };

            // If the batch yields NULL, for instance when there is no counter row and no
            // qualifying user, the method returns 0.
            var resultado = (cmd.ExecuteScalar() as int?) ?? 0;

            if (fecharConexao)
            {
                connection.Close();
            }

            return resultado;
        }

        /// <summary>
        /// Returns CodLotacao2 of the Processo row with the given protocolo. If several rows match,
        /// the last one read wins. No matching row gives "", and a database NULL gives null because
        /// the as string cast fails on DBNull. Any exception is swallowed and also returns "".
        /// </summary>
        public static string GetEspecializada(int protocolo)
        {
            try
            {
                string tempCodLotacao2 = "";
                string sql = "select CodLotacao2 from Processo where Protocolo = @protocolo";

                SqlConnection cn = new SqlConnection(ApoloApp.GetConnection());
                cn.Open();

                SqlCommand cmd = new SqlCommand { Connection = cn, CommandType = CommandType.Text, CommandText = sql };
                cmd.Parameters.Add("@protocolo", SqlDbType.Int).Value = protocolo;
                // CommandBehavior.CloseConnection closes the connection when the reader is
                // disposed at the end of the using block.
                using (var dt = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (dt.Read())
                    {
                        tempCodLotacao2 = (dt["CodLotacao2"] as string);
                    }
                }
                return tempCodLotacao2;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Replaces the password of user codigo. A non-empty password is transformed with the user
        /// code, using the same helper as insertion. A null or empty value skips the helper and is
        /// bound unchanged.
        /// </summary>
        internal static void AlterarSenhaUsuario(int codigo, string senha)
        {
            if (!string.IsNullOrEmpty(senha))
            {
                senha = TALNOBEX.Apolo.Lib.Helper.CriptografiaHelper.CriptografarSenhaSilvao(codigo, senha); // Criptografia do Apolo/Cartas
            }

            string atualizarSenha = string.Format("update Usuarios set Senha = @senha where Cod_usuario = @codUsuario");

            SqlConnection cn = new SqlConnection(ApoloApp.GetConnection());
            cn.Open();

            SqlCommand cmd = new SqlCommand { Connection = cn, CommandType = CommandType.Text, CommandText = atualizarSenha };
            cmd.Parameters.Add("@senha", SqlDbType.VarChar).Value = senha;
            cmd.Parameters.Add("@codUsuario", SqlDbType.Int).Value = codigo;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates an existing user and their lotacao links inside one transaction. Errors are
        /// shown in a MessageBox and not rethrown, so callers get no exception on failure.
        /// </summary>
        internal static void AlterarUsuario(string cnx, int codigo, string nome, int? matricula, string senha, string cpf, List<LotacaoX> lotacoes, List<string> lotacoesOriginais, bool alterarSenha, IEnumerable<string> lotacaoAdicional, int codigoEntidade)
        {
            // The password is transformed even when alterarSenha is false, but it is only bound
            // and written when alterarSenha is true.
            if (!string.IsNullOrEmpty(senha))
            {
                senha = TALNOBEX.Apolo.Lib.Helper.CriptografiaHelper.CriptografarSenhaSilvao(codigo, senha);
            }

            // Entries with Status 1 are the links to be inserted.
            var listaInsert = lotacoes.Where(x => x.Status == 1).ToList();
            // Every original link except "root" is scheduled for deletion.
            var listaDel = lotacoesOriginais.Where(x => x != "root").ToList();

            // The optional "Senha = @senha," fragment keeps the password column out of the UPDATE
            // unless alterarSenha is set, matching the conditional parameter added below.
            string sql = string.Format(
                    @"
                                UPDATE Usuarios
                                SET	
	                                {0}	
	                                Cod_Tipo_usuario = @tipoUsuario,	
	                                Usar_Permissoes_de =  @permissao,	
	                                Matricula = @matricula,	
	                                Cpf = @cpf,
                                    Nome_usuario = @nome
                                WHERE Cod_usuario = @id 
                            ", alterarSenha ? "Senha = @senha," : "");

            SqlConnection cx = null;
            SqlCommand cmd = null;
            SqlTransaction transacao = null;

            try
            {

                cx = new SqlConnection(cnx);
                cx.Open();

                transacao = cx.BeginTransaction();

                cmd = new SqlCommand();
                cmd.Connection = cx;
                cmd.Transaction = transacao;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                if (alterarSenha)
                {
                    cmd.Parameters.Add("@senha", SqlDbType.VarChar).Value = senha;
                }
                // Same "matricula - nome" format as on insert. Type and permission come from the
                // first lotacao, which must therefore exist.
                cmd.Parameters.Add("@nome", SqlDbType.VarChar).Value = matricula + " - " + nome;
                cmd.Parameters.Add("@tipoUsuario", SqlDbType.Int).Value = lotacoes.FirstOrDefault().Cod_tipo_usuario;
                cmd.Parameters.Add("@matricula", SqlDbType.VarChar).Value = matricula ?? (object)DBNull.Value;
                cmd.Parameters.Add("@cpf", SqlDbType.VarChar).Value = cpf;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = codigo;
                cmd.Parameters.Add("@permissao", SqlDbType.Int).Value = lotacoes.FirstOrDefault().UsarPermissoesd;
                cmd.ExecuteNonQuery();


                // Here lotacaoAdicional is only checked for null; which lotacoes trigger the extra
                // updates depends on their Checked flag instead.
                if (lotacaoAdicional != null)
                {
                    List<string> colocarEscrivao = new List<string>();
                    List<string> colocarAdvogado = new List<string>();

                    // A new command is created per checked lotacao. Only the last one is used by
                    // the two updates that follow, since they run after the loop.
                    foreach (var l in lotacoes.Where(x => x.Checked).ToList())
                    {
                        cmd = new SqlCommand();
                        cmd.Connection = cx;
                        cmd.Transaction = transacao;
                        cmd.CommandType = CommandType.Text;
                        if (l.Cod_tipo_usuario == (int)TipoUsuario.Escrivao)
                        {
                            colocarEscrivao.Add(l.CodLotacao);
                        }
                        if (l.Cod_tipo_usuario == 4)
                        {
                            colocarAdvogado.Add(l.CodLotacao);
                        }
                    }


                    // Same parametros rewrite as in InserirUsuario, performed once no matter how
                    // many checked lotacoes have type code 4.
                    if (colocarAdvogado.Count() > 0)
                    {
                        TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo.ParametrosRow dadosParametros = getComarca(cnx).FirstOrDefault();
                        var titulo_Distribuidor = dadosParametros.Comarca;
                        var texto_Abertura_Carta = new StringBuilder();
                        texto_Abertura_Carta.AppendFormat(@"{0}, Distribuidor(a) da {1}, Estado de Mato Grosso, no uso de minhas atribuições legais, etc.", nome, titulo_Distribuidor);

                        cmd.CommandText = "Update parametros set Titular_d = @Titular_d, Texto_abertura_c = @Texto_abertura_c";
                        cmd.Parameters.Add("@Titular_d", SqlDbType.VarChar).Value = nome;
                        cmd.Parameters.Add("@Texto_abertura_c", SqlDbType.VarChar).Value = texto_Abertura_Carta.ToString();
                        cmd.ExecuteNonQuery();
                    }

                    // Sets Cod_escrivao to codigoEntidade for all checked escrivão lotacoes in one
                    // statement, using @escrivao0, @escrivao1 and so on. This can reuse the
                    // command from the parametros update, whose extra parameters are not
                    // referenced by this text.
                    if (colocarEscrivao.Count() > 0)
                    {
                        cmd.CommandText = "Update Lotacao set Cod_escrivao = @id where Cod_lotacao in (" + string.Join(",", colocarEscrivao.Select((x, posicao) => "@escrivao" + posicao).ToArray()) + ")";
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = codigoEntidade;
                        for (int i = 0; i < colocarEscrivao.Count; i++)
                        {
                            cmd.Parameters.Add("@escrivao" + i, SqlDbType.VarChar).Value = colocarEscrivao[i];
                        }
                        cmd.ExecuteNonQuery();
                    }
                }

                // A fresh command is shared by the delete and the insert. Their parameter prefixes
                // (@del, @ins…) differ, so both sets can coexist alongside the single @id.
                cmd = new SqlCommand();
                cmd.Connection = cx;
                cmd.Transaction = transacao;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = codigo;

                // The delete runs before the insert, so a link that is both original and marked
                // Status 1 is removed and then written again rather than duplicated.
                if (listaDel.Count > 0)
                {
                    cmd.CommandText =
                        string.Format("DELETE FROM UsuarioxLotacoes WHERE cod_usuario = @id and cod_lotacao in (" + string.Join(",", listaDel.Select((x, posicao) => "@del" + posicao).ToArray()) + ")");
                    for (int i = 0; i < listaDel.Count; i++)
                    {
                        cmd.Parameters.Add("@del" + i, SqlDbType.VarChar).Value = listaDel[i];
                    }
                    cmd.ExecuteNonQuery();
                }

                if (listaInsert.Count > 0)
                {
                    // Same multi-row VALUES pattern as in InserirUsuario, with the
                    // @insLotacao/@insTipoUsuario/@insPermissao prefixes.
                    cmd.CommandText =
                        string.Format("INSERT INTO UsuarioxLotacoes (Cod_usuario, Cod_lotacao, Cod_Tipo_usuario, Usar_Permissoes_de) VALUES {0}",
                    string.Join(" ,", listaInsert.Select((x, posicao) => string.Format("(@id, @insLotacao{0}, @insTipoUsuario{0}, @insPermissao{0})", posicao)).ToArray()));
                    for (int i = 0; i < listaInsert.Count; i++)
                    {
                        cmd.Parameters.Add("@insLotacao" + i, SqlDbType.VarChar).Value = listaInsert[i].CodLotacao;
                        cmd.Parameters.Add("@insTipoUsuario" + i, SqlDbType.Int).Value = listaInsert[i].Cod_tipo_usuario;
                        cmd.Parameters.Add("@insPermissao" + i, SqlDbType.Int).Value = listaInsert[i].UsarPermissoesd;
                    }
                    cmd.ExecuteNonQuery();
                }


                // Builds one UPDATE per lotacao in a single batch, joined by spaces. With two
                // entries it runs two statements that set type and permission for @lotacao0 and
                // @lotacao1 of this user. It only affects links still present after the delete and
                // insert.
                cmd = new SqlCommand();
                cmd.Connection = cx;
                cmd.Transaction = transacao;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = codigo;
                cmd.CommandText = string.Join(" ", lotacoes.Select((x, posicao) => string.Format("Update usuarioxlotacoes set Cod_Tipo_usuario = @tipoUsuario{0}, Usar_Permissoes_de = @permissao{0}  Where Cod_lotacao = @lotacao{0} and Cod_usuario = @id;", posicao)).ToArray());
                for (int i = 0; i < lotacoes.Count; i++)
                {
                    cmd.Parameters.Add("@tipoUsuario" + i, SqlDbType.Int).Value = lotacoes[i].Cod_tipo_usuario;
                    cmd.Parameters.Add("@permissao" + i, SqlDbType.Int).Value = lotacoes[i].UsarPermissoesd;
                    cmd.Parameters.Add("@lotacao" + i, SqlDbType.VarChar).Value = lotacoes[i].CodLotacao;
                }
                cmd.ExecuteNonQuery();


                // Commits the header update, the optional Lotacao/parametros updates, and the link
                // changes together.
                cmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is null if opening the connection or beginning the transaction
                // failed, so there is nothing to roll back in that case.
                if (transacao != null)
                {
                    transacao.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection on both success and failure, but only when it was created
                // and is still open.
                if (cx != null)
                {
                    if (cx.State == ConnectionState.Open)
                    {
                        cx.Close();
                    }
                }
            }

        }
    }
}
