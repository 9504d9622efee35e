namespace TALNOBEX.Apolo.Desktop.UI.Van.Controles
{
    /// <summary>
    /// Tipo de andamento de cada módulo judicial.
    /// </summary>
    public enum Modulo_Judiciario
    {
        /// <summary>
        /// Alvará judicial. O código não consta do código-fonte; usa-se o do formulário de expedição
        /// do alvará (1700), o que o App passa à ExpedicaoAutomatica.
        /// </summary>
        ALVARAJudicial = 1700
    }
}
