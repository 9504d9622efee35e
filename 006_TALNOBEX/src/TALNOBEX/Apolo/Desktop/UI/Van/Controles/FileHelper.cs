using System.Diagnostics;
using System.IO;

namespace TALNOBEX.Apolo.Desktop.UI.Van.Controles
{
    public static class FileHelper
    {
        /// <summary>
        /// Abre o programa com os argumentos, como o Shell do VB, e devolve o id do processo. Um
        /// programa que não existe nesta máquina não é aberto e devolve 0. Com espera acima de 0,
        /// aguarda o fim do processo por até esse tempo (ms).
        /// </summary>
        public static int ShellGetDB(string caminho, string argumentos, ProcessWindowStyle estilo, int espera)
        {
            if (!File.Exists(caminho)) return 0;

            var processo = Process.Start(new ProcessStartInfo(caminho, argumentos) { WindowStyle = estilo });
            if (espera > 0) processo.WaitForExit(espera);
            return processo.Id;
        }
    }
}
