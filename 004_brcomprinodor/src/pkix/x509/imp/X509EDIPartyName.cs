/*
 * Builds an ASN.1 EDIPartyName from two directory strings. The setters store the values, and
 * getEDIPartyName copies them into a new EDIPartyName; the name assigner is optional and the party
 * name is required.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.pkix.x509.exp;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509EDIPartyName
	{
		private X509DirectoryString nameAssigner;
		private X509DirectoryString partyName;
  
		public X509EDIPartyName()
		{
		
		}

		public virtual void setNameAssigner(X509DirectoryString nameAssigner)
		{
			this.nameAssigner = nameAssigner;
		}
    
		public virtual void setPartyName(X509DirectoryString partyName)
		{
			this.partyName = partyName;
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual EDIPartyName getEDIPartyName()
		{
			EDIPartyName name = new EDIPartyName();
			if (this.nameAssigner != null) 
			{
				name.setNameAssigner(this.nameAssigner.getDirectoryString());
			}
			// partyName is read without a null check, so setPartyName must be called before this
			// method.
			name.setPartyName(this.partyName.getDirectoryString());
			return name;
		}
		/// <summary>
		/// A shallow copy, so both objects share the same directory string instances.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
