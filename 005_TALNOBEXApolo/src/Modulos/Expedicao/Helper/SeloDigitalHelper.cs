/*
 * Converts a numeric digital-seal status code into its display label.
 */
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    class SeloDigitalHelper
    {

       


        /// <summary>
        /// Codes 0, 1 and 2 map to Pendente, Válido and Cancelado. Every other value, negatives
        /// included, gives "Outros", so the result is never null.
        /// </summary>
        internal static string GetSituacaoSelo(short codigoSituacao)
        {
            string situacao = null;
            switch (codigoSituacao)
            {
                case 0:
                    situacao = "Pendente"; break;
                case 1:
                    situacao = "Válido"; break;
                case 2:
                    situacao = "Cancelado"; break;
                default:
                    situacao = "Outros"; break;
            }
            return situacao;
        }
    }
}
