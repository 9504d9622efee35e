/*
 * Holds a public key's PKCS#11 attributes as nullable Booleans, with null meaning unset, filled
 * either from an existing key object or through setters on an empty instance. fillCreation adds
 * only the set values to a template map, and fillModification reuses it, so creation and
 * modification templates are identical.
 */
using Boolean = java.lang.Boolean;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	public class PublicKeyAttributes:KeyAttributes
	{
		private Boolean ableToEncrypt;
		private Boolean ableToVerify;
        private Boolean ableToVerifyWithRecovery;
		private Boolean ableToWrap;
		private Boolean trusted;
        ///throws CryptokiException
		public PublicKeyAttributes(PublicKeyObject kobj):base(kobj)
		{
			ableToEncrypt = kobj.isAbleToEncrypt();
			ableToVerify = kobj.isAbleToVerify();
			ableToVerifyWithRecovery = kobj.isAbleToVerifyRecover();
			ableToWrap = kobj.isAbleToWrap();
			trusted = kobj.isTrusted();
		}
		
		/// <summary>
		/// All fields start null, so a template built right away is empty.
		/// </summary>
		public PublicKeyAttributes()
		{
		}
		
		/// <summary>
		/// Example: with only setAbleToVerify(true) called, the map gets a single VERIFY=true
		/// entry.
		/// </summary>
		public override void  fillCreation(TemplateAttributeMap map)
		{
			if (ableToEncrypt != null)
				map.addAttribute(AttributeType.ENCRYPT, ableToEncrypt);
			if (ableToVerify != null)
				map.addAttribute(AttributeType.VERIFY, ableToVerify);
            // This flag is written under VERIFY_RECOVER, although its getter and setter say
            // WithRecovery.
            if (ableToVerifyWithRecovery != null)
                map.addAttribute(AttributeType.VERIFY_RECOVER, ableToVerifyWithRecovery);
			if (ableToWrap != null)
				map.addAttribute(AttributeType.WRAP, ableToWrap);
			if (trusted != null)
				map.addAttribute(AttributeType.TRUSTED, trusted);
		}
		
		public override void  fillModification(TemplateAttributeMap map)
		{
			fillCreation(map);
		}
		
		public override KeyType getKeyType()
		{
			return KeyType.PUBLIC;
		}
		
		public virtual Boolean isAbleToEncrypt()
		{
			return ableToEncrypt;
		}
		
		public virtual void  setAbleToEncrypt(bool ableToEncrypt)
		{
			this.ableToEncrypt = new Boolean(ableToEncrypt);
		}
		
		public virtual Boolean isAbleToVerify()
		{
			return ableToVerify;
		}
		
		public virtual void  setAbleToVerify(bool ableToVerify)
		{
			this.ableToVerify = new Boolean(ableToVerify);
		}

        public virtual Boolean isAbleToVerifyWithRecovery()
		{
			return ableToVerifyWithRecovery;
		}
		
		public virtual void  setAbleToVerifyWithRecovery(bool ableToVerifyWithRecovery)
		{
			this.ableToVerifyWithRecovery = new Boolean(ableToVerifyWithRecovery);
		}
		
		public virtual Boolean isAbleToWrap()
		{
			return ableToWrap;
		}
		
		public virtual void  setAbleToWrap(bool ableToWrap)
		{
			this.ableToWrap = new Boolean(ableToWrap);
		}
		
		public virtual Boolean isTrusted()
		{
			return trusted;
		}
		
		public virtual void  setTrusted(bool trusted)
		{
			// Wrapping the bool makes the field non-null, so it will appear in later templates.
			this.trusted = new Boolean(trusted);
		}
	}
}
