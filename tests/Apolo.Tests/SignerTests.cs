/*
 * Tests the Signer class end to end against real CMS (PKCS #7) structures built from one embedded
 * self-signed certificate. Certificado loads that certificate with an exportable key. Assinado
 * uses it to make attached signatures, which the verification and signer-info tests feed back into
 * Signer. The signing test installs the certificate in the current user's My store and copies its
 * key into a persisted CSP container, checks the outputs with SignedCms, and undoes both in a
 * finally block. Classes in the same xUnit collection do not run in parallel with each other.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using TALNOBEX.Apolo.Assinador;
using TALNOBEX.Apolo.Base.Interface;
using TALNOBEX.Apolo.Model;
using Xunit;

namespace Apolo.Tests
{
    // The COM class the Access front end calls for the ASPI signer, called as a COM caller does.
    [Collection("Servicos")]
    public class SignerTests
    {
        // A self-signed e-CPF made with openssl (10 years, PFX password 1234): CPF 12345678909 in
        // the otherName 2.16.76.1.3.1 of its Subject Alternative Name.
        const string Pfx = "MIIKGQIBAzCCCd8GCSqGSIb3DQEHAaCCCdAEggnMMIIJyDCCBH8GCSqGSIb3DQEHBqCCBHAwggRsAgEAMIIEZQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQI9mPCnByVH08CAggAgIIEOIOVdMORxV4jW6b6juVpA2zKpl0uJs04pOyImfLblgciMfIensuqfnf10qRLlmzExPNat+s4jr0I/jhfbo8In4nAKZXX5DMRwE3yo1jxXn+Kh7uqmHh9AjB6RKVqyLgma0xocsWO8+s7L8F/3LaGs/rBT0gmCGRZInjQsbExcJEdAaqpbq1YBwZdwu6iX87maC22rLt9bYJ5FZxyfzB6GhWfuiDZVk80Fz2jhuo9eFseuUal/Pi/uHoCEEF/OhQxhGeqpWW9rNNfpvGDHXjHNcH2ZtuwRnIQ9T4OkeWE93KKnNnlDcft9GUuWotRdBIYYEB3lWQdmxPTPlS6q2Y+5rozcqZ3qRJ1GLLx284D4SK74zNSli4haBc6wBlgm8Mmvx+XGsMegz+56SE5AraulpFxTFWC3NwUFD1eicMonQwRuSbnUcDYhj07ju/ZI1KnXMDxucuV07P5b/AiGAyh4BwH6KTuwePLBHLvFGQe9SrxfoqvFErZRSmeGN164ilStfZBP/Ora8sP12Er3UvuDVxUmslvsT4ecjqLzfCuwJ/LdAY+INcUXxLw6Su8gQ4E3CpyuJc7d5S65QxkGL4+hGlJpaY+UFuc0bDSD68aWV/LXw5mPX3x/k6Av9TTxzMxJD+jUFI2K8PAyQH0J9X9iv3GuPaSF9ViSoqnkUSVCwdStHc9zP97v5nq5cr5UlJuZYphskjL1rNJxmo1VvEmlARQUrOzAjVZb+tOp+xJKKSG/IbFOt2jgQ9rwuaGrKi4zBW6WoWPHxDlMD7KKATM4dJZw97Ao2tWcYTwN/I5pg+H+GBpL/2H08+BnODsqi8P4xWwJ4/ImOQVUPtXLxK0hyxFwCVgQJ8oD6ilOU2RHxWlqdaFQOMqdQCifQBCkwclID8toJMqw/6T2LiGHRia26ujref+p2huZTcTeuMPNT9I9ZJOp8Nu3VD+pZSz4Z8L18ea1po0CBit46bAM9vcfHf0sUmqGYkZEBC1/i/xo8Qz6klqtp+tXDhtt56+OnuUGRiaYsHXClY3ET57mGyWIrVMsbfIm+4JELvi2VKef8abe7If9QBAnYylyBo4VDiZrk1KtGKIYaoSHs0p3PvLgVTG4NsHF/SBSdbTjcRWpRaRlx26H+lQSxvTuj50mImzB7T2RsrkG+B7YhQGJlHsdv+vp8Pv8wz6uLp+Vb5znuQRF9+5xpTESKhf9aaz1saXk4abdvNf7BtwISA1f7a7TL8GFs1wzjYo3WIw4Zc5V6m4razzXBzhby0K1zsaFMxMydruf8zSrlFH3hjwMkjgF8c9UdzaG8OPTUN1PQJ0hVSPKp6O5XGjYTtn2EAd4bp4QyRimKr5DNskZX8Y4eZvOztXJf6PG9YBMuGJBmKd4taA6wnoBBOX7j1sNYibiTIzpac9P3c4kKRCyS+6ZRH/TVLruJ0vqo/mxzCCBUEGCSqGSIb3DQEHAaCCBTIEggUuMIIFKjCCBSYGCyqGSIb3DQEMCgECoIIE7jCCBOowHAYKKoZIhvcNAQwBAzAOBAhcrWWRskBP5QICCAAEggTInCYwz9QHDEx+d15zqVB2LeEFcEa9Egk39HAWC5V+Iamd61cufx3MQ+UNkJ1X4JSbeQzluHAUAAhhowk0mhctDW2Ymu377OhOYQKN3gSsstnEf2hPcxvIHw/YV2GaSfJl6VV64c17JyEc7Me3uMBlQ5DAcSWalW/hCKvE0TBN+UspMGSFuIUW2d3ewF/1OMmwTFhlBvDW9nJDlcg1WGCZWpAM5SQ4+WVDX81k4NaaGQd2jpuV+YVYUzVaH63j67CrmpN9xEvshuZK7O2ec+cofZl2jSSbu7TR43FNu7+nDenGE1gCSgzIgU/ubbrQXHyWrpD/+wDreRtKHgeWXoK1nXSryhPqm97CJf+tee8q74cZgSrNy5yIuPtKpRqclNkx3P3yUWIbGJxSG28DGA330Ba9yDHCB27NYbtU8cIFhMdIfWVZnHmoTy6Nir7SlQ4DiL1jUndg7ctvUq7t2KTPT58T1B5EjcNYw6QlDWKX5HlQqLqvgJtuMo/jc/63OyqwSQS8xm0sLcwkpirEU8Dm3MY7e9eFFfEnDFwn3/9zKmPlwIez/I8OthD+kAqUnbSe6S3rkyKvWX5tro9HUfTVxTmV8nytlpqYGZqY6RrvRkRz0zcqEqD39i154fcyamSVc4wyhbLoGKdCpR93ZWa4aOKLHT/NNJf4O70OHzVuB2PbF5zobrNvnYUUi9xOH8+M3jR9jWJKZoH6GCMttB6kdwDBYJ5ciY5KottHyKmkazwB21qQzGE9TFB9xxw/J9LcZ5gQLVmVBDMBuqNDunarjmp85Wa6VSkllWLyPq6SfPgv6XCA0TAyJ5bBRvEkqG2JpvJ6J67mXND60kp6ObpqzED5p5RQJRMl8Q57+gfzunjIG4eaVIjPzjMbVhEFMG5UVQO/7fPRJpHhxCi7avZJ4qmY7JWzj8jopKWfQgGdpYLTBTOyIiTEmbA4CH8qgwr6HmHHCxApoeluG/A2m8bO1JrHhv9f982ogjDWHUqZUjxIKt9fncgiVbXaI8IWV/kUKamZMcAsa0xu7NZfUoOklihRAm96U3pNd6bB2FD4kXEZqFLANDur81QC8BoRXpxg+ElPTqBvf29N/VxGn1JowzY02iKbXoGntyGB3z98h5kWdn/MQaXbUKhwZBgRnmpTOBiKqe/Bp35ZgJ6UcVTsZXVyP8pYkmQQ4CXW4fgRzcdKbNlZl4xsCWTmuDLVu71oBaBQGFUHbyeTQOGFPI6e/vYg9pUUK033+ZHz0GGeNt4buB/ygDKvNwWM1oMODbsOXWYtfFAmL1t31pvec+3Ec2cm/zQzYNHIY3dU+4LLVCINs7bKWadSk5n1n+YqyIpkUSO7EZYbI6z4GSr3iMBTz9dsVP7urtWgpviawSniKIFQtkgWtesMcM/AOvqnKYWViW5mTltME+/pNtlRiV6FmeXPlcJjghyFWe9xmIGtgB+brjO+M2zoepiUeCwTO9RklKbWREW0biOTdjVS/qTlol+q1M1/lK2CExdfHuzuYKu3g+r39nIOOwtZhqFD8Q6nLhgYF1NeXItkbm+1CVq8wws0iSXSPSSlyTCDjWcUbGjEyfTvVOPsuCKcKbzkm7JRmxbSpfGFwaI7IN00UfBAWHPOb5rVtV9bMSUwIwYJKoZIhvcNAQkVMRYEFG5PuQ3gqXlb49FP2VwdVCQxNy4tMDEwITAJBgUrDgMCGgUABBS4yhPzDATOrupASCjeomBlK8k9YwQI0HbFLDaDxx0CAggA";

        /// <summary>
        /// Returns a new instance on each call. The Exportable flag is what lets the signing test
        /// export the private key's RSA parameters into a CSP container.
        /// </summary>
        static X509Certificate2 Certificado()
        {
            return new X509Certificate2(Convert.FromBase64String(Pfx), "1234", X509KeyStorageFlags.Exportable);
        }

        // A document signed by the e-CPF, content attached, as the ASPI signer returns it.
        static byte[] Assinado(byte[] conteudo)
        {
            // With detached set to false the content is embedded in the encoded message, matching
            // the attached form that Signer is expected to accept.
            SignedCms cms = new SignedCms(new ContentInfo(conteudo), false);
            // Identifies the signer by issuer and serial number. Passing true for silent keeps the
            // key access from prompting for user interaction.
            cms.ComputeSignature(new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, Certificado()), true);
            return cms.Encode();
        }

        /// <summary>
        /// Checks both outputs of AssinarDoc (attached and detached) and the detached output of
        /// AssinarTexto. It also checks that a CPF not matching the installed certificate is
        /// rejected with Erro 1.
        /// </summary>
        [Fact]
        public void AssinarDocEAssinarTextoEnvelopamComOECpfDoToken()
        {
            // The token: the e-CPF in the user's store, its key where Mono's store looks for it
            // (container named by the certificate's hash, as Mono.Security computes it).
            X509Certificate2 certificado = Certificado();
            // Mono.Security is loaded by reflection so its X509Certificate can hash the raw DER
            // bytes the same way that library does.
            object mono = Activator.CreateInstance(Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756"), certificado.RawData);
            // BitConverter.ToString renders the hash as "AB-CD-…", so the dashes are removed to
            // get the plain hex container name.
            RSACryptoServiceProvider chave = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString((byte[])mono.GetType().GetProperty("Hash").GetValue(mono)).Replace("-", "") });
            // Copies the full private key (true includes private parameters) into the named
            // container. This depends on the Exportable flag set in Certificado.
            chave.ImportParameters(((RSA)certificado.PrivateKey).ExportParameters(true));
            // Keeps the key in the container after this object is released. Without it, the key
            // exists only in memory for this test.
            chave.PersistKeyInCsp = true;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificado);
            try
            {
                // The content only needs to be recognisable bytes; it does not have to be a valid
                // PDF.
                byte[] conteudo = Encoding.UTF8.GetBytes("%PDF-1.4 peticao");
                // The CPF is passed with dots and a dash here but as bare digits to AssinarTexto,
                // so both forms are exercised.
                var doc = new Signer().AssinarDoc("123.456.789-09", new DocBinario { Id = 990901, Binario = conteudo });
                Assert.Equal(0, doc.Erro);
                Assert.Equal(990901, doc.Id);
                SignedCms envelope = new SignedCms();
                envelope.Decode(doc.BinarioAttached);
                // true verifies only the signature value, not the chain, because a self-signed
                // certificate has no trusted root to build to.
                envelope.CheckSignature(true);
                Assert.Equal(conteudo, envelope.ContentInfo.Content);
                Assert.Equal(certificado.Thumbprint, envelope.SignerInfos[0].Certificate.Thumbprint);
                // PKCS is checked as a detached signature: the content is supplied here, and
                // Decode then matches the signature against it.
                SignedCms destacada = new SignedCms(new ContentInfo(conteudo), true);
                destacada.Decode(doc.PKCS);
                destacada.CheckSignature(true);

                var texto = new Signer().AssinarTexto("12345678909", "despacho");
                // The text signature is verified against the UTF-8 bytes of the same string, so
                // Signer must sign exactly that encoding.
                SignedCms textoAssinado = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes("despacho")), true);
                textoAssinado.Decode(texto.PKCS);
                textoAssinado.CheckSignature(true);

                // Another user's CPF: the token is not theirs.
                Assert.Equal(1, new Signer().AssinarDoc("00000000191", new DocBinario { Id = 990902, Binario = conteudo }).Erro);
            }
            finally
            {
                // Runs even when an assertion fails, so the certificate does not stay in the
                // user's store for later runs.
                store.Remove(certificado);
                store.Close();
                // Turning persistence off before Clear makes Clear delete the key container
                // instead of only releasing the handle.
                chave.PersistKeyInCsp = false;
                chave.Clear();
            }
        }

        /// <summary>
        /// Feeds one signed document to both entry points, the byte form and the Base64 string
        /// form; each must accept it.
        /// </summary>
        [Fact]
        public void CheckAssinaturaAceitaODocumentoDevolvidoPeloAssinador()
        {
            byte[] assinado = Assinado(Encoding.UTF8.GetBytes("%PDF-1.4 peticao"));
            Assert.True(new Signer().CheckAssinaturaBytes(new DocBinario { Binario = assinado }));
            Assert.True(new Signer().CheckAssinatura(Convert.ToBase64String(assinado)));
        }

        [Fact]
        public void CheckAssinaturaRecusaODocumentoAlterado()
        {
            byte[] conteudo = Encoding.UTF8.GetBytes("%PDF-1.4 peticao");
            byte[] assinado = Assinado(conteudo);
            // ASCII decoding maps each byte to exactly one char, so the char index equals the byte
            // offset of the embedded content.
            int i = Encoding.ASCII.GetString(assinado).IndexOf("peticao");
            // Changing 'p' to 'P' alters the signed content, so its digest no longer matches the
            // one in the signed attributes and verification must fail.
            assinado[i] = (byte)'P';
            Assert.False(new Signer().CheckAssinaturaBytes(new DocBinario { Binario = assinado }));
        }

        [Fact]
        public void GetInfoAssinaturaListaOsAssinantes()
        {
            Signer signer = new Signer();
            // GetInfoAssinatura returns an info object and also keeps a list of signers that
            // SignerCount and NextElement read from.
            InfoAssinatura primeiro = signer.GetInfoAssinatura(Convert.ToBase64String(Assinado(Encoding.UTF8.GetBytes("%PDF-1.4 peticao"))));
            Assert.Equal(1, signer.SignerCount());
            InfoAssinatura assinante = signer.NextElement();
            // The first NextElement after GetInfoAssinatura must return that same object
            // (reference equality), not a copy.
            Assert.Same(primeiro, assinante);
            // Joins the signer name, CPF, birth date and status string with spaces, so one
            // comparison checks all four fields as Signer derives them from the certificate.
            Assert.Equal("BELTRANO DE TAL:12345678909 12345678909 01021975 1", assinante.Assinante + " " + assinante.CPF + " " + assinante.DtNascimentoOriginal + " " + assinante.SituacaoDaAssinaturaString);
            // a second document is walked from its own first signer
            Assert.Same(signer.GetInfoAssinaturaBytes(new DocBinario { Binario = Assinado(Encoding.UTF8.GetBytes("%PDF-1.4 sentenca")) }), signer.NextElement());
        }
    }
}
