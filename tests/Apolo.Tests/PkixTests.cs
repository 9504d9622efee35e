using System;
using System.Collections.Generic;
using System.Threading;
using br.com.prinodor.pkcs.pkcs9;
using br.com.prinodor.pkcs.pkcs12;
using br.com.prinodor.threadpool;
using Xunit;

namespace Apolo.Tests
{
    public class PkixTests
    {
        // The thread pool runs every task on its own worker threads and never more at once than
        // its maximum (executeTask waits for a free thread).
        [Fact]
        public void BoundedThreadPoolRunsEveryTaskWithinItsMaximum()
        {
            var pool = new BoundedThreadPool(1, 2);
            var tarefa = new Tarefa(5);
            for (int i = 0; i < 5; i++)
                pool.executeTask(tarefa);
            Assert.True(tarefa.fim.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(5, tarefa.executadas);
            Assert.True(tarefa.maximo <= 2);
            Assert.StartsWith("TaskThread", tarefa.nomeDaThread);
        }

        class Tarefa : java.lang.Runnable
        {
            public readonly CountdownEvent fim;
            public int executadas, emCurso, maximo;
            public string nomeDaThread;

            public Tarefa(int quantas) { fim = new CountdownEvent(quantas); }

            public void run()
            {
                int agora = Interlocked.Increment(ref emCurso);
                lock (this) maximo = Math.Max(maximo, agora);
                nomeDaThread = java.lang.Thread.currentThread().getName();
                Thread.Sleep(50);
                Interlocked.Decrement(ref emCurso);
                Interlocked.Increment(ref executadas);
                fim.Signal();
            }
        }

        // The PKCS#12 key store finds a bag by the alias it gives out (here the friendly name);
        // an unknown alias, tried against every index, finds nothing. (A local key id attribute
        // needs the licensed PKCS#9 OIDs.)
        [Fact]
        public void Pkcs12StoreFindsBagByAlias()
        {
            var store = new CertificateChainStore();
            var bag = new PKCS12PlainKeyBag();
            bag.getAttributes().add(new FriendlyNameAttribute("minha chave"));
            store.add(bag);

            Assert.Same(bag, Assert.Single(store.getEntries("minha chave")));
            Assert.Empty(store.getEntries("outra"));
        }

        // SSL record layer before any cipher is agreed (NULL state): 20,000 bytes of application
        // data go out as two records of at most 2^14 bytes, each with its 5-byte header, and the
        // SSL3 reader gives the same bytes back.
        [Fact]
        public void SslRecordLayerFramesAndReadsBackApplicationData()
        {
            var conf = new br.com.prinodor.ssl.SSLProviderConfiguration();
            var saida = new java.io.ByteArrayOutputStream();
            var record = new br.com.prinodor.ssl.Record(null, saida, new java.io.ByteArrayInputStream(new sbyte[0]), conf);
            var dados = new sbyte[20000];
            for (int i = 0; i < dados.Length; i++)
                dados[i] = (sbyte)i;

            record.write(new br.com.prinodor.ssl.Messages(dados, 23));

            sbyte[] enviado = saida.toByteArray();
            Assert.Equal(20000 + 2 * 5, enviado.Length);
            Assert.Equal(new sbyte[] { 23, 3, 0, 0x40, 0x00 }, new ArraySegment<sbyte>(enviado, 0, 5));
            Assert.Equal(new sbyte[] { 23, 3, 0, 0x0e, 0x20 }, new ArraySegment<sbyte>(enviado, 5 + 16384, 5));

            var leitor = new br.com.prinodor.ssl.SSL3Decrypt(new java.io.ByteArrayInputStream(enviado), conf);
            var lido = new List<sbyte>();
            for (int r = 0; r < 2; r++)
            {
                var msg = new br.com.prinodor.ssl.RecordMsg();
                Assert.NotEqual(-1, leitor.read(msg));
                Assert.Equal(23, msg.contentType);
                lido.AddRange(msg.buffer);
            }
            Assert.Equal(dados, lido.ToArray());
        }

        // The PBE parameters engine answers to the PKCS#12 PBE names, whose salt and iteration
        // count it reads and writes.
        [Fact]
        public void ParametrosPbeAtendemPelosNomesPkcs12()
        {
            var nomes = br.com.prinodor.j128.pbe.PBEAlgorithmParameterSpi.createEngineInformation().getNameSpec().getAliases();
            Assert.Contains("PBE-PKCS12WithSHA1AndTripleDES", nomes);
        }

        // A name that every subtree of a permitted list accepts passes the name constraints
        // check; a list with no subtree permits nothing.
        [Fact]
        public void NomeDentroDasSubarvoresPermitidasPassa()
        {
            var nomes = new br.com.prinodor.pkix.x509.imp.X509GeneralNameList();
            nomes.add(new br.com.prinodor.pkix.x509.imp.X509DNSName("www.exemplo.gov.br"));
            var permitidas = new br.com.prinodor.pkix.x509.imp.X509SubTrees();
            permitidas.addSubTree(new br.com.prinodor.pkix.x509.imp.X509DNSSubTree("exemplo.gov.br"));
            permitidas.addSubTree(new br.com.prinodor.pkix.x509.imp.X509DNSSubTree("gov.br"));

            Assert.True(permitidas.check(null, nomes, true));
            Assert.False(new br.com.prinodor.pkix.x509.imp.X509SubTrees().check(null, nomes, true));
        }

        // The algorithm map gives the HMAC's OID for its MAC name.
        [Fact]
        public void MapaDeAlgoritmosDaOOidDoHmac()
        {
            Assert.Equal("1.2.840.113549.2.7", br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getMacOid("HmacSHA1"));
        }

        // A chain with no certificate (as trimTo gives when none matches) is reported invalid.
        [Fact]
        public void CadeiaVaziaNaoEValida()
        {
            var cadeia = new br.com.prinodor.pkix.x509.certstore.CertChain(new br.com.prinodor.pkix.x509.certstore.CertEntry[0]);
            Assert.False(cadeia.isValid());
            Assert.ThrowsAny<br.com.prinodor.pkix.x509.certstore.ValidatorException>(() => cadeia.validate());
        }

        // A cipher stays initialized after doFinal: a second message goes through the same
        // engine without a new init.
        [Fact]
        public void CifraSegueInicializadaAposDoFinal()
        {
            var cifra = new javax.crypto.Cipher(new CifraXor(), null, "XOR");
            cifra.init(javax.crypto.Cipher.ENCRYPT_MODE, null, (java.security.SecureRandom)null);
            Assert.Equal(new sbyte[] { 0x2b, 0x28 }, cifra.doFinal(new sbyte[] { 1, 2 }));
            Assert.Equal(new sbyte[] { 0x29 }, cifra.doFinal(new sbyte[] { 3 }));
        }

        class CifraXor : javax.crypto.CipherSpi
        {
            static sbyte[] xor(sbyte[] dados, int inicio, int tamanho)
            {
                var saida = new sbyte[tamanho];
                for (int i = 0; i < tamanho; i++)
                    saida[i] = (sbyte)(dados[inicio + i] ^ 0x2a);
                return saida;
            }
            public override void engineSetMode(string mode) { }
            public override void engineSetPadding(string padding) { }
            public override int engineGetBlockSize() { return 1; }
            public override int engineGetOutputSize(int inputLen) { return inputLen; }
            public override sbyte[] engineGetIV() { return null; }
            public override java.security.AlgorithmParameters engineGetParameters() { return null; }
            public override void engineInit(int opmode, java.security.Key key, java.security.SecureRandom random) { }
            public override void engineInit(int opmode, java.security.Key key, java.security.spec.AlgorithmParameterSpec spec, java.security.SecureRandom random) { }
            public override void engineInit(int opmode, java.security.Key key, java.security.AlgorithmParameters parametros, java.security.SecureRandom random) { }
            public override sbyte[] engineUpdate(sbyte[] input, int inputOffset, int inputLen) { return xor(input, inputOffset, inputLen); }
            public override int engineUpdate(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset) { throw new NotSupportedException(); }
            public override sbyte[] engineDoFinal(sbyte[] input, int inputOffset, int inputLen) { return xor(input, inputOffset, inputLen); }
            public override int engineDoFinal(sbyte[] input, int inputOffset, int inputLen, sbyte[] output, int outputOffset) { throw new NotSupportedException(); }
        }

        // Jobs of these packages that need an ASN.1 object or an X.509 certificate: each stops at
        // the licence check, as no J128 licence is granted in this build.
        public static IEnumerable<object[]> TrabalhosLicenciados()
        {
            yield return new object[] { "identidade", (Action)(() => br.com.prinodor.sdk.identities.IdentityFactory.getIdentity("BasicIdentity", "MIIB")) };
            yield return new object[] { "resposta OCSP", (Action)(() => br.com.prinodor.pkix.ocsp.Response.createReponseByType("1.3.6.1.5.5.7.48.1.1")) };
            yield return new object[] { "requisição PKCS#10", (Action)(() => new br.com.prinodor.pkcs.pkcs10.PKCS10CertificationRequest(new sbyte[] { 0x30, 0x00 })) };
            yield return new object[] { "certificado SSL", (Action)(() => new br.com.prinodor.ssl.SSLX509Certificate(new sbyte[] { 0x30, 0x00 })) };
            yield return new object[] { "arquivo PKCS#12", (Action)(() => new PKCS12KeyStoreSpi().engineLoad(new java.io.ByteArrayInputStream(new sbyte[] { 0x30, 0x00 }), "1234".ToCharArray())) };
        }

        [Theory]
        [MemberData(nameof(TrabalhosLicenciados))]
        public void TrabalhoLicenciadoERecusadoPelaLicenca(string trabalho, Action executar)
        {
            Exception erro = Assert.ThrowsAny<Exception>(executar);
            while (erro is System.Reflection.TargetInvocationException || erro is TypeInitializationException)
                erro = erro.InnerException;
            Assert.True(erro.GetType().FullName == "java.lang.SecurityException", trabalho + ": " + erro);
            Assert.Equal("ungranted action", erro.Message);
        }
    }
}
