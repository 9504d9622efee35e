/*
 * Builds, signs, parses, verifies and re-encodes PKCS #10 certification requests on top of the
 * ASN.1 CertificationRequest type. After each constructor and after decode, certRequest and
 * certReqInfo share one info object, so the subject, key and attribute setters change what sign
 * covers and what getEncoded emits. To create a request: construct it empty, set the subject,
 * public key, attributes and signature algorithm name, call sign, then call getEncoded or
 * getBase64Encoded. To read one: construct it from DER or PEM bytes, then call verify and the
 * getters. AlgorithmMap converts between algorithm identifiers and names, and
 * PKCS10ProviderConfiguration supplies the key and signature factories.
 */
namespace br.com.prinodor.pkcs.pkcs10{


using __Exception=java.lang.Exception;
using __RuntimeException=java.lang.RuntimeException;
using __NoSuchAlgorithmException=java.security.NoSuchAlgorithmException;
using SubjectPublicKeyInfo=br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo;
using ASN1Exception=br.com.prinodor.asn1.ASN1Exception;
using CommomBitString=br.com.prinodor.asn1.CommomBitString;
using AlgorithmMap=br.com.prinodor.pkix.x509.AlgorithmMap;
using ArrayList=java.util.ArrayList;
using CertificationRequest=br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest;
using CertificationRequestInfo=br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequestInfo;
using Base64=br.com.prinodor.misc.Base64;


public partial class PKCS10CertificationRequest{
/// <summary>
/// The signed part of the request. It is the same object that certRequest holds, so changes made
/// here show up in the encoded request.
/// </summary>
private br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequestInfo certReqInfo;
private br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest certRequest;
/// <summary>
/// Set only through its setter; decode leaves it untouched. When it is present, sign derives the
/// algorithm identifier from it and verify turns it into a parameter spec.
/// </summary>
private java.security.AlgorithmParameters sigAlgParams;
private java.security.spec.AlgorithmParameterSpec sigAlgParamSpec;
/// <summary>
/// The JCA algorithm name passed to the signature factories. decode fills it by mapping the stored
/// identifier through AlgorithmMap. The constructor that takes a CertificationRequest stores the
/// identifier's object-identifier text instead.
/// </summary>
private string signatureAlgorithm;
/// <summary>
/// Has no initializer, so it starts at the int default 0. The empty constructor writes it as the
/// version of new requests.
/// </summary>
public static int VERSION_0;
public PKCS10CertificationRequest()
{
    certReqInfo = new br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequestInfo();
    certRequest = new br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest();
    // The info is attached before any setter runs, so every later change to certReqInfo is already
    // part of certRequest. Attributes start as an empty set, so getAttributes finds a set rather
    // than null.
    certRequest.setCertificationRequestInfo(certReqInfo);
    // VERSION 0
    certReqInfo.setVersion(br.com.prinodor.pkcs.pkcs10.PKCS10CertificationRequest.VERSION_0);
    // Setando atributos vazios
    certReqInfo.setAttributes(new br.com.prinodor.pkix.x509.exp.asn1.Attributes());
}

/// <summary>
/// Tells DER from PEM by the prefix. Only input strictly longer than the 39-byte header "-----BEGIN
/// NEW CERTIFICATE REQUEST-----" that also starts with exactly those bytes goes to decodeBase64.
/// Everything else goes to the DER decoder, including a 39-byte input, text with a leading blank
/// line, or text with another PEM label.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public PKCS10CertificationRequest(sbyte[] certRequest)
{
    sbyte[] iniSequence = global::com.ms.vjsharp.lang.StringImpl.getBytes(@"-----BEGIN NEW CERTIFICATE REQUEST-----");
    sbyte[] cmpIniSequence = null;
    if(certRequest.Length > iniSequence.Length)
    {
        cmpIniSequence = new sbyte[iniSequence.Length];
        java.lang.System.arraycopy(certRequest,0,cmpIniSequence,0,cmpIniSequence.Length);
        if(br.com.prinodor.misc.Arrays.equals(iniSequence,cmpIniSequence))
            decodeBase64(certRequest);
        else
            decode(certRequest);
    }
    else
        decode(certRequest);
}

/// <summary>
/// Wraps req itself rather than a copy, so later setters and sign on this object change req too.
/// The signature algorithm name is the identifier's object-identifier text, not a name taken from
/// AlgorithmMap.
/// </summary>
public PKCS10CertificationRequest(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest req)
{
    certRequest = req;
    certReqInfo = certRequest.getCertificationRequestInfo();
    signatureAlgorithm = certRequest.getSignatureAlgorithm().getAlgorithm().ToString();
}

public virtual void setVersion(int version)
{
    certReqInfo.setVersion(version);
}

public virtual int getVersion()
{
    return certReqInfo.getVersion().getValue().intValue();
}

/// <summary>
/// Conversion failures surface as X509Exception and are swallowed here, so the caller sees no error
/// even when no subject was stored.
/// </summary>
public virtual void setSubject(java.security.Principal subject)
{
    try
    {
        if(subject is br.com.prinodor.pkix.x509.X509Principal)
            certReqInfo.setSubject(((br.com.prinodor.pkix.x509.X509Principal)subject).getX509Name());
        else
            certReqInfo.setSubject(new br.com.prinodor.pkix.x509.X509Principal(subject).getX509Name());
    }
    catch(br.com.prinodor.pkix.x509.X509Exception ex)
    {
    }
}

/// <summary>
/// Wraps the stored ASN.1 name in a new X509Principal on each call. Returns null when that wrapping
/// fails with X509Exception.
/// </summary>
public virtual java.security.Principal getSubject()
{
    try
    {
        return new br.com.prinodor.pkix.x509.X509Principal(certReqInfo.getSubject());
    }
    catch(br.com.prinodor.pkix.x509.X509Exception ex)
    {
        return null;
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual void setPublicKey(java.security.PublicKey publicKey)
{
    try
    {
        br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo subPubKeyInfo = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
        // The key's encoding is parsed into a fresh ASN.1 SubjectPublicKeyInfo, which then
        // replaces the stored one. Parse errors become PKCS10Exception.
        subPubKeyInfo.decode(publicKey.getEncoded());
        certReqInfo.setSubjectPKInfo(subPubKeyInfo);
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual java.security.PublicKey getPublicKey()
{
    // Uses a fresh configuration, so the key factory comes from the defaults.
    return getPublicKey(new br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration());
}

/// <summary>
/// Rebuilds the JCA key from the stored SubjectPublicKeyInfo. Its DER goes into an
/// X509EncodedKeySpec, its algorithm identifier is mapped to a JCA name, and the configured
/// KeyFactoryFactory supplies the KeyFactory. Only ASN.1, no-such-algorithm and no-such-provider
/// failures are wrapped. An InvalidKeySpecException from generatePublic passes out unchanged as a
/// GeneralSecurityException.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual java.security.PublicKey getPublicKey(br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration conf)
{
    if(conf==null)
        throw new java.lang.IllegalArgumentException(@"conf cannot be null");
    try
    {
        br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
        sbyte[] pubKeyB;
        pubKeyB = certReqInfo.getSubjectPKInfo().getBytes();
        // gera o KeySpec
        java.security.spec.X509EncodedKeySpec spec = new java.security.spec.X509EncodedKeySpec(pubKeyB);
        // pega o algoritmo da chave publica
        // pega a instancia do KeyFactory que tem o algoritmo requisitado
        string algorithm = map.getAlgorithm(certReqInfo.getSubjectPKInfo().getAlgorithm());
        java.security.KeyFactory factory = conf.getPubKeyFactory().createKeyFactory(algorithm);
        return factory.generatePublic(spec);
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
    catch(java.security.NoSuchAlgorithmException ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
    catch(java.security.NoSuchProviderException ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual void setAttributes(br.com.prinodor.pkix.x509.AttributeList attributes)
{
    try
    {
        // Replaces the whole attribute set with a new one built from the list in iteration order.
        // An empty list leaves an empty set. Each element must be an X509Attribute for the cast to
        // succeed.
        java.util.Iterator iterator = attributes.iterator();
        br.com.prinodor.pkix.x509.exp.asn1.Attributes asn1Attrs = new br.com.prinodor.pkix.x509.exp.asn1.Attributes();
        br.com.prinodor.pkix.x509.exp.asn1.Attribute asn1Attr;
        while(iterator.hasNext())
        {
            asn1Attr = ((br.com.prinodor.pkix.x509.X509Attribute)iterator.next()).getAttribute();
            asn1Attrs.add(asn1Attr);
        }
        certReqInfo.setAttributes(asn1Attrs);
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual br.com.prinodor.pkix.x509.AttributeList getAttributes()
{
    try
    {
        br.com.prinodor.pkix.x509.AttributeList attributeList = new br.com.prinodor.pkix.x509.AttributeList();
        // A null attribute set is first replaced by an empty one, so this getter can modify the
        // request. The returned list is new on each call, and adding or removing entries in it
        // changes nothing until the list is passed to setAttributes.
        if(certReqInfo.getAttributes() == null)
            certReqInfo.setAttributes(new br.com.prinodor.pkix.x509.exp.asn1.Attributes());
        br.com.prinodor.pkix.x509.exp.asn1.Attribute asn1Attribute;
        for(int i=0; i<certReqInfo.getAttributes().size(); i++)
        {
            asn1Attribute = ((br.com.prinodor.pkix.x509.exp.asn1.Attributes)certReqInfo.getAttributes()).get(i);
            attributeList.addAttribute(br.com.prinodor.pkix.x509.X509Attribute.getInstance(asn1Attribute));
        }
        return attributeList;
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

public virtual void setSignatureAlgorithm(string algorithm)
{
    // Only the name is stored. sign and verify both pass it to their signature factories, and sign
    // also maps it to an algorithm identifier when no parameters were set.
    this.signatureAlgorithm = algorithm;
}

public virtual string getSignatureAlgorithm()
{
    return signatureAlgorithm;
}

/// <summary>
/// Setar os parametros do algoritmo de assinatura do certification request.
/// </summary>
/// <param name="sigAlgParams">
/// - AlgoritmParamenters para setar no signatureAlgorithm
/// </param>
public virtual void setSignatureAlgorithmParameters(java.security.AlgorithmParameters sigAlgParams)
{
    this.sigAlgParams = sigAlgParams;
}

/// <summary>
/// Setar os parametros do algoritmo de assinatura do certification request.
/// </summary>
/// <param name="sigAlgParamSpec">
/// - AlgorithmParameterSpec dos parametros
/// </param>
public virtual void setSignatureAlgorithmParameterSpec(java.security.spec.AlgorithmParameterSpec sigAlgParamSpec)
{
    this.sigAlgParamSpec = sigAlgParamSpec;
}

/// <summary>
/// Retorna o AlgorithmParameterSpec dos parametros do algoritmo de assinatura.
/// </summary>
public virtual java.security.spec.AlgorithmParameterSpec getSignatureAlgorithmParameterSpec()
{
    return sigAlgParamSpec;
}

/// <summary>
/// Recupera byte da assinatura .
/// </summary>
public virtual sbyte[] getSignature()
{
    return certRequest.getSignature().getContent();
}

/// <summary>
/// Analisa o certification request e pega os parametros do algoritmo de assinatura.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual java.security.AlgorithmParameters getSignatureAlgorithmParameters()
{
    try
    {
        br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
        // Reads the parameters from the identifier stored in the request, not from the value given
        // to setSignatureAlgorithmParameters. Null means the identifier carries none.
        if(certRequest.getSignatureAlgorithm().hasParameters())
        {
            return map.getAlgorithmParameters(certRequest.getSignatureAlgorithm());
        }
        return null;
    }
    catch(java.io.IOException ex1)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex1);
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex2)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2);
    }
    catch(java.security.NoSuchAlgorithmException ex3)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex3);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual void sign(java.security.PrivateKey privateKey)
{
    // Uses a fresh configuration with the default signature factory.
    sign(privateKey,new br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration());
}

/// <summary>
/// Signs the DER of certReqInfo alone, which is why the algorithm identifier can be written after
/// signing. Any change to the subject, key or attributes after this call leaves a signature over
/// the old content.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual void sign(java.security.PrivateKey privateKey, br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration conf)
{
    if(conf == null)
        throw new java.lang.IllegalArgumentException(@"conf cannot be null");
    try
    {
        br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
        // The name held in signatureAlgorithm, set by setSignatureAlgorithm or by decode, picks
        // the signing algorithm.
        java.security.Signature sigObj = conf.getSigProtSignatureFactory().createSignature(signatureAlgorithm);
        if(sigAlgParamSpec!=null)
        {
            sigObj.setParameter(sigAlgParamSpec);
            throw new java.lang.RuntimeException("setParameter");
        }
        else
        {
            // inicializa a chave privada
            sigObj.initSign(privateKey);
            // atualiza os bytes
            sigObj.update(certReqInfo.getBytes());
            //obtém a assinatura codificada
            sbyte[] sig = sigObj.sign();
            br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier sigAlgId = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
            // When parameters were set, the identifier is built from them and the name plays no
            // part. Otherwise the identifier is looked up from the name. In both cases map fills
            // sigAlgId in place.
            if(sigAlgParams != null)
                map.getAlgorithmIdentifier(sigAlgParams, sigAlgId);
            else
                map.getAlgorithmIdentifier(signatureAlgorithm, sigAlgId);
            br.com.prinodor.asn1.CommomBitString signature = new br.com.prinodor.asn1.CommomBitString(sig);
            // The identifier and signature are stored only after signing succeeds, so a failure at
            // any earlier step leaves the previous signature fields as they were.
            certRequest.setSignatureAlgorithm(sigAlgId);
            certRequest.setSignature(signature);
        }
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex2)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2);
    }
    catch(java.io.IOException ex2a)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2a);
    }
    catch(java.security.NoSuchAlgorithmException ex2c)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2c);
    }
    catch(java.security.NoSuchProviderException ex2c)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2c);
    }
    catch(java.security.InvalidKeyException ex3)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex3);
    }
    catch(java.security.SignatureException ex4)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex4);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual bool verify()
{
    return verify(new br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration());
}

