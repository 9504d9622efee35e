namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Impressão de uma linha de texto na impressora de autenticação padrão (Bematech), direta
    /// pelo spooler como em RawPrinterHelper.
    /// </summary>
    public static class PrinterFactory
    {
        public static void Print(string texto)
        {
            RawPrinterHelper.EnviarParaImpressora(null, texto + System.Environment.NewLine);
        }
    }
}
