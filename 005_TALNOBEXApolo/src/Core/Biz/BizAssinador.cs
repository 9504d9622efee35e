using System.Linq;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizAssinador
    {
        /// <summary>
        /// Loads one attachment by a fixed id from a fixed connection. FirstOrDefault returns null
        /// when the attachment is missing, and reading Documento_anexo then throws.
        /// </summary>
        public void Info()
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = "Data Source=203.0.113.10;Initial Catalog=Apolo_Sql_072;Persist Security Info=True;User ID=<user>;Password=<password>";

            var documento = (from d in _context.Documentos_Anexados where d.Id_anexo == 296 select d).FirstOrDefault();

            var anexo = documento.Documento_anexo;
        }
    }


}
