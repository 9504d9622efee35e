/*
 * Stores and queries seized-goods records: a case row, its seized items, the letters that move
 * items and the link rows between the two, plus forwardings, logs and entries in the general case
 * tables. Every method runs on the Connection and Transaction held by the base class, mixing
 * SqlHelper calls with hand-written SQL through Dapper, so the caller must supply the transaction
 * and commit it. Many reads skip soft-deleted rows by requiring an empty DataExclusao, but some
 * take a flag that includes them and others do not filter at all. Paged lists number their rows in
 * SQL and put ten rows on each page.
 */
namespace TALNOBEX.Apolo.Core.Data
{
    using Dapper;
    using Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using TALNOBEX.Apolo.Lib.Enum;
    using TALNOBEX.Apolo.Model.BensApreendidos;

    /// <summary>
    /// Repository for BensApreendidosProcesso that adds many list, lookup and write methods beyond
    /// the base Add and Find.
    /// </summary>
    public class DataAccessDapperBensApreendidos : DataAccessDapper<BensApreendidosProcesso>
    {
        public DataAccessDapperBensApreendidos(IDbConnection connection, IDbTransaction transaction) : base(connection, transaction) { }

        /// <summary>
        /// Writes a whole new case graph in one pass: the case first, then its items, then its
        /// letters and each letter's link rows. The order matters because each child takes the key
        /// its parent holds right after that parent's insert.
        /// </summary>
        public override void Add(BensApreendidosProcesso entity)
        {
            SqlHelper.Insert(Transaction, entity);

            // Each item gets the case key read back from the entity after the case insert.
            entity.BensApreendidosItems.ForEach(x =>
            {
                x.BensApreendidosProcessoID = entity.BensApreendidosProcessoID;
                SqlHelper.Insert(Transaction, x);
            });

            // Letters are inserted only after every item, because the link rows below look up item
            // keys that exist only once the items are written.
            entity.BensApreendidosMovimentos.ForEach(x =>
            {
                x.BensApreendidosProcessoID = entity.BensApreendidosProcessoID;
                SqlHelper.Insert(Transaction, x);

                // A link row points at its letter by the key just read back from the letter
                // insert.
                x.BensApreendidosMovimentoItems.ForEach(z =>
                {
                    z.BensApreendidosMovimentoID = x.BensApreendidosMovimentoID;
                    // New items have no key until they are saved, so the link is matched to its
                    // item by GUID. Each link GUID must match exactly one item in this case: no
                    // match gives a null item, and two matches make SingleOrDefault throw.
                    z.BensApreendidosItemID = entity.BensApreendidosItems.SingleOrDefault(b => b.BensApreendidosItemGUID == z.BensApreendidosItemGUID).BensApreendidosItemID;
                    SqlHelper.Insert(Transaction, z);
                });
            });
        }

        /// <summary>
        /// Loads the case with its children and keeps only the items and letters that have no
        /// DataExclusao, so soft-deleted rows are hidden. The loaded case must exist, because its
        /// lists are read right away. Encerrado is computed as Listar computes it.
        /// </summary>
        public override BensApreendidosProcesso Find(int key)
        {
            var processo = SqlHelper.SelectOnCascade<BensApreendidosProcesso>(Transaction, key);
            processo.BensApreendidosItems = processo.BensApreendidosItems.Where(x => x.DataExclusao == null).ToList();
            processo.BensApreendidosMovimentos = processo.BensApreendidosMovimentos.Where(x => x.DataExclusao == null).ToList();
            // The case is closed when its Processo row, matched on protocol and comarca, has a
            // Data_encerramento. If no such row exists, FirstOrDefault returns false, so the case
            // reads as open.
            processo.Encerrado = Connection.Query<bool>("SELECT CAST(case when p.Data_encerramento is NOT null then 1 else 0 end AS bit) FROM Processo p WHERE p.Protocolo = @Protocolo AND p.Cod_Comarca = @ComarcaID",
                new { processo.Protocolo, processo.ComarcaID }, Transaction).FirstOrDefault();

            return processo;
        }
        public BensApreendidosProcesso Find(Guid key)
        {
            // Turns the GUID into the integer key and then runs the full Find, so the same
            // soft-delete filtering applies. The GUID must match a case, since the key is read
            // from the result at once.
            return Find(SqlHelper.Select<BensApreendidosProcesso>(Transaction, new { BensApreendidosProcessoGUID = key }).SingleOrDefault().BensApreendidosProcessoID);
        }

        /// <summary>
        /// Lists one case's active letters whose number, dd/mm/yyyy letter date or recipient
        /// contains the filter text, ignoring case. An empty filter matches every active letter.
        /// </summary>
        internal List<BensApreendidosProcessoMovimentoList> ListarMovimentos(int processoId, string filtro)
        {
            // TipoOficio shows 'Entrada' for letters with BaixaDefinitiva 0 and 'Saída' for any
            // other value. RTRIM inside the search text strips the padding that CONVERT to char
            // adds, so a search such as '05/2020 ' can match across the date and the next field.
            var sql = @"SELECT 
	                    mv.BensApreendidosMovimentoID,
	                    mv.NumeroOficio,
                        case when mv.BaixaDefinitiva = 0 then 'Entrada' else 'Saída' end TipoOficio,
	                    CONVERT(char, mv.DataRecebimento, 103) DataRecebimento,
	                    CONVERT(char, mv.DataOficio, 103) DataOficio
                    FROM
	                    BensApreendidosMovimento mv
	                    --LEFT JOIN VW_BensApreendidosMovimentoAgrupado vwMv on mv.BensApreendidosMovimentoID = vwMv.BensApreendidosMovimentoID
                        LEFT join BensApreendidosEncaminhamento e on e.BensApreendidosNovoMovimentoGUID = mv.BensApreendidosMovimentoGUID
                    WHERE
	                    (mv.BensApreendidosProcessoID = @BensApreendidosProcessoID AND
	                    mv.DataExclusao IS NULL AND
	                    LOWER
	                    (
		                    isnull(cast(mv.NumeroOficio as varchar(max)), '') +' '+
		                    --isnull(vwMv.Leitura, '') +' '+
		                    isnull(RTRIM(CONVERT(char, mv.DataOficio, 103)), '') +' ' +
                            isnull(cast(mv.Destinatario as varchar(max)), '') +' '
	                    ) LIKE LOWER('%'+@Filtro+'%'))
                    ORDER BY mv.DataOficio"
            ;

            var result = Connection.Query<BensApreendidosProcessoMovimentoList>(sql, new { BensApreendidosProcessoID = processoId, Filtro = filtro }, Transaction).ToList();

            // The LEFT JOIN to forwardings repeats a letter once for each forwarding that points
            // at it. Grouping on the letter ID keeps the first copy, so each letter appears once.
            return result.GroupBy(e => e.BensApreendidosMovimentoID).Select(e => e.First()).ToList();
        }

