/*
 * Looks up Lotacao rows by Cod_lotacao through a context pointed at a caller-supplied connection
 * string.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Consulta de lotação numa conexão informada (não usa ApoloApp.GetConnection).
    /// </summary>
    public class LotacaoBiz
    {
        public List<Lotacao> GetLotacao(string cnx, string codLotacao)
        {
            using (SQLMandadosDataContext db = new SQLMandadosDataContext())
            {
                // Set before querying, so the lookup reads the database named by cnx.
                db.Connection.ConnectionString = cnx;

                // ToList runs the query before disposal; no match gives an empty list.
                return db.Lotacaos.Where(x => x.Cod_lotacao == codLotacao).ToList();
            }
        }
    }
}
