namespace TALNOBEX.Apolo.Desktop.UI.Van.Controles
{
    /// <summary>
    /// Tipo de andamento lançado por cada função automática.
    /// </summary>
    public enum Funcao
    {
        /// <summary>
        /// Carga da expedição automática do alvará (o tipo 91 que FazerCargaEEncerrarProcesso grava).
        /// </summary>
        EXPEDICAOALVARA = 91
    }
}
