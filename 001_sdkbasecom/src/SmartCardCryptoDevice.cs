using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.jni;
using br.com.prinodor.pkcs.pkcs11.provider;
using br.com.prinodor.pkcs.pkcs11.sc;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkix.x509;
using java.io;
using System.Collections.Generic;
using java.security;
using java.security.cert;
using java.security.spec;
using java.util;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using java.lang;
using br.com.prinodor.jca;
using br.com.prinodor.providerconf;

namespace sdk_base_com
{
    /// <summary>
    /// Singleton view of one smart card reached through PKCS#11. The token, slot, library and
    /// provider settings are static, so every caller shares one card session. resetCache clears the
    /// instance caches but leaves the static token and slot alone.
    /// </summary>
    public class SmartCardCryptoDevice : CryptoDevice
    {
        private KeyStore keyStore;
        private CertificateAndKey[] certificatesWithKey;
        /// <summary>
        /// This flag is static while the caches it guards are per instance. Because of this,
        /// loginKeyStore and resetCache clear it for every caller.
        /// </summary>
        private static bool certificatesWithKeyRecovered = false;
        private X509CertificateImpl[] finalCertificates;
        /// <summary>
        /// Index into certificatesWithKey, or -1 when no certificate has been chosen.
        /// getUserCertificate returns the cached entry at this index without touching the card
        /// again.
        /// </summary>
        private int lastCertificateIndex;
        private static Token token;
        private static int slotNumber;
        private static SCCryptoki cryptokiLib;
        private static PKCS7ProviderConfiguration PKCS7ProviderConf;

        private static SmartCardCryptoDevice instance;
        private static string tokenProvider;

        private SmartCardCryptoDevice()
        {
            slotNumber = -1;
            lastCertificateIndex = -1;
  
            Util.checkProvider();
        }

        /// <summary>
        /// Construtor da Classe @link
        /// realiza as chamadas para inicializar o Cryptoki, o
        /// Token e a Sessï¿½o
        /// </summary>
        /// <returns></returns>
        public static SmartCardCryptoDevice getInstance()
        {
            // Instance creation is not synchronized. Two callers racing here could each build an
            // instance and each probe the readers.
            if (instance == null)
            {
                try
                {
                    instance = new SmartCardCryptoDevice();
                    // The reader search starts at index 0, so the first reader that holds a card
                    // wins.
                    instance.initializeKeyStore(0);
                }
                catch (System.Exception ex)
                {
                    // Any failure, including "no reader" or "no card", reaches the caller as
                    // GeneralSecurityException carrying only the message text. When that happens,
                    // instance is cleared, so later calls retry the search.
                    instance = null;
                    throw new java.security.GeneralSecurityException(ex.Message);

                }
            }
            return instance;
        }

        /// <summary>
        /// Atualiza os dados carregados do SmartCard
        /// </summary>
        /// <returns></returns>
        public void resetCache()
        {
            keyStore = null;
            certificatesWithKey = null;
            lastCertificateIndex = -1;
            finalCertificates = null;
            certificatesWithKeyRecovered = false;
        }

