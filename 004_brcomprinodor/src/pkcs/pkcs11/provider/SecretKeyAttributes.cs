using Boolean = java.lang.Boolean;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	/// <summary>
	/// Secret key template settings; unlike the other key types the usage flags start true, so a
	/// new template allows every use unless a setter turns it off.
	/// </summary>
	public class SecretKeyAttributes:KeyAttributes
	{
        ///	Cryptoki general attribute. Indica se um objeto tem sensitive = true
		///	set se o seu valor nao pode nunca ser revelado. Uma vez que se torne
		///	true nunca voltar para false. Sensitive possui o seguinte default:
		/// CKA_SENSITIVE=CK_FALSE no cryptoki (default CKA_SENSITIVE=false for
		/// secret keys).
		private Boolean sensitive;
		private Boolean ableToEncrypt;
        private Boolean ableToDecrypt;
        /// Cryptoki general attribute. Indica se o objeto assina
		/// a mensagem (hash)
		private Boolean ableToSign;
        /// Cryptoki general attribute.
		/// Indica se o objeto verifica a mensagem (hash)
		private Boolean ableToVerify;
		private Boolean ableToWrap;
		private Boolean ableToUnwrap;
        ///  Cryptoki general attribute.
		/// Indica se o objeto pode ser extraido da sua secao (token session)
		/// do Cryptoki
		private Boolean extractable;
		private Boolean alwaysBeenSensitive;
		private Boolean neverExtractable;

        ///throws CryptokiException
        public SecretKeyAttributes(SecretKeyObject kobj):base(kobj)
		{
			// default values represent create no
			// create (not create = modify) attribute
			ableToEncrypt = Boolean.TRUE;
			ableToDecrypt = Boolean.TRUE;
			ableToSign = Boolean.TRUE;
			ableToVerify = Boolean.TRUE;
			ableToWrap = Boolean.TRUE;
			ableToUnwrap = Boolean.TRUE;

			// Every field is wrapped in a new Boolean, so after this constructor none is null and
			// fillCreation writes all of them.
			sensitive = new Boolean(kobj.isSensitive());
			ableToEncrypt = new Boolean(kobj.isAbleToEncrypt());
			ableToDecrypt = new Boolean(kobj.isAbleToDecrypt());
			ableToSign = new Boolean(kobj.isAbleToSign());
			ableToVerify = new Boolean(kobj.isAbleToVerify());
			ableToWrap = new Boolean(kobj.isAbleToWrap());
			ableToUnwrap = new Boolean(kobj.isAbleToUnwrap());
			extractable = new Boolean(kobj.isExtractable());
			alwaysBeenSensitive = new Boolean(kobj.hasAlwaysBeenSensitive());
			neverExtractable = new Boolean(kobj.wasNeverExtractable());
		}
		
		/// <summary>
		/// sensitive and extractable stay null here, so they are left out and the token defaults
		/// apply.
		/// </summary>
		public SecretKeyAttributes()
		{
			// default values represent create no
			// create (not create = modify) attribute
			ableToEncrypt = Boolean.TRUE;
			ableToDecrypt = Boolean.TRUE;
			ableToSign = Boolean.TRUE;
			ableToVerify = Boolean.TRUE;
			ableToWrap = Boolean.TRUE;
			ableToUnwrap = Boolean.TRUE;
		}
		
		/// <summary>
		/// alwaysBeenSensitive and neverExtractable are not written; they are only reported from
		/// the token.
		/// </summary>
		public override void  fillCreation(TemplateAttributeMap map)
		{
			if (sensitive != null)
				map.addAttribute(AttributeType.SENSITIVE, sensitive);
			if (ableToEncrypt != null)
				map.addAttribute(AttributeType.ENCRYPT, ableToEncrypt);
			if (ableToDecrypt != null)
				map.addAttribute(AttributeType.DECRYPT, ableToDecrypt);
			if (ableToSign != null)
				map.addAttribute(AttributeType.SIGN, ableToSign);
			if (ableToVerify != null)
				map.addAttribute(AttributeType.VERIFY, ableToVerify);
			if (ableToWrap != null)
				map.addAttribute(AttributeType.WRAP, ableToWrap);
			if (ableToUnwrap != null)
				map.addAttribute(AttributeType.UNWRAP, ableToUnwrap);
			if (extractable != null)
				map.addAttribute(AttributeType.EXTRACTABLE, extractable);
		}
		
		/// <summary>
		/// Modification sends the same set as creation, including the true defaults.
		/// </summary>
		public override void  fillModification(TemplateAttributeMap map)
		{
			fillCreation(map);
		}
		
		public override KeyType getKeyType()
		{
			return KeyType.SECRET;
		}
		
		public virtual Boolean isSensitive()
		{
			return sensitive;
		}
		
		public virtual void  setSensitive(bool sensitive)
		{
			this.sensitive = new Boolean(sensitive);
		}
		
		public virtual Boolean isAbleToEncrypt()
		{
			return ableToEncrypt;
		}
		
		public virtual void  setAbleToEncrypt(bool ableToEncrypt)
		{
			this.ableToEncrypt = new Boolean(ableToEncrypt);
		}
		
		public virtual Boolean isAbleToDecrypt()
		{
			return ableToDecrypt;
		}
		
		public virtual void  setAbleToDecrypt(bool ableToDecrypt)
		{
			this.ableToDecrypt = new Boolean(ableToDecrypt);
		}
		
		public virtual Boolean isAbleToSign()
		{
			return ableToSign;
		}
		
		public virtual void  setAbleToSign(bool ableToSign)
		{
			this.ableToSign = new Boolean(ableToSign);
		}
		
		public virtual Boolean isAbleToVerify()
		{
			return ableToVerify;
		}
		
		public virtual void  setAbleToVerify(bool ableToVerify)
		{
			this.ableToVerify = new Boolean(ableToVerify);
		}
		
		public virtual Boolean isAbleToWrap()
		{
			return ableToWrap;
		}
		
		public virtual void  setAbleToWrap(bool ableToWrap)
		{
			this.ableToWrap = new Boolean(ableToWrap);
		}
		
		public virtual Boolean isAbleToUnwrap()
		{
			return ableToUnwrap;
		}
		
		public virtual void  setAbleToUnwrap(bool ableToUnwrap)
		{
			this.ableToUnwrap = new Boolean(ableToUnwrap);
		}
		
		public virtual Boolean isExtractable()
		{
			return extractable;
		}
		
		public virtual void  setExtractable(bool extractable)
		{
			this.extractable = new Boolean(extractable);
		}
		
		public virtual Boolean hasAlwaysBeenSensitive()
		{
			return alwaysBeenSensitive;
		}
		
		public virtual Boolean wasNeverExtractable()
		{
			return neverExtractable;
		}
	}
}
