/*
 * Looks up one Lotacao row by its code, limited to rows flagged Local, through a LINQ to SQL
 * context opened on the application's connection string.
 */
using System;
using System.Data.Linq;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
   public class BizLotacao
   {
      public static Lotacao GetLotacaoByCodLotacao(string codLotacao)
      {
         try
         {
            var db = new SQLMandadosDataContext {Connection = {ConnectionString = ApoloApp.GetConnection()}};
            Table<Lotacao> tbl = db.Lotacaos;

            // Returns null when no local row has this code; if several match, only the first is
            // returned.
            return tbl.Where(e=>e.Cod_lotacao == codLotacao && e.Local == true).FirstOrDefault();
         }
         catch (Exception ex)
         {
            throw ex;
         }

      }

   }
}
