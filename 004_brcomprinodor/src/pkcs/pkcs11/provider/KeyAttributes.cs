/*
 * Holds the PKCS#11 attributes shared by every key kind and turns them into two attribute
 * templates, one for creating an object and one for modifying it. Each template method first calls
 * the subclass hook, fillCreation or fillModification, and then appends the shared attributes that
 * are not null. The default constructor leaves every field null, so a template starts with only
 * the subclass entries and the class code until values are copied from a KeyObject or set through
 * the setters.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	
	
	public abstract class KeyAttributes
	{
		private KeyAlgType keyAlgorithm;

		private sbyte[] id;

		private java.util.Date startDate;

		private java.util.Date endDate;

		private java.lang.Boolean deriveSupported;

		private java.lang.Boolean token;

		private java.lang.Boolean privateObj;

		private java.lang.Boolean modifiable;

		private System.String label;

		public abstract KeyType getKeyType();

		[JavaFlags(0x404)]
		public abstract void  fillCreation(TemplateAttributeMap map);

		[JavaFlags(0x404)]
		public abstract void  fillModification(TemplateAttributeMap map);

		[JavaFlags(0x4)]
		public KeyAttributes()
		{
		}

		/// <summary>
		/// Copies the attributes of an existing key. The key must also be a StorageObject, or the
		/// casts throw InvalidCastException. Token and modifiable are boxed from plain values. The
		/// identifier, dates, derive and private flags and label are kept as the key returns them,
		/// so a null from the key leaves that attribute out of both templates.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		[JavaFlags(0x4)]
		public KeyAttributes(KeyObject key)
		{
			keyAlgorithm = key.getKeyAlgorithm();
			id = key.getIdentifier();
			startDate = key.getStartDate();
			endDate = key.getEndDate();
			deriveSupported = key.isDeriveSupported();
			token = new java.lang.Boolean(((StorageObject) key).isToken());
			privateObj = ((StorageObject) key).isPrivate();
			modifiable = new java.lang.Boolean(((StorageObject) key).isModifiable());
			label = ((StorageObject) key).getLabel();
		}

		public virtual TemplateAttributeMap getCreationTemplateMap()
		{
			TemplateAttributeMap map = new TemplateAttributeMap();

			fillCreation(map);

			// The class code follows the key type: type 3 gives class 3, type 2 gives class 2, and
			// any other type falls to class 4. These are the same codes buildAttributeTemplate in
			// KeyTranslator writes for private, public and secret keys.
			long objClass;
			switch (getKeyType().getType())
			{
				
				case 3: 
					objClass = (long) 3;
					break;
				
				case 2: 
					objClass = (long) 2;
					break;
				
				default: 
					objClass = (long) 4;
					break;
				
			}

			// The shared attributes go in after the subclass entries. The keyAlgorithm field is
			// not written to either template.
			map.addAttribute(AttributeType.CLASS, new java.lang.Long(objClass));
			if (id != null)
				map.addAttribute(AttributeType.ID, id);
			if (startDate != null)
				map.addAttribute(AttributeType.START_DATE, startDate);
			if (endDate != null)
				map.addAttribute(AttributeType.END_DATE, endDate);
			if (deriveSupported != null)
				map.addAttribute(AttributeType.DERIVE, deriveSupported);
			if (token != null)
				map.addAttribute(AttributeType.TOKEN, token);
			if (privateObj != null)
				map.addAttribute(AttributeType.PRIVATE, privateObj);
			if (modifiable != null)
				map.addAttribute(AttributeType.MODIFIABLE, modifiable);
			if (label != null)
				map.addAttribute(AttributeType.LABEL, label);

			return map;
		}

		/// <summary>
		/// Unlike the creation template, this one never holds CLASS, ID or TOKEN. Only the dates,
		/// derive, private, modifiable and label values are added, each only when set.
		/// </summary>
		public virtual TemplateAttributeMap getModificationTemplateMap()
		{
			TemplateAttributeMap map = new TemplateAttributeMap();

			fillModification(map);

			if (startDate != null)
				map.addAttribute(AttributeType.START_DATE, startDate);
			if (endDate != null)
				map.addAttribute(AttributeType.END_DATE, endDate);
			if (deriveSupported != null)
				map.addAttribute(AttributeType.DERIVE, deriveSupported);
			if (privateObj != null)
				map.addAttribute(AttributeType.PRIVATE, privateObj);
			if (modifiable != null)
				map.addAttribute(AttributeType.MODIFIABLE, modifiable);
			if (label != null)
				map.addAttribute(AttributeType.LABEL, label);

			return map;
		}

		public virtual System.String getLabel()
		{
			return label;
		}

		public virtual void  setLabel(System.String label)
		{
			this.label = label;
		}

		public virtual java.lang.Boolean isPrivate()
		{
			return privateObj;
		}

		/// <summary>
		/// Takes a plain bool, so once set, the private flag cannot return to null through this
		/// setter. The same holds for setModifiable, setToken and setDeriveSupported.
		/// </summary>
		public virtual void  setPrivate(bool privateObj)
		{
			this.privateObj = new java.lang.Boolean(privateObj);
		}

		public virtual java.lang.Boolean isModifiable()
		{
			return modifiable;
		}

		public virtual void  setModifiable(bool modifiable)
		{
			this.modifiable = new java.lang.Boolean(modifiable);
		}

		public virtual java.lang.Boolean isToken()
		{
			return token;
		}

		public virtual void  setToken(bool token)
		{
			this.token = new java.lang.Boolean(token);
		}

		public virtual KeyAlgType getKeyAlgorithm()
		{
			return keyAlgorithm;
		}

		public virtual sbyte[] getIdentifier()
		{
			return id;
		}

		/// <summary>
		/// Keeps the caller's array itself, so later changes to that array show up in templates
		/// built afterwards. Passing null drops the ID attribute.
		/// </summary>
		public virtual void  setIdentifier(sbyte[] id)
		{
			this.id = id;
		}

		public virtual java.util.Date getStartDate()
		{
			return startDate;
		}

		public virtual void  setStartDate(java.util.Date startDate)
		{
			this.startDate = startDate;
		}

		public virtual java.util.Date getEndDate()
		{
			return endDate;
		}

		public virtual void  setEndDate(java.util.Date endDate)
		{
			this.endDate = endDate;
		}

		public virtual java.lang.Boolean isDeriveSupported()
		{
			return deriveSupported;
		}

		public virtual void  setDeriveSupported(bool deriveSupported)
		{
			this.deriveSupported = new java.lang.Boolean(deriveSupported);
		}

		[JavaFlags(0x408004)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
