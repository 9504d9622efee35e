/*
 * Manages inventories of the cases (Processo) held by a lotação. It opens and closes an
 * inventory's portaria, seeds one InventarioProcesso row per case with Status null, records each
 * scanned protocolo with a status, recomputes statuses in bulk, and reads counts and report
 * tables. Every method creates its own SQLMandadosDataContext on ApoloApp.GetConnection(), so
 * calls share no in-memory state and each write is committed within the call that makes it. The
 * rows that the Popular methods seed are the ones InventariarProtocolo later finds and updates,
 * and the ones the pending reports and counts filter on. The raw-SQL reports splice the inventory
 * id into the text and take the lotação codes as SqlParameters built by MontaParametrosLotacao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Core.Data;
using System.ServiceModel;
using TALNOBEX.Apolo.Model.MiniFluxo;
using TALNOBEX.Apolo.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Mixes static and instance methods. The class declares no fields, so an instance carries no
    /// state and serves only to reach the instance methods.
    /// </summary>
    class BizInventario
    {
        /// <summary>
        /// Joins inventory rows to Processo on protocolo and comarca. A null Protocolo or
        /// CodComarca is compared as 0, so such a row matches only a Processo keyed 0. Only status
        /// 2 or 3 is kept, and ordering by Status puts every 2 ("Inconsistente") before every 3
        /// ("Arquivamento"), each group sorted by protocolo.
        /// </summary>
        public static List<ProcessoGridModel> ProcessosInconsistentes(int idInventario)
        {
            // These local codes drive both the filter and the label; because the where clause
            // admits only these two values, every returned Status is one of the two texts.
            int statusInconsistente = 2;
            int statusArquivamento = 3;
            var contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();

            var processosInventarioInconsistentes = (from ip in contexto.InventarioProcessos
                                                     join p in contexto.Processos on new { prot = ip.Protocolo ?? 0, com = ip.CodComarca ?? 0 }
                                                       equals new { prot = p.Protocolo, com = p.Cod_comarca }
                                                     where ip.IDInventario == idInventario && (ip.Status == statusInconsistente || ip.Status == statusArquivamento)
                                                     orderby ip.Status, p.Protocolo
                                                     select new ProcessoGridModel
                                                     {
                                                         // Comarca is left empty, so callers get only número
                                                         // único, protocolo and status text from this list.
                                                         NumeroUnico = p.NumeroUnico,
                                                         Protocolo = ip.Protocolo.ToString(),
                                                         Comarca = "",
                                                         Status = ip.Status == statusInconsistente ? "Inconsistente" : ip.Status == statusArquivamento ? "Arquivamento" : "?"
                                                     }).ToList();
            return processosInventarioInconsistentes;
        }
        /// <summary>
        /// Rows are updated, not deleted. Each row of this inventory whose protocolo is a key gets
        /// that key's value as its new Status (a null value clears it), and is stamped with the
        /// current user and time. Keys with no row in the inventory change nothing.
        /// </summary>
        public static void ExcluirProtocolosDoInventario(int idInventario, Dictionary<int, int?> listaProtocolos)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            // Only the keys go into the query, because Contains on a List<int> translates to an
            // SQL IN list.
            List<int> ls = listaProtocolos.Select(x => x.Key).ToList();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // A null Protocolo is compared as 0, so a key of 0 would also pick up rows without a
            // protocolo. ToList loads the matches before ForEach mutates the tracked entities, and
            // the single SubmitChanges below writes them all.
            contexto.InventarioProcessos.Where(x => x.IDInventario == idInventario && ls.Contains(x.Protocolo ?? 0)).ToList().ForEach(x =>
               {
                   // The row got here because its protocolo is a key, and dictionary keys are
                   // unique, so this lookup finds exactly that entry. For example, {1234: 2} sets
                   // row 1234 to status 2.
                   x.Status = listaProtocolos.Where(z => z.Key == x.Protocolo).FirstOrDefault().Value;
                   x.Usuario = ApoloApp.CodigoUsuario;
                   x.DataVerificacao = DateTime.Now;
               });
            contexto.SubmitChanges();
        }
        /// <summary>
        /// With no id, closes any still-open inventory of the given lotações and inserts a new one.
        /// The new inventory belongs to ApoloApp.CodigoLotacao, not to codLotacao. With an id, it
        /// edits or closes that inventory. It returns the new or edited inventory, or null when the
        /// call closes one.
        /// </summary>
        public static Inventario SalvarPortaria(int? idInventario, string portaria, DateTime dataInicio, DateTime? dataFim, string[] codLotacao)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            Inventario inventario;
            if (idInventario == null)
            {
                // Builds ExecuteCommand placeholders, so ["A","B"] gives "{0},{1}" and the codes
                // travel as parameters. The length check skips the UPDATE for an empty array,
                // which would otherwise leave "in ()" in the SQL.
                string CodLotacoes = string.Join(",", codLotacao.Select((x, i) => "{" + i + "}").ToArray());
                if (codLotacao.Length > 0)
                    contexto.ExecuteCommand("UPDATE Inventario SET Data_fim = CURRENT_TIMESTAMP WHERE Data_fim is null and CodLotacao in (" + CodLotacoes + ")", codLotacao.Cast<object>().ToArray());
                // The UPDATE runs before this insert, so an open new inventory is never closed by
                // it.
                inventario = new Inventario { Data_inicio = dataInicio, Data_fim = dataFim, Portaria = portaria, IDUsuario = ApoloApp.CodigoUsuario, CodLotacao = ApoloApp.CodigoLotacao };
                contexto.Inventarios.InsertOnSubmit(inventario);
                contexto.SubmitChanges();
            }
            else
            {
                // An unknown id makes FirstOrDefault return null, and the assignments below then
                // throw NullReferenceException.
                inventario = contexto.Inventarios.Where(x => x.IDInventario == idInventario).FirstOrDefault();
                // Portaria text and start date change only while the call keeps the inventory
                // open. A call that passes dataFim closes it and leaves the stored portaria and
                // start date as they were.
                if (dataFim == null)
                {
                    inventario.Portaria = portaria;
                    inventario.Data_inicio = dataInicio;

                }
                // User and Data_fim are always written, so passing dataFim null to an existing
                // inventory also reopens it.
                inventario.IDUsuario = ApoloApp.CodigoUsuario;
                inventario.Data_fim = dataFim;
                contexto.SubmitChanges();
                // The changes are already saved; null tells the caller that no inventory is active
                // any more.
                if (dataFim != null) return null;
            }
            return inventario;
        }
        /// <summary>
        /// Reads Comarca from the first Parametros row. With no row, FirstOrDefault yields null and
        /// the member access throws.
        /// </summary>
        public string GetComarca()
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            return contexto.Parametros.FirstOrDefault().Comarca;
        }
        /// <summary>
        /// Lists rows of this inventory still at Status null. It keeps those whose Processo is at a
        /// Lotacao destination (Tipo_Destinatario 1) whose code or Cod_Lotacao_Prod is in
        /// idLotacao, with class and last andamento. A case with no destination lotação is compared
        /// as '0'. The inner joins drop cases lacking a process type, CNJ class or last andamento.
        /// </summary>
        public DataSetInventario.InventarioPendenteDataTable GetInventarioProcessosPendentes(int idInventario, string[] idLotacao)
        {
            var parametros = new List<SqlParameter>();
            // Fills parametros with @codLotacao0, @codLotacao1 … and returns those names joined by
            // commas, ready to splice into the IN lists.
            string lotacao = MontaParametrosLotacao(idLotacao, parametros);
            //Dentro da lotção                   
            string sql = @"SELECT i.Protocolo, isnull(cc.desc_classe, '')  Tipo_processo, cast(isnull(Data_andamento, '') as date) Data_andamento, Tipo_andamento
                            FROM InventarioProcesso i
                            inner join Inventario inv on i.IdInventario = inv.IdInventario
                            JOIN Processo p WITH(NOLOCK)on p.Protocolo = i.Protocolo and p.Cod_Comarca = i.CodComarca
                            JOIN Tipo_de_Processo t on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
                            JOIN Classes_cnj cc on t.seq_classe_cnj = cc.seq_classe
                            JOIN Andamento a WITH(NOLOCK) on a.Chave_ocorrencia = p.Chave_ult_and and p.Protocolo = a.Protocolo and a.Cod_Comarca = p.Cod_Comarca
                            JOIN Tipo_de_andamento ta on ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                            left join Lotacao l on l.Cod_lotacao = p.Cod_Destinatario and p.Tipo_Destinatario = 1
                            WHERE i.IDInventario = @idInventario and(IsNull(l.Cod_lotacao, '0') in ({@lotacao}) or IsNull(l.Cod_Lotacao_Prod, '0') in ({@lotacao}))
                            AND i.Status is null 
                            ORDER BY Tipo_andamento, i.Protocolo"
                .Replace("@idInventario", idInventario.ToString())
                .Replace("{@lotacao}", lotacao);
            DataSetInventario.InventarioPendenteDataTable dt = new DataSetInventario.InventarioPendenteDataTable();
            // The parameters collected by MontaParametrosLotacao go with the SQL, so the lotação
            // codes bind to the @codLotacaoN names spliced in above.
            DataAccessHelper.FillDataByTransactSQL(dt, sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dt;
        }
        /// <summary>
        /// Counts cases of this inventory, per Destino label, whose Processo.Cod_lotacao is in the
        /// list. A case is counted when it is currently away from those lotações (both destination
        /// code and Prod code outside the list) or its last andamento code is 80, 150 or 218. The
        /// where on ip.IDInventario makes the left join to InventarioProcesso act as an inner one.
        /// The join uses protocolo only.
        /// </summary>
        public DataSetInventario.InventarioPorDestinatarioAgrupadoDataTable GetInventarioProcessosPendentesAgrupado(int idInventario, string[] idLotacao)
        {
            var parametros = new List<SqlParameter>();
            string lotacao = MontaParametrosLotacao(idLotacao, parametros);
            // Labels are chosen by the CASE in order. With Tipo_Destinatario 1 and code 80 the
            // label is 'Arquivo Provisório'; with 1 and 150 or 218 it is 'Segunda Instância'. With
            // 2 and code 150 it is 'Em Carga com E/A/P Baixados', and with 2 and any other code
            // 'Em Carga com Advogados'. Otherwise the label is the destination lotação's name, or
            // the placeholder when none is joined. Only Destino and its count leave the CTE.
            string sql = @"with p as (Select ip.Protocolo, cc.desc_classe as Tipo_processo, convert(varchar(200), cast(isnull(a.Data_andamento, '') as date), 103) Data_andamento,
	                        (case 
		                        when Cod_ult_tipo_and_ab_bx in (80) and Tipo_Destinatario = 1 then 'Arquivo Provisório'
		                        when Cod_ult_tipo_and_ab_bx in (150, 218) and Tipo_Destinatario = 1 then 'Segunda Instância'
								when tipo_destinatario = 2 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Advogados'
		                        when tipo_destinatario = 3 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Entidades'
		                        when tipo_destinatario = 4 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Partes'
								when Tipo_Destinatario in (2, 3, 4) and p.Cod_ult_tipo_and_ab_bx in (80, 150, 218) then 'Em Carga com E/A/P Baixados' 
		                        else isnull(l.Lotacao, '[Lotação de destino não definida]') end) as Destino,
                            (case when Tipo_Destinatario = 1 then Tipo_andamento
	                              when Tipo_Destinatario = 2 then Nome_advogado
	                              when Tipo_Destinatario = 3 then Nome_Entidade
		                          when Tipo_Destinatario = 4 then Nome_parte else '' end) as DestinoEspecifico,
                            (case when Tipo_Destinatario = 1 then 'Último Andamento'
	                              when Tipo_Destinatario = 2 then 'Nome do Advogado'
	                              when Tipo_Destinatario = 3 then 'Nome da Entidade'
		                          when Tipo_Destinatario = 4 then 'Nome da Parte' else '' end) as Cabecalho
                        from Processo p
						left join InventarioProcesso ip on ip.Protocolo = p.Protocolo  
						left join Inventario i on i.IDInventario = ip.IDInventario 
                        left join Lotacao l on p.Cod_Destinatario = l.Cod_lotacao and Tipo_Destinatario = 1
                        LEFT JOIN Tipo_de_Processo t on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
                        LEFT JOIN Classes_cnj cc on t.seq_classe_cnj = cc.seq_classe
                        LEFT JOIN Andamento a WITH(NOLOCK) on a.Chave_ocorrencia = p.Chave_ult_and and p.Protocolo = a.Protocolo and a.Cod_Comarca = p.Cod_Comarca
                        LEFT JOIN Tipo_de_andamento ta on ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                        LEFT JOIN Advogado ad on cast(ad.Cod_advogado as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 2
                        LEFT JOIN Outras_Entidades oe on cast(oe.Cod_entidade as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 3 
                        LEFT JOIN Parte pa on cast(pa.Cod_parte as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 4
                        where
						   p.Cod_lotacao in (@idLotacao) and 
                                ip.IDInventario = @idInventario and 
						        (IsNull(l.Cod_lotacao, '0') not in (@idLotacao) or p.Cod_ult_tipo_and_ab_bx in (80,150,218)) and
		                        (IsNull(l.Cod_Lotacao_Prod, '0') not in (@idLotacao) or p.Cod_ult_tipo_and_ab_bx in (80,150,218)))
                       select Destino, count(*) as  qtde from p group by Destino"
                .Replace("@idInventario", idInventario.ToString())
                .Replace("@idLotacao", lotacao);
            DataSetInventario.InventarioPorDestinatarioAgrupadoDataTable dt = new DataSetInventario.InventarioPorDestinatarioAgrupadoDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dt;
        }
        /// <summary>
        /// Row-per-case form of the grouped query, with the same Destino, DestinoEspecifico and
        /// Cabecalho logic. Two further filters apply. The destination must be a non-lotação or a
        /// lotação with Cod_tipo_lotacao above 2, and the case's current carga must be dated before
        /// the inventory's start. A case with no carga gives a NULL date, which fails that
        /// comparison and drops out. Rows come ordered by Destino.
        /// </summary>
        public DataSetInventario.InventarioPorDestinatarioDataTable GetInventarioNaLotacao(int idInventario, string[] idLotacao)
        {
            var parametros = new List<SqlParameter>();
            string lotacao = MontaParametrosLotacao(idLotacao, parametros);
            //Que estão na lotação
            string sql = @"Select ip.Protocolo, cc.desc_classe as Tipo_processo, convert(varchar(200), cast(isnull(a.Data_andamento, '') as date), 103) Data_andamento,
	                        (case 
		                        when Cod_ult_tipo_and_ab_bx in (80) and Tipo_Destinatario = 1 then 'Arquivo Provisório'
		                        when Cod_ult_tipo_and_ab_bx in (150, 218) and Tipo_Destinatario = 1 then 'Segunda Instância'
								when tipo_destinatario = 2 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Advogados'
		                        when tipo_destinatario = 3 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Entidades'
		                        when tipo_destinatario = 4 and p.Cod_ult_tipo_and_ab_bx not in (80, 150, 218) then 'Em Carga com Partes'
								when Tipo_Destinatario in (2, 3, 4) and p.Cod_ult_tipo_and_ab_bx in (80, 150, 218) then 'Em Carga com E/A/P Baixados' 
		                        else isnull(l.Lotacao, '[Lotação de destino não definida]') end) as Destino,
                            (case when Tipo_Destinatario = 1 then Tipo_andamento
	                              when Tipo_Destinatario = 2 then Nome_advogado
	                              when Tipo_Destinatario = 3 then Nome_Entidade
		                          when Tipo_Destinatario = 4 then Nome_parte else '' end) as DestinoEspecifico,
                            (case when Tipo_Destinatario = 1 then 'Último Andamento'
	                              when Tipo_Destinatario = 2 then 'Nome do Advogado'
	                              when Tipo_Destinatario = 3 then 'Nome da Entidade'
		                          when Tipo_Destinatario = 4 then 'Nome da Parte' else '' end) as Cabecalho
                        from Processo p
						left join InventarioProcesso ip on ip.Protocolo = p.Protocolo  
						left join Inventario i on i.IDInventario = ip.IDInventario 
                        left join Lotacao l on p.Cod_Destinatario = l.Cod_lotacao and Tipo_Destinatario = 1
                        LEFT JOIN Tipo_de_Processo t on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
                        LEFT JOIN Classes_cnj cc on t.seq_classe_cnj = cc.seq_classe
                        LEFT JOIN Andamento a WITH(NOLOCK) on a.Chave_ocorrencia = p.Chave_ult_and and p.Protocolo = a.Protocolo and a.Cod_Comarca = p.Cod_Comarca
                        LEFT JOIN Tipo_de_andamento ta on ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                        LEFT JOIN Advogado ad on cast(ad.Cod_advogado as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 2
                        LEFT JOIN Outras_Entidades oe on cast(oe.Cod_entidade as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 3 
                        LEFT JOIN Parte pa on cast(pa.Cod_parte as varchar) = p.Cod_Destinatario and Tipo_Destinatario = 4
                        LEFT JOIN Cargas c on c.Seq_carga = p.Seq_carga
                        where
						   p.Cod_lotacao in (@idLotacao) and 
                                ip.IDInventario = @idInventario and 
						        (IsNull(l.Cod_lotacao, '0') not in (@idLotacao) or p.Cod_ult_tipo_and_ab_bx in (80,150,218)) and
		                        (IsNull(l.Cod_Lotacao_Prod, '0') not in (@idLotacao) or p.Cod_ult_tipo_and_ab_bx in (80,150,218))
                                and (Tipo_Destinatario > 1 or l.Cod_tipo_lotacao > 2) 
                                and cast(c.Data as Date) < i.Data_inicio
                                order by Destino"
                .Replace("@idInventario", idInventario.ToString())
                .Replace("@idLotacao", lotacao);
            DataSetInventario.InventarioPorDestinatarioDataTable dt = new DataSetInventario.InventarioPorDestinatarioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dt;
        }
        /// <summary>
        /// Lists rows still at Status null whose case is currently at a lotação (or its Prod code)
        /// in the list, with lotação name, escaninho and sub-escaninho. The inner join to Escaninho
        /// drops cases without one, and Processo is matched on protocolo alone. Rows come ordered
        /// by lotação then protocolo.
        /// </summary>
        public DataSetInventario.InventarioLancamentoObrigatorioDataTable GetInventarioLancamentoObrigatorio(int idInventario, string[] idLotacao)
        {
            var parametros = new List<SqlParameter>();
            string lotacao = MontaParametrosLotacao(idLotacao, parametros);
            string sql = @"Select p.Protocolo,isnull(cc.desc_classe, '') Tipo_processo, Lotacao, Escaninho, p.sub_escaninho as SubEscaninho
                            from Inventario i
                            join InventarioProcesso ip on ip.IDInventario = i.IDInventario
                            join Processo p on ip.Protocolo = p.Protocolo
                            join Escaninho e on e.Cod_escaninho = p.Cod_escaninho
                            left join Lotacao l on p.Cod_Destinatario = l.Cod_lotacao and p.Tipo_Destinatario = 1
                            LEFT JOIN Tipo_de_Processo t on p.Cod_tipo_processo = t.Cod_tipo_processo and p.Cod_tipo_feito = t.Cod_tipo_feito
                            LEFT JOIN Classes_cnj cc on t.seq_classe_cnj = cc.seq_classe
                                   where  
	                               Status is null 
	                               and (l.Cod_lotacao in (@lotacao) or l.Cod_Lotacao_Prod in (@lotacao))
	                               and i.IDInventario = @idInventario
                            --group by Tipo_Destinatario, Lotacao
                            order by lotacao, protocolo"
                .Replace("@idInventario", idInventario.ToString())
                .Replace("@lotacao", lotacao);
            DataSetInventario.InventarioLancamentoObrigatorioDataTable dt = new DataSetInventario.InventarioLancamentoObrigatorioDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, sql.ToString(), ApoloApp.GetConnection(), parametros.ToArray());
            return dt;
        }
        /// <summary>
        /// Per natureza (blank natureza becomes 'Outros Procedimentos'), counts inventory rows with
        /// status 1 as lancado and every other status, null included, as nlancado, plus the total.
        /// Only classes listed in ProcedimentoClasses take part.
        /// </summary>
        public List<InventarioLancamentoObrigatorio1DataTable> GetInventarioLancamentoObrigatorio1(int idInventario)
        {
            string sql = @";with pp as
                            (
                                select cc.seq_classe, 
                                    case when len(natureza) = 0 then 'Outros Procedimentos' else natureza end as descricao from Classes_CNJ cc
                                inner join ProcedimentoClasses pc on pc.seq_classe = cc.seq_classe
                            )
                            select Descricao, 
                                   sum(case when status = 1 then 1 else  0 end) as lancado, 
                                   sum(case when IsNull(status,0) <> 1 then 1 else  0 end) as nlancado, 
                           count(*) as total from pp
                              inner join Tipo_de_Processo tp on pp.seq_classe = tp.Seq_classe_cnj
                              inner join Processo p on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
                              inner join InventarioProcesso ip on ip.Protocolo = p.Protocolo
                             where ip.IDInventario = @idInventario 
                            group by descricao".Replace("@idInventario", idInventario.ToString());
            // This constructor takes the connection string directly. ExecuteQuery fills
            // InventarioLancamentoObrigatorio1DataTable by matching column names to properties;
            // seq_classe_pai is not selected and so stays 0.
            SQLMandadosDataContext contexto = new SQLMandadosDataContext(ApoloApp.GetConnection());
            return contexto.ExecuteQuery<InventarioLancamentoObrigatorio1DataTable>(sql).ToList();
        }
        public DataSetInventario.InventarioInconsistenteDataTable GetInventarioProcessosInconsistentes(int idInventario)
        {
            // Uses the typed adapter's own GetData query for inconsistent rows. The connection
            // string is replaced before the call so the adapter targets the application database.
            TALNOBEX.Apolo.Core.Data.DataSetInventarioTableAdapters.InventarioInconsistenteTableAdapter table = new TALNOBEX.Apolo.Core.Data.DataSetInventarioTableAdapters.InventarioInconsistenteTableAdapter();
            table.Connection.ConnectionString = ApoloApp.GetConnection();
            return table.GetData(idInventario);
        }
        public int AnaliticoTotalPendentesGeral(int IDInventario)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // Counts rows at status 60 whose case is with a non-lotação destination
            // (Tipo_Destinatario above 1). Status 60 is written by AtualizaInconsistentes, and the
            // join to Processo1s is on protocolo only.
            return (from ip in contexto.InventarioProcessos
                    join p in contexto.Processo1s on ip.Protocolo equals p.Protocolo
                    where ip.IDInventario == IDInventario && p.Tipo_Destinatario > 1 && ip.Status == 60
                    select ip).Count();
        }
        public int AnaliticoTotalInconsistentes(int IDInventario)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // Counts Inconsistente rows whose case sits at a lotação destination. The join uses
            // protocolo and comarca, with nulls compared as 0 as elsewhere.
            return (from i in contexto.InventarioProcessos
                    join p in contexto.Processos on new { prot = i.Protocolo ?? 0, com = i.CodComarca ?? 0 } equals new { prot = p.Protocolo, com = p.Cod_comarca }
                    where i.IDInventario == IDInventario && p.Tipo_Destinatario == (int)EnumTipoDestinatario.Lotacao && i.Status == (int)StatusInventario.Inconsistente
                    select i).Count();
        }
        public int AnaliticoTotalLancado(int IDInventario)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // Counts every row marked Verificado or Inconsistente, with no join to Processo, so
            // the destination does not matter here.
            return contexto.InventarioProcessos.Where(i => i.IDInventario == IDInventario && (i.Status == (int)StatusInventario.Verificado || i.Status == (int)StatusInventario.Inconsistente)).Count();
        }
        /// <summary>
        /// Cases of the inventory not yet scanned (Status null) that are at the inventory's own
        /// lotação (destination type 1), counted per destination.
        /// </summary>
        public List<ProcessoPendenteNaLotacao> ProcessosPendentesNaLotacao(int IDInventario)
        {
            Inventario inventario = GetInventario(IDInventario);
            // When the inventory is not found, a one-element array holding null is passed on
            // instead of its lotação.
            return ProcessosPendentesNaLotacao(IDInventario, new string[] { inventario != null ? inventario.CodLotacao : null });
        }
        /// <summary>
        /// Same as above, for cases at any of the given lotações.
        /// </summary>
        public List<ProcessoPendenteNaLotacao> ProcessosPendentesNaLotacao(int IDInventario, string[] idLotacao)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // Grouping by the pair (Tipo_Destinatario, Cod_Destinatario) gives one entry per
            // destination lotação, since Tipo is fixed to Lotacao by the filter. Nothing pending
            // gives an empty list.
            return (from i in contexto.InventarioProcessos
                    join p in contexto.Processos on new { prot = i.Protocolo ?? 0, com = i.CodComarca ?? 0 } equals new { prot = p.Protocolo, com = p.Cod_comarca }
                    where i.IDInventario == IDInventario && i.Status == null && p.Tipo_Destinatario == (int)EnumTipoDestinatario.Lotacao && idLotacao.Contains(p.Cod_Destinatario)
                    group i by new { p.Tipo_Destinatario, p.Cod_Destinatario } into g
                    select new ProcessoPendenteNaLotacao { Qtde = g.Count(), Tipo_Destinatario = g.Key.Tipo_Destinatario, Lotacao = g.Key.Cod_Destinatario }).ToList();
        }
        public int AnaliticoTotalPendentesSomenteNaLotacao(int IDInventario, string[] idLotacao)
        {
            // An empty list sums to 0.
            return ProcessosPendentesNaLotacao(IDInventario, idLotacao).Sum(x => x.Qtde);
        }
        /// <summary>
        /// The case already scanned (Status set) in this inventory of the given lotações, or null.
        /// </summary>
        public static ProcessoGridModel BuscaProcessoNaLotacaoInventario(int Protocolo, string[] CodLotacao, int IDInventario)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();

            // A row with no CodLotacao passes the lotação filter for any list. The joins to
            // Processo and Comarcas mean a row whose case or comarca is missing gives null. ToList
            // loads every match and the first is used.
            var processo = (from i in contexto.InventarioProcessos
                            join p in contexto.Processos on new { prot = i.Protocolo ?? 0, com = i.CodComarca ?? 0 } equals new { prot = p.Protocolo, com = p.Cod_comarca }
                            join c in contexto.Comarcas on p.Cod_comarca equals c.Cod_Comarca
                            where i.IDInventario == IDInventario && i.Protocolo == Protocolo && i.Status != null && (i.CodLotacao == null || CodLotacao.Contains(i.CodLotacao))
                            select new
                            {
                                p.Protocolo,
                                c.DescComarca,
                                p.NumeroUnico,
                                i.DescricaoStatus
                            }).ToList().FirstOrDefault();

            if (processo == null)
                return null;
            return new ProcessoGridModel
            {
                Comarca = processo.DescComarca,
                Protocolo = processo.Protocolo.ToString(),
                NumeroUnico = processo.NumeroUnico,
                Status = processo.DescricaoStatus
            };
        }
        /// <summary>
        /// True when any Processo with this protocolo, in any comarca, is flagged Virtual.
        /// </summary>
        public static bool ProcessoIsVirtual(int Protocolo)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            return contexto.Processos.Where(p => p.Protocolo == Protocolo && p.Virtual == true).Count() > 0;
        }

        /// <summary>
        /// Lists every row of the inventory not at status 1, null included, with natureza, CNJ
        /// class, escaninho and sub-escaninho. Rows are ordered by natureza then protocolo. Because
        /// the where excludes status 1, the lancado column is always 'Não' here.
        /// </summary>
        internal List<InventarioTipoProcedimento> GetInventarioTipoProcedimento(int iDInventario)
        {
            // string.Format splices the integer id into {0}; the SQL contains no other braces, so
            // nothing else is formatted.
            string sql = string.Format(@"with pp as 
                            (
                               select cc.seq_classe_pai, cc.seq_classe, 
                               case when len(natureza) = 0 then 'Outros Procedimentos' else natureza end descricao from Classes_CNJ cc
                                  inner join ProcedimentoClasses pc on pc.seq_classe = cc.seq_classe
                            )
                            select Descricao, p.protocolo, desc_classe, escaninho, sub_escaninho,
                                (case when status = 1 then 'Sim' else  'Não' end) as lancado 
                                 from pp
                                inner join Tipo_de_Processo tp on pp.seq_classe = tp.Seq_classe_cnj
                                inner join Processo p on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
	                            inner join Classes_CNJ cc on cc.seq_classe = tp.Seq_classe_cnj
	                            inner join Escaninho e on e.Cod_escaninho = p.Cod_escaninho
                                inner join InventarioProcesso ip on ip.Protocolo = p.Protocolo
                                where ip.IDInventario = {0} and IsNull(status,0) <> 1 
                            order by 1, 2", iDInventario);
            SQLMandadosDataContext contexto = new SQLMandadosDataContext(ApoloApp.GetConnection());
            return contexto.ExecuteQuery<InventarioTipoProcedimento>(sql).ToList();
        }
        /// <summary>
        /// Row shape for ExecuteQuery; each property name must match a column name in
        /// GetInventarioTipoProcedimento's select for the value to be filled.
        /// </summary>
        public class InventarioTipoProcedimento
        {
            public string descricao { get; set; }
            public int protocolo { get; set; }
            public string desc_classe { get; set; }
            public string escaninho { get; set; }
            public string sub_escaninho { get; set; }
            public string lancado { get; set; }
        }
        /// <summary>
        /// Row shape for GetInventarioLancamentoObrigatorio1. Its query returns descricao, lancado,
        /// nlancado and total, but not seq_classe_pai.
        /// </summary>
        public class InventarioLancamentoObrigatorio1DataTable
        {
            public int seq_classe_pai { get; set; }
            public string descricao { get; set; }
            public int lancado { get; set; }
            public int nlancado { get; set; }
            public int total { get; set; }
        }

        /// <summary>
        /// Looks the case up in Processo itself, not in the inventory. It matches a non-virtual
        /// case with this protocolo registered to one of the lotações, and the first match across
        /// comarcas wins. Status is left unset in the result.
        /// </summary>
        public static ProcessoGridModel BuscaProcessoNaLotacaoProcesso(int Protocolo, string[] CodLotacao)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();

            var processo = (from p in contexto.Processos
                            join c in contexto.Comarcas on p.Cod_comarca equals c.Cod_Comarca
                            where p.Protocolo == Protocolo && CodLotacao.Contains(p.Cod_lotacao) //Faz a busca na própria lotacao
                            && p.Virtual== false
                            select new
                            {
                                p.Protocolo,
                                p.Cod_comarca,
                                c.DescComarca,
                                p.NumeroUnico
                            }).ToList().FirstOrDefault();

            if (processo == null)
                return null;
            return new ProcessoGridModel
            {
                Comarca = processo.DescComarca,
                Protocolo = processo.Protocolo.ToString(),
                NumeroUnico = processo.NumeroUnico
            };
        }
        /// <summary>
        /// Returns the open inventory (Data_fim null) of the lotação. If several are open, the one
        /// with the highest id wins; with none, the result is null.
        /// </summary>
        public static Inventario GetInventarioAtivo(string CodLotacao)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            return contexto.Inventarios.Where(x => x.CodLotacao == CodLotacao && x.Data_fim == null).OrderByDescending(x => x.IDInventario).FirstOrDefault();
        }
        public static Inventario GetInventario(int IDInventario)
        {
            // The object initializer sets the connection string on the context's existing
            // Connection before the query runs.
            var contexto = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return contexto.Inventarios.Where(x => x.IDInventario == IDInventario).FirstOrDefault();
        }
        /// <summary>
        /// Records one scanned protocolo in the inventory and reports the outcome. A protocolo that
        /// already has a row under one of the lotações is updated there. A row at Status null
        /// becomes Verificado; a row with a status is re-evaluated from the case's current state. A
        /// protocolo without a row is refused when the inventory is closed. Otherwise it is
        /// inserted as a new row when the case belongs to the lotações, or reported as
        /// ProtocoloInexistente.
        /// </summary>
        public static RespostaInsercao InventariarProtocolo(int protocolo, string[] CodLotacao, int CodUsuario, int IDInventario)
        {

            int codigoArquivamento = 80;
            var contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            var param = contexto.Parametros.FirstOrDefault();
            // The comarca comes from the first Parametros row, or 0 without one. It is used only
            // for a newly inserted row.
            int? CodComar = param == null ? 0 : param.Cod_comarca;
            bool podeAtualizarlancamento = true;
            InventarioProcesso jaLancado;
            // First throws InvalidOperationException for an unknown inventory id. DataFim is
            // reused further down for the case's Data_encerramento.
            var DataFim = contexto.Inventarios.Where(x => x.IDInventario == IDInventario).First().Data_fim;
            if (DataFim != null)
                podeAtualizarlancamento = false;
            // A row whose CodLotacao is null never satisfies Contains here, so such a row is not
            // found and the code goes on to the insert path.
            jaLancado = contexto.InventarioProcessos.Where(p => p.Protocolo == protocolo && CodLotacao.Contains(p.CodLotacao) && p.IDInventario == IDInventario).FirstOrDefault();
            if (jaLancado != null)
            {
                if (jaLancado.Status != null)
                {
                    // Outros is only a starting value; one of the four branches below always
                    // replaces it.
                    StatusInventario novoStatus = StatusInventario.Outros;
                    var processoRecuperado =
                        contexto.Processos
                            .Where(x => CodLotacao.Contains(x.Cod_lotacao) && x.Protocolo == protocolo).FirstOrDefault();
                    if (processoRecuperado == null)
                        throw new Exception(string.Format("Processo não encontrado na tabela de Processo. Protocolo: {0},  CodLotacao: {1}", protocolo, CodLotacao));
                    // Branch order decides the result. A closed case is Inconsistente whatever its
                    // last andamento: for example, Data_encerramento set with code 80 gives
                    // Inconsistente, not Arquivamento.
                    DataFim = processoRecuperado.Data_encerramento;

                    if (DataFim != null)
                    {
                        novoStatus = StatusInventario.Inconsistente;
                    }
                    else if (processoRecuperado.cod_ult_tipo_and_ab_bx == 80)
                    {
                        novoStatus = StatusInventario.Arquivamento;
                    }
                    else if (new int[] { 150, 218 }.Contains(processoRecuperado.cod_ult_tipo_and_ab_bx.GetValueOrDefault()))
                    {
                        novoStatus = StatusInventario.SegundaInstancia;
                    }
                    else
                    {
                        novoStatus = StatusInventario.Verificado;
                    }
                    // Re-reads the row joined to its case by protocolo and comarca. Its Status is
                    // what the new status is compared against below.
                    var jaLancadonovalista =
                        (from ip in contexto.InventarioProcessos
                         join p in contexto.Processos on new { prot = ip.Protocolo ?? 0, com = ip.CodComarca ?? 0 } equals new { prot = p.Protocolo, com = p.Cod_comarca }
                         where ip.IDInventario == IDInventario && ip.Protocolo == protocolo
                         select new
                         {
                             p.Data_encerramento,
                             ip.Status,
                             p.cod_ult_tipo_and_ab_bx
                         }).FirstOrDefault();

                    // Verificado can always replace the stored status. Arquivamento and
                    // Inconsistente can replace it only when the row is not Excluido. A
                    // SegundaInstancia result never passes this test, so it ends at
                    // ProcessoJaLancado.
                    if (novoStatus == StatusInventario.Verificado ||
                        (jaLancadonovalista.Status != (int)StatusInventario.Excluido &&
                        (novoStatus == StatusInventario.Arquivamento || novoStatus == StatusInventario.Inconsistente)))
                    {
                        // A status that is already stored causes no write and falls through to
                        // ProcessoJaLancado.
                        if (jaLancadonovalista.Status != (int)novoStatus)
                        {
                            jaLancado.Status = (int)novoStatus;
                            jaLancado.DataVerificacao = DateTime.Now;
                            jaLancado.Usuario = CodUsuario;
                            contexto.SubmitChanges();

                            switch (novoStatus)
                            {
                                case StatusInventario.Verificado:
                                case StatusInventario.SegundaInstancia:
                                    return RespostaInsercao.ProcessoLancado_EAtualizadoParaVerificado;
                                case StatusInventario.Arquivamento:
                                    return RespostaInsercao.ProcessoLancado_EAtualizadoParaArquivamento;
                                case StatusInventario.Inconsistente:
                                    return RespostaInsercao.ProcessoLancado_EAtualizadoParaInconsistente;
                                default:
                                    break;
                            }
                        }
                    }
                    // Reached when the status is unchanged or when the rule above refused the
                    // update.
                    return RespostaInsercao.ProcessoJaLancado;
                }
                else
                {
                    // The first scan of a seeded row sets Verificado without looking at the case's
                    // state. This also happens when the inventory is closed, because
                    // podeAtualizarlancamento is checked only after this branch.
                    jaLancado.Status = (int)StatusInventario.Verificado;
                    jaLancado.DataVerificacao = DateTime.Now;
                    jaLancado.Usuario = CodUsuario;
                    contexto.SubmitChanges();
                    return RespostaInsercao.ProcessoLancadoComoVerificado;
                }
            }
            // A closed inventory refuses only protocolos that have no row yet.
            if (!podeAtualizarlancamento)
                return RespostaInsercao.NaoPodeLancarForaDaListagem;

            //PNV
            Processo processoNaoEncontrado = contexto.Processos.Where(x => CodLotacao.Contains(x.Cod_lotacao) && x.Protocolo == protocolo).FirstOrDefault();
            if (processoNaoEncontrado == null)
                return RespostaInsercao.ProtocoloInexistente;
            // Status 3 when the last andamento code equals codigoArquivamento, otherwise 2. For
            // example, code 80 stores 3 and returns ProcessoArquivamento, while code 150 stores 2
            // and returns ProcessoLancadoComoInconsistente. CodComarca comes from Parametros, not
            // from the case.
            InventarioProcesso ipp = new InventarioProcesso
            {
                Usuario = CodUsuario,
                Protocolo = processoNaoEncontrado.Protocolo,
                CodComarca = CodComar,
                CodLotacao = processoNaoEncontrado.Cod_lotacao,
                Status = processoNaoEncontrado.cod_ult_tipo_and_ab_bx == codigoArquivamento ? 3 : 2,
                DataCadastro = DateTime.Now,
                DataVerificacao = DateTime.Now,
                IDInventario = IDInventario
            };
            contexto.InventarioProcessos.InsertOnSubmit(ipp);
            contexto.SubmitChanges();
            if (processoNaoEncontrado.cod_ult_tipo_and_ab_bx == codigoArquivamento)
            {
                return RespostaInsercao.ProcessoArquivamento;
            }
            return RespostaInsercao.ProcessoLancadoComoInconsistente;
        }
        /// <summary>
        /// Returns the protocolo's rows in every inventory for that comarca; the list is empty when
        /// there are none.
        /// </summary>
        public static List<InventarioProcesso> Busca(int Protocolo, int CodComarca)
        {
            var contexto = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return contexto.InventarioProcessos.Where(c => c.Protocolo == Protocolo && c.CodComarca == CodComarca).ToList();
        }

        /// <summary>
        /// Lists the lotação's inventories newest first. Nome is the id left-padded to two digits
        /// plus the portaria: id 7 with "P-1" gives "07 =&gt; P-1", while id 123 stays "123 =&gt;
        /// …".
        /// </summary>
        public static List<Portaria> ListaPortarias(string CodLotacao)
        {
            var contexto = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var portarias = (from x in contexto.Inventarios
                             where x.CodLotacao == CodLotacao
                             orderby x.IDInventario descending
                             select new Portaria
                             {
                                 Id = x.IDInventario,
                                 Nome = x.IDInventario.ToString().PadLeft(2, '0') + " => " + x.Portaria
                             }).ToList();

            if (portarias.Count > 0)
            {
                // The highest id is tagged " [atual]" whatever its Data_fim, so a closed inventory
                // can carry the tag.
                portarias.FirstOrDefault().Nome = portarias.FirstOrDefault().Nome + " [atual]";
            }

            // An empty result becomes a single entry with Id -1, so callers always get at least
            // one item.
            if (portarias.Count == 0)
            {
                portarias.Add(new Portaria
                {
                    Id = -1,
                    Nome = "<Nenhuma portaria encontrada>"
                });
            }
            return portarias;
        }

        /// <summary>
        /// Reclassifies the inventory's rows in two passes, and the order matters. sql1 moves some
        /// Status-null rows to 60. sql2 then handles only rows with a non-null status other than 1,
        /// because NULL &lt;&gt; 1 is not true in SQL. Rows that sql1 just set to 60 are therefore
        /// re-evaluated by sql2 in the same call.
        /// </summary>
        public static void AtualizaInconsistentes(int IDInventario)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // For each row with a status other than 1: an open case with code 80 becomes 3, and
            // one with code 150 or 218 becomes 4. A case closed before the inventory's Data_fim
            // becomes 2; while the inventory is open, the cutoff is tomorrow. A virtual case
            // becomes 50. Status 50 is never changed. Every row in the CTE gets DataVerificacao
            // set to now, even when its status is unchanged. Example: a row at 60 whose open case
            // has code 80 ends at 3.
            string sql2 = string.Format(@";with ip as 
                                        (
                                            select IDInventarioProcesso, p.Protocolo, Status, DataVerificacao, 
	                                               p.Data_encerramento, p.Tipo_Destinatario, p.Cod_Destinatario, 
		                                           p.Cod_ult_tipo_and_ab_bx, Data_fim, p.Virtual from InventarioProcesso i
		                                           inner join Inventario iv on iv.IDInventario = i.IDInventario
	                                            inner join Processo p on i.Protocolo = p.Protocolo
	                                           where iv.IDInventario = {0} and Status <> 1
                                        )
                                        ,resultado as 
                                        (
                                           Select IDInventarioProcesso, Protocolo, 
                                                  (case when Data_encerramento is null and Cod_ult_tipo_and_ab_bx in (80) and Isnull(Status,0) <> 50 then 3
		                                                when Data_encerramento is null and Cod_ult_tipo_and_ab_bx in (150, 218) and Isnull(Status,0) <> 50 then 4
		                                                when (Data_encerramento < IsNull(Data_fim, GetDate()+1) AND IsNull(ip.Status,0) <> 50) then 2
				                                        when (Virtual = 1 and  IsNull(ip.Status,0) <> 50) then 50
		                                           else Status end) as Status,
                                                    DataVerificacao, 
	                                               Data_encerramento, Tipo_Destinatario, Cod_Destinatario, 
		                                           Cod_ult_tipo_and_ab_bx from ip 
      
                                        )
                                        Update ip set Status = r.Status, DataVerificacao = GETDATE() from resultado r
                                         inner join InventarioProcesso ip on r.IDInventarioProcesso = ip.IDInventarioProcesso", IDInventario);
            // First UPDATE: a Status-null row goes to 60 when its case is at its own lotação
            // (destination equals Cod_lotacao or its Prod code) and its current carga was sent
            // there and received at or after the inventory's Data_fim. With no Data_fim the
            // comparison is never true. Second UPDATE: a Status-null row whose case has a
            // non-lotação destination becomes 60 once the inventory is closed and stays null while
            // it is open.
            string sql1 = string.Format(@"Update ip set ip.Status = 60 from InventarioProcesso ip
                                            inner join Inventario iv on ip.IDInventario = iv.IDInventario
                                            inner join Processo p on p.Protocolo = ip.Protocolo
                                            inner join [Cargas-Itens] ci on ci.Protocolo = p.Protocolo and ci.Seq_Carga = p.Seq_Carga
                                            inner join Cargas c on c.Seq_Carga = ci.Seq_Carga
                                            inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
                                                where ip.IDInventario = {0} and 
                                                    Status is null and (p.Cod_Destinatario = l.Cod_lotacao or p.Cod_Destinatario = l.Cod_Lotacao_Prod)
	                                                and c.Destino = p.Cod_lotacao and ci.Data_recebimento >= iv.Data_fim 


                                            Update ip set ip.status = (case when iv.Data_fim is null then null else 60 end) from Processo p 
                                                inner join InventarioProcesso ip on ip.Protocolo = p.Protocolo
                                                inner join Inventario iv on iv.CodLotacao = ip.CodLotacao and iv.IDInventario = ip.IDInventario
                                                where  ip.IDInventario = {1} and p.Tipo_Destinatario > 1 and ip.Status is null", IDInventario, IDInventario);
            contexto.ExecuteCommand(sql1);
            contexto.ExecuteCommand(sql2);
            contexto.SubmitChanges();
        }

        /// <summary>
        /// Seeds the inventory with one Status-null row per case that is non-virtual, not closed,
        /// registered to one of the given lotações and not yet in this inventory. When a date is
        /// given, only cases distributed on or before it are included. Because of the left-join
        /// check, rerunning adds only the missing protocolos. Usuario is written as 1.
        /// </summary>
        public static void PopularInventarioProcessosLotacao(int IDInventario, DateTime? DataEncerramento, string[] idsLotacao)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            // The {i} placeholders are spliced in by Replace after string.Format has run, so they
            // survive to ExecuteCommand, which binds idsLotacao to them.
            string lotacao = string.Join(",", idsLotacao.Select((x, i) => "{" + i + "}").ToArray());
            // The date is formatted as text in the current culture and read back under dateformat
            // dmy. A null date becomes '', which SQL Server converts to its base datetime.
            // Comparing that value to '' (converted the same way) is true, so the distribution
            // filter is skipped.
            var sql = string.Format(@"set dateformat dmy
                                        DECLARE @IDInventario int = {0};
                                        DECLARE @DataEncerramento DateTime='{1}'

                                        INSERT INTO dbo.[InventarioProcesso]
                                        ( 
                                            [Protocolo]
                                            ,[CodComarca]
                                            ,[CodLotacao]
                                            ,[Status]
                                            ,[Usuario]
                                            ,[DataCadastro]
                                            ,[DataVerificacao]
                                            ,IDInventario
	                                    )

		                                Select  p.Protocolo, Cod_Comarca, p.Cod_lotacao, null, 1, CURRENT_TIMESTAMP, null, @IDInventario from Processo p
		                                left join InventarioProcesso ip on ip.Protocolo = p.Protocolo and ip.IDInventario = @IDInventario
		                                where ip.IDInventarioProcesso is null 
			                                and p.Virtual = 0
			                                and p.Data_encerramento is null
		                                    and p.Cod_lotacao in (@idLotacao) and
	                                            (IsNull(@DataEncerramento, '') = '' or p.Data_Distribuicao <= @DataEncerramento)", IDInventario, DataEncerramento).Replace("@idLotacao", lotacao);
            contexto.ExecuteCommand(sql, idsLotacao.Cast<object>().ToArray());
            contexto.SubmitChanges();
        }

        /// <summary>
        /// Seeds from the inventory's own CodLotacao instead of a list, and only while the
        /// inventory is open (Data_fim null). The existing-row check also requires the same
        /// CodLotacao. NULLIF turns a null date's '' into NULL, so no distribution cutoff applies.
        /// </summary>
        public static void PopularInventarioProcessosLotacao(int IDInventario, DateTime? DataEncerramento)
        {
            SQLMandadosDataContext contexto = new SQLMandadosDataContext();
            contexto.Connection.ConnectionString = ApoloApp.GetConnection();
            string sql = string.Format(@"set dateformat dmy
                                      DECLARE @IDInventario int = {0};
                                      DECLARE @DataEncerramento DateTime = NULLIF('{1}', '')
                                      INSERT INTO dbo.[InventarioProcesso]
                                      ( 
                                          [Protocolo]
                                         ,[CodComarca]
                                         ,[CodLotacao]
                                         ,[Status]
                                         ,[Usuario]
                                         ,[DataCadastro]
                                         ,[DataVerificacao]
                                         ,IDInventario
	                                 )

                                     Select p.Protocolo, p.Cod_Comarca, p.Cod_lotacao, null, 1, CURRENT_TIMESTAMP, null, @IDInventario from Inventario inv
                                     inner join Processo p on p.Cod_lotacao = inv.CodLotacao
                                     left join InventarioProcesso ip on ip.Protocolo = p.Protocolo and ip.CodLotacao = inv.CodLotacao and ip.IDInventario = inv.IDInventario
                                     where inv.IDInventario = @IDInventario and
                                            p.Virtual = 0 and 
                                            inv.Data_fim is null and 
	                                        p.Data_encerramento is null and
	                                        ip.IDInventarioProcesso is null and 
	                                        (@DataEncerramento is null or p.Data_Distribuicao <= @DataEncerramento)", IDInventario, DataEncerramento);
            // The whole insert runs as one command, so the SubmitChanges that follows has no
            // tracked entities to write.
            contexto.ExecuteCommand(sql);
            contexto.SubmitChanges();
        }

        private static string MontaParametrosLotacao(string[] idLotacao, List<SqlParameter> parametros)
        {
            string[] nomes = idLotacao.Select((x, i) => "@codLotacao" + i).ToArray();
            for (int i = 0; i < idLotacao.Length; i++)
                parametros.Add(new SqlParameter(nomes[i], idLotacao[i] ?? string.Empty));
            return string.Join(",", nomes);
        }
    }
}