        /// <exception cref="GeneralSecurityException">Erro inesperado ao acesso aos recursos do token</exception>
        /// <exception cref="NativeCryptokiException">Nao foi possivel acessar a biblioteca nativa do PKCS#11</exception>
        /// <exception cref="TokenNotPresentException">Token nao esta presente ou nao foi reconhecido pelo software</exception>
        private void initializeKeyStore(int slotNum)
        {
            // Walks the readers from slotNum upward and stops at the first one whose slot exists
            // and reports a token present. With 3 readers and slotNum 0, at most indexes 0, 1 and
            // 2 are tried.
            bool alreadyOpened = false;
            Slot slot;

            SCTerminalInfo[] terminalInfoArray = SCCryptoki.getTerminals();
            if (terminalInfoArray == null || terminalInfoArray.Length == 0)
                throw new NativeCryptokiException("Não foi encontrado leitor de smart-card ativo.");

            slot = null;
            // The non-short-circuit & is harmless here, since both operands are plain comparisons.
            while (!alreadyOpened & (slotNum + 1) <= terminalInfoArray.Length)
            {
                try
                {
                    // cryptokiLib and slot are overwritten on every pass. After the loop they
                    // belong to the last reader tried, which is the one recorded in slotNumber
                    // when a token was found.
                    cryptokiLib = SCCryptoki.load(terminalInfoArray[slotNum]);
                    slot = cryptokiLib.getSlot();
                    if (slot != null)
                    {
                        if (SmartCard.isTokenPresent(terminalInfoArray[slotNum].getTerminalName()))
                        {
                            alreadyOpened = true;
                            slotNumber = slotNum;
                        }
                    }
                }
                catch (NativeCryptokiException ex)
                {
                }
                slotNum = slotNum + 1;
            }

            // A null slot is rejected here, and so is the case where no reader reports a token.
            if (slot == null || !alreadyOpened) throw new TokenNotPresentException("Smart-card não inserido no leitor ou não reconhecido.");
            token = slot.getToken();
        }

        /// <summary>
        /// Realiza o login no token com o PIN padrï¿½o atribuido
        /// Obs: O login junto ao token e necessario para obter
        /// os certificados e chaves privadas
        /// o PIN padrao e nulo
        /// </summary>
        /// <returns></returns>
        public void loginKeyStore()
        {
            loginKeyStore(null);
        }

        /// <summary>
        /// Realiza um login no token
        /// </summary>
        /// <param name="pin">PIN de acesso</param>
        /// <returns></returns>
        public void loginKeyStore(char[] pin)
        {
            // Any earlier login is logged out and released before the new login, so a fresh
            // provider and key store replace the old ones.
            if (keyStore != null) finalizeKeyStore();
            token.logout();
            // A null pin is passed straight to the token. How the token treats it depends on the
            // card.
            token.loginUser(pin);
            KeyStore tmpKS = null;
            try
            {
                PKCS11Provider in_PKCS11Provider = new PKCS11Provider(token);
                // Each login registers a new PKCS11Provider with the global JCA Security list. The
                // provider name is kept so that key store and cipher lookups select this token.
                Security.addProvider(in_PKCS11Provider);                
                string tokenProvider = in_PKCS11Provider.getName();
                SmartCardCryptoDevice.tokenProvider = tokenProvider;
                // procura pelo provider
                tmpKS = CryptoFactory.getFactory().createKeyStore("PKCS11", tokenProvider);
                // The PKCS#11 key store reads from the token itself, so no stream and no password
                // are given.
                tmpKS.load((InputStream)null, null);
                // Forces getCertificateAndKey to rebuild its lists against the newly loaded key
                // store.
                certificatesWithKeyRecovered = false;
               
                PKCS7ProviderConf = new PKCS7ProviderConfiguration();
                // The PKCS#7 signing and decryption ciphers are bound to the same provider, so
                // those operations run on the card.
                PKCS7ProviderConf.setSignerInfoSignAssymCipherFactory(new SimpleCipherFactory(in_PKCS11Provider.getName()));
                PKCS7ProviderConf.setRecipeintInfoDecKeyCipherFactory(new SimpleCipherFactory(in_PKCS11Provider.getName()));
            }
            catch (System.Exception ex)
            {
                throw new java.security.GeneralSecurityException(ex.Message);
            }
            // keyStore is assigned only after everything has succeeded. On failure it stays null
            // after the earlier finalize.
            keyStore = tmpKS;
        }

        /// <summary>
        /// Finaliza o acesso ao dispositivo criptografico
        /// para torna-lo disponivel a outras aplicacoes
        /// </summary>
        public static void finalizeKeyStore()
        {
                token.use();
                token.logout();
                token.release();
        }

