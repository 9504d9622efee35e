/*
 * Builds plain-text labels and sends them to a printer through the Windows spooler as RAW data, so
 * the bytes reach the printer without driver rendering. The labels cover the general protocol,
 * mandate authentication, and one block per seized item. Each public method formats its text and
 * calls EnviarParaImpressora. That method uses the default printer when no name is given, encodes
 * with Encoding.Default and wraps the write in one document of one page. Spooler failures surface
 * as Win32Exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Impressão direta (RAW, sem driver) pelo spooler do Windows na impressora de
    /// etiquetas/autenticação; sem nome de impressora, na impressora padrão.
    /// </summary>
    public static class RawPrinterHelper
    {
        #region Impressões

        /// <summary>
        /// Etiqueta do protocolo geral: lotação, data, hora e número.
        /// </summary>
        public static void ImprimirProtocoloGeral(string titulo, string lotacao, string data, string hora, string numero)
        {
            var texto = new StringBuilder();
            if (!string.IsNullOrEmpty(titulo))
                texto.AppendLine(titulo);
            // Trim drops spaces left by empty trailing parts; with only lotação "X" set, "X  "
            // becomes "X".
            texto.AppendLine(string.Format("{0} {1} {2}", lotacao, data, hora).Trim());
            texto.AppendLine(numero);

            EnviarParaImpressora(null, texto.ToString());
        }

        /// <summary>
        /// Autenticação do mandado com o texto recebido.
        /// </summary>
        public static void AutenticaMandado(string texto)
        {
            EnviarParaImpressora(null, texto + Environment.NewLine);
        }

        /// <summary>
        /// Uma etiqueta por bem: código, indiciado e nome do bem.
        /// </summary>
        public static void ImprimirEtiquetaBensApreendidos(List<BensApreendidosEtiqueta> etiquetas, string nomeImpressora)
        {
            var texto = new StringBuilder();
            foreach (BensApreendidosEtiqueta etiqueta in etiquetas)
            {
                texto.AppendLine(etiqueta.Codigo);
                texto.AppendLine(etiqueta.Indiciado);
                texto.AppendLine(etiqueta.NomeBemApreendido);
                // The blank line separates one item's three lines from the next.
                texto.AppendLine();
            }

            // All labels go out as a single print job.
            EnviarParaImpressora(nomeImpressora, texto.ToString());
        }

        #endregion

        #region Spooler (winspool.drv)

        /// <summary>
        /// The sequential ANSI layout matches the DOC_INFO_1 structure that StartDocPrinterA reads
        /// at level 1; leaving pOutputFile null sends the job to the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        /// <summary>
        /// SetLastError preserves the Win32 error code so that a parameterless Win32Exception can
        /// report it.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Envia o conteúdo como um documento RAW à impressora (vazia: a impressora padrão).
        /// </summary>
        internal static void EnviarParaImpressora(string impressora, string conteudo)
        {
            // A new PrinterSettings starts on the system default printer, so a null or empty name
            // prints there.
            if (string.IsNullOrEmpty(impressora))
                impressora = new PrinterSettings().PrinterName;
            byte[] bytes = Encoding.Default.GetBytes(conteudo);

            IntPtr hPrinter;
            int escritos;
            if (!OpenPrinter(impressora, out hPrinter, IntPtr.Zero))
                throw new Win32Exception();
            try
            {
                // The calls short-circuit in spooler order: start document, start page, write, end
                // page, end document. The first one that returns false throws, and the remaining
                // calls are skipped.
                if (!StartDocPrinter(hPrinter, 1, new DOCINFOA { pDocName = "TALNOBEX.Apolo", pDataType = "RAW" }) || !StartPagePrinter(hPrinter)
                    || !WritePrinter(hPrinter, bytes, bytes.Length, out escritos) || !EndPagePrinter(hPrinter) || !EndDocPrinter(hPrinter))
                    throw new Win32Exception();
            }
            finally
            {
                // The handle is closed whether the spooler calls succeed or throw.
                ClosePrinter(hPrinter);
            }
        }

        #endregion
    }
}
