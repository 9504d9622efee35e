/*
 * Starts the application by enabling visual styles and GDI text rendering, then runs one viewer
 * form with the raw command-line arguments, which the form reads when it loads.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: CLSCompliant(true)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyTitle("FormReader")]
[assembly: AssemblyDescription("Editorzinho de Textos Leve que suporta os documetos do Word")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("TALNOBEX")]
[assembly: AssemblyProduct("FormReader")]
[assembly: AssemblyCopyright("(c)2015")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")] 

namespace FormReader
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until this form closes, which ends the process.
            Application.Run(new FormReader(args));
        }
    }
}