        /// <summary>
        /// Builds the option lists for the edit screen, keyed "Categoria" and "Orgao". Each entry
        /// is an anonymous { Id, Value } boxed as object. Categories keep the order SqlHelper
        /// returns, and agencies are sorted by name in memory.
        /// </summary>
        public Dictionary<string, object> ValueList()
        {
            return new Dictionary<string, object>
            {
                { "Categoria", SqlHelper.Select<BensApreendidosVLCategoria>(Transaction, new { }).Select(x => new { Id = x.BensApreendidosVLCategoriaID, Value = x.Nome } as object).ToList() },
                { "Orgao", SqlHelper.Select<BensApreendidosOrgao>(Transaction, new { }).OrderBy(x => x.Nome).Select(x => new { Id = x.BensApreendidosOrgaoID, Value = x.Nome } as object).ToList() }
            };
        }

        /// <summary>
        /// Returns the lotações of the given comarca as { Id, Value } pairs sorted by name, leaving
        /// out the single code named in the query.
        /// </summary>
        public List<object> LotacoesDaComarca(int usuarioComarcaId)
        {
            var sql = @"
                select
	                l.Cod_lotacao Id,
	                l.Lotacao Value
                from
	                Lotacao l
                where
	                l.Cod_Comarca = @ComarcaId
                    and l.Cod_lotacao <> '190010'
                ORDER BY Value";

            // Dapper's untyped Query yields rows that implement IDictionary<string, object>, so
            // the aliased columns Id and Value are read by name.
            return Connection.Query(sql, new { ComarcaId = usuarioComarcaId }, Transaction).Cast<IDictionary<string, object>>().Select(x => new { Id = x["Id"], Value = x["Value"] } as object).ToList();
        }

        /// <summary>
        /// Returns every agency as an { Id, Value } pair sorted by name, in the same shape as
        /// LotacoesDaComarca.
        /// </summary>
        public List<object> OrgaoExterno()
        {
            var sql = @"
                select
	                o.BensApreendidosOrgaoID Id,
	                o.Nome Value
                from
	                BensApreendidosOrgao o
                ORDER BY Value";

            return Connection.Query(sql, new {}, Transaction).Cast<IDictionary<string, object>>().Select(x => new { Id = x["Id"], Value = x["Value"] } as object).ToList();
        }

        /// <summary>
        /// Finds the entity name tied to a lotação by matching comarca, lotação code and escrivão
        /// code against Outras_Entidades.
        /// </summary>
        public string NomeDestinatario(int usuarioComarcaId, string idLotacao)
        {
            var sql = @"
                select
                    oe.Nome_Entidade Nome
                from
	                Lotacao l
                    inner join Outras_Entidades oe on l.Cod_Comarca = oe.Cod_comarca 
                        and l.Cod_lotacao = oe.Cod_lotacao 
                        and l.Cod_escrivao = oe.Cod_Entidade
                where
	                l.Cod_Comarca = @ComarcaId and l.Cod_lotacao = @Cod_Lotacao";

            // Returns an empty string rather than null when nothing matches. If several rows
            // match, the first one returned wins.
            return Connection.Query<string>(sql, new { ComarcaId = usuarioComarcaId, Cod_Lotacao = idLotacao }, Transaction).FirstOrDefault() ?? "";
        }


        /// <summary>
        /// Valida se o processo tem algum bem apreendido sem destinação definitiva
        /// </summary>
        public bool ProcessoComBensApreendidosSemDestinacaoDefinitiva(int protocolo, int comarcaId)
        {
            // Soft-deleted items and letters are not filtered out here. An item counts as soon as
            // it is linked to any letter with BaixaDefinitiva 0, even if another letter later gave
            // it a final release.
            var sql = @"
                select
                    bam.BensApreendidosMovimentoID
                from
                    BensApreendidosProcesso bap
                    inner join BensApreendidosItem bai on bai.BensApreendidosProcessoID = bap.BensApreendidosProcessoID
                    inner join BensApreendidosMovimentoItem bami on bami.BensApreendidosItemID = bai.BensApreendidosItemID
                    inner join BensApreendidosMovimento bam on bam.BensApreendidosMovimentoID = bami.BensApreendidosMovimentoID
                where
                    bam.BaixaDefinitiva = 0 and
                    bap.Protocolo = @Protocolo and
                    bap.ComarcaID = @ComarcaId";

            // Count() runs over the materialized list of matching letter IDs, so the result is
            // true when at least one row exists.
            return Connection.Query<int>(sql, new { Protocolo = protocolo, ComarcaId = comarcaId }, Transaction).Count() > 0;
        }

