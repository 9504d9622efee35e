/*
 * Report of goods in load. It sets only the title and the query: the full goods list filtered by
 * situation code 2 and by the unit that the base form passes, with every other filter null.
 */
using System;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.PracaLeilao.Relatorios
{
    /// <summary>
    /// Relatório dos bens em carga na Central de Praça e Leilão (situação 2).
    /// </summary>
    public class FormRelatorioBensEmCarga : FormRelatorioBens
    {
        public FormRelatorioBensEmCarga()
        {
            Text = "Relatório de Bens em Carga";
            Name = "FormRelatorioBensEmCarga";
        }

        protected override string Titulo { get { return "Relatório de Bens em Carga na Central"; } }

        protected override DataSetHastaPublica.HastaPublicaFullDataTable Buscar(string codLotacao)
        {
            // codLotacao arrives null for the central, which leaves the unit filter unset.
            return BizHastaPublica.GetHastaPublicaFullFiltrado(null, null, null, null, null, null, null, null, codLotacao, 2, null, null, null);
        }
    }
}
