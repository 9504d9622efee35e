namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Enumerações dos feitos.
    /// </summary>
    public static class EnumFeito
    {
        /// <summary>
        /// Tipo de formulário da expedição (IDExpedicaoTipoFormulario); 1 é o de mandado.
        /// </summary>
        public enum Documento
        {
            MandadoDePrisao = 1,
            Intimacao = 2,
            Citacao = 3,
            NotaDeOrientacao = 4,
            Oficio = 5,
            Termo = 6
        }
    }
}
