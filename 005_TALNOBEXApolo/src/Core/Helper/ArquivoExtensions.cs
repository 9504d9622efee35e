using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Operações sobre o conteúdo de um arquivo (byte[]): extrair da assinatura, converter para
    /// PDF, ajustar ao A4 e chancelar (assinatura eletrônica, autenticidade, selo judicial).
    /// </summary>
    public static class ArquivoExtensions
    {
        #region Conteúdo

        /// <summary>
        /// O documento de dentro de um arquivo assinado (CMS); o próprio conteúdo quando não é assinado.
        /// </summary>
        public static byte[] ExtrairConteudoDoArquivoAssinado(byte[] conteudo)
        {
            return AssinaturaDigitalHelper.Extrair(conteudo)[0] as byte[];
        }

        #endregion

        #region Conversão

        public static byte[] ConvertDocumentToPdf(byte[] conteudo)
        {
            string extensao = MimeType.GetExtension(conteudo, "doc");
            return AsposeHelper.ConvertToPdf(new MemoryStream(conteudo), extensao == "txt" || extensao == "rtf" || extensao == "docx" ? extensao : "doc");
        }

        public static byte[] ConvertSheetToPdf(byte[] conteudo)
        {
            return AsposeHelper.ConvertToPdf(new MemoryStream(conteudo), MimeType.GetExtension(conteudo, "xls") == "xlsx" ? "xlsx" : "xls");
        }

        public static byte[] ConvertImageToPdf(byte[] conteudo)
        {
            return AsposeHelper.ConvertToPdf(new MemoryStream(conteudo), "jpg");
        }

        public static byte[] PDFScaleToA4(this byte[] conteudo)
        {
            return PdfHelper.PDFScaleToA4(conteudo);
        }

        #endregion

        #region Chancelas

        /// <summary>
        /// Chancela de protocolo e assinatura eletrônica em todas as páginas; paginas recebe o
        /// número de páginas chanceladas.
        /// </summary>
        public static byte[] ChancelarAssinaturaEletronica(this byte[] conteudo, string autor, string cpfAutor, DateTime dataProtocolo, DateTime horaProtocolo, int numeroProtocolo, ref int paginas)
        {
            byte[] chancelado = ChancelaHelper.ChancelarAssinaturaEletronica(conteudo, autor, cpfAutor, dataProtocolo, horaProtocolo, numeroProtocolo);
            paginas += Math.Max(0, PdfHelper.GetpdfpageCount(chancelado));
            return chancelado;
        }

        /// <summary>
        /// Chancela com o texto da assinatura já montado, na lateral direita de todas as páginas.
        /// </summary>
        public static byte[] ChancelarAssinaturaEletronica(this byte[] conteudo, string assinatura)
        {
            return Carimbar(conteudo, assinatura, (reader, pagina) => true, EnumPosicaoChancela.Direita);
        }

        /// <summary>
        /// Como ChancelarAssinaturaEletronica, reparando o PDF quando ele não abre; null se nem
        /// assim for possível.
        /// </summary>
        public static byte[] ChancelarAssinaturaEletronicaWRepair(this byte[] conteudo, string autor, string cpfAutor, DateTime dataProtocolo, DateTime horaProtocolo, int numeroProtocolo)
        {
            try
            {
                return ChancelaHelper.ChancelarAssinaturaEletronica(conteudo, autor, cpfAutor, dataProtocolo, horaProtocolo, numeroProtocolo);
            }
            catch (Exception)
            {
                byte[] reparado = PdfHelper.ReparaPdf(conteudo);
                if (reparado == null)
                    return null;
                try
                {
                    return ChancelaHelper.ChancelarAssinaturaEletronica(reparado, autor, cpfAutor, dataProtocolo, horaProtocolo, numeroProtocolo);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public static byte[] ChancelarAutenticidade(this byte[] conteudo, Guid autenticidade, string urlValidacao)
        {
            return ChancelaHelper.ChancelarAutenticidade(conteudo, autenticidade, urlValidacao);
        }

        /// <summary>
        /// Chancela do selo digital (números dos selos, ato e valor). Direita e Esquerda vão na
        /// lateral de todas as páginas, Cima e Baixo na primeira, Ultima no pé da última e Verso
        /// numa página acrescentada ao fim.
        /// </summary>
        public static byte[] ChancelarSeloJudicial(this byte[] conteudo, string tipoAto, float valorAto, Dictionary<int, string> selos, EnumPosicaoChancela posicao)
        {
            string texto = string.Format(new CultureInfo("pt-BR"), "Selo digital: {0} - Ato: {1} - Valor: R$ {2:N2}",
                string.Join(", ", selos.OrderBy(s => s.Key).Select(s => s.Value).ToArray()), tipoAto, valorAto);

            if (posicao == EnumPosicaoChancela.Verso)
            {
                PdfReader reader = new PdfReader(conteudo);
                using (MemoryStream ms = new MemoryStream())
                {
                    PdfStamper stamper = new PdfStamper(reader, ms);
                    int nova = reader.NumberOfPages + 1;
                    stamper.InsertPage(nova, reader.GetPageSizeWithRotation(reader.NumberOfPages));
                    ColumnText.ShowTextAligned(stamper.GetOverContent(nova), Element.ALIGN_LEFT, new Phrase(texto, Fonte()), 36, 800, 0);
                    stamper.Close();
                    reader.Close();
                    return ms.ToArray();
                }
            }

            Func<PdfReader, int, bool> paginas;
            if (posicao == EnumPosicaoChancela.Cima || posicao == EnumPosicaoChancela.Baixo)
                paginas = (reader, pagina) => pagina == 1;
            else if (posicao == EnumPosicaoChancela.Ultima)
                paginas = (reader, pagina) => pagina == reader.NumberOfPages;
            else
                paginas = (reader, pagina) => true;

            return Carimbar(conteudo, texto, paginas, posicao);
        }

        /// <summary>
        /// Escreve o texto nas páginas escolhidas, na borda da posição (laterais em pé).
        /// </summary>
        private static byte[] Carimbar(byte[] conteudo, string texto, Func<PdfReader, int, bool> paginas, EnumPosicaoChancela posicao)
        {
            PdfReader reader = new PdfReader(conteudo);
            using (MemoryStream ms = new MemoryStream())
            {
                PdfStamper stamper = new PdfStamper(reader, ms);
                for (int pagina = 1; pagina <= reader.NumberOfPages; pagina++)
                {
                    if (!paginas(reader, pagina))
                        continue;

                    Rectangle tamanho = reader.GetPageSizeWithRotation(pagina);
                    PdfContentByte cb = stamper.GetOverContent(pagina);
                    Phrase frase = new Phrase(texto, Fonte());

                    switch (posicao)
                    {
                        case EnumPosicaoChancela.Esquerda:
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, frase, 15, tamanho.Height / 2, 90);
                            break;
                        case EnumPosicaoChancela.Cima:
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, frase, tamanho.Width / 2, tamanho.Height - 15, 0);
                            break;
                        case EnumPosicaoChancela.Baixo:
                        case EnumPosicaoChancela.Ultima:
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, frase, tamanho.Width / 2, 10, 0);
                            break;
                        default:
                            ColumnText.ShowTextAligned(cb, Element.ALIGN_CENTER, frase, tamanho.Width - 15, tamanho.Height / 2, 90);
                            break;
                    }
                }
                stamper.Close();
                reader.Close();
                return ms.ToArray();
            }
        }

        private static Font Fonte()
        {
            return FontFactory.GetFont(FontFactory.HELVETICA, 8, Font.BOLD);
        }

        #endregion
    }
}
