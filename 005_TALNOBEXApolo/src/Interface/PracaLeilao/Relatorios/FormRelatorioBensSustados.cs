/*
 * Report of suspended goods. It sets the title and a query that passes true as the last filter
 * argument, together with the unit from the base form, and leaves every other filter null.
 */
using System;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao.Relatorios
{
    /// <summary>
    /// Relatório dos bens sustados (retirados da praça/leilão).
    /// </summary>
    public class FormRelatorioBensSustados : FormRelatorioBens
    {
        public FormRelatorioBensSustados()
        {
            Text = "Relatório de Bens Sustados";
            Name = "FormRelatorioBensSustados";
        }

        protected override string Titulo { get { return "Relatório de Bens Sustados"; } }

        protected override DataSetHastaPublica.HastaPublicaFullDataTable Buscar(string codLotacao)
        {
            // Here codLotacao is null for the central and the user's unit otherwise.
            return BizHastaPublica.GetHastaPublicaFullFiltrado(null, null, null, null, null, null, null, null, codLotacao, null, null, null, true);
        }
    }
}
