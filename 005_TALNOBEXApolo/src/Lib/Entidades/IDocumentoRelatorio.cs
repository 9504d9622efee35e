using System.Collections.Generic;
using System.Data;

namespace TALNOBEX.Apolo.Lib.Entidades
{
    /// <summary>
    /// Documento de relatório: recebe dados, objetos e variáveis, prepara e gera.
    /// </summary>
    public interface IDocumentoRelatorio
    {
        #region Propriedades
        List<DataTable> DataTables { get; set; }
        Dictionary<string, object> BusinessObjects { get; set; }
        Dictionary<string, object> Variaveis { get; set; }
        #endregion

        #region Métodos
        void Preparar();
        void Gerar();
        byte[] GetDocumentoBytes();
        #endregion
    }
}
