/*
 * Manages load-pickup appointments (AgendamentoDeCarga) and the processes linked to them. Three
 * methods change IdStatus through a LINQ to SQL context, two lookups return status-1 rows, and two
 * raw SQL queries list or count one day's pickups for a lotação. Every method builds its own
 * context or SqlConnection from ApoloApp.GetConnection(), so calls share no state and each change
 * is saved by its own SubmitChanges. Status 1 is the only value the lookups and queries select, so
 * writing 0 or 2 takes a row out of every listing here. GetCargasDoDia and GetQtdeAgendamentos
 * repeat the same joins and filter, and the count equals the list's row count only while the two
 * stay identical.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Data;
using System.Data.SqlClient;
using System.Data;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Model.MiniFluxo.AgendamentoCarga;

namespace TALNOBEX.Apolo.Core.Biz
{
    internal class BizAgendamentoCarga
    {
		public static void DesativarAgendamento(int IdAgendamento)
		{
			SQLMandadosDataContext _context = new SQLMandadosDataContext();
			_context.Connection.ConnectionString = ApoloApp.GetConnection();

			// First() throws InvalidOperationException when no appointment has this id, and
			// nothing is saved in that case.
			var ClasseAgendamente = _context.AgendamentoDeCargas.Where(x => x.IdAgendamento == IdAgendamento).First();
			// Only the appointment row changes here; its process rows keep their current status.
			ClasseAgendamente.IdStatus = 0;
			_context.SubmitChanges();
		}

		public static void FinalizarAgendamento(int IdAgendamento)
		{
			
			SQLMandadosDataContext _context = new SQLMandadosDataContext();
			_context.Connection.ConnectionString = ApoloApp.GetConnection();

			// As in DesativarAgendamento, a missing id throws before any change is made.
			var ClasseAgendamente = _context.AgendamentoDeCargas.Where(x => x.IdAgendamento == IdAgendamento).First();
			ClasseAgendamente.IdStatus = 2;

			// desativar todos os processos
			List<AgendamentoDeCargaProcesso> ListAgendamenteProcessos = _context.AgendamentoDeCargaProcessos.Where(x => x.IdAgendamento == IdAgendamento
				&& x.IdStatus == 1).ToList();

			// Only processes still at status 1 move to 2, so rows already set to 0 by
			// ExcluirProtocolosDoAgendamento stay at 0. SubmitChanges saves the appointment and
			// its processes in one transaction.
			foreach (var item in ListAgendamenteProcessos)
			{
				item.IdStatus = 2;
			}

			_context.SubmitChanges();
		}

		public static void ExcluirProtocolosDoAgendamento(int IdAgendamento, List<int> Protocolos)
		{
			SQLMandadosDataContext _context = new SQLMandadosDataContext();
			_context.Connection.ConnectionString = ApoloApp.GetConnection();

			// Contains becomes an SQL IN list. An empty list matches nothing and saves nothing,
			// and protocols that do not belong to this appointment are ignored.
			List<AgendamentoDeCargaProcesso> ListAgendamenteProcessos = _context.AgendamentoDeCargaProcessos.Where(x => x.IdAgendamento == IdAgendamento
				&& Protocolos.Contains(x.Protocolo)).ToList();

			foreach (var item in ListAgendamenteProcessos)
			{
				item.IdStatus = 0;
			}

			_context.SubmitChanges();
		}

		public static List<AgendamentoGrid> GetAgendamentos(string NumAgendamentoCPFOAB)
		{
			SQLMandadosDataContext _context = new SQLMandadosDataContext();
			_context.Connection.ConnectionString = ApoloApp.GetConnection();


			// Example: "42" parses to id 42. "123.456.789-00" fails to parse and leaves 0, so that
			// id condition only matches an appointment whose id is 0.
			int IdAgendamento = 0;
			int.TryParse(NumAgendamentoCPFOAB, out IdAgendamento);
			// Only the CPF comparison strips dots and dashes; the OAB is compared with the raw
			// input. A null input throws here.
			string CPF = NumAgendamentoCPFOAB.Replace(".", "").Replace("-", "");
			// One search term is tried as appointment number, CPF and OAB at once, and only active
			// appointments are returned, ordered by pickup date and then number.
			List<AgendamentoGrid> Lista = (from a in _context.AgendamentoDeCargas
										   join ad in _context.Advogados on a.Cod_advogado equals ad.Cod_advogado
										   where (a.IdStatus == 1 && (a.IdAgendamento == IdAgendamento || ad.CPF == CPF || ad.OAB == NumAgendamentoCPFOAB))
										   orderby a.DataParaRetirada, a.IdAgendamento
										   select new AgendamentoGrid
										   {

											   // Numbers become strings through concatenation, and
											   // ToShortDateString formats the date with the
											   // current culture.
											   NumeroAgendamento = "" + a.IdAgendamento,
											   DataParaRetirada = a.DataParaRetirada.ToShortDateString(),
											   Cod_Advogado = "" + ad.Cod_advogado,
											   NomeAdvogado = ad.Nome_advogado,
											   CPF = ad.CPF,
											   OAB = ad.OAB
										   }).ToList();
			return Lista;
		}

		
		public static List<AgendamentoDeCargaProcesso> GetProcessosDoAgendamentos(int IdAgendamento)
		{
			SQLMandadosDataContext _context = new SQLMandadosDataContext();
			_context.Connection.ConnectionString = ApoloApp.GetConnection();

			
			// Returns only status-1 processes, so protocols that were removed or finalized are
			// left out.
			List<AgendamentoDeCargaProcesso> Lista = (from a in _context.AgendamentoDeCargaProcessos
										   where (a.IdAgendamento == IdAgendamento && a.IdStatus == 1)
										   orderby a.Protocolo
										   select a).ToList();
			return Lista;
		}


		/// <summary>
		/// Unlike the other methods this one is an instance method, so callers need an object of
		/// this class.
		/// </summary>
		public DataSetAgendamentoCarga.CargasDoDiaDataTable GetCargasDoDia(string codLotacaoServidor, DateTime dataRetirada, string cpfOuOAB)
		{
            // A null cpfOuOAB throws here. Stripping dots and dashes matches the REPLACE calls the
            // SQL applies to the stored CPF and OAB.
            cpfOuOAB = cpfOuOAB.Replace(".", "").Replace("-", "");

            if (string.IsNullOrEmpty(cpfOuOAB))
            {
                cpfOuOAB = "";
            }

            // Fills #temp1 with one row per active process of each active appointment whose pickup
            // falls on the same calendar day. The inner join on Processo drops appointments that
            // have no active process. An empty filter matches everything. A numeric filter such as
            // 12345678900 is also compared as an appointment id. QtdeProcessos is then set to the
            // total row count and QtdeAdvogados to the number of distinct OABs, so every row
            // carries the same totals.
            var query = @"

if object_id('tempdb..#temp1') is not null
	drop table #temp1

SELECT 
ap.IdAgendamento,
ad.Nome_advogado,
ad.OAB,
ad.CPF,
p.Cod_Comarca,
p.Protocolo,
p.NumeroUnico,
e.Escaninho,
p.sub_escaninho,
CONVERT(VARCHAR(100), a.DataParaRetirada, 103) DataParaRetirada,
0 QtdeAdvogados,
0 QtdeProcessos,
c.Comarca,
l.Lotacao
into #temp1
FROM AgendamentoDeCarga a
    LEFT JOIN AgendamentoDeCargaProcessos ap ON ap.IdAgendamento = a.IdAgendamento AND ap.IdStatus = 1
	JOIN Processo p ON p.Protocolo = ap.Protocolo
	JOIN Advogado ad ON ad.Cod_Advogado = a.Cod_Advogado
	JOIN Escaninho e ON e.Cod_escaninho = p.Cod_escaninho
	LEFT JOIN Comarca c ON c.CodigoComarca = p.Cod_Comarca
	LEFT JOIN Lotacao l ON l.Cod_lotacao = @CodLotacaoServidor
WHERE 
	a.IdStatus = 1
            	AND CAST(a.DataParaRetirada AS DATE) = CAST(@DataRetirada AS DATE)
            	AND p.Cod_Lotacao = @CodLotacaoServidor
                AND
                (
                    @cpfOuOABOuNumAgendamento = '' 
                    OR REPLACE(REPLACE(ad.CPF, '.', ''), '-', '') = @cpfOuOABOuNumAgendamento
                    OR REPLACE(REPLACE(ad.OAB, '.', ''), '-', '') = @cpfOuOABOuNumAgendamento
                    OR a.IdAgendamento = (
						CASE WHEN ISNUMERIC(@cpfOuOABOuNumAgendamento) = 1 
						THEN CAST(@cpfOuOABOuNumAgendamento AS BIGINT) ELSE 0 END
					)
                )

update #temp1 set QtdeProcessos = (select COUNT(*) FROM #temp1)
update #temp1 set QtdeAdvogados = (select COUNT(*) FROM (select OAB from #temp1 GROUP BY OAB) t)
select * from #temp1
    ORDER BY 
	Nome_advogado, IdAgendamento, Protocolo




	
";

            // A null lotação becomes an empty string, which matches no p.Cod_Lotacao unless one is
            // stored empty.
            SqlParameter[] parametros = new SqlParameter[]
            {
                new SqlParameter("@CodLotacaoServidor", SqlDbType.VarChar, 100) { Value = codLotacaoServidor ?? "" },
                new SqlParameter("@DataRetirada", SqlDbType.DateTime) { Value = dataRetirada },
                new SqlParameter("@cpfOuOABOuNumAgendamento", SqlDbType.VarChar, 100) { Value = cpfOuOAB }
            };

            DataSetAgendamentoCarga.CargasDoDiaDataTable myDataSet = new DataSetAgendamentoCarga.CargasDoDiaDataTable();

			// The whole batch runs as one command, so the temp table lives only for that call.
			DataAccessHelper.FillDataByTransactSQL(myDataSet, query.ToString(), ApoloApp.GetConnection(), parametros);

			return myDataSet;
		}

		public static int GetQtdeAgendamentos(string codLotacaoServidor, DateTime dataRetirada, string cpfOuOAB)
		{
			// Applies the same filter as GetCargasDoDia without the temp table. COUNT(*) counts
			// joined rows, which is one per active process, not one per appointment.
			var query = @"

            SELECT 
            COUNT(*) qtde
            FROM AgendamentoDeCarga a
                LEFT JOIN AgendamentoDeCargaProcessos ap ON ap.IdAgendamento = a.IdAgendamento AND ap.IdStatus = 1
            	JOIN Processo p ON p.Protocolo = ap.Protocolo
            	JOIN Advogado ad ON ad.Cod_Advogado = a.Cod_Advogado
            	JOIN Escaninho e ON e.Cod_escaninho = p.Cod_escaninho
            	LEFT JOIN Comarca c ON c.CodigoComarca = p.Cod_Comarca
            	LEFT JOIN Lotacao l ON l.Cod_lotacao = @CodLotacaoServidor
            WHERE 
            	a.IdStatus = 1
            	AND CAST(a.DataParaRetirada AS DATE) = CAST(@DataRetirada AS DATE)
            	AND p.Cod_Lotacao = @CodLotacaoServidor
                AND
                (
                    @cpfOuOABOuNumAgendamento = '' 
                    OR REPLACE(REPLACE(ad.CPF, '.', ''), '-', '') = @cpfOuOABOuNumAgendamento
                    OR REPLACE(REPLACE(ad.OAB, '.', ''), '-', '') = @cpfOuOABOuNumAgendamento
                    OR a.IdAgendamento = (
						CASE WHEN ISNUMERIC(@cpfOuOABOuNumAgendamento) = 1 
						THEN CAST(@cpfOuOABOuNumAgendamento AS BIGINT) ELSE 0 END
					)
                )
    
            ";

			SqlConnection sqlConnection = new SqlConnection();
			SqlCommand sqlCommand = new SqlCommand();

			sqlConnection.ConnectionString = ApoloApp.GetConnection();

			// Attach the connection to the command object.
			sqlCommand.Connection = sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.CommandText = query;
			sqlCommand.Parameters.Add(new SqlParameter("@CodLotacaoServidor", SqlDbType.VarChar, 100) { Value = codLotacaoServidor ?? "" });
			sqlCommand.Parameters.Add(new SqlParameter("@DataRetirada", SqlDbType.DateTime) { Value = dataRetirada });
			// Here a null filter becomes empty and matches every appointment, while GetCargasDoDia
			// throws on null.
			sqlCommand.Parameters.Add(new SqlParameter("@cpfOuOABOuNumAgendamento", SqlDbType.VarChar, 100) { Value = (cpfOuOAB ?? "").Replace(".", "").Replace("-", "") });


			SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlConnection.Open();

			using (sqlConnection)
			using (sqlCommand)
			using (SqlDataReader sqlReader = sqlCommand.ExecuteReader())
			{
				// COUNT(*) always yields one row, so the loop returns on its first pass and the
				// using blocks close the reader, command and connection.
				while (sqlReader.Read())
				{
					return (int)sqlReader["qtde"];
				}
			}

			// Only reached if the reader returns no row.
			return 0;
		}


	}
}