        /// <summary>
        /// Verifica se o repositï¿½rio de chaves tem entradas
        /// </summary>
        /// <returns>TRUE - existem na entradas ou FALSE - nï¿½o existe registros</returns>
        private bool keyStoreHasEntries()
        {
            int size = 0;
            try
            {
                size = keyStore.size();
                // A non-empty store counts as empty when the user session has dropped, and that
                // triggers a fresh login below.
                if (size != 0 & !token.isLoggedUser()) size = 0;
            }
            catch(System.Exception ex)
            {
                // When the key store is null or cannot be read, the method returns false without
                // retrying. Callers in this file ignore the result.
                return false;
            }
  

            // Up to 3 login attempts using the default null PIN. Errors from each attempt are
            // printed and the loop goes on to the next try.
            for (int i = 0; i < 3 & size == 0; ++i)
            {
                try
                {
                    loginKeyStore();
                    size = keyStore.size();
                }
                catch (CryptokiException e)
                {
                    e.printStackTrace();
                }
                catch (KeyStoreException e)
                {
                    e.printStackTrace();
                }
            }

            // If the store is still empty after the retries, this throws instead of returning
            // false.
            if (size == 0)
                throw new GeneralSecurityException("Não foi possível encontrar registros no repositório.");

            return true;
        }

        /// <summary>
        /// Obtï¿½m o certificado do usuï¿½rio no SmartCard (Primeiro da Lista contida)
        /// </summary>
        /// <returns>Informaï¿½ï¿½o do certificado do usuï¿½rio</returns>
        public X509CertificateImpl getUserCertificate()
        {
            System.Console.WriteLine("lastCertificateIndex: " + lastCertificateIndex.ToString());
            // A cached selection skips the token entirely. Call resetUltimoCertificadoAlias or
            // resetCache to choose again.
            if (lastCertificateIndex != -1)
                return certificatesWithKey[lastCertificateIndex].getCertificate();

            // use() and release() bracket the token access. When a step before the release below
            // throws, the token is released before the error is passed on.
            token.use();
            X509CertificateImpl[] certificates = null;
            try
            {
                keyStoreHasEntries();
                certificates = getCertificateAndKey();
                if (certificates.Length == 0) throw new GeneralSecurityException("Repositorio de chaves não contem certificados para a escolha do usuário.");
            }
            catch
            {
                token.release();
                throw;
            }
            X509CertificateImpl cert = null;
            // The first paired end-entity certificate is always the one chosen, and no choice is
            // offered to the user.
            if (certificates.Length >= 1)
            {
                cert = certificates[0];
                lastCertificateIndex = 0;
            }
            try
            {
                token.release();
            }
            catch (ReleaseWithoutUseException ex)
            {
                throw new GeneralSecurityException(ex.getMessage());
            }

            return cert;
        }

        /// <summary>
        /// Retorna a chave privada do usï¿½rio
        /// </summary>
        /// <returns></returns>
        public PrivateKey getPrivateKey()
        {
            token.use();
            try
            {
                this.keyStoreHasEntries();
                // Called inside the caller's own use/release, so the certificate choice is nested
                // within this token use.
                this.getUserCertificate();
            }
            catch
            {
                token.release();
                throw;
            }

            Key rsaPrivateKey = null;

            if (lastCertificateIndex != -1)
                rsaPrivateKey = certificatesWithKey[lastCertificateIndex].getPrivateKey();

            try
            {
                token.release();
            }
            catch (ReleaseWithoutUseException ex)
            {
                throw new GeneralSecurityException(ex.getMessage());
            }

            // Returns null when no certificate was selected.
            return (PrivateKey)rsaPrivateKey;
        }
        
