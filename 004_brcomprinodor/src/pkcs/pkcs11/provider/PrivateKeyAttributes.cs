/*
 * Holds a private key's PKCS#11 attributes as nullable Booleans, where null means unset, and turns
 * the set ones into a template map for creating or modifying a key object. Values are copied from
 * an existing key object or set one by one on an empty instance; fillModification writes exactly
 * what fillCreation does. The always-sensitive and never-extractable flags are only read from the
 * key object: they have no setters and never enter a template.
 */
using Boolean = java.lang.Boolean;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	public class PrivateKeyAttributes:KeyAttributes
	{
		/// <summary>
		/// A null field is left out of the template entirely, so the map says nothing about that
		/// attribute.
		/// </summary>
		private Boolean sensitive;
		private Boolean ableToDecrypt;
		private Boolean ableToSign;
		private Boolean ableToUnwrap;
        private Boolean ableToSignWithRecovery;
		private Boolean extractable;
		private Boolean alwaysBeenSensitive;
		private Boolean neverExtractable;

        ///throws CryptokiException
		public PrivateKeyAttributes(PrivateKeyObject kobj):base(kobj)
		{
			sensitive = kobj.isSensitive();
			ableToDecrypt = kobj.isAbleToDecrypt();
			ableToSign = kobj.isAbleToSign();
			ableToSignWithRecovery = kobj.isAbleToSignWithRecovery();
			ableToUnwrap = kobj.isAbleToUnwrap();
			extractable = kobj.isExtractable();
			alwaysBeenSensitive = kobj.hasAlwaysBeenSensitive();
			neverExtractable = kobj.wasNeverExtractable();
		}
		
		/// <summary>
		/// Every field starts null, so fillCreation adds nothing until a setter runs.
		/// </summary>
		public PrivateKeyAttributes()
		{
		}
		
		/// <summary>
		/// Example: after setSensitive(true) and setAbleToSign(false), only SENSITIVE=true and
		/// SIGN=false are added to the map.
		/// </summary>
		public override void  fillCreation(TemplateAttributeMap map)
		{
			if (sensitive != null)
				map.addAttribute(AttributeType.SENSITIVE, sensitive);
			if (ableToDecrypt != null)
				map.addAttribute(AttributeType.DECRYPT, ableToDecrypt);
			if (ableToSign != null)
				map.addAttribute(AttributeType.SIGN, ableToSign);
			if (ableToSignWithRecovery != null)
				map.addAttribute(AttributeType.SIGN_RECOVER, ableToSignWithRecovery);
			if (ableToUnwrap != null)
				map.addAttribute(AttributeType.UNWRAP, ableToUnwrap);
			if (extractable != null)
				map.addAttribute(AttributeType.EXTRACTABLE, extractable);
		}
		
		public override void  fillModification(TemplateAttributeMap map)
		{
			fillCreation(map);
		}
		
		public override KeyType getKeyType()
		{
			return KeyType.PRIVATE;
		}
		
		public virtual Boolean isSensitive()
		{
			return sensitive;
		}
		
		public virtual void  setSensitive(bool sensitive)
		{
			// Setters take a plain bool, so once a field is set it can't return to null.
			this.sensitive = new Boolean(sensitive);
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

        public virtual Boolean isAbleToSignWithRecovery()
		{
			return ableToSignWithRecovery;
		}
		
		public virtual void  setAbleToSignWithRecovery(bool ableToSignWithRecovery)
		{
			this.ableToSignWithRecovery = new Boolean(ableToSignWithRecovery);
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
