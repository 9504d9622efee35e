namespace TALNOBEX.Apolo.Desktop.UI.Van.Controles
{
    /// <summary>
    /// Escaninhos de destino das cargas automáticas.
    /// </summary>
    public enum Lotacao
    {
        /// <summary>
        /// Serviços processuais (o escaninho 10001 para onde FazerCargaEEncerrarProcesso move o processo).
        /// </summary>
        SERVICOSPROCESSUAIS = 10001
    }
}
