using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Security.Cryptography;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Microsoft.Win32;
using System.Security.Cryptography.Xml;
using static TALNOBEX.Apolo.Core.Biz.BizApolo;

namespace TALNOBEX.Apolo.Core.Helper
{
    public class AssinaturaDigitalHelper
    {

        /// <summary>
        /// Decode succeeds only for CMS/PKCS#7 bytes. Otherwise, with create set, the raw bytes are
        /// wrapped as unsigned content; without it, null is returned.
        /// </summary>
        private static SignedCms LoadOrCreateNewSignedMessageFromFile(byte[] conteudo, bool detached, bool create)
        {
            SignedCms sc = new SignedCms();
            try
            {
                sc.Decode(conteudo);
            }
            catch (Exception)
            {
                if (create) sc = new SignedCms(new ContentInfo(conteudo), detached);
                else sc = null;
            }
            return sc;
        }

        /// <summary>
        /// Extrai o Conteúdo e as Assinaturas Digitais a partir de um conteúdo. Se o conteúdo não possuir assinatura, ele será retornado de modo transparente.
        /// </summary>
        /// <param name="conteudo">Conteúdo possivelmente com Assinatura Digital.</param>
        /// <returns>Array de Objetos de tamanho 2. No primeiro índice fica o Conteúdo do Documento. No Segundo índice ficam os nomes dos responsáveis pela assinatura do Documento.</returns>
        public static object[] Extrair(byte[] conteudo)
        {

            SignedCms sc = null;
            string assinatura = string.Empty;
            try
            {
                sc = LoadOrCreateNewSignedMessageFromFile(conteudo, false, false);
            }
            catch (CryptographicException)
            {
                return new object[] { conteudo, "" };
            }
            catch (Exception)
            {
                return new object[] { conteudo, "" };
            }
            // Content that is not a CMS message is returned unchanged with an empty signer name.
            if (sc == null)
                return new object[] { conteudo, "" };

            // A detached signature carries no embedded content, so there is nothing to return.
            if (sc.Detached)
                throw new Exception("O arquivo selecionado contém uma Assinatura Digital mas não contém o conteúdo embutido na assinatura. Impossível extrair o conteúdo.");

            try
            {
                // With true, only the signature itself is verified; certificate chain and validity
                // are not checked yet.
                sc.CheckSignature(true);
            }
            catch (CryptographicException)
            {
                throw new Exception("A Assinatura Digital do arquivo selecionado não confere com o conteúdo assinado. Impossível extrair o conteúdo.");
            }

            SignerInfoEnumerator enumerator = sc.SignerInfos.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // The names of several signers are concatenated with no separator.
                foreach (string s in enumerator.Current.Certificate.SubjectName.Name.Split(','))
                {
                    // Localiza o sinal de igual, para que ocorra a separação entre chave e valor
                    int posIgual = s.IndexOf("=");
                    if (posIgual < 0)
                        continue;
                    // Obtem o nome do campo, que fica antes do igual
                    string tag = s.Substring(0, posIgual).Trim();
                    // Obtém o nome do campo, que fica depois do igual
                    string conteudoTag = s.Substring(posIgual + 1);
                    // Avalia a tag para saber se o registro atual do certificado é o campo CN, que é o que fica com o nome da pessoa certificada
                    switch (tag)
                    {
                        case "CN":
                            assinatura += conteudoTag;
                            break;
                    }
                }
            }
            // O conteúdo sai mesmo com certificado vencido ou sem cadeia confiável; o nome do
            // responsável, só quando a cadeia do certificado é válida.
            try
            {
                sc.CheckSignature(false);
            }
            catch (CryptographicException)
            {
                assinatura = "";
            }
            return new object[] { sc.ContentInfo.Content, assinatura };
        }

