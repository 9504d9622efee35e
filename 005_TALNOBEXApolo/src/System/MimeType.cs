/*
 * Finds a file's type from its leading bytes, or falls back to an extension the caller supplies.
 * GetMimeType then maps that extension to a MIME type through the Tipos table. GetMimeType goes
 * through GetExtension, which tries Reconhecer first, so recognised content always wins over the
 * supplied extension.
 */
using System.Linq;
using System.Text;

namespace System
{
    /// <summary>
    /// Reconhece o tipo de um arquivo pelos primeiros bytes do conteúdo.
    /// </summary>
    public static class MimeType
    {
        #region Tipos conhecidos

        /// <summary>
        /// Pairs of extension and MIME type, matched by exact, case-sensitive comparison with these
        /// lowercase keys.
        /// </summary>
        private static readonly string[][] Tipos =
        {
            new[] { "pdf", "application/pdf" },
            new[] { "doc", "application/msword" },
            new[] { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            new[] { "xls", "application/vnd.ms-excel" },
            new[] { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            new[] { "rtf", "application/rtf" },
            new[] { "jpg", "image/jpeg" },
            new[] { "png", "image/png" },
            new[] { "gif", "image/gif" },
            new[] { "bmp", "image/bmp" },
            new[] { "tif", "image/tiff" },
            new[] { "zip", "application/zip" },
            new[] { "txt", "text/plain" }
        };

        #endregion

        #region Métodos

        /// <summary>
        /// Extensão (minúscula, sem ponto) do conteúdo; a extensão padrão quando não se reconhece.
        /// </summary>
        public static string GetExtension(byte[] conteudo, string extensaoPadrao)
        {
            // The fallback lowercases and removes every dot, so ".PDF" becomes "pdf". A null
            // default gives an empty string.
            return Reconhecer(conteudo) ?? (extensaoPadrao ?? "").ToLower().Replace(".", "");
        }

        /// <summary>
        /// Tipo MIME do conteúdo; o da extensão padrão quando não se reconhece.
        /// </summary>
        public static string GetMimeType(byte[] conteudo, string extensaoPadrao)
        {
            string extensao = GetExtension(conteudo, extensaoPadrao);
            string[] tipo = Tipos.FirstOrDefault(t => t[0] == extensao);
            // An extension not in Tipos, including the empty one, gives application/octet-stream.
            // "jpeg" also ends here, since only "jpg" is listed.
            return tipo != null ? tipo[1] : "application/octet-stream";
        }

        private static string Reconhecer(byte[] conteudo)
        {
            // Null content, or content under four bytes, returns null, which sends GetExtension to
            // the default extension.
            if (conteudo == null || conteudo.Length < 4)
                return null;

            if (Comeca(conteudo, 0x25, 0x50, 0x44, 0x46)) return "pdf";
            // Word and Excel files share this compound-file header. The UTF-16 stream name
            // "Workbook" marks Excel; without it the result is doc.
            if (Comeca(conteudo, 0xD0, 0xCF, 0x11, 0xE0))
                return Contem(conteudo, "W\0o\0r\0k\0b\0o\0o\0k") ? "xls" : "doc";
            // ZIP containers are told apart by the part paths inside them: "word/" is checked
            // before "xl/", and anything else is a plain zip. The search scans the whole content.
            if (Comeca(conteudo, 0x50, 0x4B, 0x03, 0x04))
                return Contem(conteudo, "word/") ? "docx" : Contem(conteudo, "xl/") ? "xlsx" : "zip";
            if (Comeca(conteudo, 0x7B, 0x5C, 0x72, 0x74)) return "rtf";
            if (Comeca(conteudo, 0xFF, 0xD8, 0xFF)) return "jpg";
            if (Comeca(conteudo, 0x89, 0x50, 0x4E, 0x47)) return "png";
            if (Comeca(conteudo, 0x47, 0x49, 0x46, 0x38)) return "gif";
            if (Comeca(conteudo, 0x42, 0x4D)) return "bmp";
            if (Comeca(conteudo, 0x49, 0x49, 0x2A, 0x00) || Comeca(conteudo, 0x4D, 0x4D, 0x00, 0x2A)) return "tif";

            return null;
        }

        private static bool Comeca(byte[] conteudo, params byte[] assinatura)
        {
            // Compares only as many bytes as the signature has, from offset 0. The length check
            // keeps the index inside the array.
            return conteudo.Length >= assinatura.Length && !assinatura.Where((b, i) => conteudo[i] != b).Any();
        }

        private static bool Contem(byte[] conteudo, string texto)
        {
            // Code page 28591 turns each byte into one char, so the NUL bytes in a UTF-16 needle
            // match literally.
            return Encoding.GetEncoding(28591).GetString(conteudo).Contains(texto);
        }

        #endregion
    }
}
