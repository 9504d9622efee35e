namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Impressão de uma linha de texto na impressora de autenticação padrão (Bematech). Como em
    /// RawPrinterHelper, o texto vai para um arquivo da pasta de impressão.
    /// </summary>
    public static class PrinterFactory
    {
        public static void Print(string texto)
        {
            RawPrinterHelper.EnviarParaImpressora("impressora", texto + System.Environment.NewLine);
        }
    }
}
