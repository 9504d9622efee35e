/*
 * Report result row of string columns with Total and Porcentagem, paired with a filter class of
 * strings.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoUsoDrogas
{
    public class RelatorioJecrimTratamentoUsoDrogas
    {
        public string UsoAtualDrogas { get; set; }

        public string RecursosParaUsoDroga { get; set; }

        public string Tratamento { get; set; }

        public string Modalidade { get; set; }

        public string FormaTratamento { get; set; }

        public string CondutaEquipe { get; set; }

        public string Total { get; set; }

        public string Porcentagem { get; set; }
    }

    /// <summary>
    /// The filter has Genero and Reicidente but no Natureza or UsoDrogas.
    /// </summary>
    public class RelatorioJecrimTratamentoUsoDrogasFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Genero { get; set; }
        public string Reicidente { get; set; }
    }
}