        /// <summary>
        /// Returns one page of cases whose combined text contains the filter. The text covers
        /// protocol, comarca, case number, inquiry number and the details of items linked to
        /// letters.
        /// </summary>
        public List<BensApreendidosProcessoList> Listar(string filtro, int pagina, BensApreendidosTipoFiltroEnum tipoFiltro)
        {
            string filtroCondicao = "";
            // For a Numero_Unico search, commas become dots before the filter reaches the LIKE.
            if(tipoFiltro  == BensApreendidosTipoFiltroEnum.Numero_Unico)
            {
                filtro = filtro.Replace(",", ".");
            }

            // Each field is cast to text and null becomes an empty string, so a missing field
            // blanks only its own part of the text. Items reach the text only through their letter
            // links, so items that are not on any letter are never searched.
            filtroCondicao = @"         
                             LOWER
                             (
                                 isnull(cast(bap.Protocolo as varchar(max)), '') +' '+
                                 isnull(cast(c.Comarca as varchar(max)), '') +' '+
                                 isnull(cast(i.CategoriaDetalhe as varchar(max)), '') +' '+
                                 isnull(cast(i.Descricao as varchar(max)), '') +' '+
                                 isnull(cast(bm.Destinatario as varchar(max)), '') +' '+
								 isnull(cast(p.NumeroUnico as varchar(max)), '') +' '+
								 isnull(cast(i.Codigo as varchar(max)), '') +' '+
								 isnull(cast(bm.NumeroOficio as varchar(max)), '') +' '+
                                 isnull(cast(i.CategoriaDetalhe as varchar(max)), '') +' '+
                                 isnull(cast(bap.NumeroInquerito as varchar(max)), '') +' '
                             ) LIKE LOWER('%'+@filtro+'%') ";

            // The joins repeat a case once per letter and item, and GROUP BY folds those repeats
            // back to one row per case before the window functions count and number them. Pages
            // hold ten rows: row 10 gives FLOOR(10/10.001 + 1) = 1 and row 11 gives FLOOR(1.0999 +
            // 1) = 2. With 25 cases, TotalPaginas is FLOOR(2.4998 + 1) = 3.
            var sql = @"
                SELECT tab.* FROM (
                     SELECT
                         COUNT(0) OVER() TotalRegistros,
                         FLOOR((COUNT(0) over()/10.001)+1) TotalPaginas,
                         ROW_NUMBER() OVER(ORDER BY bap.DataCadastro) ItemIndice,
                         FLOOR((ROW_NUMBER() OVER(ORDER BY bap.DataCadastro)/10.001)+1) Pagina,
                         bap.Protocolo,
                         bap.BensApreendidosProcessoID,
                         CONVERT(char, bap.DataCadastro, 103) DataCriacao,
                         c.CodigoComarca ComarcaID,
                         c.Comarca,
                         CAST(case when p.Data_encerramento is NOT null then 1 else 0 end AS bit) Encerrado
                     FROM
                         BensApreendidosProcesso bap
                         LEFT JOIN BensApreendidosMovimento bm on bm.BensApreendidosProcessoID = bap.BensApreendidosProcessoID
                         LEFT JOIN BensApreendidosMovimentoItem bmi on bmi.BensApreendidosMovimentoID = bm.BensApreendidosMovimentoID
                         LEFT JOIN BensApreendidosItem i on i.BensApreendidosItemID = bmi.BensApreendidosItemID
                         LEFT JOIN Processo p on p.Protocolo = bap.Protocolo AND p.Cod_Comarca = bap.ComarcaID
                         LEFT JOIN Comarca c ON c.CodigoComarca = bap.ComarcaID
                     WHERE
                         " + filtroCondicao +
                      @"GROUP BY
		                bap.Protocolo
		                , bap.BensApreendidosProcessoID
		                , bap.DataCadastro
		                , c.CodigoComarca
		                , c.Comarca
		                , p.Data_encerramento
                ) tab WHERE tab.Pagina = @Pagina
            ";

            // Pagina starts at 1, and a page past the last one returns an empty list.
            var result = Connection.Query<BensApreendidosProcessoList>(sql, new { filtro = filtro, Pagina = pagina }, Transaction).ToList();

            // After paging, only the first case per protocol is kept. Two cases with the same
            // protocol in different comarcas therefore shrink the page below ten rows.
            return result.GroupBy(e => e.Protocolo).Select(x => x.First()).ToList();

        }

        /// <summary>
        /// Returns a case's items, hiding any item that appears on a letter with BaixaDefinitiva 1
        /// in that case. When incluirBensDesativados is true, soft-deleted items are included and
        /// their description ends with ' - [Desativado]'.
        /// </summary>
        public List<BensApreendidosItemList> ListarItensDoProcesso(int ProcessoID, bool incluirBensDesativados)
        {

            // The paging columns are computed, but this query has no page filter, so every
            // matching row comes back, sorted by description.
            var sql = @"
                SELECT tab.* FROM (
	                  SELECT 
		                COUNT(0) OVER() TotalRegistros,
		                FLOOR((COUNT(0) over()/10.001)+1) TotalPaginas,
		                ROW_NUMBER() OVER(ORDER BY i.[BensApreendidosItemID]) ItemIndice,
		                FLOOR((ROW_NUMBER() OVER(ORDER BY i.[BensApreendidosItemID])/10.001)+1) Pagina,
	                    
                        [BensApreendidosItemID]
                      ,[BensApreendidosProcessoID]
                      ,Descricao + (case when i.DataExclusao is null then '' else ' - [Desativado]' end) [Descricao]
                      ,[Quantidade]
                      ,c.BensApreendidosVLCategoriaID CategoriaID
					  ,DataCadastro
					  ,DataExclusao
                      ,BensApreendidosItemGUID
                      ,BensApreendidosProcessoGUID
                      ,ISNULL(c.Nome, '<sem categoria>') Categoria
                      FROM [BensApreendidosItem] i
                      LEFT JOIN BensApreendidosVLCategoria c ON c.[BensApreendidosVLCategoriaID] = i.[BensApreendidosVLCategoriaID]
  
                    WHERE
                    (@incluirBensDesativados = 1 OR i.DataExclusao is null)
                    AND i.BensApreendidosProcessoID = @processoID

                    AND i.BensApreendidosItemID NOT IN (
                        -- ignorando os bens que já sofreram baixa definitiva:
                        SELECT i2.BensApreendidosItemID
                        FROM BensApreendidosMovimento m
                        join BensApreendidosMovimentoItem mi on mi.BensApreendidosMovimentoID = m.BensApreendidosMovimentoID
                        join BensApreendidosItem i2 on i2.BensApreendidosItemID = mi.BensApreendidosItemID
                        where m.BaixaDefinitiva = 1
                        and i2.BensApreendidosProcessoID = i.BensApreendidosProcessoID
                    )
                ) tab ORDER BY tab.Descricao

";

            // The bool goes into the query as 1 or 0 because the SQL compares the parameter with
            // the literal 1.
            return Connection.Query<BensApreendidosItemList>(sql, new { processoID = ProcessoID, incluirBensDesativados = (incluirBensDesativados ? 1 : 0) }, Transaction).ToList();

        }

