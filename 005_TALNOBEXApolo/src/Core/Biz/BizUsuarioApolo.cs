/*
 * Resolves the Apolo user against the mandates database and answers permission questions about
 * that user. GetOrCreateUsuarioApolo first looks for an active user by district and code, then by
 * registration number. If neither is found and inclui is set, it inserts a copy with a new code.
 * Whenever a user is found or created, it overlays the role and permission source from that user's
 * row for the current workplace (ApoloApp.CodigoLotacao). The other two methods use the same
 * connection string and workplace code to check a document-change permission and whether the
 * user's effective type is 3. Each call builds its own data context.
 */
using System;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Data.Linq.SqlClient;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizUsuarioApolo
    {
        /// <summary>
        /// Permission code that UsuarioTemPermissaoParaAlterarProtocolo looks for, both on the user
        /// and on the user whose permissions it borrows.
        /// </summary>
        private static readonly int PERFIL_ALTERACAO_DOCUMENTO = 497;
        /// <summary>
        /// Returns null when neither lookup finds an active user and inclui is false. Callers
        /// should use the returned object, not the argument, since it may carry a different code
        /// and a workplace-specific role.
        /// </summary>
        public static Usuario GetOrCreateUsuarioApolo(Usuario usuarioApolo, bool inclui)
        {
            try
            {
                // Code 1 is returned as given, with no database access and no workplace overlay.
                if (usuarioApolo.Cod_usuario == 1)
                {
                    return usuarioApolo;
                }

                SQLMandadosDataContext _db = new SQLMandadosDataContext();
                _db.Connection.ConnectionString = ApoloApp.GetConnection();
                // Only active users match; Ativo is nullable and is read through Value.
                Usuario novoUsuario = _db.Usuarios.Where(e => e.Cod_Comarca == usuarioApolo.Cod_Comarca && e.Cod_usuario == usuarioApolo.Cod_usuario && e.Ativo.Value).FirstOrDefault();

                //Verificar se existe na comarca
                if (novoUsuario != null)
                {
                    UsuarioxLotacoes usuarioEntidade = _db.UsuarioxLotacoes.Where(x => x.Cod_usuario == usuarioApolo.Cod_usuario).Where(x => x.Cod_lotacao == ApoloApp.CodigoLotacao).FirstOrDefault();

                    if (usuarioEntidade != null)
                    {
                        // Workplace values replace the user's own only when greater than zero. For
                        // example, a workplace row with Cod_Tipo_usuario 0 and Usar_Permissoes_de
                        // 15 keeps the user's type and sets the permission source to 15. No
                        // SubmitChanges follows these assignments in this method.
                        novoUsuario.Cod_Tipo_usuario = usuarioEntidade.Cod_Tipo_usuario > 0 ? usuarioEntidade.Cod_Tipo_usuario : novoUsuario.Cod_Tipo_usuario;
                        novoUsuario.Usar_Permissoes_de = usuarioEntidade.Usar_Permissoes_de > 0 ? usuarioEntidade.Usar_Permissoes_de : novoUsuario.Usar_Permissoes_de;
                    }

                    return novoUsuario;
                }

                //Não encontrado por Cod_comarca, então verificaremos pela sua matricula
                novoUsuario = _db.Usuarios.Where(e => e.Matricula == usuarioApolo.Matricula && e.Ativo.Value).FirstOrDefault();

                // This fallback matches on registration number alone and ignores the district, so
                // a user from another district is returned with its own code.
                if (novoUsuario != null)
                {
                    //Cadastrar nova entidade caso o usuario não exista na tabela de entidades
                    if (BizApolo.GetEntidadeByMatricula(ApoloApp.GetConnection(), ApoloApp.Matricula).Count == 0)
                    {
                        // The entity is keyed on ApoloApp.Matricula, the same value the existence
                        // check above queries, while the name and CPF come from the found user.
                        Outras_Entidades novaEntidade = new Outras_Entidades();
                        novaEntidade.Nome_Entidade = novoUsuario.Nome_usuario;
                        novaEntidade.Matricula = ApoloApp.Matricula;
                        novaEntidade.Cpf_Cgc = novoUsuario.Cpf;
                        novaEntidade.Cod_Tipo_Entidade = ApoloApp.CodTipoUsuario;

                        // The entity is inserted and committed at once, before the workplace
                        // lookup below.
                        _db.Outras_Entidades.InsertOnSubmit(novaEntidade);
                        _db.SubmitChanges();
                    }

                    UsuarioxLotacoes usuarioEntidade = _db.UsuarioxLotacoes.Where(x => x.Cod_usuario == novoUsuario.Cod_usuario).Where(x => x.Cod_lotacao == ApoloApp.CodigoLotacao).FirstOrDefault();

                    if (usuarioEntidade != null)
                    {
                        novoUsuario.Cod_Tipo_usuario = usuarioEntidade.Cod_Tipo_usuario > 0 ? usuarioEntidade.Cod_Tipo_usuario : novoUsuario.Cod_Tipo_usuario;
                        novoUsuario.Usar_Permissoes_de = usuarioEntidade.Usar_Permissoes_de > 0 ? usuarioEntidade.Usar_Permissoes_de : novoUsuario.Usar_Permissoes_de;
                    }

                    return novoUsuario;
                }

                // In the new-user branch the entity is created through
                // BizApolo.InserirEntidadeUsuario rather than through this context.
                if (inclui)
                {
                    //Cadastrar nova entidade caso o usuario não exista na tabela de entidades
                    if (BizApolo.GetEntidadeByMatricula(ApoloApp.GetConnection(), ApoloApp.Matricula).Count == 0)
                    {
                        BizApolo.InserirEntidadeUsuario(usuarioApolo.Nome_usuario, ApoloApp.Matricula, usuarioApolo.Cpf,
                       null, null, null, 0, null, null, null, null, null, ApoloApp.CodTipoUsuario, null);
                    }

                    //Inclui o novo usuario com o proximo codigo disponivel.
                    novoUsuario = usuarioApolo.CloneEntity(false) as Usuario;
                    // The new code is one above the largest existing code below 1000000. For
                    // example, if that largest code is 4521, the clone gets 4522; codes from
                    // 1000000 up are not considered.
                    novoUsuario.Cod_usuario = _db.Usuarios.Where(e => e.Cod_usuario < 1000000).Max(e => e.Cod_usuario) + 1;
                    _db.Usuarios.InsertOnSubmit(novoUsuario);
                    _db.SubmitChanges();
                }

                // The workplace lookup uses the code just assigned to the new user, so it only
                // picks up a role from a workplace row of its own.
                UsuarioxLotacoes _usuarioEntidade = novoUsuario == null ? null : _db.UsuarioxLotacoes.Where(x => x.Cod_usuario == novoUsuario.Cod_usuario).Where(x => x.Cod_lotacao == ApoloApp.CodigoLotacao).FirstOrDefault();
                // novoUsuario is null here only when nothing matched and inclui was false.
                if (novoUsuario != null && _usuarioEntidade != null)
                {
                    novoUsuario.Cod_Tipo_usuario = _usuarioEntidade.Cod_Tipo_usuario > 0 ? _usuarioEntidade.Cod_Tipo_usuario : novoUsuario.Cod_Tipo_usuario;
                    novoUsuario.Usar_Permissoes_de = _usuarioEntidade.Usar_Permissoes_de > 0 ? _usuarioEntidade.Usar_Permissoes_de : novoUsuario.Usar_Permissoes_de;
                }

                return novoUsuario;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the user's own permission rows first, then those of the user named in
        /// Usar_Permissoes_de, so a borrowed profile also grants the permission. Usar_Permissoes_de
        /// is read from the argument as passed, so the workplace overlay applies only if the caller
        /// passes the result of GetOrCreateUsuarioApolo.
        /// </summary>
        public bool UsuarioTemPermissaoParaAlterarProtocolo(Usuario usuarioApolo)
        {
            try
            {
                SQLMandadosDataContext _db = new SQLMandadosDataContext();
                _db.Connection.ConnectionString = ApoloApp.GetConnection();
                if (_db.UsuarioXPermissaos.Where(e => e.Cod_usuario == usuarioApolo.Cod_usuario && e.Cod_permissao == PERFIL_ALTERACAO_DOCUMENTO).Any())
                {
                    return true;
                }

                return _db.UsuarioXPermissaos.Where(e => e.Cod_usuario == usuarioApolo.Usar_Permissoes_de && e.Cod_permissao == PERFIL_ALTERACAO_DOCUMENTO).Any();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The effective type is the workplace row's type when that is neither null nor zero, and
        /// the user's own type otherwise; the user counts as manager only when it equals 3. With no
        /// row for the current workplace the query returns nothing, FirstOrDefault gives 0 and the
        /// result is false.
        /// </summary>
        public static bool UsuarioIsGestor(int codUsuario)
        {

            SQLMandadosDataContext contexto = new SQLMandadosDataContext(ApoloApp.GetConnection());

            var sql = @";with gestor as
                                            (
	                                            Select (case when isnull(ul.cod_tipo_usuario,0) = 0 then u.Cod_Tipo_usuario else  ul.Cod_Tipo_usuario end) as Cod_tipo_usuario from UsuarioxLotacoes ul 
	                                              inner join Usuarios u on u.Cod_usuario = ul.Cod_usuario
	                                                 where u.Cod_usuario = {0} and ul.Cod_lotacao = {1}
                                            )
                                            select (case when Cod_tipo_usuario = 3 then 1 else 0 end) as IsGestor  from gestor";

            // ExecuteQuery sends the user code and workplace code as SQL parameters in place of
            // {0} and {1}.
            var result = contexto.ExecuteQuery<int>(sql, codUsuario, ApoloApp.CodigoLotacao).FirstOrDefault();
            return result == 1;

        }
    }
}
