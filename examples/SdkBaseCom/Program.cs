// A COM caller's part (the programs that create sdk_base_com's classes through CreateObject can't be had here):
// it makes a PFX from test data, then signs and verifies a document through the COM classes.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using sdk_base_com;

namespace SdkBaseCom
{
    /// <summary>
    /// SdkBaseCom [folder]
    /// Writes usuario.pfx (password 1234, a self-signed ICP-Brasil-like certificate) in the folder, then calls
    /// SignDocument.signDocumentWithFile and VerifyDocument.verify as a COM caller would. Each COM class
    /// registers the J128 providers when created; with no J128 licence these steps end at the licence check,
    /// and the example prints that refusal.
    /// </summary>
    static class Program
    {
        const string Senha = "1234";
        const string Documento = "Documento de teste assinado pelo exemplo SdkBaseCom.";

        static int Main(string[] args)
        {
            string pasta = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "SdkBaseCom");
            Directory.CreateDirectory(pasta);
            string pfx = Path.Combine(pasta, "usuario.pfx");
            File.WriteAllBytes(pfx, CriarPfx("CN=USUARIO DE TESTE:12345678909, OU=Teste, O=ICP-Brasil, C=BR"));
            X509Certificate2 certificado = new X509Certificate2(pfx, Senha);
            Console.WriteLine("PFX " + pfx + ": " + certificado.Subject + ", private key " + certificado.HasPrivateKey);

            string assinado = Passo("SignDocument.signDocumentWithFile", () => new SignDocument().signDocumentWithFile(Documento, pfx, Senha));
            Passo("VerifyDocument.verify", () =>
            {
                VerifyDocument verificador = new VerifyDocument();
                verificador.init(pasta, pasta);
                return verificador.verify(assinado ?? "", false) + ", content \"" + verificador.getContent() + "\"";
            });
            Passo("PKCS12CryptoDevice.getInstance", () => PKCS12CryptoDevice.getInstance(pfx, Senha.ToCharArray()).getUserCertificate().ToString());
            return 0;
        }

        static string Passo(string nome, Func<string> passo)
        {
            try
            {
                string resultado = passo();
                Console.WriteLine(nome + ": " + resultado);
                return resultado;
            }
            catch (Exception erro)
            {
                Console.WriteLine(nome + (erro.Message == "ungranted action" ? ": refused by the J128 licence check, " : ": failed, ")
                    + erro.GetType().FullName + ": " + erro.Message);
                return null;
            }
        }

        /// <summary>PKCS#12 (3DES, SHA-1 MAC) with a fresh 2048-bit RSA key and its self-signed certificate.</summary>
        static byte[] CriarPfx(string nome)
        {
            RSA chave = new RSACryptoServiceProvider(2048);
            Mono.Security.X509.X509CertificateBuilder construtor = new Mono.Security.X509.X509CertificateBuilder(3);
            construtor.SerialNumber = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
            construtor.IssuerName = nome;
            construtor.SubjectName = nome;
            construtor.NotBefore = DateTime.UtcNow.AddDays(-1);
            construtor.NotAfter = DateTime.UtcNow.AddYears(1);
            construtor.SubjectPublicKey = chave;
            construtor.Hash = "SHA1";

            Mono.Security.X509.PKCS12 p12 = new Mono.Security.X509.PKCS12();
            p12.Password = Senha;
            p12.AddCertificate(new Mono.Security.X509.X509Certificate(construtor.Sign(chave)));
            p12.AddPkcs8ShroudedKeyBag(chave);
            return p12.GetBytes();
        }
    }
}
