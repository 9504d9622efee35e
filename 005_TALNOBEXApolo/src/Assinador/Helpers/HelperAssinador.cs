using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Assinador.Helpers
{
    /// <summary>
    /// Assinatura digital PKCS#7 (CMS) com o certificado e-CPF do usuário, lido do repositório
    /// de certificados (token/cartão ou arquivo instalado em CurrentUser\My).
    /// </summary>
    public class HelperAssinador
    {
        #region Assinatura

        /// <summary>
        /// Assina cada documento: BinarioAttached leva o conteúdo junto (attached) e PKCS só a
        /// assinatura (detached). BinarioDetached é preenchido apenas quando gerarDetached.
        /// </summary>
        public List<DocBinarioAssinado> Assinar(string cpf, List<DocBinario> documentos, bool gerarDetached)
        {
            X509Certificate2 certificado = GetCertificado(cpf);

            return documentos.Select(doc =>
            {
                byte[] pkcs = AssinarConteudo(certificado, doc.Binario, true);
                return new DocBinarioAssinado
                {
                    Id = doc.Id,
                    BinarioAttached = AssinarConteudo(certificado, doc.Binario, false),
                    BinarioDetached = gerarDetached ? pkcs : null,
                    PKCS = pkcs
                };
            }).ToList();
        }

        /// <summary>
        /// Assina cada texto (UTF-8); PKCS é a assinatura destacada do texto.
        /// </summary>
        public List<TextoAssinado> Assinar(string cpf, List<string> textos)
        {
            X509Certificate2 certificado = GetCertificado(cpf);

            return textos.Select(texto => new TextoAssinado
            {
                Texto = texto,
                PKCS = AssinarConteudo(certificado, Encoding.UTF8.GetBytes(texto ?? ""), true)
            }).ToList();
        }

        public TextoAssinado Assinar(string cpf, string texto)
        {
            return Assinar(cpf, new List<string>() { texto }).First();
        }

        private static byte[] AssinarConteudo(X509Certificate2 certificado, byte[] conteudo, bool detached)
        {
            SignedCms cms = new SignedCms(new ContentInfo(conteudo ?? new byte[0]), detached);
            CmsSigner assinante = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificado);
            assinante.IncludeOption = X509IncludeOption.EndCertOnly;
            assinante.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
            // silent = false: o token pode pedir o PIN ao usuário.
            cms.ComputeSignature(assinante, false);
            return cms.Encode();
        }

        /// <summary>
        /// Primeiro certificado e-CPF com chave privada e dentro da validade. Sem nenhum e-CPF:
        /// TokenSemInfoException. Com e-CPF de outro CPF: CPFIncorretoException com o CPF do token.
        /// </summary>
        private static X509Certificate2 GetCertificado(string cpf)
        {
            string cpfInformado = SomenteDigitos(cpf);
            string cpfToken = null;

            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                foreach (X509Certificate2 certificado in store.Certificates)
                {
                    if (!certificado.HasPrivateKey || certificado.NotAfter < DateTime.Now || certificado.NotBefore > DateTime.Now)
                        continue;

                    InfoToken info = GetInfoToken(certificado);
                    if (info == null)
                        continue;

                    if (info.CPF == cpfInformado)
                        return certificado;

                    cpfToken = cpfToken ?? info.CPF;
                }
            }
            finally
            {
                store.Close();
            }

            if (cpfToken == null)
                throw new TokenSemInfoException("Nenhum certificado e-CPF foi encontrado no token conectado.");

            throw new CPFIncorretoException("O CPF do certificado conectado não confere com o CPF do usuário.", cpfToken);
        }

        /// <summary>
        /// Dados do e-CPF (extensão 2.5.29.17), ou null quando o certificado não é e-CPF.
        /// </summary>
        private static InfoToken GetInfoToken(X509Certificate2 certificado)
        {
            X509Extension extensao = certificado.Extensions["2.5.29.17"];
            if (extensao == null)
                return null;

            try
            {
                return new X509PessoaExtension(extensao, extensao.Critical).InfoToken;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string SomenteDigitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        #endregion

        #region Verificação

        /// <summary>
        /// True quando todas as assinaturas do documento conferem com o conteúdo. Aceita o PKCS#7
        /// binário ou em Base64.
        /// </summary>
        public bool CheckAssinatura(byte[] docAssinado)
        {
            try
            {
                SignedCms cms = Decodificar(docAssinado);
                cms.CheckSignature(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uma entrada por assinante, com os dados do e-CPF e a situação da assinatura ("1" válida).
        /// </summary>
        public List<InfoAssinatura> GetInfoAssinatura(byte[] docAssinado)
        {
            SignedCms cms = Decodificar(docAssinado);
            List<InfoAssinatura> lista = new List<InfoAssinatura>();

            foreach (SignerInfo signerInfo in cms.SignerInfos)
            {
                X509Certificate2 certificado = signerInfo.Certificate;
                InfoAssinatura info = new InfoAssinatura();

                bool valida;
                try
                {
                    signerInfo.CheckSignature(true);
                    valida = true;
                }
                catch (CryptographicException)
                {
                    valida = false;
                }
                info.SituacaoDaAssinaturaChecada = true;
                info.SituacaoDaAssinaturaString = valida ? "1" : "0";

                Pkcs9SigningTime dataAssinatura = signerInfo.SignedAttributes.Cast<CryptographicAttributeObject>()
                    .SelectMany(a => a.Values.Cast<AsnEncodedData>()).OfType<Pkcs9SigningTime>().FirstOrDefault();
                if (dataAssinatura != null)
                    info.DtAssinatura = dataAssinatura.SigningTime.ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss");

                info.Assinatura = Convert.ToBase64String(signerInfo.GetSignature());

                if (certificado != null)
                {
                    info.Assinante = certificado.GetNameInfo(X509NameType.SimpleName, false);
                    info.AutoridadeCertificadora = certificado.GetNameInfo(X509NameType.SimpleName, true);
                    info.NumeroCertificado = certificado.SerialNumber;
                    info.ValidadeCertNotBefore = certificado.NotBefore.ToString("dd/MM/yyyy HH:mm:ss");
                    info.ValidadeCertNotAfter = certificado.NotAfter.ToString("dd/MM/yyyy HH:mm:ss");

                    InfoToken token = GetInfoToken(certificado);
                    if (token != null)
                    {
                        info.CPF = token.CPF;
                        info.RG = token.RG;
                        info.SiglaEstadoRG = token.SiglaEstadoRG;
                        info.DtNascimentoOriginal = token.DtNascimentoOriginal;
                        info.Email = token.Email;
                    }
                }

                lista.Add(info);
            }

            return lista;
        }

        /// <summary>
        /// Assinantes de um anexo assinado (PKCS#7 com o documento junto).
        /// </summary>
        public List<InfoAssinatura> ExtrairAssinatura(byte[] documentoAssinado)
        {
            return GetInfoAssinatura(documentoAssinado);
        }

        private static SignedCms Decodificar(byte[] docAssinado)
        {
            SignedCms cms = new SignedCms();
            try
            {
                cms.Decode(docAssinado);
            }
            catch (Exception)
            {
                // O ASPI também devolve o PKCS#7 como texto Base64.
                cms.Decode(Convert.FromBase64String(Encoding.ASCII.GetString(docAssinado)));
            }
            return cms;
        }

        #endregion
    }
}
