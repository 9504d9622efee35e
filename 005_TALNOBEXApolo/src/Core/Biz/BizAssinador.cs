using System.Linq;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizAssinador
    {
        /// <summary>
        /// Loads one attachment by a fixed id from the connection of the ConexaoAssinador setting.
        /// FirstOrDefault returns null when the attachment is missing, and reading Documento_anexo
        /// then throws.
        /// </summary>
        public void Info()
        {
            SQLMandadosDataContext _context = new SQLMandadosDataContext();
            _context.Connection.ConnectionString = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoAssinador;

            var documento = (from d in _context.Documentos_Anexados where d.Id_anexo == 296 select d).FirstOrDefault();

            var anexo = documento.Documento_anexo;
        }
    }


}