        /// <summary>
        /// Paged list of a case's active items whose description contains the filter. Rows are
        /// numbered by item ID, ten to a page, and the chosen page is then sorted by description.
        /// </summary>
        public List<BensApreendidosItemList> ListarItensDoProcesso(int ProcessoID, string filtro, int pagina)
        {

            var sql = @"
                SELECT tab.* FROM (
	                  SELECT 
		                COUNT(0) OVER() TotalRegistros,
		                FLOOR((COUNT(0) over()/10.001)+1) TotalPaginas,
		                ROW_NUMBER() OVER(ORDER BY i.[BensApreendidosItemID]) ItemIndice,
		                FLOOR((ROW_NUMBER() OVER(ORDER BY i.[BensApreendidosItemID])/10.001)+1) Pagina,
	                    
                        [BensApreendidosItemID]
                      ,[BensApreendidosProcessoID]
                      ,[Descricao]
                      ,[Quantidade]
                      ,ISNULL(c.Nome, '<sem categoria>') Categoria
                      FROM [BensApreendidosItem] i
                      LEFT JOIN BensApreendidosVLCategoria c ON c.[BensApreendidosVLCategoriaID] = i.[BensApreendidosVLCategoriaID]
  
                    WHERE
                    i.DataExclusao is null
                    and i.BensApreendidosProcessoID = @processoID
                    and i.Descricao LIKE LOWER('%'+@filtro+'%')

                ) tab WHERE tab.Pagina = @Pagina ORDER BY tab.Descricao";

            return Connection.Query<BensApreendidosItemList>(sql, new { processoID = ProcessoID, filtro = filtro, Pagina = pagina }, Transaction).ToList();

        }
        
        /// <summary>
        /// Simplified item list looked up by protocol and comarca. The same number is also tried as
        /// an item Codigo in that comarca, so a label code finds its item. That second branch does
        /// not skip soft-deleted items.
        /// </summary>
        public List<BensApreendidosProcessoListSimplificado> ListarItensDoProcesso(int protocolo, int comarcaId)
        {

            // Items join to the case and letters join to the links by GUID, not by integer key. A
            // case with no items still gives one row with empty item columns, because the null
            // DataExclusao passes the first condition.
            var sql = @"
                select 
                    p.Protocolo, i.Descricao, mov.Descricao as DescricaoBem, i.Encaminhado,i.Quantidade, i.Codigo, movItem.BensApreendidosMovimentoItemID, i.BensApreendidosItemGUID, p.BensApreendidosProcessoID, 
                    p.BensApreendidosProcessoGUID, p.NumeroUnico, mov.BensApreendidosMovimentoID, mov.BensApreendidosMovimentoGUID, i.BensApreendidosItemID, i.QuantidadeAtualizada
                from BensApreendidosProcesso p 
                    left join BensApreendidosItem i on p.BensApreendidosProcessoGUID = i.BensApreendidosProcessoGUID 
                    left join BensApreendidosMovimentoItem movItem on movItem.BensApreendidosItemID = i.BensApreendidosItemID 
                    left join BensApreendidosMovimento mov on mov.BensApreendidosMovimentoGUID = movItem.BensApreendidosMovimentoGUID
                where (p.Protocolo = @Protocolo and p.ComarcaID = @ComarcaId and i.DataExclusao is null) or (i.Codigo = @Protocolo and p.ComarcaID = @ComarcaId)";

            // An item on several letters gives one row per letter. Grouping on the item ID keeps
            // only the first, so DescricaoBem and the letter columns come from that one letter.
            return Connection.Query<BensApreendidosProcessoListSimplificado>(sql, new {Protocolo = protocolo, ComarcaId = comarcaId}, Transaction).GroupBy(b => b.BensApreendidosItemID).Select(b => b.First()).ToList();

        }

        /// <summary>
        /// Items linked to one letter, with soft-deleted items included only when incluirExcluidos
        /// is true.
        /// </summary>
        public List<BensApreendidosItem> ListarItensDoOficio(int MovimentoID, bool incluirExcluidos)
        {
            var sql = @"
                select 
	                i.* 
                from 
	                BensApreendidosMovimentoItem mi
	                join BensApreendidosItem i on i.BensApreendidosItemID = mi.BensApreendidosItemID
                where 
	                (@incluirExcluidos = 1 OR i.DataExclusao is null) and
	                BensApreendidosMovimentoID = @MovimentoID";


            return Connection.Query<BensApreendidosItem>(sql, new {MovimentoID = MovimentoID, incluirExcluidos = (incluirExcluidos ? 1 : 0)}, Transaction).ToList();
        }

