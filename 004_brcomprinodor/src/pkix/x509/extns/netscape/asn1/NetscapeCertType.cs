/*
 * Holds a Netscape certificate-type extension as a bit string of eight flags. Each is/set pair
 * reads or writes one fixed position from 0 to 7, so positions must stay distinct across pairs.
 * accept hands the object to the visitor's overload for this type.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	public class NetscapeCertType:FlagBitString
	{
		/// <summary>
		/// Eight is the flag count, and it must cover the highest position used here, which is 7.
		/// </summary>
		public NetscapeCertType():base(8)
		{
		}
		
		public  virtual bool isSSLClient()
		{
			return isFlagEnabled(0);
		}
		
		public  virtual void  setSSLClient(bool value)
		{
			setFlag(0, value);
		}
		
		public  virtual bool isSSLServer()
		{
			return isFlagEnabled(1);
		}
		
		public  virtual void  setSSLServer(bool value)
		{
			setFlag(1,value);
		}
		
		public  virtual bool isSMime()
		{
			return isFlagEnabled(2);
		}
		
		public  virtual void  setSMime(bool value)
		{
			setFlag(2,value);
		}
		
		public  virtual bool isObjectSigning()
		{
			return isFlagEnabled(3);
		}
		
		public  virtual void  setObjectSigning(bool value)
		{
			setFlag(3,value);
		}
		
		public  virtual bool isReserved()
		{
			return isFlagEnabled(4);
		}
		
		public  virtual void  setReserved(bool value)
		{
			setFlag(4,value);
		}
		
		public  virtual bool isSSLCA()
		{
			return isFlagEnabled(5);
		}
		
		public  virtual void  setSSLCA(bool value)
		{
		    setFlag(5,value);
		}
		
		public  virtual bool isSMimeCA()
		{
		    return isFlagEnabled(6);
		}
		
		public  virtual void  setSMimeCA(bool value)
		{
		    setFlag(6,value);
		}
		
		public  virtual bool isObjectSigningCA()
		{
		    return isFlagEnabled(7);
		}
		
		public  virtual void  setObjectSigningCA(bool value)
		{
		    setFlag(7,value);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void  accept(NetscapeExtensionsVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
