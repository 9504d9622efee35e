/*
 * Loads data for a given mutirão from typed table adapters. Each method builds a new adapter, sets
 * its connection string and returns the result of one query, so no state is shared between calls.
 * The first three methods take the connection string from the caller. The two movement queries
 * take it from ApoloApp.GetConnection() instead.
 */
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Data.DataSetMutiraoTableAdapters;

namespace TALNOBEX.Apolo.Core.Biz
{
    using DataS = TALNOBEX.Apolo.Core.Data.DataSetMutirao;

    public class BizMutirao
    {
        public DataSetMutirao.ProcessosDataTable GetProcessosAtivosMutirao(string cnx, int IDMutirao, string codLotacao)
        {
            var ta = new ProcessosTableAdapter {Connection = {ConnectionString = cnx}};

            return ta.GetProcessosDaLotacao(IDMutirao, codLotacao);
        }

        public DataS.MutiroesDataTable GetMutiroes(string cnx)
        {
            var ta = new TALNOBEX.Apolo.Core.Data.DataSetMutiraoTableAdapters.MutiroesTableAdapter
                         {
                             Connection = {ConnectionString = cnx}
                         };

            return ta.GetMutiroes();
        }

        /// <summary>
        /// Returns the first row for the id, or null when no row matches, so callers must check
        /// before reading fields.
        /// </summary>
        public DataS.MutiroesRow GetMutirao(string cnx, int id)
        {
            return new TALNOBEX.Apolo.Core.Data.DataSetMutiraoTableAdapters.MutiroesTableAdapter
                       {
                           Connection = {ConnectionString = cnx}
                       }.GetMutiraoPorID(id).FirstOrDefault();
        }

        /// <summary>
        /// The query takes the mutirão id first and the lotação code second, the reverse of this
        /// method's parameter order.
        /// </summary>
        public DataS.DadosMutiraoSinteticoDataTable GetMovimentosMutiraoSintetico(string codLotacao, short idMutirao)
        {
            var ta = new DadosMutiraoSinteticoTableAdapter
                         {
                             Connection = {ConnectionString = ApoloApp.GetConnection()}
                         };

            return ta.GetDadosMutiraoSintetico(idMutirao, codLotacao);
        }

        /// <summary>
        /// Works like the synthetic query above but calls the analytic adapter, with the same
        /// id-then-lotação argument order.
        /// </summary>
        public DataS.DadosMutiraoAnaliticoDataTable GetMovimentosAnalitico(string codLotacao, short idMutirao)
        {
            var ta = new DadosMutiraoAnaliticoTableAdapter
                         {
                             Connection = {ConnectionString = ApoloApp.GetConnection()}
                         };           

            return ta.GetMovimentosAnalitico(idMutirao, codLotacao);
        }
    }
}