        /// <summary>
        /// One row for each active item linked to each letter of the case, so a letter with three
        /// items appears three times. Nothing removes the repeats here.
        /// </summary>
        public List<BensApreendidosProcessoMovimentoList> ListarMovimentos(int bensApreendidosProcessoID)
        {
            var sql = @"                
	               SELECT 
	                    mv.NumeroOficio,
	                    orgaoOrigem.Nome OrgaoOrigem, 
	                    mv.Destinatario OrgaoDestino, 
	                    CONVERT(char, mv.DataRecebimento, 103) DataRecebimento,
	                    CONVERT(char, mv.DataOficio, 103) DataOficio,
	                    mv.BensApreendidosMovimentoID
                    FROM BensApreendidosItem item	                    
	                    JOIN BensApreendidosMovimentoItem mvi ON mvi.BensApreendidosItemID = item.BensApreendidosItemID
	                    JOIN BensApreendidosMovimento mv ON mv.BensApreendidosMovimentoID = mvi.BensApreendidosMovimentoID
	                    LEFT JOIN BensApreendidosOrgao orgaoOrigem ON orgaoOrigem.BensApreendidosOrgaoID = mv.OrgaoOrigemID
                    WHERE 
	                    item.DataExclusao is null and
	                    mv.BensApreendidosProcessoID = @BensApreendidosProcessoID";

            return Connection.Query<BensApreendidosProcessoMovimentoList>(sql, new { BensApreendidosProcessoID = bensApreendidosProcessoID }, Transaction).ToList();

        }

        /// <summary>
        /// Active letters of a case, newest DataCadastro first, each filled with its link rows.
        /// </summary>
        public virtual List<BensApreendidosMovimento> ObterMovimentos(int processoId)
        {
            var movimentos = SqlHelper.Select<BensApreendidosMovimento>(Transaction, new { BensApreendidosProcessoID = processoId })
                .OrderByDescending(x => x.DataCadastro).Where(x => x.DataExclusao == null).ToList();

            movimentos.ForEach(x =>
            {
                // Runs one extra query per letter. The link rows are not filtered by DataExclusao.
                x.BensApreendidosMovimentoItems = SqlHelper.Select<BensApreendidosMovimentoItem>(Transaction, new { BensApreendidosMovimentoID = x.BensApreendidosMovimentoID }).ToList();
            });


            return movimentos;
        }

        /// <summary>
        /// Returns the highest item Codigo. SQL Server sorts nulls last in a descending order, so
        /// the first row is the largest non-null code.
        /// </summary>
        public virtual int? ObterCodigoItem()
        {
            var sql = @"
                select
	                i.Codigo
                from
	                BensApreendidosItem i
			order by i.Codigo desc";

            var result = Connection.Query<int?>(sql, new { }, Transaction).FirstOrDefault();

            return result.Value;
        }

        /// <summary>
        /// Items linked to a letter, newest first, each with its case Protocolo. Soft-deleted items
        /// are included.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBens(int movimentoOficioId)
        {
            var sql = @"
                select
	                bp.Protocolo, item.*
                from
	                BensApreendidosMovimentoItem movItem
	                inner join BensApreendidosItem item on movItem.BensApreendidosItemID = item.BensApreendidosItemID
                    inner join BensApreendidosProcesso bp on bp.BensApreendidosProcessoID = item.BensApreendidosProcessoID
                where
	                movItem.BensApreendidosMovimentoID = @BensApreendidosMovimentoID
			order by item.DataCadastro desc";

            return Connection.Query<BensApreendidosItem>(sql, new { BensApreendidosMovimentoID = movimentoOficioId }, Transaction).ToList();
        }

        /// <summary>
        /// Items forwarded into a letter. The forwarding's new-letter GUID is matched to the
        /// letter's GUID, and its Quantidade is exposed as QuantidadeEncaminhada.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBensEncaminhados(int movimentoOficioId)
        {
            var result = Connection.Query<BensApreendidosItem>(@"
				select i.*, p.Protocolo, e.Quantidade as QuantidadeEncaminhada from BensApreendidosEncaminhamento e 
					inner join BensApreendidosItem i on e.BensApreendidosItemID = i.BensApreendidosItemID
                    inner join BensApreendidosProcesso p on p.BensApreendidosProcessoID = i.BensApreendidosProcessoID
					inner join BensApreendidosMovimento m on m.BensApreendidosMovimentoGUID = e.BensApreendidosNovoMovimentoGUID
                where m.BensApreendidosMovimentoID = @BensApreendidosMovimentoID"
            , new { BensApreendidosMovimentoID = movimentoOficioId }, Transaction).ToList();

            // An item forwarded more than once into the same letter keeps only its first row, so
            // QuantidadeEncaminhada holds that row's value and not a sum.
            return result.GroupBy(e => e.BensApreendidosItemID).Select(e => e.First()).ToList();
        }

        /// <summary>
        /// If an item has several forwardings not yet restored, any one of them may be returned.
        /// </summary>
        public virtual BensApreendidosEncaminhamento ObterEncaminhamentoBem(int bemId)
        {
            // Returns null when the item has no forwarding with an empty DataExclusao.
            var sql = @"
				select * from 
                    BensApreendidosEncaminhamento e
                where 
                    e.BensApreendidosItemID = @bemItemId and e.DataExclusao is null";

            return Connection.Query<BensApreendidosEncaminhamento>(sql, new { bemItemId = bemId }, Transaction).FirstOrDefault();
        }
            
