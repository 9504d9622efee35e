/*
 * Reads and writes inspection ("correição") records, their user links and their per-case entries
 * through LINQ to SQL and raw SQL commands. Every method is static and opens its own data context
 * from ApoloApp.GetConnection(), so no state or tracked entity is shared between calls.
 * GravarCorreicao inserts or updates a Correicao and returns its number, which the other methods
 * take as idCorreicao or numero_correicao. SalvarCorreicao saves the per-case rows, keyed by that
 * number and the case Protocolo, together with their docket entries and reminders. The query
 * methods then list cases that do or do not have an inspection mark within the inspection period,
 * and EncerrarCorreicao closes an inspection by stamping its end date.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using DL = TALNOBEX.Apolo.Core.Data.SQLMandadosDataContext;
using TALNOBEX.Apolo.Model.ProcessoEscaninho;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Holds no fields. Because each method builds a fresh context, entities returned by one method
    /// are not tracked by the context of another, and changes made to them elsewhere are not saved
    /// by these methods.
    /// </summary>
    public class BizCorreicao
    {

        #region SELECTS
        public static List<CorreicaoSituacaoProcesso> GetSituacaoProcesso()
        {
            // The connection string is set through the object initializer on the context's
            // Connection before any query runs.
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var situacoes = _dbcontext.CorreicaoSituacaoProcessos;
            // Keeps only rows whose cod_tipo_feito is greater than zero, so rows with zero or a
            // negative value are dropped.
            return (from s in situacoes where s.cod_tipo_feito > 0 select s).ToList();
        }

        public static List<CorreicaoxLegenda> GetLegendaCorreicao()
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var situacoes = _dbcontext.CorreicaoxLegendas;
            // Returns every legend row, with no filter or ordering.
            return (from s in situacoes select s).ToList();
        }

        /// <summary>
        /// Incluir ou alterar correição
        /// </summary>
        /// <returns>Codigo do correicao</returns>
        public static int GravarCorreicao(Correicao correicao, List<Usuario> usuarios)
        {
            // A Numero_correicao of zero selects the insert path. Any other value updates the
            // stored row with that number.
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            // Collects the link rows to add. Each one is checked against this collection before it
            // is added, so a user repeated in the input list yields one row. For example, two
            // entries with matricula 10 give one link.
            EntitySet<CorreicaoxUsuario> cUsuarios = new EntitySet<CorreicaoxUsuario>();
            if (correicao.Numero_correicao == 0)
            {
                //INCLUSÃO
                if (usuarios != null)
                    usuarios.ForEach(usu => {
                        // The duplicate check looks only at the links being built here, not at
                        // links already stored in the database.
                        if (!(from x in cUsuarios where x.matricula == usu.Matricula.ToString() select x).Any())
                            cUsuarios.Add(new CorreicaoxUsuario() { matricula = usu.Matricula.ToString(), nome_usuario = usu.Nome_usuario });
                    });

                // The links are attached through the parent's collection, so inserting the
                // correicao also inserts them and associates them with it.
                correicao.CorreicaoxUsuarios.AddRange(cUsuarios);
                _dbcontext.Correicaos.InsertOnSubmit(correicao);
                _dbcontext.Correicaos.Context.SubmitChanges();
                // Returns the number held by the entity after the submit, which for a key
                // generated by the database is the value read back on insert.
                return correicao.Numero_correicao;
            }
            else
            {
                //EDIÇÃO
                int idCorreicao = correicao.Numero_correicao;
                // A row with this number must exist, because the result is used below without a
                // null check.
                var nCorreicao = (from x in _dbcontext.Correicaos where x.Numero_correicao == idCorreicao select x).FirstOrDefault();
                nCorreicao.Data_fim = correicao.Data_fim;
                nCorreicao.Data_inicio = correicao.Data_inicio;
                nCorreicao.Portaria = correicao.Portaria;
                nCorreicao.Cod_lotacao = correicao.Cod_lotacao;
                nCorreicao.Cod_lotacao_carga = correicao.Cod_lotacao_carga;
                nCorreicao.TipoCorreicao = correicao.TipoCorreicao;

                // The edit path reads usuarios without a null check, so the caller must pass a
                // list here. Matriculas are turned into strings to match the link column.
                List<string> nMatricula = (from x in usuarios select x.Matricula.ToString()).ToList();
                // Selects links of this correicao whose matricula is no longer in the list and
                // whose nome_usuario is null. Links with a name are never deleted here. For
                // example, with stored links 10 (no name) and 20 (named) and a new list {10},
                // nothing is deleted; with an empty list, only 10 is deleted.
                var deletarUsuarios = (from x in _dbcontext.CorreicaoxUsuarios
                                       where x.numero_correicao == idCorreicao
                                       && !nMatricula.Contains(x.matricula)
                                       && x.nome_usuario == null
                                       select x).ToList();

                // Removes from the caller's own list every user already linked to this correicao,
                // so the caller sees the shortened list after the call. Reading
                // nCorreicao.CorreicaoxUsuarios loads the stored links.
                usuarios.RemoveAll(usu => (from z in nCorreicao.CorreicaoxUsuarios where z.matricula == usu.Cod_usuario.ToString() select z).Any());
                // The remaining users become new link rows. numero_correicao is set explicitly
                // because these rows are inserted through the table rather than through the
                // parent's collection.
                usuarios.ForEach(usu => {
                    if (!(from x in cUsuarios where x.matricula == usu.Cod_usuario.ToString() select x).Any())
                        cUsuarios.Add(new CorreicaoxUsuario() { matricula = usu.Matricula.ToString(), numero_correicao = nCorreicao.Numero_correicao, nome_usuario = usu.Nome_usuario });
                }
                );
                _dbcontext.CorreicaoxUsuarios.DeleteAllOnSubmit(deletarUsuarios);
                _dbcontext.CorreicaoxUsuarios.Context.SubmitChanges();
                _dbcontext.CorreicaoxUsuarios.InsertAllOnSubmit(cUsuarios);
                // atualizar o que for necessário
                _dbcontext.Correicaos.Context.SubmitChanges();
                // Nothing remains pending by this point. This second submit only repeats the
                // flush.
                _dbcontext.CorreicaoxUsuarios.Context.SubmitChanges();
                // On the edit path the number never changes, so this is the number the caller
                // passed in.
                return nCorreicao.Numero_correicao;
            }
        }

        /// <summary>
        /// Returns every user link of the given correicao, or an empty list when there is none.
        /// </summary>
        public static List<CorreicaoxUsuario> GetUsuariosCorreicao(int idCorreicao)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicaoUsuarios = _dbcontext.CorreicaoxUsuarios;
            return (from x in correicaoUsuarios
                    where x.numero_correicao == idCorreicao
                    select x).ToList();
        }

        /// <summary>
        /// Also matches the matricula text exactly, so the list normally holds at most the links of
        /// that one user but may be empty.
        /// </summary>
        public static List<CorreicaoxUsuario> GetUsuariosCorreicao(int idCorreicao, string matricula)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicaoUsuarios = _dbcontext.CorreicaoxUsuarios;
            return (from x in correicaoUsuarios
                    where x.numero_correicao == idCorreicao && x.matricula == matricula
                    select x).ToList();
        }

        /// <summary>
        /// Returns the users whose matricula is in listaUsuarios and who hold one of the lotações
        /// in codLotacao. Users that are missing from that result are first given a new lotação row
        /// for lotacaoCorreicao, so this query can write to the database.
        /// </summary>
        public static List<Usuario> GetUsuariosCorreicao(List<int> listaUsuarios, string lotacaoCorreicao, string[] codLotacao)
        {
            var dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var usuarios = dbcontext.Usuarios;
            var usuLotacoes = dbcontext.UsuarioxLotacoes;

            // The join yields one row per user and lotação pair. Distinct collapses these to one
            // row per user, which makes the count comparison below meaningful.
            var queryUsuarios = (from u in usuarios
                                 join ul in usuLotacoes on u.Cod_usuario equals ul.Cod_usuario
                                 where listaUsuarios.Contains((int)u.Matricula) &&
                                             codLotacao.Contains(ul.Cod_lotacao)
                                 select u).Distinct().ToList<Usuario>();

            // Fewer users than requested matricula numbers triggers the insert step. For example,
            // a request for {5, 7} where only 5 matches gives 1 < 2. A list that repeats a number,
            // such as {5, 5}, also enters this step, but then finds nobody to add.
            if (queryUsuarios.Count < listaUsuarios.Count)
            {
                List<int?> listaX = (from x in queryUsuarios select x.Matricula).ToList();
                // Finds requested users that exist in Usuarios but were not found above. A
                // matricula that has no Usuarios row never appears here, so no lotação row is
                // created for it.
                List<Usuario> usuariosN = (from u in dbcontext.Usuarios where listaUsuarios.Contains((int)u.Matricula) && !listaX.Contains(u.Matricula) select u).Distinct().ToList();
                List<UsuarioxLotacoes> ulx = new List<UsuarioxLotacoes>();
                usuariosN.ForEach(x =>
                {
                    // Copies comarca, user type and permission source from the user, with null
                    // values stored as 0, and uses lotacaoCorreicao as the new lotação.
                    ulx.Add(new UsuarioxLotacoes()
                    {
                        Cod_Comarca = x.Cod_Comarca,
                        Cod_usuario = x.Cod_usuario,
                        Usar_Permissoes_de = x.Usar_Permissoes_de ?? 0,
                        Cod_Tipo_usuario = x.Cod_Tipo_usuario ?? 0,
                        Cod_lotacao = lotacaoCorreicao
                    });
                });
                dbcontext.UsuarioxLotacoes.InsertAllOnSubmit(ulx);
                // The submit must happen before the query is run again, so the new lotação rows
                // are visible to it.
                dbcontext.UsuarioxLotacoes.Context.SubmitChanges();
                var usuariosF = dbcontext.Usuarios;
                
                var UsuLotacoesF = dbcontext.UsuarioxLotacoes;
                // This repeats the first query. Users added above appear in it only when
                // lotacaoCorreicao is one of the codes in codLotacao.
                List<Usuario> QueryUsuariosF = (from u in usuariosF
                                                join ul in UsuLotacoesF on u.Cod_usuario equals ul.Cod_usuario
                                                where listaUsuarios.Contains((int)u.Matricula) &&
                                                            codLotacao.Contains(ul.Cod_lotacao)
                                                select u).Distinct().ToList<Usuario>();
                queryUsuarios = QueryUsuariosF;
            }

            // Returns a new list built from the result.
            return queryUsuarios.ToList();
        }

        /// <summary>
        /// Returns the stored row for this case within this correicao, or null when the case has
        /// not been saved for it.
        /// </summary>
        public static CorreicaoxProcesso GetDadosCorreicao(int protocolo, int idCorreicao)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var processos = _dbcontext.CorreicaoxProcessos;
            return (from p in processos
                    where p.Numero_correicao == idCorreicao && p.Protocolo == protocolo
                    select p).FirstOrDefault();
        }

        /// <summary>
        /// Maps each global inspection of the lotação to its portaria text. An inspection with no
        /// Data_fim is still open and gets " [atual]" appended, so an open portaria "P-1" is shown
        /// as "P-1 [atual]".
        /// </summary>
        public static Dictionary<int, string> GetCorreicao(string codigoLotacao)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicao = _dbcontext.Correicaos;
            var correicoes = (from x in correicao
                              where x.Cod_lotacao == codigoLotacao
                                         && x.TipoCorreicao == (int)TipoCorreicao.Global
                              orderby x.Data_inicio descending
                              select x).ToDictionary(x => x.Numero_correicao,
                                      x => (x.Data_fim == null ? x.Portaria + " [atual]" : x.Portaria));

            if (correicoes.Count == 0)
            {
                // When no inspection is found, the single entry -1 with a placeholder text is
                // added, so callers always receive at least one entry.
                correicoes.Add(-1, "<Nenhuma portaria encontrada>");
            }

            return correicoes;
        }

        public static List<Correicao> GetCorreicoes(string codigoLotacao)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicao = _dbcontext.Correicaos;
            // Returns inspections of every type for the lotação, in ascending order of number.
            return (from x in correicao where x.Cod_lotacao == codigoLotacao select x).OrderBy(x => x.Numero_correicao).ToList();
        }

        public static List<int> GetProcessosLote(int idCorreicao, int? lote)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var processos = _dbcontext.CorreicaoxProcessos;
            // Returns only the protocol numbers of the cases in this correicao that carry the
            // given lote value.
            return (from p in processos
                    where p.Numero_correicao == idCorreicao && p.Lote == lote
                    select p.Protocolo).ToList().ToList();
        }

        public static Correicao GetCorreicao(int idCorreicao)
        {
            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicao = _dbcontext.Correicaos;
            // Returns the inspection with this number, or null when none exists.
            return (from x in correicao
                    where x.Numero_correicao == idCorreicao
                    select x).FirstOrDefault();
        }
        #endregion

        #region ATUALIZAÇÕES

        /// <summary>
        /// Walks processosC and looks each case up by Protocolo and Numero_correicao. A case not
        /// yet stored is gathered for one batched insert at the end. A case already stored is
        /// updated at once through direct SQL commands. When vistos is set or codTipoAndamento is
        /// positive, the method also creates or updates a docket entry, and when lembrete is set it
        /// creates or updates a reminder.
        /// </summary>
        public static void SalvarCorreicao(ref List<CorreicaoxProcesso> processosC, bool lembrete, bool vistos, bool editando, int codTipoAndamento, byte confidencial,
                                           int codClasseImprensa, int codJuiz)
        {
            var dc = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            try
            {
                // Collects the new case rows, which are inserted together after the loop.
                List<CorreicaoxProcesso> Processos = new List<CorreicaoxProcesso>();

                // sql para atualizar
                string sqlProcesso = "";
                string sqlAnda = "";
                string sqlAlerta = "";
                object[] parametrosProcesso = null;
                object[] parametrosAnda = null;
                object[] parametrosAlerta = null;

                processosC.ForEach(proc =>
                {   // se for editar, carregar o existente e algumas propriedades para atualizar primeiro
                    var pr = (from x in dc.CorreicaoxProcessos where x.Protocolo == proc.Protocolo && x.Numero_correicao == proc.Numero_correicao select x).FirstOrDefault();

                    bool novoProcesso = false;
                    if (pr == null)
                    {
                        pr = new CorreicaoxProcesso();
                        // A case that is not yet stored is built from the caller's item, and the
                        // docket entry and reminder below are attached to it.
                        pr = proc.CloneEntity(true) as CorreicaoxProcesso;
                        novoProcesso = true;
                    }
                    else
                    {
                        sqlProcesso = @"Update CorreicaoxProcessos set Certificar={0}, obs={1}, cod_recomendacao={2}, Cod_situacao={3}, Cod_usuario={4}, 
                                                 expedirCarta={5}, expedirMandado={6}, expedirOficio={7} where Numero_correicao={8} and Protocolo={9}";
                        // Nullable flags are sent as 1 or 0, with null stored as 0, and a missing
                        // recommendation as 0, since ExecuteCommand cannot send a null. It turns
                        // the {n} placeholders into SQL parameters, so values are not spliced
                        // into the text.
                        parametrosProcesso = new object[] {
                        (proc.Certificar ?? false) == true ? 1 : 0, //0
                        proc.obs,  //1
                        proc.cod_recomendacao ?? 0, //2
                        proc.Cod_situacao, //3
                        proc.Cod_usuario,  //4
                        (proc.expedirCarta ?? false) == true ? 1 : 0,  //5
                        (proc.expedirMandado ?? false) == true ? 1 : 0,  //6
                        (proc.expedirOficio ?? false) == true ? 1 : 0, //7
                        proc.Numero_correicao, //8
                        proc.Protocolo }; //9

                        // The tracked copy is updated as well, because the docket entry and the
                        // reminder below read pr.obs as their text.
                        pr.Certificar = proc.Certificar;
                        pr.obs = proc.obs;
                        pr.cod_recomendacao = proc.cod_recomendacao;
                        pr.Cod_situacao = proc.Cod_situacao;
                        pr.Cod_usuario = proc.Cod_usuario;
                        pr.expedirCarta = proc.expedirCarta;
                        pr.expedirMandado = proc.expedirMandado;
                        pr.expedirOficio = proc.expedirOficio;
                        pr.expedirOutros = proc.expedirOutros;
                    }

                    //VISTOS DE C O R R E I Ç Ã O 
                    if (vistos || codTipoAndamento > 0)
                    {
                        // For a stored case, this reads the docket entry already linked to it,
                        // which may be null.
                        var andamento = pr.Andamento;
                        
                        if (andamento == null)
                            andamento = new Andamento();

                        andamento.Protocolo = pr.Protocolo;
                        andamento.visto_correicao = true;
                        // A codTipoAndamento of zero falls back to type 77 and forces
                        // confidentiality to Sim. Any other value keeps the caller's type and
                        // confidentiality. For example, vistos true with codTipoAndamento 0 gives
                        // type 77, marked confidential.
                        andamento.Cod_tipo_andamento = codTipoAndamento == 0 ? 77 : codTipoAndamento;
                        andamento.confidencial = codTipoAndamento == 0 ? (byte)Confidencialidade.Sim : confidencial;
                        andamento.Cod_lotacao = ApoloApp.CodigoLotacao;
                        andamento.Confirmado = true;
                        andamento.Cod_usuario = ApoloApp.CodigoUsuario;
                        andamento.Cod_usuario_confirmacao = ApoloApp.CodigoUsuario;
                        andamento.Cod_usuario_inclusao = ApoloApp.CodigoUsuario;
                        // Stores only the date, with no time of day.
                        andamento.Data_andamento = DateTime.Now.Date;
                        andamento.Descricao_ocorrencia = pr.obs;
                        andamento.Cod_juiz = codJuiz;
                        // Press publication defaults to off with class 0. It is switched on with
                        // the caller's class only when codClasseImprensa is positive.
                        andamento.Cod_Classe_Imprensa = 0;

                        andamento.Imprensa = false;
                        if (codClasseImprensa > 0)
                        {
                            andamento.Imprensa = true;
                            andamento.Cod_Classe_Imprensa = codClasseImprensa;
                        }

                        // For a new case the entry is attached to the entity and inserted with it;
                        // for an existing one the update command is prepared, and an entry the case
                        // lacks is first inserted on its own and linked to the case.
                        if (novoProcesso)
                        {
                            // The entry is attached to the new case, so the batched insert after
                            // the loop stores it along with the case.
                            pr.Andamento = andamento;
                        }
                        else
                        {
                            // A Chave_ocorrencia of zero means the entry has not been stored yet.
                            // The value returned by BizAndamento.InsertOrUpdateAndamento is
                            // written into the case's chave_and_vistos column.
                            if (andamento.Chave_ocorrencia == 0)
                                dc.ExecuteCommand("Update CorreicaoxProcessos set chave_and_vistos={0} where Numero_correicao={1} and Protocolo={2}",
                                    BizAndamento.InsertOrUpdateAndamento(andamento), pr.Numero_correicao, pr.Protocolo);
                            // Prepares the entry update keyed by Chave_ocorrencia. It runs
                            // together with the other commands at the end of this iteration.
                            sqlAnda = @"Update andamento set Cod_usuario={0}, 
                                                  Descricao_ocorrencia={1}, Cod_tipo_andamento={2}, Imprensa={3}, Cod_classe_imprensa={4},
                                                  confidencial={5} where Chave_ocorrencia={6}";
                            parametrosAnda = new object[] { ApoloApp.CodigoUsuario, pr.obs,
                               andamento.Cod_tipo_andamento, (andamento.Imprensa ? 1 : 0), andamento.Cod_Classe_Imprensa, andamento.confidencial, andamento.Chave_ocorrencia
                               };
                        }
                    }

                    //ALERTAS
                    if (lembrete)
                    {
                        // For a stored case, this reads the reminder already linked to it, which
                        // may be null.
                        var alerta = pr.Alertas_Processo;

                        if (alerta == null)
                        {
                            alerta = new Alertas_Processo();
                        }

                        alerta.Protocolo = pr.Protocolo;
                        // Reminders created here are always active, automatic, tied to no document
                        // and addressed to the current lotação.
                        alerta.Id_documento = 0;
                        alerta.Ativo = true;
                        alerta.Alerta = pr.obs;
                        alerta.Cod_Lotacao = ApoloApp.CodigoLotacao;
                        alerta.Cod_Lotacao_Destino = ApoloApp.CodigoLotacao;
                        alerta.Alerta_automatico = true;

                        // Like the docket entry, a new case carries its reminder through the
                        // entity, while an existing case has its text updated, and a reminder it
                        // lacks is first inserted on its own and linked to the case.
                        if (novoProcesso)
                        {
                            pr.Alertas_Processo = alerta;
                        }
                        else
                        {
                            // A Cod_Alerta of zero means the reminder is not stored yet. It is
                            // inserted through BizApolo.InserirAlerta, the first returned item
                            // supplies the code, and that code is written into the case's
                            // Chave_alerta column.
                            if (alerta.Cod_Alerta == 0)
                            {
                                alerta.Cod_Alerta = BizApolo.InserirAlerta(ApoloApp.GetConnection(), pr.Protocolo, ApoloApp.CodigoLotacao, pr.obs)[0].Cod_Alerta;
                                dc.ExecuteCommand("Update CorreicaoxProcessos set Chave_alerta={0} where Numero_correicao={1} and Protocolo={2}", alerta.Cod_Alerta, pr.Numero_correicao, pr.Protocolo);
                            }
                            // Prepares the update of the reminder text, keyed by the reminder
                            // code.
                            sqlAlerta = "Update Alertas_processo set Alerta={0} where Cod_alerta={1}";
                            parametrosAlerta = new object[] { pr.obs, alerta.Cod_Alerta };
                        }
                    }

                    //se for novo processo no correicao, incluir obj na lista 
                    if (novoProcesso)
                        Processos.Add(pr);
                    else
                    {
                        // se não, atualizar pelo sql query para evitar excesso de acesso
                        if (!string.IsNullOrEmpty(sqlAlerta))
                            dc.ExecuteCommand(sqlAlerta, parametrosAlerta);
                        // Runs the reminder, entry and case updates in that order. Each
                        // ExecuteCommand takes effect as soon as it is called, and no transaction
                        // is opened here, so cases handled before a failure stay updated.
                        if (!string.IsNullOrEmpty(sqlAnda))
                            dc.ExecuteCommand(sqlAnda, parametrosAnda);
                        if (!string.IsNullOrEmpty(sqlProcesso))
                            dc.ExecuteCommand(sqlProcesso, parametrosProcesso);
                    }

                });

                // Skips the insert entirely when every case in the list was already stored.
                if (Processos.Count() > 0)
                {
                    dc.CorreicaoxProcessos.InsertAllOnSubmit(Processos);
                    dc.CorreicaoxProcessos.Context.SubmitChanges();
                    // Flushes anything still pending on dc, including changes made to tracked rows
                    // of stored cases.
                    dc.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one SQL batch. It reads the inspection's lotação and period, using today as the
        /// end while Data_fim is null. It selects the open cases of that lotação distributed by the
        /// period's end whose last type is outside the listed codes. It then drops the cases that
        /// have an inspection-mark entry in the listed groups during the period with situacao 0,
        /// and joins descriptive data onto the rest.
        /// </summary>
        public static List<ProcessoxEscaninho> GetProcessosNaoCorreicionados(int numero_correicao)
        {
            var sql = string.Format(@"declare @codLotacao varchar(8)
                                    declare @dataInicio datetime
                                    declare @dataFim dateTime

                                    Select @codLotacao = c.Cod_lotacao, 
                                           @dataInicio = Data_inicio,
                                           @dataFim = IsNull(Cast(Data_fim as Date), CAST(GetDAte() as Date))  from Correicao c with (nolock) 
	                                           where c.Numero_correicao = {0}

                                    IF OBJECT_ID('tempdb..#processo') IS NOT NULL DROP TABLE #processo
                                    IF OBJECT_ID('tempdb..#correicionados') IS NOT NULL DROP TABLE #correicionados

                                    select p.Protocolo into #processo from Processo p with (nolock)
                                           where p.Cod_lotacao = @codLotacao
                                       and p.Data_encerramento is null 
                                       and p.Cod_ult_tipo_and_ab_bx not in (150, 218, 222, 215, 80) 
                                       and p.Data_Distribuicao <= @dataFim

                                    select distinct a.Protocolo, a.situacao into #correicionados from Andamento a with (nolock)
	                                    inner join Tipo_de_andamento ta with (nolock) on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
	                                    where a.Data_andamento 
	                                        between @dataInicio and @dataFim and a.Cod_lotacao = @codLotacao and 
		                                    a.visto_correicao = 1 and ta.Cod_grupo_andamento in (41,42,61,62,63,85)

                                    ;with ncorr as 
                                    (
	                                    select p.* from #processo p
	                                      left join #correicionados c on c.Protocolo = p.Protocolo and c.situacao = 0
	                                       where c.Protocolo is null 
                                    )
                                    Select p.Cod_Comarca, p.Tipo_Destinatario, p.Protocolo, cc.Desc_classe,  NumeroUnico, 
	                                       IsNull(Lotacao, 'Carga Externa') as Destinatario, Escaninho, p.sub_escaninho as SubEscaninho from ncorr pr
	                                    inner join Processo p with (nolock) on p.Protocolo = pr.Protocolo
	                                    inner join Lotacao l with (nolock) on l.Cod_lotacao = p.Cod_lotacao
	                                    inner join Escaninho e with (nolock) on e.Cod_escaninho = p.Cod_escaninho
	                                    JOIN Tipo_de_Processo t with (nolock) on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
	                                    JOIN Classes_cnj cc with (nolock) on t.seq_classe_cnj = cc.seq_classe
                                       order by Tipo_Destinatario, Destinatario, Protocolo", numero_correicao);

            // ExecuteQuery maps each returned column onto the ProcessoxEscaninho property of the
            // same name.
            var DB = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return (from p in DB.ExecuteQuery<ProcessoxEscaninho>(sql) select p).ToList();
        }

        /// <summary>
        /// Lists the cases of the inspection's lotação that have at least one inspection-mark entry
        /// in the listed groups within the period. ROW_NUMBER keeps only each case's earliest such
        /// entry, so every case appears once. For example, a case with entries on day 3 and day 7
        /// is listed from its day 3 row.
        /// </summary>
        public static List<ProcessoxEscaninho> GetProcessosCorreicionados(int numero_correicao)
        {
            var sql = string.Format(@";with prc as 
                            (
                                Select p.Cod_Comarca, p.Tipo_Destinatario, p.Protocolo, cc.Desc_classe,  NumeroUnico, 
	                                        IsNull(Lotacao, 'Carga Externa') as Destinatario, Escaninho, p.sub_escaninho as SubEscaninho,
	                                        ROW_NUMBER() OVER (PARTITION BY p.Protocolo order by a.Data_andamento) as r from Andamento a
                                    inner join Processo p on p.Protocolo = a.Protocolo
	                                inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
	                                inner join Escaninho e on e.Cod_escaninho = p.Cod_escaninho
	                                inner join Correicao c on c.Cod_lotacao = a.Cod_lotacao
                                    JOIN Tipo_de_Processo t on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
	                                JOIN Classes_cnj cc on t.seq_classe_cnj = cc.seq_classe
	                                left join Lotacao l on p.Cod_Destinatario = l.Cod_lotacao and p.Tipo_Destinatario = 1
	                            where  a.Data_andamento between c.Data_inicio and IsNull(Cast(Data_fim as Date), CAST(GetDAte() as Date)) and 
	                                    visto_correicao = 1 and 
	                                    ta.Cod_grupo_andamento in (41,42,61,62,63,85) and 
                                        c.Numero_correicao = {0}  
                            )
                            Select Protocolo,isnull(desc_classe, '') Desc_classe, NumeroUnico, Destinatario, Escaninho, SubEscaninho from prc
                            where r = 1
                            order by Tipo_Destinatario, Destinatario, Protocolo", numero_correicao);

            // A case whose destination does not match a lotação through the left join is shown as
            // 'Carga Externa'.
            var DB = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return (from p in DB.ExecuteQuery<ProcessoxEscaninho>(sql) select p).ToList();
        }

        /// <summary>
        /// Sets Data_Fim to the database server's current date and time. From then on, the portaria
        /// lists above no longer mark this inspection " [atual]".
        /// </summary>
        public static void EncerrarCorreicao(int numero_correicao)
        {
            var sql = string.Format("Update Correicao set Data_Fim = GetDate() where Numero_correicao = {0}", numero_correicao);
            var DB = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            DB.ExecuteCommand(sql);
        }
        #endregion

        public static Dictionary<int, string> GetCorreicaoUnificada(string codigoLotacao)
        {
            // Fetches the lotações unified with the given code. Contains on this array becomes an
            // IN list in the SQL.
            string[] lotacoes = BizApolo.GetListaLotacoesUnificadas(codigoLotacao).ToArray(); 

            var _dbcontext = new DL { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var correicao = _dbcontext.Correicaos;
            // Works like GetCorreicao(string), but accepts global inspections from any of the
            // unified lotações.
            var correicoes = (from x in correicao
                              where lotacoes.Contains(x.Cod_lotacao)
                                         && x.TipoCorreicao == (int)TipoCorreicao.Global
                              orderby x.Data_inicio descending
                              select x).ToDictionary(x => x.Numero_correicao,
                                      x => (x.Data_fim == null ? x.Portaria + " [atual]" : x.Portaria));

            if (correicoes.Count == 0)
            {
                // As in GetCorreicao(string), an empty result yields the single placeholder entry
                // -1.
                correicoes.Add(-1, "<Nenhuma portaria encontrada>");
            }

            return correicoes;
        }
    }
}
