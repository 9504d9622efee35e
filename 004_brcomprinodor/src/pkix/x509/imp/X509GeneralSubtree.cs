/*
 * Thin wrapper around an ASN.1 GeneralSubtree. The setters forward base, minimum and maximum to
 * the wrapped object, decode replaces it with a freshly decoded one, and getEncoded serializes
 * whichever instance is current.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.imp.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp
{
	public partial class X509GeneralSubtree
	{
		/// <summary>
		/// Created by the constructor and replaced by decode or setGeneralSubtree. The setters
		/// change whichever instance is current at the time.
		/// </summary>
		private GeneralSubtree generalSubtree;
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual void setBase(X509GeneralName @base)
		{
			// Stores the ASN.1 form returned by @base.getGeneralName(), not the wrapper itself.
			this.generalSubtree.setBase(@base.getGeneralName());
		}
    
		public virtual void setMinimum(long minimum)
		{
			this.generalSubtree.setMinimum(minimum);
		}
    
		public virtual void setMaximum(long maximum)
		{
			this.generalSubtree.setMaximum(maximum);
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public virtual void decode(sbyte[] array)
		{
			// A new instance is made before decoding, so an object returned earlier by
			// getGeneralSubtree keeps its old content and values set before decode are discarded.
			generalSubtree = new GeneralSubtree();
			generalSubtree.decode(array);
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual sbyte[] getEncoded()
		{
			return this.generalSubtree.getBytes();
		}
    
		public virtual GeneralSubtree getGeneralSubtree()
		{
			// Returns the live instance, so changes made through it show up in getEncoded.
			return this.generalSubtree;
		}
    
		[JavaFlags(0x4)]
		public virtual void setGeneralSubtree(GeneralSubtree generalSubtree)
		{
			this.generalSubtree = generalSubtree;
		}

		public X509GeneralSubtree()
		{
			this.generalSubtree = new GeneralSubtree();
		}

		/// <summary>
		/// A shallow copy, so the clone shares the same GeneralSubtree, and setters on either
		/// object affect both.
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