        /// <summary>
        /// True when the item table has at least one row, soft-deleted rows included.
        /// </summary>
        public virtual bool ExisteBemCadastrado()
        {
            var sql = @"
                select
	                item.*
                from
	                BensApreendidosItem item";

            if(Connection.Query<BensApreendidosItem>(sql, new {}, Transaction).FirstOrDefault() != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Loads one item by key, including a soft-deleted one. Returns null when the key matches
        /// nothing.
        /// </summary>
        public virtual BensApreendidosItem ObterBem(int itemId)
        {
            var sql = @"
                select
	                item.*
                from
	                BensApreendidosItem item
                where
	                item.BensApreendidosItemID = @BensApreendidosItemID";

            return Connection.Query<BensApreendidosItem>(sql, new { BensApreendidosItemID = itemId }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Label data for an item: description, code, location and a letter's recipient. The inner
        /// joins mean an item on no letter gives null. With several letters and no ORDER BY, the
        /// recipient comes from whichever row the database returns first.
        /// </summary>
        public virtual EtiquetaDTO ObterBemPorCodigoParaEtiqueta(decimal codigo)
        {
            var sql = @"
                select
	                item.descricao
                    , item.codigo
                    , item.Localizacao
                    , m.Destinatario
                from
	                BensApreendidosItem item

                inner join  BensApreendidosMovimentoItem mi
                on          item.BensApreendidosItemID = mi.BensApreendidosItemID

                inner join  BensApreendidosMovimento m 
                on          m.BensApreendidosMovimentoID = mi.BensApreendidosMovimentoID 

                where
	                item.Codigo = @Codigo";

            return Connection.Query<EtiquetaDTO>(sql, new { Codigo = codigo }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// The letter must match both the GUID and the number. A null guid turns the test into '=
        /// NULL', which is never true, so the result is null.
        /// </summary>
        public virtual BensApreendidosMovimento ObterMovimento(Guid? guid, string numeroOficio)
        {
            var sql = @"
                select *
                from
	                BensApreendidosMovimento mov
                where
	                mov.BensApreendidosMovimentoGUID = @Guid and NumeroOficio = @NumeroOficio";

           return Connection.Query<BensApreendidosMovimento>(sql, new { Guid = guid, NumeroOficio = numeroOficio }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Loads a letter by key together with its link rows. The letter must exist, because its
        /// key is read right after the select.
        /// </summary>
        public virtual BensApreendidosMovimento ObterMovimentoOficio(int movimentoOficioId)
        {
            var mov = SqlHelper.Select<BensApreendidosMovimento>(Transaction, movimentoOficioId);

            mov.BensApreendidosMovimentoItems = SqlHelper.Select<BensApreendidosMovimentoItem>(Transaction, new { BensApreendidosMovimentoID = mov.BensApreendidosMovimentoID }).ToList();

            return mov;
        }

        /// <summary>
        /// The same letter load without the link rows.
        /// </summary>
        public virtual BensApreendidosMovimento ObterMovimentoOficioSingle(int movimentoOficioId)
        {
            return SqlHelper.Select<BensApreendidosMovimento>(Transaction, movimentoOficioId);
        }

        /// <summary>
        /// All link rows for one item, across every letter and including soft-deleted ones.
        /// </summary>
        public virtual List<BensApreendidosMovimentoItem> ObterMovimentoItem(int processoItemId)
        {
            return SqlHelper.Select<BensApreendidosMovimentoItem>(Transaction, new { BensApreendidosItemID = processoItemId }).ToList();
        }

        /// <summary>
        /// Active items linked to any letter other than the given one. An item on this letter and
        /// another letter still appears, once for each other link.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBensNaoVinculadosAoMovimentoOficio(int movimentoOficioIdNegacao)
        {
            var sql = @"
                select
	                item.*
                from
	                BensApreendidosMovimentoItem movItem
	                inner join BensApreendidosItem item on movItem.BensApreendidosItemID = item.BensApreendidosItemID
                where
	                item.DataExclusao is null and
	                movItem.BensApreendidosMovimentoID <> @BensApreendidosMovimentoID";

            return Connection.Query<BensApreendidosItem>(sql, new { BensApreendidosMovimentoID = movimentoOficioIdNegacao }, Transaction).ToList();
        }
        
        /// <summary>
        /// The item is inserted first so that the key read back from it can be set on the link row
        /// before the link is inserted.
        /// </summary>
        public void AdicionarBem(BensApreendidosItem itemProc, BensApreendidosMovimentoItem itemMov)
        {
            SqlHelper.Insert(Transaction, itemProc);
            itemMov.BensApreendidosItemID = itemProc.BensApreendidosItemID;
            SqlHelper.Insert(Transaction, itemMov);
        }

        /// <summary>
        /// Writes the location in upper case to every item that has this Codigo.
        /// </summary>
        public void AdicionarLocalizcaoBem(string localizacao, int codigoBem)
        {
            Connection.Execute(@"update BensApreendidosItem set Localizacao = @Localizacao where Codigo = @CodBem", new { Localizacao = localizacao.ToUpper(), CodBem = codigoBem }, Transaction);
        }

        public void AtualiazarBem(BensApreendidosItem itemProc)
        {
            SqlHelper.Update(Transaction, itemProc);
        }

        /// <summary>
        /// Inserts a link row as given, so its item and letter keys must already be set.
        /// </summary>
        public void VincularBem(BensApreendidosMovimentoItem itemMov)
        {
            SqlHelper.Insert(Transaction, itemMov);
        }

        public void AdicionarEcaminhamento(BensApreendidosEncaminhamento encaminhamento)
        {
            SqlHelper.Insert(Transaction, encaminhamento);
        }

        /// <summary>
        /// Removes the link row itself. The item and the letter stay.
        /// </summary>
        public void ExcluirVinculoBemOficio(BensApreendidosMovimentoItem itemMov)
        {
            SqlHelper.Delete(Transaction, itemMov);
        }

        /// <summary>
        /// Deletes the item row itself, unlike the soft deletion the read methods filter on.
        /// </summary>
        public void ExcluirBem(BensApreendidosItem item)
        {
            SqlHelper.Delete(Transaction, item);
        }

        public void AtualizarEncaminhamento(BensApreendidosEncaminhamento encaminhamento)
        {
            SqlHelper.Update(Transaction, encaminhamento);
        }

        /// <summary>
        /// The whole letter write is delegated to SqlHelper.InsertOnCascade, unlike Add, which
        /// inserts each child by hand.
        /// </summary>
        public void AdicionarMovimento(BensApreendidosMovimento mov)
        {
            SqlHelper.InsertOnCascade(Transaction, mov);
        }

        public void AtualizarMovimento(BensApreendidosMovimento mov)
        {
            SqlHelper.UpdateOnCascade(Transaction, mov);
        }

        public void AdicionarLog(BensApreendidosLog log)
        {
            SqlHelper.Insert<BensApreendidosLog>(Transaction, log);
        }

        /// <summary>
        /// Adds a confirmed Andamento entry to the general case table, using the certidão text as
        /// the description of the occurrence.
        /// </summary>
        public void InserirAndamento(BensApreendidosProcesso processo, int usuarioId, string certidao, string lotacao)
        {
            var sql = @"
                insert into Andamento
                (
                 Protocolo,
                 Cod_lotacao,
                 Data_andamento,
                 Cod_tipo_andamento,
                 Cod_usuario,
                 Cod_usuario_confirmacao,
                 Cod_usuario_inclusao,
                 Descricao_ocorrencia,
                 confidencial,
                 Confirmado, 
                 Agendar,
                 Corregedoria,
                 Impedir_Alt,
                 Baixa_Estoque,
                 Ano_publicacao,                 
                 Ultima_Atualizacao,
                 Data_confirmacao,
                 Desentranhado,
                 Tipo_assinatura,
                 Seq_carga,
                 Divulgar,
                 Padronizavel,
                 visto_correicao
                 )
                 values
                (
                 @Protocolo,
                 @Cod_lotacao,
                 @Data_andamento,
                 @Cod_tipo_andamento,
                 @Cod_usuario,
                 @Cod_usuario_confirmacao,
                 @Cod_usuario_inclusao,
                 @Descricao_ocorrencia,
                 @confidencial,
                 @Confirmado, 
                 @Agendar,
                 @Corregedoria,
                 @Impedir_Alt,
                 @Baixa_Estoque,
                 @Ano_publicacao,                 
                 @Ultima_Atualizacao,
                 @Data_confirmacao,
                 @Desentranhado,
                 @Tipo_assinatura,
                 @Seq_carga,
                 @Divulgar,
                 @Padronizavel,
                 @visto_correicao
                )";

                // A case without a protocol is written with protocol 0. One user ID fills the
                // user, confirmer and creator columns. DateTime.Now is read three separate times,
                // so the three timestamps can differ slightly.
                var param = new {
                    Protocolo = processo.Protocolo.GetValueOrDefault(),
                    Cod_lotacao = lotacao,
                    Data_andamento = DateTime.Now,
                    Cod_tipo_andamento = 509,
                    Cod_usuario = usuarioId,
                    Cod_usuario_confirmacao = usuarioId,
                    Cod_usuario_inclusao = usuarioId,
                    Descricao_ocorrencia = certidao,
                    confidencial = 0,
                    Confirmado = true, 
                    Agendar = false,
                    Corregedoria = true,
                    Impedir_Alt = false,
                    Baixa_Estoque = true,
                    Ano_publicacao = 0,                 
                    Ultima_Atualizacao = DateTime.Now,
                    Data_confirmacao = DateTime.Now,
                    Desentranhado = false,
                    Tipo_assinatura = 0,
                    Seq_carga = 0,
                    Divulgar = false,
                    Padronizavel = false,
                    visto_correicao = false
                };

                Connection.Execute(sql, param, Transaction);
        }
    
        /// <summary>
        /// Reads the case's inquiry number, unique number, lotação and protocol from the general
        /// Processo table. Returns null when nothing matches.
        /// </summary>
        public Model.BensApreendidos.Processo ObterProcesso(int protocolo, int comarcaId)
        {
            var sql = @"
                select
                    p.Numero_inquerito,
                    p.NumeroUnico,
                    p.Cod_lotacao,
                    p.Protocolo
                from
                    Processo p
                where
                    p.Protocolo = @Protocolo and
                    p.Cod_Comarca = @ComarcaId";

            return Connection.Query<Model.BensApreendidos.Processo>(sql, new { Protocolo = protocolo, ComarcaId = comarcaId }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Writes the inquiry number and year to the matching Processo row. If no row matches,
        /// nothing changes and no error is raised.
        /// </summary>
        public void AdicionarNumeroInqueritoEAno(int protocolo, int comarcaId, int numeroInquerito, int ano)
        {
            var sql = @"update Processo set Numero_inquerito = @numeroInquerito, Ano_inquerito = @ano where protocolo = @protocolo and Cod_comarca = @comarcaId";

            Connection.Execute(sql, new { protocolo = protocolo, comarcaId, numeroInquerito = numeroInquerito, ano }, Transaction);
        }

        /// <summary>
        /// Like ObterProcesso but found by unique number. Cod_lotacao is not selected, so that
        /// property keeps its default.
        /// </summary>
        public Model.BensApreendidos.Processo ObterProcessoPorNumeroUnico(string numeroUnico, int comarcaId)
        {
            var sql = @"
                select
                    p.Numero_inquerito,
                    p.NumeroUnico,
                    p.Protocolo
                from
                    Processo p
                where
                    p.NumeroUnico = @NumeroUnico and
                    p.Cod_Comarca = @ComarcaId";

            return Connection.Query<Model.BensApreendidos.Processo>(sql, new { NumeroUnico = numeroUnico, ComarcaId = comarcaId }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Returns the lotação name, or null when the code is not found in that comarca.
        /// </summary>
        public string ObterLotacao(string cod_lotacao, int comarcaId)
        {
            var sql = @"
                select
                    l.Lotacao
                from
                    lotacao l
                where
                    l.Cod_lotacao = @Cod_lotacao and
                    l.Cod_Comarca = @ComarcaId";

            return Connection.Query<string>(sql, new { Cod_lotacao = cod_lotacao, ComarcaId = comarcaId }, Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Lists active users of the current comarca that have a registration and a password, with
        /// user codes strictly between 1 and 1000000.
        /// </summary>
        public List<Usuarios> ListaUsuarios()
        {
            int cod_cvomarca = ApoloApp.CodigoComarca;
            // The comarca code is an int, so string.Format puts it into the SQL as plain digits.
            var sql = string.Format(@"
                select u.Matricula, u.Senha, u.Nome_usuario as Nome, u.Cod_usuario as CodUsuario, u.Ativo from usuarios u 
                    where 
                u.Ativo = 1 and u.matricula is not null and u.Cod_usuario < 1000000 and u.Cod_usuario > 1 
                and u.senha is not null and u.Cod_Comarca = {0}", cod_cvomarca);

            return Connection.Query<Usuarios>(sql, new { }, Transaction).ToList();
        }

        /// <summary>
        /// Returns the first settings row. When the table is empty it returns a new default
        /// instance, so callers never get null.
        /// </summary>
        public BensApreendidosParametrizacao Parametrizacao()
        {
            var sql = @"
                select * from
                    BensApreendidosParametrizacao";


            return Connection.Query<BensApreendidosParametrizacao>(sql, new { }, Transaction).FirstOrDefault() ?? new BensApreendidosParametrizacao();
        }

        /// <summary>
        /// Builds the seized-goods report from a filter dictionary read by key. The report holds
        /// only items that were never forwarded and were registered in the date range.
        /// </summary>
        public List<Model.BensApreendidos.Relatorio.BensApreendidosRelatorio> RelatorioBensApreendidos(IDictionary<string, object> filtro)
        {
            String sql = "";
            String whereClause = "";

            DateTime inicio = Core.CoreHelperAPI.GetValue<DateTime>(filtro, "INICIO");
            DateTime final = Core.CoreHelperAPI.GetValue<DateTime>(filtro, "FINAL");
            int categoria = Core.CoreHelperAPI.GetValue<int>(filtro, "CATEGORIA");
            string lotacao = Core.CoreHelperAPI.GetValue<string>(filtro, "LOTACAO");
            int orgaoExterno = Core.CoreHelperAPI.GetValue<int>(filtro, "ORGAOEXTERNO");
            // When the application comarca is 0, the report uses the fixed comarca in this line.
            int comarcaId = ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca;
            
            // Dates are written as yyyyMMdd text. The start date keeps no time, so it begins at
            // midnight, while the end keeps its full time of day.
            whereClause += @" i.Encaminhado = 0 and i.DataCadastro between '" + 
				inicio.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + final.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' ";

            // Category and external agency filter only when positive, so 0 means any.
            if (categoria > 0)
            {
                whereClause += string.Format(" and i.BensApreendidosVLCategoriaID = {0} ", categoria);
            }

            // "-1" means any lotação. A null lotação is not "-1", so the clause is still added and
            // compared against an empty string.
            if(lotacao != "-1")
            {
                whereClause += " and p.Cod_lotacao = @Lotacao ";
            }

            if (orgaoExterno > 0)
            {
                whereClause += string.Format(" and (m.OrgaoOrigemID = '{0}')", orgaoExterno);
            }


            // The comarca limits only the LEFT JOIN to Processo. An item linked to several letters
            // appears once for each link.
            sql = string.Format(@"select bp.Protocolo, i.Codigo, i.Descricao, ('INDICIADO ' + m.Destinatario) as Complemento, i.Localizacao from BensApreendidosMovimentoItem mi 
                            inner join BensApreendidosItem i on i.BensApreendidosItemID = mi.BensApreendidosItemID 
                            inner join BensApreendidosMovimento m on m.BensApreendidosMovimentoID = mi.BensApreendidosMovimentoID 
                            inner join BensApreendidosProcesso bp on bp.BensApreendidosProcessoID = i.BensApreendidosProcessoID 
                            left join Processo p on p.Cod_Comarca = {0} and p.Protocolo = bp.Protocolo 
                        where 
                            {1}", comarcaId, whereClause);
                
            return Connection.Query<Model.BensApreendidos.Relatorio.BensApreendidosRelatorio>(sql, new { Lotacao = lotacao ?? "" }, Transaction).ToList();
        }

        /// <summary>
        /// Builds a tree of a case's active letters, newest DataOficio first, each holding its
        /// active linked items.
        /// </summary>
        public List<BensApreendidosMovimentoTree> ObterMovimentosTree(int processoId)
        {
            // Dates come back trimmed as dd/mm/yyyy text. The Leitura column comes from the view
            // and is passed through unchanged.
            var sql = @"
                select 
	                v.BensApreendidosMovimentoID,
	                v.NumeroOficio,
	                RTRIM(CONVERT(char, v.DataOficio, 103)) DataOficio,
	                RTRIM(CONVERT(char, v.DataCadastro, 103)) DataCadastro,
	                RTRIM(CONVERT(char, v.DataRecebimento, 103)) DataRecebimento,
	                v.Leitura
                from
	                VW_BensApreendidosMovimentoAgrupado v
                where
	                v.BensApreendidosProcessoID = @BensApreendidosProcessoID and
	                v.DataExclusao is null
                order by
	                v.DataOficio
                desc";

            var movimentos = Connection.Query<BensApreendidosMovimentoTree>(sql, new { BensApreendidosProcessoID = processoId }, Transaction).ToList();

            // Runs one item query per letter, joining items to link rows and dropping soft-deleted
            // items.
            movimentos.ForEach(x => { x.BensApreendidosMovimentoItemTree = Connection.Query<BensApreendidosMovimentoItemTree>(@"
                select
	                item.BensApreendidosItemID,
	                itemMov.BensApreendidosMovimentoItemID,
	                item.Descricao,
	                item.Quantidade
                from 
	                BensApreendidosItem item,
	                BensApreendidosMovimentoItem itemMov
                where
	                item.BensApreendidosItemID = itemMov.BensApreendidosItemID and
	                item.DataExclusao is null and
	                itemMov.BensApreendidosMovimentoID = @BensApreendidosMovimentoID", new { BensApreendidosMovimentoID = x.BensApreendidosMovimentoID }, Transaction).ToList(); 
            });

            return movimentos;
        }
    }
}