/// <summary>
/// Checks the signature in the request against the public key inside the same request, over the DER
/// of certReqInfo. The key comes from the no-argument getPublicKey, so its KeyFactory is from a
/// default configuration; only the Signature object uses conf's verification factory. Returns false
/// on a mismatch and wraps the listed failures in PKCS10Exception.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"2;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;java/security/GeneralSecurityException;")]
public virtual bool verify(br.com.prinodor.pkcs.pkcs10.PKCS10ProviderConfiguration conf)
{
    if(conf == null)
        throw new java.lang.IllegalArgumentException(@"conf cannot be null");
    try
    {
        br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
        // obtem a instancia do objeto Signature para verificacao
        java.security.Signature verSignature = conf.getSigProtVerSignatureFactory().createSignature(signatureAlgorithm);
        // inicializa a chave publica
        // obtém a chave publica do requester
        verSignature.initVerify(getPublicKey());
        // seta e parametros do algoritmo de assinatura
        java.security.spec.AlgorithmParameterSpec sigAlgParamSpec = null;
        // Only parameters given through setSignatureAlgorithmParameters are applied. decode does
        // not fill sigAlgParams, so a freshly decoded request is verified with none. The local
        // sigAlgParamSpec hides the field of the same name, which this method does not read.
        if(sigAlgParams != null)
        {
            sigAlgParamSpec = sigAlgParams.getParameterSpec(map.getSpecClass(signatureAlgorithm));
            verSignature.setParameter(sigAlgParamSpec);
        }
        // atualiza os bytes da requisicao de certificado
        verSignature.update(certReqInfo.getBytes());
        return verSignature.verify(certRequest.getSignature().getContent());
    }
    catch(java.security.SignatureException ex1)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex1);
    }
    catch(java.security.NoSuchAlgorithmException ex2)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex2);
    }
    catch(java.security.NoSuchProviderException ex3)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex3);
    }
    catch(java.lang.ClassNotFoundException ex4)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex4);
    }
    catch(java.security.InvalidKeyException ex5)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex5);
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex6)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex6);
    }
}

