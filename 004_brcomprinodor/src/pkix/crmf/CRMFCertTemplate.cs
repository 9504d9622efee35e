/*
 * Converts between the ASN.1 CertTemplate of a certificate request and a plain object whose fields
 * hold platform types such as Principal, Date, PublicKey and BigInteger. The constructor taking a
 * CertTemplate decodes each optional part it finds, and getCertTemplate builds a fresh
 * CertTemplate from the fields that are set. Both directions resolve algorithm names and
 * identifiers through the shared AlgorithmMap instance. Decoding or encoding errors in either
 * direction are rethrown as CRMFException, mostly with the underlying exception attached.
 */
using br.com.prinodor.debug;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf {
	/**
	 * Template for the creation of a certificate.
	 * This class is the representation of a possible CertTemplate.
	 * @see CertTemplate
	 */
	public class CRMFCertTemplate {
	
		public static readonly int VERSION_V1;
		public static readonly int VERSION_V2;
		public static readonly int VERSION_V3;
	
		/// <summary>
		/// A null field means the part is absent: the decoding constructor leaves a field null when
		/// its tagged element is missing, and getCertTemplate writes an element only for non-null
		/// fields.
		/// </summary>
		private java.lang.Integer version;
		private BigInteger serialNumber;
		private string signingAlgorithm;
		private java.security.Principal issuer;
		private java.util.Date notBefore, notAfter;
		private java.security.Principal subject;
		private java.security.PublicKey publicKey;
		private java.security.AlgorithmParameters publicKeyAlgParams;
		private sbyte[] issuerUID;
		private sbyte[] subjectUID;
		private X509Extensions extensions;
		
	    /**
	     * Contructor for an empty certTemplate.
	     */
		public CRMFCertTemplate() {
		}
	
	  	/**
		 * Constructor for a CRMFCertTemplate.
		 * @param ct  the ASN1 template to base the object representation.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
		 */
	    /*
	        
	        Template ::= SEQUENCE {
	     			version       	[0]    Integer          OPTIONAL,
	     			serialNumber  	[1]    Integer          OPTIONAL,
	     			signingAlg    	[2]    AlgorithmIdentifier OPTIONAL,
	     			issuer        	[3]    Name             OPTIONAL,
	     			validity      	[4]    OptionalValidity OPTIONAL,
	     			subject       	[5]    Name             OPTIONAL,
	     			publicKey     	[6]    SubjectPublicKeyInfo OPTIONAL,
	     			issuerUID     	[7]    UniqueIdentifier OPTIONAL,
	     			subjectUID    	[8]    UniqueIdentifier OPTIONAL,
	     			-- reserved(9),
	     			extensions    	[9]    Extensions       OPTIONAL
	     		}
	     */
		public CRMFCertTemplate(CertTemplate certTemplate) {
			// The template itself is required; each part below is copied only when its has-method
			// reports it present.
			Debug.checkParam(certTemplate!=null,"certTemplate cannot be null");
			// The version is narrowed from an ASN1Integer to an int, so it must fit in 32 bits.
			if(certTemplate.hasVersion())
				version=new java.lang.Integer(((ASN1Integer)certTemplate.getVersion()).getValue().intValue());
				
			if(certTemplate.hasSerialNumber())		
				serialNumber=certTemplate.getSerialNumber().getValue();
				
			if(certTemplate.hasSigningAlg()) {
				// The algorithm identifier is mapped to a name string; an identifier the map does
				// not know gives null, and the error message then carries the raw algorithm
				// object.
				signingAlgorithm=AlgorithmMap.getInstance().getAlgorithm(certTemplate.getSigningAlg());
				if(signingAlgorithm==null)
					throw new CRMFException( new java.lang.StringBuffer().append("Unsupported algorithm:").append((object)certTemplate.getSigningAlg().getAlgorithm()).ToString() );
			}
				
			if(certTemplate.hasIssuer()) {
				try {
					// Issuer and subject are wrapped as X509Principal; a name that fails to parse
					// becomes a CRMFException with the X509Exception as its cause.
					issuer=new X509Principal(certTemplate.getIssuer());
				} catch(X509Exception e) {
					throw new CRMFException( "error reading certTemplate issuer", e );
				}
			}
			
			if(certTemplate.hasValidity()) {
				// ok records whether at least one date was found, because a validity element with
				// neither notBefore nor notAfter is rejected below.
				bool ok=false;
				if(certTemplate.getValidity().hasNotBefore()) {
					ok=true;
					// The notBefore and notAfter values are choices, so the chosen element is
					// taken out of the ASN1Choice and read as an ASN1Time to get a Date.
					notBefore=(((ASN1Time)((ASN1Choice)certTemplate.getValidity().getNotBefore()).get_Object()).getTime());
				}
				if(certTemplate.getValidity().hasNotAfter()) {
					ok=true;
					notAfter=(((ASN1Time)((ASN1Choice)certTemplate.getValidity().getNotAfter()).get_Object()).getTime());
				}
				if(!ok)
					throw new CRMFException( "validity is present but neither 'notBefore' or 'notAfter' fields are present" );
			}
	
			if(certTemplate.hasSubject()) {
				try {
					subject=new X509Principal(certTemplate.getSubject());
				} catch(X509Exception e) {
					throw new CRMFException( "error decoding subject", e );
				}
			}

			if(certTemplate.hasPublicKey()) {
				//get parameters if present
				try {
					// Failing to find parameters for the key algorithm is not an error; the
					// exceptions are swallowed and publicKeyAlgParams stays null.
					publicKeyAlgParams=AlgorithmMap.getInstance().getAlgorithmParameters(certTemplate.getPublicKey().getAlgorithm());
				} catch(java.security.NoSuchAlgorithmException) {
				} catch(java.io.IOException) {
				} catch(EncodingException) {
				}
				
				//generate public key
				java.security.spec.X509EncodedKeySpec spec;
				try {
					// The encoded SubjectPublicKeyInfo bytes are exactly the X.509 encoding that
					// X509EncodedKeySpec expects, so the key can be rebuilt from them by a
					// KeyFactory.
					spec=new java.security.spec.X509EncodedKeySpec( certTemplate.getPublicKey().getBytes() );
				} catch(EncodingException e) {
					throw new CRMFException(e);
				}
				
				//generate publicKey from spec:
				string alg=AlgorithmMap.getInstance().getAlgorithm(certTemplate.getPublicKey().getAlgorithm());
				
				// The factory is chosen by the algorithm name that AlgorithmMap gives for the
				// key's algorithm identifier and comes from the library's CryptoFactory.
				java.security.KeyFactory kf;
				try {
					kf=br.com.prinodor.jca.CryptoFactory.getFactory().createKeyFactory(alg);
				} catch(java.security.NoSuchAlgorithmException e) {
					throw new CRMFException(e);
				}
	
				try {
					publicKey=kf.generatePublic(spec);
				} catch(java.security.spec.InvalidKeySpecException e) {
					throw new CRMFException(e);
				}
			}
				
			// Issuer and subject unique identifiers are kept as the raw content bytes of their bit
			// strings.
			if(certTemplate.hasIssuerUID())
				issuerUID=((CommomBitString)certTemplate.getIssuerUID()).getContent();
	
			if(certTemplate.hasSubjectUID())
				subjectUID=((CommomBitString)certTemplate.getSubjectUID()).getContent();
	
			if(certTemplate.hasExtensions()) {
				try {
					// Extensions are decoded into an X509Extensions object; a decoding failure is
					// reported with its cause.
					extensions=new X509Extensions( certTemplate.getExtensions(), true );
				} catch (X509Exception e) {
					throw new CRMFException( "Error decoding extensions", e );
				}
			}
		}
		
	    /**
	     * Returns an ASN1 representation of this object.
	     * @return the ASN1 object.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
	     */
		public virtual CertTemplate getCertTemplate() {
			// Each call builds a new CertTemplate from the current fields, so changes made through
			// the setters show up in the next result.
			CertTemplate ret=new CertTemplate();
			if(version!=null)
				ret.setVersion(version.intValue());
			
			if(serialNumber!=null)
				ret.setSerialNumber(serialNumber);
	
			if(signingAlgorithm!=null) {
				AlgorithmIdentifier ai=new AlgorithmIdentifier();
				try {
					// getAlgorithmIdentifier fills ai in place from the stored name; a name the
					// map cannot encode ends the call with a CRMFException.
					AlgorithmMap.getInstance().getAlgorithmIdentifier( signingAlgorithm, ai );
				} catch(EncodingException e) {
					throw new CRMFException(e);
				} catch(java.security.NoSuchAlgorithmException e) {
					throw new CRMFException(e);
				}
				ret.setSigningAlg(ai);
			}
			
			if(issuer!=null) {
				try {
					// The stored principal may be any Principal implementation, so it is wrapped
					// again in X509Principal to obtain its X509Name.
					ret.setIssuer(new X509Principal( issuer ).getX509Name());
				} catch(X509Exception e) {
					throw new CRMFException( "Error setting the issuer", e );
				}
			}
	
			// Validity is written when either date is set; an absent date is left out of
			// OptionalValidity.
			if(notBefore!=null || notAfter!=null) {
				OptionalValidity validity= new OptionalValidity();
				if(notBefore!=null) 
					validity.setNotBefore(new Time().setGeneralTime(new ASN1GeneralizedTime(notBefore)));
				if(notAfter!=null) 
					validity.setNotAfter(new Time().setGeneralTime(new ASN1GeneralizedTime(notAfter)));
				ret.setValidity( validity );
			}
			
			if(subject!=null) {
				try {
					ret.setSubject(new X509Principal( subject ).getX509Name());
				} catch(X509Exception) {
					throw new CRMFException( "error encoding subject" );
				}
			}
				
			if(publicKey!=null) {
				SubjectPublicKeyInfo sb=new SubjectPublicKeyInfo();
				try {
					// The key's own encoding is parsed into a SubjectPublicKeyInfo; if parameters
					// are set, its algorithm identifier is then replaced by one built from those
					// parameters.
					sb.decode( publicKey.getEncoded() );
					if(publicKeyAlgParams!=null) {
						AlgorithmIdentifier ai=new AlgorithmIdentifier();
						AlgorithmMap.getInstance().getAlgorithmIdentifier( publicKeyAlgParams, ai );
						sb.setAlgorithm(ai);
					}
					ret.setPublicKey(sb);
				} catch(DecodingException e) {
					throw new CRMFException(e);
				} catch(EncodingException e) {
					throw new CRMFException( "Error encoding public kkey algorithm parameters",e);
				} catch(java.io.IOException e) {
					throw new CRMFException( "Error encoding public kkey algorithm parameters",e);
				} catch(java.security.NoSuchAlgorithmException e) {
					throw new CRMFException( "Error encoding public kkey algorithm parameters",e);
				}
			}
			
			// The unique identifiers go back out as UniqueIdentifier values made from the stored
			// bytes.
			if(issuerUID!=null)
				ret.setIssuerUID(new UniqueIdentifier(issuerUID));
	
			if(subjectUID!=null)
				ret.setSubjectUID(new UniqueIdentifier(subjectUID))	;
	
			if(extensions!=null) {
				try {
					// Extensions are turned back into their ASN.1 form; a failure is wrapped with
					// its cause.
					ret.setExtensions( extensions.getASN1Extensions() );
				} catch (X509Exception e) {
					throw new CRMFException( "Error encoding extensions", e );
				}
			}
			
			return ret;
		}
		
		//getters & setters
		public virtual java.lang.Integer getVersion() { return version; }
		public virtual void setVersion(int aVersion) { version=new java.lang.Integer(aVersion); }
		public virtual BigInteger getSerialNumber() { return serialNumber; }
		public virtual void setSerialNumber(BigInteger aSerialNumber) {
			// Unlike the other setters, which accept null to mark a part absent, this one rejects
			// null, so a serial number cannot be cleared through it.
			Debug.checkParam(aSerialNumber!=null,"aSerialNumber cannot be null");
			serialNumber=aSerialNumber;
		}
		public virtual string getSigningAlgorithm() { return signingAlgorithm; }
		public virtual void setSigningAlgorithm(string aSigningAlgorithm) { signingAlgorithm=aSigningAlgorithm; }
		public virtual java.security.Principal getIssuer() { return issuer; }
		public virtual void setIssuer(java.security.Principal aIssuer) { issuer=aIssuer; }
		public virtual java.util.Date getNotBefore() { return notBefore; }
		public virtual void setNotBefore(java.util.Date aNotBefore) { notBefore=aNotBefore; }
		public virtual java.util.Date getNotAfter() { return notAfter; }
		public virtual void setNotAfter(java.util.Date aNotAfter) { notAfter=aNotAfter; }
		public virtual java.security.Principal getSubject() { return subject; }
		public virtual void setSubject(java.security.Principal aSubject) { subject=aSubject; }
		public virtual java.security.PublicKey getPublicKey() { return publicKey; }
		public virtual void setPublicKey(java.security.PublicKey aPublicKey) { publicKey=aPublicKey; }
		/// <summary>
		/// These parameters are used only by getCertTemplate, to override the algorithm identifier
		/// taken from the key encoding.
		/// </summary>
		public virtual void setPublicKeyAlgorithmParameters(java.security.AlgorithmParameters  @params) { publicKeyAlgParams=@params; }
		public virtual java.security.AlgorithmParameters getPublicKeyAlgorithmParameters()  { return publicKeyAlgParams; }
		public virtual sbyte[] getIssuerUID() { return issuerUID; }
		public virtual void setIssuerUID(sbyte[] aIssuerUID) { issuerUID=aIssuerUID; }
		public virtual sbyte[] getSubjectUID() { return subjectUID; }
		public virtual void setSubjectUID(sbyte[] aSubjectUID) { subjectUID=aSubjectUID; }
		public virtual X509Extensions getExtensions() { return extensions; }
		public virtual void setExtensions(X509Extensions aExtensions) { extensions=aExtensions; }
	
		//toString
		public virtual void  toString(java.lang.StringBuffer sb,string tab) {
			// Appends a bracketed block that starts on a new line at the given indent and has one
			// tab-indented line for each non-null field.
			sb.append(new java.lang.StringBuffer().append("\n").append(tab).append("[CRMFCertTemplate\n").ToString());
			if(version!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tversion:").ToString()).append((object)version).ToString()).append("\n").ToString());
			if(serialNumber!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tserialNumber:").ToString()).append((object)serialNumber).ToString()).append("\n").ToString());
			if(signingAlgorithm!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tsigningAlgorithm:").ToString()).append(signingAlgorithm).ToString()).append("\n").ToString());
			if(issuer!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tissuer:").ToString()).append((object)issuer).ToString()).append("\n").ToString());
			if(notBefore!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tnotBefore:").ToString()).append((object)notBefore).ToString()).append("\n").ToString());
			if(notAfter!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tnotAfter:").ToString()).append((object)notAfter).ToString()).append("\n").ToString());
			if(subject!=null) sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tsubject:").ToString()).append((object)subject).ToString()).append("\n").ToString());
			if(publicKey!=null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("\tpublicKey:").ToString());
				// Binary values, here the key's encoding, are written as hex through Tools.toHex
				// with an indent two tabs deeper than the block.
				Tools.toHex(sb,new java.lang.StringBuffer().append(tab).append("\t\t").ToString(),publicKey.getEncoded());
				sb.append("\n");
			}
			if(issuerUID!=null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("\tissuerUID:").ToString());
				Tools.toHex(sb,new java.lang.StringBuffer().append(tab).append("\t\t").ToString(),issuerUID);
				sb.append("\n");
			}
			if(subjectUID!=null) {
				sb.append(new java.lang.StringBuffer().append(tab).append("\tsubjectUID:").ToString());
				Tools.toHex(sb,new java.lang.StringBuffer().append(tab).append("\t\t").ToString(),subjectUID);
				sb.append("\n");
			}
			// Extensions are printed only when at least one is present; an empty set prints
			// nothing.
			if(extensions!=null && extensions.size()>0) {
				sb.append(new java.lang.StringBuffer().append(tab).append("\textensions:").ToString());
				extensions.toString(sb,new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			}
	    
			// The closing bracket goes on its own line at the block's indent, so nested blocks
			// line up under their caller's indent.
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		public override string ToString() {
			java.lang.StringBuffer sb=new java.lang.StringBuffer();
			// The top-level string uses an empty indent, so the output starts with a newline
			// followed by the opening bracket.
			toString(sb,"");
			return sb.ToString();
		}
	}
}
