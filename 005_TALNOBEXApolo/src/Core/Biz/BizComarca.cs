/*
 * Reads comarca reference data and the local Parametros row through LINQ to SQL, and each method
 * creates its own context on ApoloApp.GetConnection().
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizComarca
    {
        #region CRUD

        public static List<ComarcaOrfeu> GetComarcas()
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            try
            {
                // The query is deferred until ToList, which runs it inside the try, so database
                // errors reach the catch and are rethrown.
                var comarcaOrfeus =
                    from c in context.ComarcaOrfeus
                       select c;
                return comarcaOrfeus.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static ComarcaOrfeu GetComarcasByCodComarca(int codComarca)
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            try
            {
                // FirstOrDefault returns null when no CodigoComarca matches, so callers must check
                // the result.
                var comarcaOrfeu =
                    (from c in context.ComarcaOrfeus
                     where c.CodigoComarca == codComarca
                     select c).FirstOrDefault();
       
                return comarcaOrfeu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static Parametros GetComarcaLocal()
        {
            var context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            try
            {
                // Returns the first Parametros row with no ordering, or null when the table is
                // empty.
                return context.Parametros.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