/// <summary>
/// Replaces certRequest and certReqInfo with newly decoded objects and discards their earlier
/// content. sigAlgParams and sigAlgParamSpec keep whatever they held before. The signature
/// algorithm name comes from mapping the decoded identifier through AlgorithmMap.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual void decode(sbyte[] array)
{
    try
    {
        br.com.prinodor.pkix.x509.AlgorithmMap map = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance();
        certRequest = new br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest();
        certRequest.decode(array);
        certReqInfo = certRequest.getCertificationRequestInfo();
        signatureAlgorithm = map.getAlgorithm(certRequest.getSignatureAlgorithm());
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

/// <summary>
/// Keeps every line that contains neither "BEGIN" nor "END" and joins the kept lines with no
/// separators. The result is Base64-decoded and then DER-decoded. For example, a header line,
/// "AAAA", "BBBB==" and a footer line become "AAAABBBB==" for the Base64 decoder.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual void decodeBase64(sbyte[] array)
{
    // Retirar cabeçalhos
    try
    {
        string line = null;
        java.lang.StringBuffer strBuf = new java.lang.StringBuffer();
        java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.InputStreamReader(new java.io.ByteArrayInputStream(array)));
        while((line = reader.readLine())!=null)
        {
            if(global::com.ms.vjsharp.lang.StringImpl.indexOf(line,@"BEGIN")==-1 && global::com.ms.vjsharp.lang.StringImpl.indexOf(line,@"END")==-1)
                strBuf.append(line);
        }
        reader.close();
        sbyte[] base64Decoded = br.com.prinodor.misc.Base64.base64Decode(global::com.ms.vjsharp.lang.StringImpl.getBytes(strBuf.ToString()));
        decode(base64Decoded);
    }
    catch(java.io.IOException ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual sbyte[] getEncoded()
{
    try
    {
        return certRequest.getBytes();
    }
    catch(br.com.prinodor.asn1.ASN1Exception ex)
    {
        throw new br.com.prinodor.pkcs.pkcs10.PKCS10Exception(ex);
    }
}

public virtual br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest getCertificationRequest()
{
    return certRequest;
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual sbyte[] getBase64Encoded()
{
    // Uses the same header that the byte-array constructor looks for, so that constructor can read
    // this output back.
    return getBase64Encoded(@"-----BEGIN NEW CERTIFICATE REQUEST-----",@"-----END NEW CERTIFICATE REQUEST-----");
}

/// <summary>
/// The PEM form read back by decodeBase64: the header line, the Base64 of the DER in lines of 64
/// characters, the footer line.
/// </summary>
[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkcs/pkcs10/PKCS10Exception;")]
public virtual sbyte[] getBase64Encoded(string header, string footer)
{
    string base64 = global::com.ms.vjsharp.lang.StringImpl.createString(br.com.prinodor.misc.Base64.base64Encode(getEncoded()));
    java.lang.StringBuffer strBuf = new java.lang.StringBuffer();
    // decodeBase64 drops a custom header or footer again only if it contains "BEGIN" or "END". The
    // byte-array constructor recognizes only the default header.
    strBuf.append(header).append("\n");
    // Splits the Base64 text into 64-character lines. A 100-character string gives lines of 64 and
    // 36 characters, each ending in a newline. An empty string adds no lines between the header
    // and the footer.
    for(int i = 0; i < base64.Length; i += 64)
        strBuf.append(base64.Substring(i, System.Math.Min(64, base64.Length - i))).append("\n");
    strBuf.append(footer).append("\n");
    return global::com.ms.vjsharp.lang.StringImpl.getBytes(strBuf.ToString());
}

/// <summary>
/// Formats the version, subject, key algorithm, key bytes, attributes, signature algorithm and
/// signature bytes as indented text. If any GeneralSecurityException occurs on the way,
/// PKCS10Exception included, it returns just "PKCS10CertificationRequest" instead of a partial
/// dump.
/// </summary>
public override string ToString()
{
    // HEADER
    try
    {
        java.lang.StringBuffer strBuf = new java.lang.StringBuffer();
        strBuf.append("CertificationRequest\n");
        strBuf.append("\tVersion: "
                        +getVersion()
                        +"\n");
        strBuf.append("\tSubject: "
                    +getSubject()
                    +"\n");
        strBuf.append("\tSubjectPublicKeyInfo \n");
        strBuf.append("\t\tAlgorithm:"
                        +getPublicKey().getAlgorithm()
                        +"\n");
        strBuf.append("\t\tPublicKey:");
        sbyte[] pubKey = getPublicKey().getEncoded();
        for(int i=1 ;i<=pubKey.Length;i++)
        {
            // Masking with 0xFF turns the signed byte into 0 to 255, so -1 prints as "ff". Values
            // are not padded, so 10 prints as "a". Because i starts at 1, a line break follows
            // bytes 16, 32 and so on.
            strBuf.append(java.lang.Integer.toHexString(pubKey[i-1] & 0xFF) + @" ");
            if(i%16==0)
                strBuf.append("\n\t\t\t");
        }
        strBuf.append("\n");
        if(getAttributes()!=null)
            strBuf.append("\t\tAttributes:"+getAttributes());
        strBuf.append("\tSignatureAlgorithm: "
                        +getSignatureAlgorithm()
                        +"\n");
        strBuf.append("\t\tSignature:");
        sbyte[] signature = getSignature();
        for(int i=1 ;i<=signature.Length;i++)
        {
            strBuf.append(java.lang.Integer.toHexString(signature[i-1] & 0xFF) + @" ");
            if(i%16==0)
                strBuf.append("\n\t\t\t");
        }
        return strBuf.ToString();
    }
    catch(java.security.GeneralSecurityException ex)
    {
    }
    return @"PKCS10CertificationRequest";
}

[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
public virtual object MemberwiseClone()
{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();}
}}