        /// <summary>
        /// Obtï¿½m um certificado e chave associada no SmartCard
        /// </summary>
        /// <returns></returns>
        public X509CertificateImpl[] getCertificateAndKey()
        {
            if (!certificatesWithKeyRecovered)
            {
                LinkedList finalCertificates = new LinkedList();
                LinkedList keys = new LinkedList();
                LinkedList allCertificates = new LinkedList();
                LinkedList certWithKey = new LinkedList();

                try
                {
                    Enumeration aliases = keyStore.aliases();
                    string alias;
                    string original, type, label;

                    while (aliases.hasMoreElements())
                    {
                        alias = Conversions.ToString(aliases.nextElement());

                        type = getAliasType(alias);
                        label = getLabel(alias);

                        // Aliases are rebuilt in the label:"…",type:… form, so that the label and
                        // type parsed from the original alias address the same object.
                        alias = "type:" + type;

                        if (label == null)
                            label = "";
                        alias = "label:\"" + label + "\",type:" + type;

                        System.Console.WriteLine("alias: " + alias);

                        if (type != null && type.Equals("certificate"))
                        {
                            java.security.cert.Certificate[] certificateChain = keyStore.getCertificateChain(alias);

                            if (certificateChain != null)
                            {
                                // Only the first element of the chain, the leaf, is kept.
                                X509CertificateImpl temp = (X509CertificateImpl)(object)certificateChain[0];

                                //Certificado Final
                                if (isFinalCertificate(temp))
                                    finalCertificates.add(temp);
                                else
                                    allCertificates.add(temp);
                            }
                        }
                        else if (type != null && type.Equals("private"))
                        {
                            // Private keys are fetched with a null password, since the session has
                            // already been logged in.
                            Key temp = keyStore.getKey(alias, null);
                            System.Console.WriteLine("Chave: " + alias);

                            keys.add(temp);
                        }
                    }

                    // An empty seed array, so toArray yields the correct element type and an empty
                    // list gives an empty array (a larger seed would come back with a null entry).
                    X509CertificateImpl[] utmp = new X509CertificateImpl[0];
                    X509CertificateImpl[] Certificates = (X509CertificateImpl[])finalCertificates.toArray(utmp);

                    Key[] ktmp = new Key[0];
                    Key[] Keys = (Key[])keys.toArray(ktmp);

                    // Records which key indexes have already been paired, so each key goes to at
                    // most one certificate. The first match wins.
                    Map map = new HashMap();

                    // verificar se a chave corresponde ao certificado
                    for (int i = 0; i <= Certificates.Length - 1; i++)
                    {
                        for (int j = 0; j <= Keys.Length - 1; j++)
                        {

                            if (map.get(new Integer(j)) == null)
                                if (Conversions.ToBoolean(corresponds((PrivateKey)Keys[j], Certificates[i].getPublicKey())))
                                {
                                    // associar certificado com chave privada
                                    CertificateAndKey certificate = new CertificateAndKey();
                                    certificate.setCertificate(Certificates[i]);
                                    certificate.setPrivateKey((PrivateKey)Keys[j]);
                                    certWithKey.add(certificate);

                                    // registra que a chave ja foi associada a algum certificado
                                    map.put(new Integer(j), Keys[j]);
                                    break;
                                }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // A null key store or a failed read is passed on, not taken for an empty card.
                    throw new GeneralSecurityException(ex.Message);
                }

                // size() - 1 + 1 is just size(). With 2 pairs, the array has length 2.
                this.finalCertificates = new X509CertificateImpl[certWithKey.size() - 1 + 1];
                for (int i = 0; i <= this.finalCertificates.Length - 1; i++)
                {

                    CertificateAndKey certificate = (CertificateAndKey)certWithKey.get(i);

                    this.finalCertificates[i] = certificate.getCertificate();
                }

                CertificateAndKey[] tmp = new CertificateAndKey[1];
                // The seed array means an empty certWithKey still yields a length-1 array holding
                // null, while finalCertificates is length 0.
                this.certificatesWithKey = (CertificateAndKey[])certWithKey.toArray(tmp);
            }

            return this.finalCertificates;
        }

        /// <summary>
        /// Obtï¿½m as configuraï¿½ï¿½es para operaï¿½ï¿½es PKCS#7
        /// </summary>
        /// <returns></returns>
        public PKCS7ProviderConfiguration getPKCS7ProviderConf()
        {
            // Null until loginKeyStore succeeds. It is static, so it reflects the most recent
            // login by any caller.
            return PKCS7ProviderConf;
        }

        /// <summary>
        /// Reseta o contador de certificados
        /// Use "resetUltimoCertificadoAlias()" para que um novo certificado seja carregado no prï¿½ximo acesso.
        /// </summary>
        public void resetUltimoCertificadoAlias()
        {
            lastCertificateIndex = -1;
        }


        /// <summary>
        /// Obtï¿½m token
        /// </summary>
        /// <returns></returns>
        public Token getToken()
        {
            return token;
        }

        /// <summary>
        /// Obtï¿½m ReposÃ­torio de Chaves (KeyStore)
        /// </summary>
        /// <returns></returns>
        public KeyStore getKeyStore()
        {
            return keyStore;
        }

        /// <summary>
        /// Obtï¿½m Ranhura onde o SmartCard foi inserido
        /// </summary>
        /// <returns></returns>
        public int getSlotNumber()
        {
            return slotNumber;
        }

        /// <summary>
        /// Retorna a informaï¿½ï¿½o de rï¿½tulo do objeto carregado no repositï¿½rio.
        /// </summary>
        /// <param name="aliasStr">Rï¿½tulo do objeto.</param>
        /// <returns>Retorna o rï¿½tulo do certificado</returns>
        private string getLabel(string aliasStr)
        {
            StringTokenizer tokenizer = new StringTokenizer(aliasStr, ",");
            int n = tokenizer.countTokens();
            string str;
            for (int i = 0; i <= n - 1; i++)
            {
                str = tokenizer.nextToken();
                if (str.StartsWith("label:"))
                    return str.Substring(7, str.Length - 8);
            }
            return null;
        }

        /// <summary>
        /// Retorna a informaï¿½ï¿½o de tipo do objeto carregado no repositï¿½rio.
        /// </summary>
        /// <param name="aliasStr">Rï¿½tulo do objeto.</param>
        /// <returns>Retorna o tipo do objeto: chave, certificado, etc.</returns>
        private string getAliasType(string aliasStr)
        {
            StringTokenizer tokenizer = new StringTokenizer(aliasStr, ",");
            int n = tokenizer.countTokens();
            string str;
            for (int i = 0; i <= n - 1; i++)
            {
                str = tokenizer.nextToken();
                if (str.StartsWith("type:"))
                    return str.Substring(5, str.Length - 5);
            }
            return null;
        }

        /// <summary>
        /// Verificação de correspondência entre a chave privada e a chave pública de um certificado.
        /// Sempre retorna falso.
        /// </summary>
        /// <param name="priv">Chave privada.</param>
        /// <param name="pub">Chave pï¿½blica.</param>
        /// <returns>Retorna falso.</returns>
        private object corresponds(PrivateKey priv, PublicKey pub)
        {
            return false;
        }

        /// <summary>
        /// Obtï¿½m o algoritmo a ser usado na geraï¿½ï¿½o da assinatura
        /// </summary>
        /// <returns></returns>
        public AlgorithmParameterSpec getSignParameter()
        {
            // PKCS11SignatureParameterSpec is built with false. The provider defines what that
            // flag means.
            return new PKCS11SignatureParameterSpec(false);
        }

        /// <summary>
        /// Retorna se o certificado é de usuário final (não é de AC)
        /// </summary>
        /// <param name="cert">certificado.</param>
        /// <returns>Retorna se o certificado é de usuário final</returns>
        private bool isFinalCertificate(X509CertificateImpl cert)
        {
            X509Extensions extensionsv3 = cert.getExtensions();

            //verifica se a extensï¿½o BasicConstraints existe e se o certificado ï¿½ de um usuï¿½rio final
            br.com.prinodor.pkix.x509.extns.X509ExtensionObject extension = extensionsv3.getExtension(br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension.OID);
            if (extension != null)
            {
                br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension basicConstraints = (br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension)extensionsv3.getExtension(br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension.OID);
                return !basicConstraints.isCa();
            }
            else
                return true;

        }

        /// <summary>
        /// Certificado de ACRAIZ ICPBRASIL; sempre retorna null
        /// </summary>
        /// <returns>null</returns>
        public X509CertificateImpl getCertificadoCA()
        {
            return null;
        }

        /// <summary>
        /// Obtem o provider identificado no sistema
        /// </summary>
        /// <returns>Retorna texto</returns>     
        public string getProvider()
        {
            return tokenProvider;
        }

    }
}
