using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// Impressão direta (sem driver) na impressora de etiquetas/autenticação. A impressora é um
    /// dispositivo: o que seria enviado a ela é gravado como texto num arquivo da pasta de
    /// impressão (configuração PastaImpressora; vazia, a pasta temporária\apolo-impressora).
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
            texto.AppendLine(string.Format("{0} {1} {2}", lotacao, data, hora).Trim());
            texto.AppendLine(numero);

            EnviarParaImpressora("protocolo", texto.ToString());
        }

        /// <summary>
        /// Autenticação do mandado com o texto recebido.
        /// </summary>
        public static void AutenticaMandado(string texto)
        {
            EnviarParaImpressora("autenticacao", texto + Environment.NewLine);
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
                texto.AppendLine();
            }

            EnviarParaImpressora(string.IsNullOrEmpty(nomeImpressora) ? "etiqueta" : nomeImpressora, texto.ToString());
        }

        #endregion

        #region Dispositivo

        /// <summary>
        /// Grava o conteúdo num arquivo novo da pasta de impressão e devolve o caminho.
        /// </summary>
        internal static string EnviarParaImpressora(string impressora, string conteudo)
        {
            string pasta = Properties.Settings.Default.PastaImpressora;
            if (string.IsNullOrEmpty(pasta))
                pasta = Path.Combine(Path.GetTempPath(), "apolo-impressora");
            Directory.CreateDirectory(pasta);

            foreach (char c in Path.GetInvalidFileNameChars())
                impressora = impressora.Replace(c, '_');

            string arquivo = Path.Combine(pasta, string.Format("{0}-{1:yyyyMMddHHmmssfff}-{2}.txt", impressora, DateTime.Now, Guid.NewGuid().ToString("N").Substring(0, 6)));
            File.WriteAllText(arquivo, conteudo, Encoding.UTF8);
            return arquivo;
        }

        #endregion
    }
}
