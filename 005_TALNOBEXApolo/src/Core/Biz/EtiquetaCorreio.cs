/*
 * Holds one postal label row: its dispatch document, an optional item, the party's name and
 * address, and the label number.
 */
using System;
using System.Data.SqlClient;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class EtiquetaCorreio
    {
		public int? IDExpedicaoDocumentoItem { get; set; }
		public int IDExpedicaoDocumento { get; set; }
		public string NOME_PARTE { get; set; }
		public string BAIRRO_PARTE { get; set; }
		public string CIDADE_PARTE { get; set; }
		public string UF_PARTE { get; set; }
		/// <summary>
		/// Stored as a nullable number, so a postal code's leading zeros are not kept.
		/// </summary>
		public Double? CEP_PARTE { get; set; }
		public string ENDERECO_PARTE { get; set; }
		public string NR_ETIQUETA_CORREIO { get; set; }

    }
}
