namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Objeto do Processo Suspeito
    /// </summary>
    public class DadosProcessoSuspeito
    {

        /// <summary>
        /// Classe do processo
        /// </summary>
        public string Classe { get; internal set; }

        /// <summary>
        /// Comarca do processo
        /// </summary>
        public string Comarca { get; internal set; }

        /// <summary>
        /// Lotação do processo
        /// </summary>
        public string Lotacao { get; internal set; }

        /// <summary>
        /// Número único do processo
        /// </summary>
        public string NumeroUnico { get; internal set; }

        /// <summary>
        /// Protocolo do processo
        /// </summary>
        public int Protocolo { get; set; }

        /// <summary>
        /// Tipo do Processo
        /// </summary>
        public string Tipo_processo { get; internal set; }

        /// <summary>
        /// Valor da Causa
        /// </summary>
        public double Valor_causa { get; internal set; }

    }
}
