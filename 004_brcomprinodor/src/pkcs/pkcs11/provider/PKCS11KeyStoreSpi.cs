/*
 * Exposes a PKCS#11 token as a Java KeyStore in which every alias is a query string. Each alias is
 * parsed into a QueryConstraintChain and matched against the key and certificate objects of the
 * token held by the shared TokenContext. Matched key objects are wrapped in the provider's key
 * classes, and matched certificate objects are rebuilt as X509Certificate through
 * CertificateTranslator. Enumerated aliases are produced in the other direction by
 * QueryChainBuilder from each object, so they can be passed back into the lookups. Software and
 * encrypted keys are refused, certificates can be written, and load and store do nothing.
 */
#region

using System;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.query;
using java.io;
using java.lang;
using java.security;
using java.security.cert;
using j128 = br.com.prinodor.j128;
using jcryptoki = br.com.prinodor.pkcs.pkcs11.jcryptoki;
using vecnet = java.util;

#endregion

namespace br.com.prinodor.pkcs.pkcs11.provider
{
    public class PKCS11KeyStoreSpi : j128.provider.StructuredKeyStoreSpi
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(PKCS11KeyStoreSpi));
        /// <summary>
        /// Supplies the token for every lookup, so all methods see the same token state.
        /// </summary>
        private readonly TokenContext context; //our main key store context
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public PKCS11KeyStoreSpi(TokenContext context) : base() => this.context = context;

        /// <summary>
        /// The provider from getProvider() must be a PKCS11Provider, or the cast fails before the
        /// context is set.
        /// </summary>
        public PKCS11KeyStoreSpi() : base()
        {
            var provider = (PKCS11Provider)getProvider();
            context = provider.getTokenContext();
        }

        //returns the set of all keys in the store matching given queryString
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/UnrecoverableKeyException;")]
        private jcryptoki.KeyObject[] getAllKeys(string alias)
        {
            QueryConstraintChain chain;
            try
            {
                chain = new QueryConstraintChainParser().parse(alias);
            }
            catch (QueryConstraintChainParserException e)
            {
                // Parse errors are rewrapped so that callers of the key lookups only handle
                // UnrecoverableKeyException.
                throw new UnrecoverableKeyException("Parse error in query string :\"" + alias + "\" err:" +
                                                    e.getMessage());
            }
            return getAllKeys(chain);
        }

        //returns the set of all keys in the store matching given query chain
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/UnrecoverableKeyException;")]
        private jcryptoki.KeyObject[] getAllKeys(QueryConstraintChain chain)
        {
            jcryptoki.Token token = context.getToken();
            jcryptoki.KeyObject[] ret;
            try
            {
                // Token errors are also turned into UnrecoverableKeyException, so a failed search
                // and a malformed alias look the same to callers.
                ret = chain.filterKeys(token);
            }
            catch (CryptokiException ce)
            {
                throw new UnrecoverableKeyException("Error during key search :" + ce);
            }
            return ret;
        }

        //gets all certificates in the store matching the given query string
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "2;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;br/com/prinodor/pkcs/pkcs11/provider/query/QueryConstraintChainParserException;")]
        public virtual X509CertificateObject[] getAllCertificates(string alias)
        {
            // Unlike getAllKeys, parse and token errors pass through to the caller unchanged.
            QueryConstraintChain chain = new QueryConstraintChainParser().parse(alias);
            return getAllCertificates(chain);
        }

        //gets all certificates in the store matching the given query chain
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
        public virtual X509CertificateObject[] getAllCertificates(QueryConstraintChain chain)
        {
            // The chain is narrowed to its certificate constraints before filtering, so key-only
            // constraints do not exclude certificates.
            chain = chain.getCertificateConstraintChain();
            jcryptoki.Token token = context.getToken();
            X509CertificateObject[] ret = chain.filterCertificates(token);
            if (cat.isDebugEnabled())
                cat.debug("getAllCertificates: chain:" + chain + "\n certs.length:" + ret.Length);
            return ret;
        }

        //**************** methods from java.security.KeyStoreSpi interface ******************
        //returns the key "associated" with the given alias
        //in our pkcs11 case the alias is a query string and we must
        //make sure the returned object is unique in the store
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "3;java/security/NoSuchAlgorithmException;br/com/prinodor/pkcs/pkcs11/provider/MultipleItemsException;java/security/UnrecoverableKeyException;")]
        public override Key engineGetKey(string alias, char[] password)
        {
            jcryptoki.KeyObject[] keys = getAllKeys(alias);
            // An alias that matches nothing is an error here, not a null result as in the
            // certificate lookups.
            if (keys.Length == 0)
                throw new UnrecoverableKeyException("No key found  for query \"" + alias + "\"");
            // The alias must match exactly one key. With two or more, each handle and label is
            // logged to help the caller pick one, and the exception carries the match count.
            if (keys.Length > 1)
            {
                var buff = new StringBuffer();
                for (int i = 0; i < keys.Length; i++)
                {
                    try
                    {
                        buff.append(" [" + keys[i].getHandle()
                                    + ",label:" + keys[i].getLabel() + "]");
                    }
                    catch (CryptokiException e1)
                    {
                        cat.warn("err retrieving label", e1);
                        // A label that cannot be read still gets its handle logged, so the listing
                        // covers every match.
                        buff.append(" [" + keys[i].getHandle()
                                    + ",err retrv. label]");
                    }
                }
                cat.info("Multiple items : " + buff);
                throw new MultipleItemsException("More than one  key found with query \"" + alias + "\", please " +
                                                 " add 'index:num' constraint", keys.Length);
            }
            return createKey(keys[0]);
        }

        //builds a certificate from the given token certificate object
        private X509Certificate createCertificate(X509CertificateObject cert)
        {
            var translator = new CertificateTranslator();
            vecnet.Set attributes = translator.getRequiredAttributes();
            TemplateAttributeMap m;
            try
            {
                // Only the attributes the translator declares as required are fetched from the
                // token object.
                m = cert.getAttributes(attributes);
            }
            catch (CryptokiException e)
            {
                cat.warn(e);
                return null;
            }
            try
            {
                return new CertificateTranslator().buildCertificate(m, cert);
            }
            catch (br.com.prinodor.pkix.x509.X509Exception e)
            {
                cat.warn(e);
                return null;
            }
        }

        //returns the certificate chain associated with the given alias.
        //the query string must match all certificates.
        //in our pkcs11 case the alias is a query string
        public override Certificate[] engineGetCertificateChain(string alias)
        {
            if (cat.isDebugEnabled())
                cat.debug("engineGetCertificateChain(" + alias + ")");
            try
            {
                QueryConstraintChain chain;
                try
                {
                    chain = new QueryConstraintChainParser().parse(alias);
                }
                catch (QueryConstraintChainParserException e1)
                {
                    cat.warn(e1);
                    return null;
                }

                var toReturn = new vecnet.ArrayList();
                //firstly retrieve all certs
                removeTypeConstraint(chain);
                jcryptoki.X509CertificateObject[] certificates
                    = getAllCertificates(new QueryConstraintChain());
                var subjectCertMap = new vecnet.HashMap();
                for (int i = 0; i < certificates.Length; i++)
                {
                    Principal cSubject
                        = certificates[i].getPrincipalAttribute(AttributeType.SUBJECT);
                    // Certificates without a subject cannot be reached as an issuer, so they are
                    // left out of the index.
                    if (cSubject == null)
                    {
                        continue;
                    }
                    // When two certificates share a subject, the later one replaces the earlier in
                    // the map and only it can appear in a chain.
                    subjectCertMap.put(cSubject, certificates[i]);
                    if (cat.isDebugEnabled())
                        cat.debug("Subject : " + cSubject);
                }
                if (cat.isDebugEnabled())
                    cat.debug("subjectMap.size()=" + subjectCertMap.size());
                Principal nextSubject;
                //add certchain constraint
                QueryConstraintChain certChain = chain.getCertificateConstraintChain();
                if (cat.isDebugEnabled())
                    cat.debug("certChain:" + certChain);
                // The chain starts from the first certificate matching the alias. Any further
                // matches are ignored.
                X509CertificateObject[] crt = getAllCertificates(certChain);
                cat.debug("crt.length = " + ((crt != null) ? crt.Length : -1));
                if ((crt != null) && (crt.Length > 0))
                {
                    nextSubject = crt[0].getPrincipalAttribute(AttributeType.SUBJECT);
                    if (cat.isDebugEnabled())
                        cat.debug("crt[0] = " + crt[0]);
                }
                else
                    nextSubject = null;
                if (cat.isDebugEnabled())
                    cat.debug("nextSubject: (" + nextSubject + ")");
                // If no certificate matches, or the first match has no subject, there is no chain.
                if (nextSubject == null)
                    return null;
                Principal thisSubject = null;
                while (nextSubject != null)
                {
                    //GET next object
                    jcryptoki.X509CertificateObject obj
                        = (jcryptoki.X509CertificateObject)subjectCertMap.get(nextSubject);
                    if (cat.isDebugEnabled())
                        cat.debug("obj: " + obj);

                    // An issuer that is not on the token ends the chain there, so a chain can be
                    // partial.
                    if (obj == null)
                    {
                        break;
                    }
                    if (cat.isDebugEnabled())
                        cat.debug("getCertificateChain: oldSubject=\"" + thisSubject + "\" " + "nextSubject=\""
                                  + nextSubject + "\" handle=" + obj.getHandle());
                    // A self-signed root has issuer equal to subject; this check stops the walk
                    // after adding the root once. Longer issuer loops stop when a certificate
                    // would be added a second time.
                    if ((thisSubject != null
                        && thisSubject.Equals(nextSubject)) || toReturn.contains(obj))
                    {
                        break;
                    }
                    thisSubject = nextSubject;
                    nextSubject = obj.getPrincipalAttribute(AttributeType.ISSUER);
                    toReturn.add(obj);
                }
                if (toReturn.size() == 0)
                    return null;
                var c = new X509Certificate[toReturn.size()];
                for (var i = 0; i < c.Length; i++)
                {
                    var o = (X509CertificateObject)toReturn.get(i);
                    // An entry is null wherever createCertificate could not build that
                    // certificate.
                    c[i] = createCertificate(o);
                }
                return c;
            }
            catch (CryptokiException)
            {
                return null;
            }
        }

        public override Certificate engineGetCertificate(string alias)
        {
            jcryptoki.X509CertificateObject[] objs;
            try
            {
                // Parse and token errors are logged and yield null rather than an exception.
                objs = getAllCertificates(alias);
            }
            catch (QueryConstraintChainParserException e)
            {
                cat.warn(e);
                return null;
            }
            catch (CryptokiException e)
            {
                cat.warn(e);
                return null;
            }
            if (objs.Length == 0)
                return null;
            // Only the first matching certificate is returned, even if the alias matches several.
            return createCertificate(objs[0]);
        }

        public override java.util.Date engineGetCreationDate(string alias)
        {
            return null;
        }

        /// <summary>
        /// Copies each element of the set into a fresh template map, and each element must be a
        /// TemplateAttribute.
        /// </summary>
        private TemplateAttributeMap createMap(vecnet.Set set)
        {
            vecnet.Iterator it = set.iterator();
            var map = new TemplateAttributeMap();
            while (it.hasNext())
                map.addAttribute((TemplateAttribute)it.next());
            return map;
        }

        private void reorderCertificates(Certificate[] certs)
        {
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
        public override void engineSetKeyEntry(string alias, sbyte[] encryptedKey, Certificate[] certificates)
            => throw new KeyStoreException("This KeyStoreSpi does not accept encrypted keys");

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
        public override void engineSetKeyEntry(string alias, Key key, char[] password, Certificate[] chain)
            => throw new KeyStoreException("This KeyStoreSpi does not accept software keys");

        /// <summary>
        /// The first alias whose certificate equals cert, or null.
        /// </summary>
        public override string engineGetCertificateAlias(Certificate cert)
        {
            // Fetches the certificate for each enumerated alias in turn, so this costs one token
            // search per alias. Aliases that come from key objects yield null and are skipped.
            vecnet.Enumeration aliases = engineAliases();
            while (aliases.hasMoreElements())
            {
                string alias = (string)aliases.nextElement();
                Certificate c = engineGetCertificate(alias);
                if (c != null && c.Equals(cert))
                    return alias;
            }
            return null;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
        private TemplateAttributeMap setCertificateEntry(QueryConstraintChain chain, Certificate cert)
        {
            jcryptoki.Token token = context.getToken();
            // The new object's template starts from the attribute values fixed by the alias
            // constraints. The translator then adds the certificate's own attributes to the same
            // map.
            vecnet.Set reqAttrs
                = chain.getCertificateConstraintChain().getFilledAttributes();
            TemplateAttributeMap map = createMap(reqAttrs);
            //build attribute map
            try
            {
                // The cast requires an X509Certificate. Other certificate types fail here.
                new CertificateTranslator().buildTemplateAttributeMap((X509Certificate)cert, map);
            }
            catch (CertificateEncodingException e)
            {
                throw new KeyStoreException("Could not encode certificate:" + e);
            }
            try
            {
                // The certificate is created as a new object on the token. The returned map is the
                // template that was used.
                X509CertificateObject obj
                    = (X509CertificateObject)token.getObjectStore().createObject(map);
            }
            catch (CryptokiException e)
            {
                var e2 = new KeyStoreException("Error creating certificate :" + e);
                e2.initCause(e);
                throw e2;
            }
            return map;
        }

        //sets the certificate associated with given alias
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
        public override void engineSetCertificateEntry(string alias, Certificate cert)
        {
            QueryConstraintChain chain;
            try
            {
                // A malformed alias is reported as KeyStoreException, the only checked exception
                // this method declares.
                chain = new QueryConstraintChainParser().parse(alias);
            }
            catch (QueryConstraintChainParserException e)
            {
                throw new KeyStoreException("Parse error in query string :\"" + alias + "\" err:" + e.getMessage());
            }
            setCertificateEntry(chain, cert);
        }

        //deletes both keys and certificates matched by query string
        //in our pkcs11 context the certificate might not be unique
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/KeyStoreException;")]
        public override void engineDeleteEntry(string alias)
        {
            QueryConstraintChain chain;
            try
            {
                chain = new QueryConstraintChainParser().parse(alias);
            }
            catch (QueryConstraintChainParserException e)
            {
                throw new KeyStoreException("Error during alias parse:" + e);
            }
            jcryptoki.KeyObject[] keys;
            try
            {
                // A failed key search is logged and treated as no keys, so certificate deletion
                // still goes ahead.
                keys = getAllKeys(chain);
            }
            catch (UnrecoverableKeyException e)
            {
                cat.warn(e);
                keys = new jcryptoki.KeyObject[0];
            }
            try
            {
                cat.info("deleting " + keys.Length + " keys");
                for (var i = 0; i < keys.Length; i++)
                {
                    cat.info("removing key " + keys[i]);
                    // If a removal fails, the exception stops the loop. Keys removed before it
                    // stay removed, and certificates are not touched.
                    keys[i].remove();
                }
            }
            catch (CryptokiException e1)
            {
                throw new KeyStoreException("Exception occured during key " + " removal:" + e1);
            }
            jcryptoki.X509CertificateObject[] cert;
            try
            {
                // Certificates are searched with the same chain after the keys are gone, so one
                // alias can delete both kinds of entry.
                cert = getAllCertificates(chain);
            }
            catch (CryptokiException e)
            {
                cat.warn(e);
                cert = new jcryptoki.X509CertificateObject[0];
            }
            try
            {
                cat.info("deleting " + cert.Length + " certs");
                for (var i = 0; i < cert.Length; i++)
                {
                    cat.info("removing certificate:" + cert[i]);
                    cert[i].remove();
                }
            }
            catch (CryptokiException e1)
            {
                throw new KeyStoreException("Exception ocurred during" + " certificate removal:" + e1);
            }
        }

        public override vecnet.Enumeration engineAliases()
        {
            var aliases = new vecnet.Vector();
            jcryptoki.KeyObject[] keys;
            jcryptoki.X509CertificateObject[] certs;
            try
            {
                // The empty chain matches all keys, and the same applies to certificates below. A
                // failure of either search is logged and counts as none found.
                keys = getAllKeys(new QueryConstraintChain());
                cat.info("engineAliases:" + keys.Length + " keys found");
            }
            catch (UnrecoverableKeyException e)
            {
                cat.error("error reading keys", e);
                keys = new jcryptoki.KeyObject[0];
            }
            try
            {
                certs = getAllCertificates(new QueryConstraintChain());
                cat.info("engineAliases:" + certs.Length + " certs found");
            }
            catch (CryptokiException e)
            {
                cat.error("error reading certs", e);
                certs = new jcryptoki.X509CertificateObject[0];
            }
            var size = keys.Length + certs.Length;
            // Keys come first in the combined array, followed by certificates, and aliases keep
            // that order.
            var objs = new jcryptoki.CryptokiObject[size];
            java.lang.System.arraycopy(keys, 0, objs, 0, keys.Length);
            java.lang.System.arraycopy(certs, 0, objs, keys.Length, certs.Length);
            for (var i = 0; i < objs.Length; i++)
            {
                QueryConstraintChain chain;
                try
                {
                    // Each alias is the expression of a chain built from the object itself.
                    // Objects whose chain cannot be built are left out. The Vector does not remove
                    // duplicates, so equal expressions appear more than once.
                    chain = new QueryChainBuilder().build(objs[i]);
                }
                catch (CryptokiException e)
                {
                    cat.error("error build chain", e);
                    continue;
                }
                var s = chain.getExpression();
                aliases.addElement(s);
            }
            return aliases.elements();
        }

        public override bool engineContainsAlias(string alias)
        {
            try
            {
                // Because getAllKeys also rewraps parse errors, a malformed alias returns false
                // here before certificates are checked.
                if (getAllKeys(alias).Length > 0)
                    return true;
            }
            catch (UnrecoverableKeyException e)
            {
                cat.error("error verifying alias", e);
                return false;
            }
            try
            {
                // This is reached only when no key matched, so the answer then depends on the
                // certificates alone.
                return getAllCertificates(alias).Length > 0;
            }
            catch (CryptokiException e)
            {
                cat.warn("Error retrieving certificates", e);
            }
            catch (QueryConstraintChainParserException e)
            {
                cat.warn("Error retrieving certificates", e);
            }
            return false;
        }

        /// <summary>
        ///     Returns the number of entries (keys +certs) in the store
        /// </summary>
        public override int engineSize()
        {
            // Counts keys plus certificates. A search that fails adds nothing, so the result can
            // be lower than the true count.
            var size = 0;
            try
            {
                jcryptoki.KeyObject[] keys = getAllKeys(new QueryConstraintChain());
                size += keys.Length;
            }
            catch (UnrecoverableKeyException e)
            {
                cat.error("error retrieving store size", e);
            }
            try
            {
                jcryptoki.X509CertificateObject[] certs
                    = getAllCertificates(new QueryConstraintChain());
                size += certs.Length;
            }
            catch (CryptokiException e)
            {
                cat.warn(e);
            }
            return size;
        }

        public override bool engineIsKeyEntry(string alias)
        {
            jcryptoki.KeyObject[] key;
            try
            {
                key = getAllKeys(alias);
                if (cat.isDebugEnabled())
                    cat.debug("engineIsKeyEntry: objs.length:" + key.Length);
            }
            catch (UnrecoverableKeyException e)
            {
                cat.error("error checking entry type", e);
                return false;
            }
            // True if at least one key matches. Several matches still count as a key entry, even
            // though engineGetKey would reject them.
            return key.Length > 0;
        }

        public override bool engineIsCertificateEntry(string alias)
        {
            try
            {
                jcryptoki.X509CertificateObject[] crt = getAllCertificates(alias);
                if (cat.isDebugEnabled())
                    cat.debug("engineIsCertificateEntry: objs.length:" + crt.Length);
                // True for any matching certificate, even when keys also match the same alias.
                if (crt.Length > 0)
                    return true;
            }
            catch (CryptokiException e)
            {
                cat.warn("Error retrieving certificates", e);
            }
            catch (QueryConstraintChainParserException e)
            {
                cat.warn("Error retrieving certificates", e);
            }
            return false;
        }

        //doesn't apply to pkcs11
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
        public override void engineStore(OutputStream os, char[] password)
        {
        }

        //doesn't apply to pkcs11
        [global::com.ms.vjsharp.cor.JavaThrownExceptions(
            "3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
        public override void engineLoad(InputStream @is, char[] password)
        {
        }

        //creates a pkcs11key from a Jcryptoki KeyObject obtained from the store
        private static Key createKey(jcryptoki.KeyObject kobj)
        {
            // The key type value picks the wrapper. 3 casts to a private key object, 2 to a public
            // key object, and every other value is cast to a secret key object.
            switch (kobj.getKeyType().getType())
            {
                case 3:
                    return new PKCS11PrivateKey((jcryptoki.PrivateKeyObject)kobj);
                case 2:
                    return new PKCS11PublicKey((jcryptoki.PublicKeyObject)kobj);
            }
            return new PKCS11SecretKey((jcryptoki.SecretKeyObject)kobj);
        }

        /// <summary>
        /// Returns a new chain with every entry-type constraint removed. The input chain is left
        /// unchanged.
        /// </summary>
        private QueryConstraintChain removeTypeConstraint(QueryConstraintChain chain)
        {
            var simpleChain = new QueryConstraintChain();
            QueryConstraint[] cs = chain.getConstraints();
            for (var i = 0; i < cs.Length; i++)
            {
                if (!(cs[i] is QueryEntryTypeConstraint))
                    simpleChain.addConstraint(cs[i]);
            }
            return simpleChain;
        }
    }
}
