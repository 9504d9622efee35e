using System;

using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	
	/// <summary>
	/// This class represents a storage object on the token. Objects stored
	/// on the token are persistent, meaning that they are not destroyed when
	/// a session is closed or when the token is removed from the reader or terminal.
	/// 
	/// </summary>
	
	public class StorageObject:CryptokiObject
	{
		
		/// <summary>
		/// This constructor should never be called explicitly by an application.
		/// </summary>
		
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public StorageObject(Token token, Handle handle):base(token, handle)
		{
		}
		
		/// <summary>
		/// This method determines whether an object is a token object or not.
		/// 
		/// isToken() is inherited by all objects that extend StorageObject.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public virtual bool isToken()
		{
			// The fallback false matches the PKCS#11 default, under which an object not marked as
			// a token object is a session object.
			return base.getBooleanAttribute(AttributeType.TOKEN, false);
		}
		
		/// <summary>
		/// This method determines if an object is private or not.
		/// <P>
		/// isPrivate() is inherited by all objects that extend StorageObject.
		/// 
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public virtual java.lang.Boolean isPrivate()
		{
			// Unlike isToken and isModifiable, no fallback value is passed here and the result is
			// a boxed Boolean rather than bool, since PKCS#11 leaves the default for private
			// objects to the token.
			return base.getBooleanAttribute(AttributeType.PRIVATE);
		}
		
		/// <summary>
		/// This method determines if an object can be modified.
		/// <P>
		/// isModifiable() is inherited by all objects that extend StorageObject.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public virtual bool isModifiable()
		{
			// The fallback true matches the PKCS#11 default, under which objects can be modified
			// unless marked otherwise.
			return base.getBooleanAttribute(AttributeType.MODIFIABLE, true);
		}
		
		/// <summary>
		/// This method gets the label for an object, which is initially
		/// used to identify an object.
		/// <P>
		/// getLabel() is inherited by all objects that extend StorageObject.
		/// 
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public virtual System.String getLabel()
		{
			return base.getStringAttribute(AttributeType.LABEL);
		}
		
		/// <summary>
		/// This method sets the label for an object, which is initially
		/// used to identify an object.
		/// <P>
		/// setLabel() is inerited by all objects that extend StorageObject.
		/// 
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jcryptoki/CryptokiException;")]
		public virtual void  setLabel(System.String label)
		{
			// PKCS#11 lets a token refuse this change on an object that is not modifiable.
			base.setAttribute(new TemplateAttribute(AttributeType.LABEL, label));
		}
	}
}
