/*
 * Builds the lists of processes sent to the judge's office and keeps the ProcessoJulgamento table
 * in step with them. Every method opens its own LINQ to SQL context or typed table adapter on
 * ApoloApp.GetConnection(). Read methods run SQL text and map the rows onto model classes.
 * AtualizaListaConclusos(ref BackgroundWorker) first collects rows to delete, new rows and changed
 * rows through the static query strings. For each new or changed process it runs queryCarga,
 * qrUltimaConclusao, qrConclusoSentenca and qrUltimoAndamento in that order to pick the movement
 * to store, then saves inserts, updates and deletes in one SubmitChanges while reporting progress
 * through the shared static counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.ProcessoConcluso;
using DataSetReportTableAdapters = TALNOBEX.Apolo.Core.Data.DataSetReportTableAdapters;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizProcessoJulgamento
    {

        /// <summary>
        /// Row shape for queryNovos, queryExclusao and queryAlteracao; ExecuteQuery fills these
        /// properties by matching column names. Processar is 1 in the new and changed queries and 0
        /// in the exclusion query.
        /// </summary>
        internal class ConclusoProcessamento
        {
            internal int Cod_Comarca { get; set; }
            internal int Protocolo { get; set; }
            internal int Seq_carga { get; set; }

            internal int Processar { get; set; }
        }

        /// <summary>
        /// Row shape for the four movement queries. qrUltimoAndamento returns no
        /// Cod_grupo_andamento column, so that property stays 0 for its rows.
        /// </summary>
        internal class CargaConclusao
        {
            internal DateTime Data_andamento { get; set; }

            internal int Chave_ocorrencia { get; set; }
            internal int Cod_tipo_andamento { get; set; }
            internal int? Seq_Carga { get; set; }
            internal short Cod_grupo_andamento { get; set; }
        }

        /// <summary>
        /// Selects processes with a positive Seq_carga whose destination lotacao has
        /// cod_tipo_lotacao 2 and that have no ProcessoJulgamento row yet. ExecuteQuery binds {0}
        /// as a parameter, so passing "-1" makes the second test true and turns off the lotacao
        /// filter.
        /// </summary>
        static string queryNovos = @"SELECT DISTINCT p.Cod_comarca, p.Protocolo, p.Seq_carga, 1 as Processar
				                            FROM processo p WITH (NOLOCK) 
				                            INNER JOIN lotacao l (NOLOCK) ON p.cod_destinatario = l.cod_lotacao
				                            LEFT JOIN ProcessoJulgamento M ON p.Protocolo = m.Protocolo
		                            WHERE l.cod_tipo_lotacao = 2
		                            AND ISNULL(m.Protocolo,0) = 0 --Apenas os processos que ainda não tenham sido cadastrados	
		                            AND p.Seq_Carga > 0
		                            and (p.Cod_lotacao = {0} or {0} = '-1')
		                            ORDER BY p.cod_comarca, p.protocolo";

        /// <summary>
        /// Selects processes that already have a ProcessoJulgamento row but whose destination is no
        /// longer of lotacao type 2. IsNull turns a missing lotacao match into 0, so those rows are
        /// returned as well. AtualizaListaConclusos deletes the rows these protocols point to.
        /// </summary>
        static string queryExclusao = @"Select  DISTINCT p.Cod_comarca, p.Protocolo, p.Seq_carga, 0 as Processar from ProcessoJulgamento pc
                                        inner join Processo p on pc.Protocolo = p.Protocolo
                                        left join Lotacao l on p.Cod_Destinatario = l.Cod_lotacao
                                        where IsNull(l.Cod_tipo_lotacao, 0) <> 2 and (p.Cod_lotacao = {0} or {0} = '-1')";

        /// <summary>
        /// Finds stored rows whose saved movement no longer matches the process. It joins the
        /// movement key stored in CodUsuarioConsolidou and compares its type with the type stored
        /// in CodUsuarioExclusao. It checks the type of the process's last movement (Chave_ult_and)
        /// and compares the current Seq_Carga with the load stored in ChaveDecisaoExclusao. These
        /// columns are written by AtualizaListaConclusos, so both places must keep the same
        /// mapping.
        /// </summary>
        static string queryAlteracao = @"Select m.Cod_comarca, m.Protocolo, m.ChaveDecisaoExclusao,  1 as Processar from ProcessoJulgamento m
                   						 inner join Processo p on p.Protocolo = m.Protocolo
                                         inner join andamento a on m.Cod_comarca = a.Cod_comarca and m.CodUsuarioConsolidou = a.Chave_ocorrencia 
                                         inner join andamento a2 on a2.Chave_ocorrencia = p.Chave_ult_and
                                         where (a.Cod_tipo_andamento <> m.CodUsuarioExclusao or 
                                         (a2.Cod_tipo_andamento in (35,36,388,389) and a.Cod_tipo_andamento = 91) or (a2.Cod_tipo_andamento in (36, 389) and a.Cod_tipo_andamento in (35,388)) or (p.Seq_Carga <> m.ChaveDecisaoExclusao))
                                         and (p.Cod_lotacao = {0} or {0} = '-1')";

        /// <summary>
        /// Filled with string.Format, not as a parameter. Ordered by date and key, so the row returned
        /// first by FirstOrDefault is the load's first movement.
        /// </summary>
        static string queryCarga = @"SELECT Data_andamento, 
				                     Chave_ocorrencia, 
				                     a.Cod_tipo_andamento, 
				                     p.Seq_Carga,
                                     ta.Cod_grupo_andamento 
			                      from Processo p with (nolock)
			                         inner join Andamento a with (nolock) on p.Cod_comarca = a.Cod_comarca and p.Protocolo = a.Protocolo and p.Seq_Carga = a.Seq_Carga
                                     inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento   
				                      WHERE p.Protocolo = {0}
			                      order by a.Data_andamento, a.Chave_ocorrencia";

        /// <summary>
        /// The date is compared as a 'yyyyMMdd' string, so the time of day is dropped and the
        /// whole day of the load movement is included.
        /// </summary>
        static string qrUltimaConclusao = @"Select top 1 
						                    a.Data_andamento, 
                                            Chave_ocorrencia,
						                    a.Cod_tipo_andamento, 
						                    IsNull(c.Seq_Carga, 0) as Seq_Carga, 
						                    ta.Cod_grupo_andamento from Andamento a with (nolock)
							inner join tipo_de_andamento ta with (nolock) on a.cod_tipo_andamento = ta.cod_tipo_andamento
							left join Cargas c with (nolock) on c.Cod_Comarca = a.Cod_comarca and c.Seq_Carga = a.Seq_Carga
							where a.Confirmado = 1 and IsNull(a.Situacao,0) = 0 and a.protocolo = {0} 
						  		and (ta.cod_grupo_andamento in (31, 32, 41, 42, 61, 62, 63, 85)  or IsNull(c.Tipo_Destino, 0) = 2)
								and data_andamento <= '{1}' and Chave_ocorrencia < {2}
							order by data_andamento desc, Data_digitacao desc";

        /// <summary>
        /// Latest confirmed movement with Situacao 0 in the listed groups, taken from any load.
        /// Seq_Carga is fixed at 0 and Processar is an extra column with no matching property in
        /// CargaConclusao.
        /// </summary>
        static string qrConclusoSentenca = @"Select top 1 a.Data_andamento, a.Chave_ocorrencia, a.Cod_tipo_andamento, 0 as Seq_Carga, ta.Cod_grupo_andamento, 1 as Processar from Andamento a 
                                            inner join Tipo_de_andamento ta on a.Cod_tipo_andamento = ta.Cod_tipo_andamento
                                            where  a.Protocolo = {0} and  ta.Cod_grupo_andamento in (32,61,62,63,85) and Confirmado = 1 and IsNull(a.Situacao,0)=0
                                            order by Data_andamento desc, Data_digitacao desc";

        /// <summary>
        /// Returns the movement that the process's Chave_ult_and points to, but only when it is
        /// confirmed and has Situacao 0.
        /// </summary>
        static string qrUltimoAndamento = @"Select a.Data_andamento, 
                                                                Chave_ocorrencia,
					                                            a.Cod_tipo_andamento, 
					                                            0 as Seq_Carga
					                                             from Andamento a
                                            inner join processo  p on p.Chave_ult_and = a.Chave_ocorrencia
                                            where p.Protocolo = {0} and Confirmado = 1 and IsNull(a.Situacao,0)=0
                                            order by Data_andamento desc, Data_digitacao";

        /// <summary>
        /// Static, so every call in the process shares it. AtualizaListaConclusos resets it to 0 at
        /// the start and adds 1 only for processes whose load movement was found.
        /// </summary>
        private static int progressBarPosition = 0;

        #region Processos Concluso
        /// <summary>
        /// Ranks rows first by IdMotivoExclusao, so -1 comes before 0 and both come before positive
        /// motives. Inside a motive, rows sort by a date that is the protocol or distribution date
        /// for conclusions before the cutoff and DataConclusao afterwards, then by Protocolo. Only
        /// rows with CodConclusao 36 or 389 and no DataRetorno are included.
        /// </summary>
        public static List<ListaJulgamento> GetListaProcessoJulgamento(int codComarca,string codLotacao)
        {

            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            string sql = ";with p as " +
                                        @"(
	                                        Select ROW_NUMBER() OVER (order by IdMotivoExclusao, (case when pc.DataConclusao < '2016-03-18' then 
	                                                    IsNull(p.Data_protocolo, p.Data_distribuicao) else pc.DataConclusao end), p.Protocolo) as rank,  
	                                             IdProcessoConcluso as IDProcessoJulgamento, p.Protocolo, NumeroUnico, desc_classe as ClasseCNJ, DataConclusao, 
		                                           (case when p.Cod_tipo_feito = 1 then 'Crime' else 'Cível' end) as TipoFeito, 
		                                           (case when pc.DataExclusao is not null then 'Excluído da Lista' else 'Normal' end) as Situacao, IDMotivoExclusao
			                                        from ProcessoConcluso pc
	                                          inner join Processo p on p.Protocolo = pc.Protocolo
	                                          inner join Tipo_de_Processo tp on tp.Cod_tipo_processo = p.Cod_tipo_processo and tp.Cod_tipo_feito = p.Cod_tipo_feito
	                                          inner join Classes_CNJ cc on cc.seq_classe = tp.Seq_classe_cnj
	                                          where p.Cod_lotacao={0} and pc.CodConclusao in (36,389) and pc.dataretorno is null
                                        )
                                        Select * from p order by rank";

            // ExecuteQuery turns {0} into a SQL parameter holding codLotacao rather than pasting
            // the text in.
            return dc.ExecuteQuery<ListaJulgamento>(sql, codLotacao).ToList();
        }

        public static List<TALNOBEX.Apolo.Core.Data.ProcessoJulgamentoMotivoExclusao> GetMotivoExclusao()
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            return (from m in dc.ProcessoJulgamentoMotivoExclusaos
                    select m).ToList<TALNOBEX.Apolo.Core.Data.ProcessoJulgamentoMotivoExclusao>();
        }

        /// <summary>
        /// Stores the list motive in IdMotivoExclusao. Example: reOrdena true with idExclusao 0
        /// gives -1, reOrdena false with idExclusao 0 gives 0, and either flag with idExclusao 3
        /// gives 3. The string overload of GetProcessoJulgamentoLista keeps rows with values up to
        /// 0, so only a positive motive takes the row out of that list.
        /// </summary>
        public static void SalvarDados(ListaJulgamento processoConcluso, int idExclusao, bool reOrdena)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            TALNOBEX.Apolo.Core.Data.ProcessosConcluso proc = (from r in dc.ProcessosConclusos
                                                           where r.IdProcessoConcluso == processoConcluso.IDProcessoJulgamento
                                                           select r).FirstOrDefault();

            // When no row has the given id, nothing is changed and SubmitChanges has nothing to
            // send.
            if (proc != null)
            {
                //primeiro caso, TODOS que estão na lista são reordenados
                if (reOrdena)
                {
                    proc.IdMotivoExclusao = -1;

                }
                else
                {
                    //não reordena
                    //marca que está saindo da lista
                    proc.IdMotivoExclusao = 0;
                }

                // The motive overrides the value set by reOrdena.
                if (idExclusao > 0)
                {
                    proc.IdMotivoExclusao = idExclusao;
                }
            }

            dc.ProcessosConclusos.Context.SubmitChanges();

        }

        /// <summary>
        /// Returns the same kind of list as a typed DataTable for reports, using the adapter's own
        /// stored query.
        /// </summary>
        public static DataSetReport.ProcessoJulgamentoDataTable GetProcessoJulgamentoLista(int codComarca,string codLotacao)
        {
            DataSetReportTableAdapters.ProcessoJulgamentoTableAdapter ta = new DataSetReportTableAdapters.ProcessoJulgamentoTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetProcessoJulgamentoLista(codComarca, codLotacao);
        }

        /// <summary>
        /// Same ranking as GetListaProcessoJulgamento, but it drops rows with a positive
        /// IdMotivoExclusao. The lotacao value bound to {0} is ApoloApp.CodigoLotacao.
        /// </summary>
        public static List<ProcessoConclusoNCPC> GetProcessoJulgamentoLista(string codLotacao)
        {

            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            string sql = @"Select row_number() 
                                                over (order by IdMotivoExclusao, (case when pj.DataConclusao < '2016-03-18' then 
	                                                    IsNull(p.Data_protocolo, p.Data_distribuicao) else pj.DataConclusao end), p.Protocolo) as rank, 
	                                            p.Cod_lotacao, 
	                                            pj.Cod_comarca, 
                                                pj.DataConclusao,
	                                            IsNull(p.Data_protocolo, p.Data_Distribuicao) as Data_protocolo,
	                                            pj.Protocolo,
	                                            p.NumeroUnico,
	                                            cc.desc_classe 
                                        --delete pj
                                        from ProcessoConcluso pj
                                        inner join Processo  p on p.Protocolo = pj.Protocolo
                                        inner join Tipo_de_Processo tp on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
                                        inner join Classes_CNJ cc on cc.seq_classe = tp.Seq_Classe_CNJ
                                        where p.Cod_lotacao ={0} and CodConclusao in (36,389) and IsNull(IdMotivoExclusao,0)<=0 and pj.dataretorno is null";

            return dc.ExecuteQuery<ProcessoConclusoNCPC>(sql, ApoloApp.CodigoLotacao).ToList();
        }

        #endregion

        /// <summary>
        /// Builds the query in two formatting passes. The doubled braces {{0}} and {{1}} survive
        /// the String.Format below as {0} and {1}, and ExecuteQuery then binds those to codLotacao
        /// and ApoloApp.CodLotacaoReal. Any filter text added later must contain no braces, or that
        /// String.Format will fail or change it.
        /// </summary>
        public static List<ProcessoConcluso> GetProcessoConcluso(string codLotacao, DateTime[] datas, int idEscaninho, int tipoConclusao, bool urgente, bool reuPreso, int fisicoVirtual, int emAndamento, bool dataConclusao,int codTipoFeito)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            string sql = @"DECLARE @usarDataConclusao BIT = {0}

                        SELECT pc.Cod_comarca, 
                               (CASE WHEN @usarDataConclusao = 1 THEN pc.DataConclusao ELSE a.Data_andamento END ) AS DataConclusao,
                               ISNULL(p.Data_protocolo, p.Data_Distribuicao) AS Data_protocolo,
                               p.Protocolo, 
	                           p.NumeroUnico, 
	                           cc.desc_classe, 
	                           Escaninho, 
                               (case when IsNull(sj.Juiz_simultaneo,0) = 1 then
		                       (case when Data_fim is null or Data_fim >= Cast(GetDate() as Date) then 'Impedimento -> ' + j.Nome_juiz
			                          when Data_fim < Cast(GetDate() as Date) then 'Impedimento Inativo -> ' + j.Nome_juiz 
			                          else null end) else (case when ta.Cod_grupo_andamento in (31,32) then ta.Tipo_andamento else 'Enviado sem conclusao' end) end) as Tipo_conclusao,
                               p.Sub_escaninho,
                               IsNull(ta.Cod_tipo_andamento, 91) as Cod_tipo_andamento,
                               (case when IsNull(sj.Juiz_simultaneo,0) = 1 then
		                       (case when Data_fim is null or Data_fim >= Cast(GetDate() as Date) then 'Impedimento -> ' + j.Nome_juiz
			                          when Data_fim < Cast(GetDate() as Date) then 'Impedimento Inativo -> ' + j.Nome_juiz 
			                          else null end) else null end) as JuizVinculado
                        FROM dbo.ProcessoConcluso pc with (nolock)

                                INNER JOIN Processo p with (nolock) ON p.Protocolo = pc.Protocolo
	                            left join Substituicao_juiz sj on sj.Chave_substituicao = p.Cod_Juiz
		                        left join Juiz j on j.Cod_juiz = sj.Cod_juiz
                                inner join Tipo_de_Processo tp with (nolock) on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
                                inner join Classes_CNJ cc on cc.seq_classe = tp.Seq_Classe_CNJ

                                left join Escaninho e with (nolock) on e.Cod_escaninho = p.Cod_escaninho

                                left join Tipo_de_andamento ta with (nolock) on ta.Cod_tipo_andamento = pc.CodConclusao

                                INNER JOIN dbo.Andamento a with (nolock) ON pc.Protocolo = a.Protocolo and pc.Seq_carga = a.Seq_Carga
                        WHERE (p.Cod_lotacao = {{0}} or p.Cod_Destinatario = {{1}}) and pc.DataRetorno is null ";

            // A non-empty datas array must hold at least two items: datas[0] is the lower bound
            // and datas[1] the upper bound. Both are written as yyyyMMdd text, so the time of day
            // is dropped. The dataConclusao flag picks which date column is filtered, the same one
            // the SELECT shows.
            if (datas.Count() > 0)
            {
                if (dataConclusao)
                {
                    sql += String.Format(" and pc.DataConclusao between '{0}' and '{1}' ", datas[0].ToString("yyyyMMdd"), datas[1].ToString("yyyyMMdd"));
                }
                else
                {
                    sql += String.Format(" and a.Data_andamento between '{0}' and '{1}' ", datas[0].ToString("yyyyMMdd"), datas[1].ToString("yyyyMMdd"));
                }
            }

            if (idEscaninho > 0)
            {
                sql += String.Format(" and p.Cod_escaninho={0} ", idEscaninho);
            }

            if (codTipoFeito > 0)
            {
                sql += String.Format(" and p.Cod_tipo_feito={0} ", codTipoFeito);
            }

            if (tipoConclusao > 0)
            {
                sql += String.Format(" and ta.Cod_tipo_andamento={0} ", tipoConclusao);
            }

            // The filter is added only when the flag is true, so false means "no filter" rather
            // than "Reu_preso = 0"; the same holds for urgente.
            if (reuPreso)
            {
                sql += String.Format(" and p.Reu_preso = {0} ", reuPreso ? 1 : 0);
            }

            if (urgente)
            {
                sql += String.Format(" and p.Urgente = {0} ", urgente ? 1 : 0);
            }

            // 0 means no filter, otherwise the value is shifted down by one: 1 gives Virtual = 0
            // and 2 gives Virtual = 1.
            if (fisicoVirtual > 0)
            {
                fisicoVirtual -= 1;
                sql += String.Format(" and p.Virtual = {0} ", fisicoVirtual);
            }

            // Choices for emAndamento are 1 for open processes, 2 for closed processes and 3 for
            // any active MetaCnj goal not yet written off. Any other positive value is treated as
            // a goal id; for example, 7 adds m.IdMetaCnj = 7.
            if (emAndamento > 0)
            {
                String emAndamentoWhere = "";
                switch (emAndamento)
                {
                    case 1:
                        emAndamentoWhere = " and p.Data_encerramento is null ";
                        break;
                    case 2:
                        emAndamentoWhere = " and p.Data_encerramento is not null ";
                        break;
                    case 3:
                        emAndamentoWhere = " and (select count(*) from MetaCnjProcesso mp inner join MetaCnj m on m.IdMetaCnj = mp.IdMetaCnj where mp.Protocolo = p.Protocolo and mp.DataBaixa is null and m.Ativo = 1)>0 ";
                        break;
                    default:
                        emAndamentoWhere = " and (select count(*) from MetaCnjProcesso mp inner join MetaCnj m on m.IdMetaCnj = mp.IdMetaCnj where mp.Protocolo = p.Protocolo and mp.DataBaixa is null and m.Ativo = 1 and m.IdMetaCnj = " + emAndamento + ")>0 ";
                        break;
                }
                sql += emAndamentoWhere;
            }
            // The sort uses the same date source as the DataConclusao column and the date filter.
            if (dataConclusao)
            {
                sql += "order by ta.Tipo_andamento, pc.DataConclusao";
            }
            else
            {
                sql += "order by ta.Tipo_andamento, a.Data_andamento";
            }


            // Fills the @usarDataConclusao bit and turns the escaped lotacao markers into {0} and
            // {1} for ExecuteQuery.
            sql = String.Format(sql, dataConclusao ? 1 : 0);

            var lstPC = dc.ExecuteQuery<ProcessoConcluso>(sql, codLotacao, ApoloApp.CodLotacaoReal).ToList();

            //CNJ
            if (tipoConclusao == -100) //Remanejados
            {
                // -100 is not positive, so it added no SQL filter. Here it keeps only rows whose
                // judge substitution produced a JuizVinculado text.
                return lstPC.Where(x => x.JuizVinculado != null).ToList();
            }
            else
            {
                return lstPC;
            }
        }

        public static void AtualizaListaConclusos(String codLotacao)
        {

        }

        /// <summary>
        /// The worker must have WorkerReportsProgress enabled, because
        /// BackgroundWorker.ReportProgress throws otherwise. The exclusion list is read before any
        /// change is made, and its deletes are queued only after the update loop, so all changes go
        /// to the database in the final SubmitChanges.
        /// </summary>
        public static void AtualizaListaConclusos(ref BackgroundWorker worker)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();

            //filtrar processos com base em lotação
            List<int> listaExclusoes =  dc.ExecuteQuery<ConclusoProcessamento>(queryExclusao, ApoloApp.CodigoLotacao).Select(x => x.Protocolo).ToList();
            // The entities are loaded into the same context so DeleteAllOnSubmit can track them;
            // LINQ to SQL turns Contains into a SQL IN list.
            List<ProcessoJulgamento> lstProcessoJulgamentoExcluir = dc.ProcessoJulgamentos.Where(d => listaExclusoes.Contains(d.Protocolo)).ToList();
            
            List<ConclusoProcessamento> listaNovosConcluso = dc.ExecuteQuery<ConclusoProcessamento>(queryNovos, ApoloApp.CodigoLotacao).ToList();

            List<ConclusoProcessamento> listaAlterados = dc.ExecuteQuery<ConclusoProcessamento>(queryAlteracao, ApoloApp.CodigoLotacao).ToList();
            // The two lists do not overlap, because queryNovos needs a missing ProcessoJulgamento
            // row and queryAlteracao joins an existing one.
            List<ConclusoProcessamento> lstProcessoAtualiza = listaNovosConcluso.Concat(listaAlterados).ToList();

            int[] chaveEncaminhamentoGabinete = new int[] { 35, 36, 388, 389 };


            DateTime DataConclusoUltimo;
            int codConclusaoUltimo, ChaveConclusaoUltimo, Seq_carga;

            // Used as the divisor for the progress percentage. When it is 0, the loop body never
            // runs, so no division happens.
            int total = lstProcessoAtualiza.Count();
            progressBarPosition = 0;

            foreach (ConclusoProcessamento proc in lstProcessoAtualiza)
            {

                // queryCarga sorts ascending, so FirstOrDefault gives the first movement of the
                // current load. Its date, type and key are the starting choice, and its Seq_Carga
                // is kept whatever later steps pick.
                string strUltimaCarga = string.Format(queryCarga, proc.Protocolo);
                CargaConclusao cargaConclusao = dc.ExecuteQuery<CargaConclusao>(strUltimaCarga).FirstOrDefault();
                if (cargaConclusao != null)
                {
                    DataConclusoUltimo = cargaConclusao.Data_andamento;
                    codConclusaoUltimo = cargaConclusao.Cod_tipo_andamento;
                    ChaveConclusaoUltimo = cargaConclusao.Chave_ocorrencia;
                    Seq_carga = cargaConclusao.Seq_Carga.GetValueOrDefault();
                    // Looks for the latest qualifying movement up to the day of the load's first
                    // movement whose key is smaller than that movement's key. It replaces the
                    // choice only when its group is 31 or 32.
                    string querryUltimaConclusao = string.Format(qrUltimaConclusao, proc.Protocolo, cargaConclusao.Data_andamento.ToString("yyyyMMdd"), cargaConclusao.Chave_ocorrencia);
                    CargaConclusao DataAndamentoPenultimo = dc.ExecuteQuery<CargaConclusao>(querryUltimaConclusao).FirstOrDefault();
                    if (DataAndamentoPenultimo != null)
                    {
                        if (new int[] { 31, 32 }.Contains(DataAndamentoPenultimo.Cod_grupo_andamento))
                        {
                            DataConclusoUltimo = DataAndamentoPenultimo.Data_andamento;
                            codConclusaoUltimo = DataAndamentoPenultimo.Cod_tipo_andamento;
                            ChaveConclusaoUltimo = DataAndamentoPenultimo.Chave_ocorrencia;
                        }
                    }

                    //neste caso pegar o último "concluso para sentença", assim vamos manter as conclusões que foram chaveadas pela sentença
                    string qrCompleto = String.Format(qrConclusoSentenca, proc.Protocolo);

                    // The query accepts several groups but takes only the newest row. If that
                    // row's group is 63, for example, nothing changes even if an older group 32
                    // row exists.
                    CargaConclusao DataAndamentoConclusoSentenca = dc.ExecuteQuery<CargaConclusao>(qrCompleto).FirstOrDefault();
                    if (DataAndamentoConclusoSentenca != null)
                    {
                        if (DataAndamentoConclusoSentenca.Cod_grupo_andamento == 32)
                        {
                            codConclusaoUltimo = DataAndamentoConclusoSentenca.Cod_tipo_andamento;
                            DataConclusoUltimo = DataAndamentoConclusoSentenca.Data_andamento;
                            ChaveConclusaoUltimo = DataAndamentoConclusoSentenca.Chave_ocorrencia;
                        }
                    }

                    //Verifica se o último andamento real não é um encaminhamento ao gabinete que não está marcado como conclusão, se não for, ele deve ser pego.
                    if (!chaveEncaminhamentoGabinete.Contains(codConclusaoUltimo))
                    {
                        string queryAndamento = String.Format(qrUltimoAndamento, proc.Protocolo);
                        CargaConclusao AndamentoEncaminhamento = dc.ExecuteQuery<CargaConclusao>(queryAndamento).FirstOrDefault();
                        if (AndamentoEncaminhamento != null)
                        {
                            // Only the type and key are taken from the last movement; the date
                            // chosen earlier stays.
                            if (chaveEncaminhamentoGabinete.Contains(AndamentoEncaminhamento.Cod_tipo_andamento))
                            {
                                codConclusaoUltimo = AndamentoEncaminhamento.Cod_tipo_andamento;
                                ChaveConclusaoUltimo = AndamentoEncaminhamento.Chave_ocorrencia;
                            }
                        }
                    }

                    // Reuses the stored row for this protocol, or creates one, so each protocol
                    // keeps a single row.
                    ProcessoJulgamento processoJulgamento = dc.ProcessoJulgamentos.Where(d => d.Protocolo == proc.Protocolo).FirstOrDefault();

                    if (processoJulgamento == null)
                    {
                        processoJulgamento = new ProcessoJulgamento();
                    }

                    processoJulgamento.Protocolo = proc.Protocolo;
                    processoJulgamento.Cod_comarca = proc.Cod_Comarca;

                    // Column mapping: CodUsuarioExclusao holds the movement type,
                    // CodUsuarioConsolidou the movement key and ChaveDecisaoExclusao the load
                    // sequence. queryAlteracao relies on this mapping.
                    processoJulgamento.Data_inclusao = DataConclusoUltimo;
                    processoJulgamento.CodUsuarioExclusao = codConclusaoUltimo;
                    processoJulgamento.CodUsuarioConsolidou = ChaveConclusaoUltimo;
                    processoJulgamento.ChaveDecisaoExclusao = Seq_carga;
                    processoJulgamento.Ultima_atualizacao = DateTime.Now;

                    // An id of 0 marks an entity that has not been saved; the database assigns the
                    // id on SubmitChanges.
                    if (processoJulgamento.IDProcessoJulgamento == 0)
                    {
                        dc.ProcessoJulgamentos.InsertOnSubmit(processoJulgamento);
                    }

                    progressBarPosition++;

                    // Example: with total 4, the third processed item reports 75. Processes with
                    // no load movement are skipped without counting, so the last report can stay
                    // below 100.
                    float progress = ((float)progressBarPosition / (float)total) * 100;
                    worker.ReportProgress((int)progress);
                }
            }

            //Excluindo os processos que não estão mais no gabinete
            dc.ProcessoJulgamentos.DeleteAllOnSubmit(lstProcessoJulgamentoExcluir);
            
            // Sends the queued inserts, updates and deletes together.
            dc.ProcessoJulgamentos.Context.SubmitChanges();



        }

    }
}
