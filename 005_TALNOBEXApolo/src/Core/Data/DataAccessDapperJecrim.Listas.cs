/*
 * Reads and writes Jecrim interview data through Dapper. It saves a
 * JecrimEntrevistaEncerramentoAcompanhamento record together with its three child lists, and it
 * lists interviews ten per page under a free-text filter. It also returns lookup tables as
 * Id/Value dictionaries and builds a grouped count report. Every statement runs on the Connection
 * and Transaction inherited from the base class, so all of them join whatever transaction the
 * caller has open. The report puts together a WHERE clause from filter values and places it inside
 * one of three ROLLUP queries.
 */
namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dapper;
    using TALNOBEX.Apolo.Core.Helper;
    using TALNOBEX.Apolo.Model;
    using TALNOBEX.Apolo.Model.JECRIM;
    using TALNOBEX.Apolo.Model.JECRIM.Relatorio;
    using TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento;

    public partial class DataAccessDapperJecrim : DataAccessDapper<JecrimEntrevistaInicial>
    {
        /// <summary>
        /// Saves the JecrimEntrevistaEncerramentoAcompanhamento record and replaces its child rows.
        /// The update statement runs first. When the record's ID is still 0,
        /// AddEntrevistaEncerramentoAcompanhamento is then called. Each of the three child tables
        /// is handled the same way: delete every row for the parent ID, then insert each in-memory
        /// item again. The in-memory lists must therefore hold the complete set wanted; any item
        /// missing from them is gone after the call.
        /// </summary>
        public void UpdateJecrimEntrevistaEncerramentoAcompanhamento(JecrimEntrevistaInicial entity)
        {
            string sql = "";
            sql = SqlHelper.ToSqlForUpdate(entity.JecrimEntrevistaEncerramentoAcompanhamento);
            Connection.Execute(sql, entity.JecrimEntrevistaEncerramentoAcompanhamento, Transaction);

            // An ID of 0 marks a record that has never been stored. The child deletes and inserts
            // below read the parent ID only after this branch, so they use whatever ID the parent
            // carries once Add has run.
            if (entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID == 0)
            { 
                AddEntrevistaEncerramentoAcompanhamento(entity);
            }

            // Only the base delete text comes from the helper. The WHERE clause is appended here
            // and binds @EntrevistaEncerramentoAcompanhamentoID from the parent object, so the
            // delete is limited to this parent's rows.
            sql = SqlHelper.ToSqlForDeleteAll<JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial>();
            Connection.Execute(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", entity.JecrimEntrevistaEncerramentoAcompanhamento, Transaction);

            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_BeneficioPsicossocial)
            {
                // The foreign key is copied from the parent before the insert. Items built on the
                // client side therefore don't need to carry it.
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = SqlHelper.ToSqlForInsert(item);
                // The insert SQL must return exactly one integer row. Single throws when there are
                // zero rows or more than one. The returned value is written back as the item's new
                // key, so the caller's objects hold the stored IDs.
                item.EntrevistaEncerramentoAcompanhamento_BeneficioPsicossocialID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            // Same delete-then-reinsert cycle as above, applied to the drug list.
            sql = SqlHelper.ToSqlForDeleteAll<JecrimEntrevistaEncerramentoAcompanhamento_Droga>();
            Connection.Execute(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", entity.JecrimEntrevistaEncerramentoAcompanhamento, Transaction);

            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_Droga)
            {
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = SqlHelper.ToSqlForInsert(item);
                item.EntrevistaEncerramentoAcompanhamento_DrogaID = Connection.Query<int>(sql, item, Transaction).Single();
            }

            // Same delete-then-reinsert cycle, applied to the usage-frequency list.
            sql = SqlHelper.ToSqlForDeleteAll<JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso>();
            Connection.Execute(sql + " where EntrevistaEncerramentoAcompanhamentoID = @EntrevistaEncerramentoAcompanhamentoID", entity.JecrimEntrevistaEncerramentoAcompanhamento, Transaction);

            foreach (var item in entity.JecrimEntrevistaEncerramentoAcompanhamento.JecrimEntrevistaEncerramentoAcompanhamento_FrequenciaUso)
            {
                item.EntrevistaEncerramentoAcompanhamentoID = entity.JecrimEntrevistaEncerramentoAcompanhamento.EntrevistaEncerramentoAcompanhamentoID;
                sql = SqlHelper.ToSqlForInsert(item);
                item.EntrevistaEncerramentoAcompanhamento_FrequenciaUsoID = Connection.Query<int>(sql, item, Transaction).Single();
            }
        }

        /// <summary>
        /// Returns one page of interviews whose combined text contains filtro, ignoring case.
        /// pagina is 1-based. Rows are numbered by EntrevistaInicialID to assign them to pages, and
        /// the chosen page is then sorted by Nome. Each row also carries TotalRegistros and
        /// TotalPaginas for the whole filtered set, so a pager needs only this one call.
        /// </summary>
        public List<JecrimItemList> Listar(String filtro, Int32 pagina)
        {
            // Dividing by 10.001 instead of 10 keeps every tenth row on its own page. Row 10 gives
            // 10/10.001 = 0.9999, plus 1, floored to page 1. Row 11 gives 1.0999 + 1, floored to
            // page 2. With 25 matches, TotalPaginas is FLOOR(2.4997 + 1) = 3. Because
            // JecrimIdentificacao is left-joined, an interview with several identification rows
            // appears once per row, and each of those rows counts toward the totals. The searched
            // text joins name, procedure, identification type, date as dd/mm/yyyy and Codigo,
            // separated by spaces. A missing DataEntrevista is not wrapped in ISNULL, so with SQL
            // Server's default null concatenation that row's text is null and it matches no
            // filter. An empty filtro becomes '%%' and matches every other row.
            List<JecrimItemList> lista = Connection.Query<JecrimItemList>(@"
                select tab.* from (
	                select 
		                count(0) over() TotalRegistros,
		                FLOOR((count(0) over()/10.001)+1) TotalPaginas,
		                ROW_NUMBER() over(order by jei.EntrevistaInicialID) ItemIndice,
		                FLOOR((ROW_NUMBER() over(order by jei.EntrevistaInicialID)/10.001)+1) Pagina,
	                    ji.EntrevistaInicialID,
	                    ji.NomeApelido Nome,
	                    jbpf.Nome Procedimento,
	                    jvit.Nome Identificacao,
	                    CONVERT(char, jei.DataEntrevista , 103) DataEntrevista,
                        jei.Codigo
                    from
	                    JecrimEntrevistaInicial jei
	                    left join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
	                    left join JecrimVlProcedimentoGeradoPor jbpf on jei.ProcedimentoGeradoPorID = jbpf.ProcedimentoGeradoPorID
	                    left join JecrimVLIdentificacaoTipo jvit on jvit.IdentificacaoTipoID = ji.IdentificacaoTipoID
                    where
	                    lower(
                            ISNULL(ji.NomeApelido, '') + ' ' 
	                        + ISNULL(jbpf.Nome, '') + ' ' 
	                        + ISNULL(jvit.Nome, '') + ' ' 
	                        + CONVERT(char, jei.DataEntrevista , 103) + ' '
                            + ISNULL(jei.Codigo, '')
                        ) like lower('%'+@filtro+'%')
                ) tab where tab.Pagina = @Pagina order by tab.Nome", new { filtro = filtro, Pagina = pagina }, Transaction).ToList();

            return lista;
        }

        /// <summary>
        /// Returns cities with UF 'MT' that have an IDMunicipio, ordered by name. Each row is a
        /// Dapper dynamic row read through IDictionary with keys IdCidade and CidadeNome. Unlike
        /// the lookups below, these keys are not aliased to Id and Value.
        /// </summary>
        public List<IDictionary<string, object>> Cidades()
        {
            string sql;

            sql = @"select c.IdCidade, c.CidadeNome from Cidade c where c.UF = 'MT' and c.IDMunicipio is not null order by c.CidadeNome";

            return Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();
        }

        /// <summary>
        /// Lookup of JecrimVlProcedimentoGeradoPor, ordered by Nome. The columns are aliased to Id
        /// and Value so every lookup list in this class has the same dictionary keys. The cast
        /// works because Dapper's untyped Query yields rows that implement IDictionary&lt;string,
        /// object&gt;.
        /// </summary>
        public List<IDictionary<string, object>> Procedimentos()
        {
            string sql;
            List<IDictionary<string, object>> _return;
            
            sql = @"
                select
                    j.ProcedimentoGeradoPorID Id,
                    j.Nome Value
                from
                    JecrimVlProcedimentoGeradoPor j
				order by
					j.Nome";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();           

            return _return;
        }

        /// <summary>
        /// Lookup of JecrimVlNatureza as Id/Value pairs, ordered by the Natureza text.
        /// </summary>
        public List<IDictionary<string, object>> Natureza()
        {
            string sql;
            List<IDictionary<string, object>> _return;

            sql = @"
                select 
	                n.NaturezaID Id, 
	                n.Natureza Value 
                from
	                JecrimVlNatureza n
                order by
	                n.Natureza";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();

            return _return;
        }

        /// <summary>
        /// Lookup of JecrimVlTratamentoForma as Id/Value pairs, ordered by Nome.
        /// </summary>
        public List<IDictionary<string, object>> TratamentoForma()
        {
            string sql;
            List<IDictionary<string, object>> _return;

            sql = @"
                select 
	                tf.TratamentoFormaID Id, 
	                tf.Nome Value 
                from
	                JecrimVlTratamentoForma tf
                order by
	                tf.Nome";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();

            return _return;
        }

        /// <summary>
        /// Lookup of JecrimVlEstadoCivil as Id/Value pairs, ordered by Nome.
        /// </summary>
        public List<IDictionary<string, object>> EstadoCivil()
        {
            string sql;
            List<IDictionary<string, object>> _return;

            sql = @"
                select 
	                ec.EstadoCivilID Id, 
	                ec.Nome Value 
                from
	                JecrimVlEstadoCivil ec
                order by
	                ec.Nome";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();

            return _return;
        }

        /// <summary>
        /// Lookup of JecrimVlDroga as Id/Value pairs, ordered by Nome.
        /// </summary>
        public List<IDictionary<string, object>> TiposDeDrogas()
        {
            string sql;
            List<IDictionary<string, object>> _return;

            sql = @"
                select 
	                d.DrogaID Id, 
	                d.Nome Value 
                from
	                JecrimVlDroga d
                order by
	                d.Nome";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();

            return _return;
        }

        /// <summary>
        /// Lookup of JecrimVlTratamentoModalidade as Id/Value pairs, ordered by Nome.
        /// </summary>
        public List<IDictionary<string, object>> TratamentoModalidade()
        {
            string sql;
            List<IDictionary<string, object>> _return;

            sql = @"
                select 
	                tm.TratamentoModalidadeID Id, 
	                tm.Nome Value 
                from
	                JecrimVlTratamentoModalidade tm
                order by
	                tm.Nome";

            _return = Connection.Query(sql, null, Transaction).Cast<IDictionary<string, object>>().ToList();

            return _return;
        }

        /// <summary>
        /// Counts interviews grouped by natureza, procedure and drug-use answer, with subtotals and
        /// a grand total. The filter dictionary supplies the date range, optional procedure and
        /// natureza IDs, drug-use options, identification type and the grouping order. Conditions
        /// collect in sqlAnd. sqlOr receives the full query chosen by the combination value.
        /// </summary>
        public List<RelatorioJecrimUsuarioNaturezaProcedimento> RelatorioUsuarioNaturezaProcedimento(IDictionary<string, object> filtro)
        {
            String sqlOr, sqlAnd;

            sqlOr = "";
            sqlAnd = "";

            DateTime inicio = CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");

            int procedimento = CoreHelperAPI.GetValue<Int32>(filtro, "PROCEDIMENTO");
            int natureza = CoreHelperAPI.GetValue<Int32>(filtro, "NATUREZA");
            eFiltroJecrimUsuarioNaturezaProcedimento usoDrogas = CoreHelperAPI.GetValue<eFiltroJecrimUsuarioNaturezaProcedimento>(filtro, "USO_DROGAS");
            Boolean usoDrogasLicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_LICITAS");
            Boolean usoDrogasIlicitas = CoreHelperAPI.GetValue<bool>(filtro, "USO_DROGAS_ILICITAS");
            eCombinacaoUsuarioNaturezaProcedimento combinacao = CoreHelperAPI.GetValue<eCombinacaoUsuarioNaturezaProcedimento>(filtro, "COMBINACAO");
            eFiltroJecrimIdentificacao filtroJecrimIdentificacao = CoreHelperAPI.GetValue<eFiltroJecrimIdentificacao>(filtro, "IDENTIFICACAO");
            
            // The date range is always present, so every later condition can begin with "and". The
            // range tests DataCadastro, not the interview date.
            sqlAnd += " jei.DataCadastro between @Inicio and @Final ";

            // A procedure or natureza value of 0 or less adds no condition. Only the two positive
            // values bound in the parameters below narrow the report.
            if (procedimento > 0)
                sqlAnd += " and jpg.ProcedimentoGeradoPorID = @Procedimento ";

            if (natureza > 0)
                sqlAnd += " and vln.NaturezaID = @Natureza ";            

            // SemDefinicaoUso keeps rows whose UsuarioDeDrogas is unanswered, and Nao keeps
            // explicit 0. Any other value adds no drug condition.
            switch (usoDrogas)
            {
                case eFiltroJecrimUsuarioNaturezaProcedimento.SemDefinicaoUso:
                    sqlAnd += " and jcsaud.UsuarioDeDrogas is null ";
                    break;
                case eFiltroJecrimUsuarioNaturezaProcedimento.Sim:

                    // Under Sim, each flag is tested on its own column. A true flag requires 1; a
                    // false flag requires 0 or null. For example, licit true with illicit false
                    // gives UsuarioDeDrogas = 1 and (UsuarioDeDrogasIlicitas = 0 or null).
                    if (usoDrogasLicitas)
                        sqlAnd += " and jcsaud.UsuarioDeDrogas = 1 ";
                    else
                        sqlAnd += " and (jcsaud.UsuarioDeDrogas = 0 or jcsaud.UsuarioDeDrogas is null)";
                    if (usoDrogasIlicitas)
                        sqlAnd += " and jcsaud.UsuarioDeDrogasIlicitas = 1 ";
                    else
                        sqlAnd += " and (jcsaud.UsuarioDeDrogasIlicitas = 0 or jcsaud.UsuarioDeDrogasIlicitas is null)";
                    break;
                case eFiltroJecrimUsuarioNaturezaProcedimento.Nao:
                    sqlAnd += " and jcsaud.UsuarioDeDrogas = 0 ";
                    break;
            }
            
            // Vitima, AutorFatos and Outros map to IdentificacaoTipoID 1, 2 and 3. Any other value
            // leaves the identification type unfiltered.
            switch (filtroJecrimIdentificacao)
            {
                case eFiltroJecrimIdentificacao.Vitima:
                    sqlAnd += " and ji.IdentificacaoTipoID = 1 ";
                    break;
                case eFiltroJecrimIdentificacao.AutorFatos:
                    sqlAnd += " and ji.IdentificacaoTipoID = 2 ";
                    break;
                case eFiltroJecrimIdentificacao.Outros:
                    sqlAnd += " and ji.IdentificacaoTipoID = 3 ";
                    break;
                default:
                    break;
            }
            

            // Only these three combinations set sqlOr. All three share the same inner query and
            // differ only in ROLLUP column order, which decides the subtotal levels. GROUPING
            // tells the two kinds of null apart. A real null in the data reads '***SEM ...***',
            // while a subtotal level reads 'Total---->'.
            switch (combinacao)
            {
                case eCombinacaoUsuarioNaturezaProcedimento.Natureza_Procedimento_Usuario:
                    // ROLLUP(Natureza, Procedimento, UsuarioDeDrogas) gives counts per triple, per
                    // Natureza and Procedimento, and per Natureza, then a grand-total row where
                    // all three columns read 'Total---->'. The inner join keeps only interviews
                    // that have an identification row. The natureza link table is left-joined, so
                    // an interview with two naturezas is counted once under each.
                    sqlOr = @"
	                    select
		                    isnull(tab.Natureza, CASE WHEN GROUPING(tab.Natureza) = 0 THEN '***SEM NATUREZA***' ELSE 'Total---->' END) Natureza,
		                    isnull(tab.Procedimento, CASE WHEN GROUPING(tab.Procedimento) = 0 THEN '***SEM PROCEDIMENTO***' ELSE 'Total---->' END) Procedimento,
		                    isnull(cast(tab.UsuarioDeDrogas as varchar(max)), CASE WHEN GROUPING(tab.UsuarioDeDrogas) = 0 THEN '***SEM DEFINIÇÃO DE USO***' ELSE 'Total---->' END) UsuariodeDrogas,	
                            COUNT(0) Quantidade/*,
                            GROUPING_ID(tab.Natureza, tab.Procedimento, tab.UsuarioDeDrogas) Bit*/
                        from(
                            select
                                vln.Natureza,
                                jpg.Nome Procedimento,
			                    case when jcsaud.UsuarioDeDrogas = 0 then 'Não'
                                     when jcsaud.UsuarioDeDrogas = 1 then  'Sim'
				                     else null end UsuarioDeDrogas
                            from
                                JecrimEntrevistaInicial jei
                                inner join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
                                left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                                left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                                left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = jei.ProcedimentoGeradoPorID
                                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
                            where " + sqlAnd + @"
                        ) tab
                        GROUP BY ROLLUP(tab.Natureza, tab.Procedimento, tab.UsuarioDeDrogas)"; 
                break;
                case eCombinacaoUsuarioNaturezaProcedimento.Procedimento_Usuario_Natureza:
                    // Same data; subtotals are taken per Procedimento, then per Procedimento and
                    // drug-use answer.
                    sqlOr = @"
                        select	
	                        isnull(tab.Procedimento, CASE WHEN GROUPING(tab.Procedimento) = 0 THEN '***SEM PROCEDIMENTO***' ELSE 'Total---->' END) Procedimento,
	                        isnull(cast(tab.UsuarioDeDrogas as varchar(max)), CASE WHEN GROUPING(tab.UsuarioDeDrogas) = 0 THEN '***SEM DEFINIÇÃO DE USO***' ELSE 'Total---->' END) UsuariodeDrogas,	
	                        isnull(tab.Natureza, CASE WHEN GROUPING(tab.Natureza) = 0 THEN '***SEM NATUREZA***' ELSE 'Total---->' END) Natureza,
                            COUNT(0) Quantidade/*,
                            GROUPING_ID(tab.Natureza, tab.Procedimento, tab.UsuarioDeDrogas) Bit*/
                        from(
                            select
                                vln.Natureza,
                                jpg.Nome Procedimento,
		                        case when jcsaud.UsuarioDeDrogas = 0 then 'Não'
                                        when jcsaud.UsuarioDeDrogas = 1 then  'Sim'
				                        else null end UsuarioDeDrogas
                            from
                                JecrimEntrevistaInicial jei
                                inner join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
                                left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                                left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                                left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = jei.ProcedimentoGeradoPorID
                                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
                            where " + sqlAnd + @"
                        ) tab
                        GROUP BY ROLLUP(tab.Procedimento, tab.UsuarioDeDrogas, tab.Natureza)"; 
                break;
                case eCombinacaoUsuarioNaturezaProcedimento.Usuario_Natureza_Procedimento:
                    // Same data; subtotals are taken per drug-use answer, then per answer and
                    // Natureza.
                    sqlOr = @"
                        select		
	                        isnull(cast(tab.UsuarioDeDrogas as varchar(max)), CASE WHEN GROUPING(tab.UsuarioDeDrogas) = 0 THEN '***SEM DEFINIÇÃO DE USO***' ELSE 'Total---->' END) UsuariodeDrogas,	
	                        isnull(tab.Natureza, CASE WHEN GROUPING(tab.Natureza) = 0 THEN '***SEM NATUREZA***' ELSE 'Total---->' END) Natureza,
	                        isnull(tab.Procedimento, CASE WHEN GROUPING(tab.Procedimento) = 0 THEN '***SEM PROCEDIMENTO***' ELSE 'Total---->' END) Procedimento,
                            COUNT(0) Quantidade/*,
                            GROUPING_ID(tab.Natureza, tab.Procedimento, tab.UsuarioDeDrogas) Bit*/
                        from(
                            select
                                vln.Natureza,
                                jpg.Nome Procedimento,
		                        case when jcsaud.UsuarioDeDrogas = 0 then 'Não'
                                        when jcsaud.UsuarioDeDrogas = 1 then  'Sim'
				                        else null end UsuarioDeDrogas
                            from
                                JecrimEntrevistaInicial jei
                                inner join JecrimIdentificacao ji on jei.EntrevistaInicialID = ji.EntrevistaInicialID
                                left join JecrimEntrevistaInicial_VlNatureza jn on jn.EntrevistaInicialID = jei.EntrevistaInicialID
                                left join JecrimVlNatureza vln on vln.NaturezaID = jn.NaturezaID
                                left join JecrimVlProcedimentoGeradoPor jpg on jpg.ProcedimentoGeradoPorID = jei.ProcedimentoGeradoPorID
                                left join JecrimDadosComportamentaisEDeSaude jcsaud on jcsaud.EntrevistaInicialID = jei.EntrevistaInicialID
                            where " + sqlAnd + @"
                        ) tab
                        GROUP BY ROLLUP(tab.UsuarioDeDrogas, tab.Natureza, tab.Procedimento)"; 
                break;
            }

            // Inicio is cut to midnight. Final keeps its time down to the second and drops
            // milliseconds, so 23:59:59.750 becomes 23:59:59. BETWEEN includes both ends. If final
            // carries only a date, the range ends at midnight at the start of that day. The drug
            // and identification conditions are written into the SQL text, so they need no
            // parameters.
            var parametros = new
            {
                Inicio = inicio.Date,
                Final = new DateTime(final.Year, final.Month, final.Day, final.Hour, final.Minute, final.Second),
                Procedimento = procedimento,
                Natureza = natureza
            };

            // Dapper maps the columns by name onto RelatorioJecrimUsuarioNaturezaProcedimento. The
            // rows come back in the order the ROLLUP query returns them.
            return Connection.Query<RelatorioJecrimUsuarioNaturezaProcedimento>(sqlOr, parametros, Transaction).ToList<RelatorioJecrimUsuarioNaturezaProcedimento>();
             
            
        }
    }
}