        /// <summary>
        /// Extrai os dados do certificado digital (ICP-Brasil)
        /// </summary>
        /// <param name="conteudo">Conteúdo do certificado digital</param>
        /// <returns>Nome (CN) do responsável pela assinatura. Se não for um conteúdo assinado válido, retorna "".</returns>
        public static string GetDadosAssinatura(byte[] conteudo)
        {
            SignedCms sc = null;
            string assinatura = string.Empty;
            try
            {
                sc = LoadOrCreateNewSignedMessageFromFile(conteudo, false, false);
            }
            catch (CryptographicException)
            {
                return "";
            }
            if (sc == null)
                return "";

            try
            {
                // Unlike Extrair, this returns "" as soon as the certificate chain does not
                // validate.
                sc.CheckSignature(false);
            }
            catch (CryptographicException)
            {
                return "";
            }


            SignerInfoEnumerator enumerator = sc.SignerInfos.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string[] x = enumerator.Current.Certificate.SubjectName.Name.Split(',');
                for (int i = 0; i < x.Length; i++)
                {
                    // Localiza o sinal de igual, para que ocorra a separação entre chave e valor
                    int posIgual = x[i].IndexOf("=");
                    // Obtem o nome do campo, que fica antes do igual
                    string tag = x[i].Substring(0, posIgual).Trim();
                    // Obtém o nome do campo, que fica depois do igual
                    string conteudoTag = x[i].Substring(posIgual + 1);
                    // Avalia a tag para saber se o registro atual do certificado é o campo CN, que é o que fica com o nome da pessoa certificada
                    switch (tag)
                    {
                        case "CN":
                            assinatura += conteudoTag;
                            break;
                    }
                    // Only the first comma-separated component of each subject is examined, so a
                    // CN is picked up only when it comes first.
                    break;
                }
            }

            return assinatura;
        }

        private void AddSignatureStampToPdf(Stream sourceFile, Stream outputFile, String assinatura)
        {
            try
            {
                PdfReader reader = new PdfReader(sourceFile);

                // Without full permissions the stamper cannot modify the PDF. The bytes are first
                // passed through PdfHelper.ReparaPdf and read again.
                Boolean senhaPdfDesconhecida = !reader.IsOpenedWithFullPermissions;
                if (senhaPdfDesconhecida)
                {
                    // PdfReader has already consumed the stream, so it is rewound before copying.
                    sourceFile.Position = 0;

                    byte[] conteudo = new byte[sourceFile.Length];
                    sourceFile.Read(conteudo, 0, conteudo.Length);
                    sourceFile = new MemoryStream(PdfHelper.ReparaPdf(conteudo));

                    reader = new PdfReader(sourceFile);
                }

                PdfStamper stamper;

                stamper = new PdfStamper(reader, outputFile);

                BaseFont font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                PdfGState state = new PdfGState();

                for (int i = 1, count = reader.NumberOfPages; i <= count; i++)
                {
                    PdfImportedPage page = stamper.GetImportedPage(reader, i);

                    PdfContentByte content = stamper.GetOverContent(i);
                    content.SaveState();
                    content.SetGState(state);
                    content.SetColorFill(BaseColor.Black);
                    content.BeginText();
                    content.SetFontAndSize(font, 10);
                    // The text is rotated 90 degrees and placed 10 pt in from the right edge,
                    // starting 45 pt up. On a 595 pt wide page, x = 585.
                    content.ShowTextAligned(Element.ALIGN_UNDEFINED, assinatura, page.Width - 10, 45, 90);
                    content.EndText();
                    content.RestoreState();
                }

                stamper.Close();
                reader.Close();

            }
            catch
            {
                // On any failure the source bytes are copied unstamped from the start. If the
                // failure came after the repair, the repaired bytes are what gets copied.
                byte[] buffer = new byte[65536]; int bytesRead;
                sourceFile.Position = 0;
                while ((bytesRead = sourceFile.Read(buffer, 0, buffer.Length)) != 0)
                    outputFile.Write(buffer, 0, bytesRead);
            }
        }
    }
}
