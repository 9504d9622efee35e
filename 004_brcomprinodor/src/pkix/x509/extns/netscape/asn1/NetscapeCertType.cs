using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	/// <summary>
	/// Eight-bit flag string. Each getter and setter pair must use the same bit index, 0 through 7;
	/// moving an index changes the encoded meaning of existing certificates.
	/// </summary>
	public class NetscapeCertType:FlagBitString
	{
		public NetscapeCertType():base(8)
		{
		}
		
		public  override bool isSSLClient()
		{
			return isFlagEnabled(0);
		}
		
		public  override void  setSSLClient(bool value)
		{
			setFlag(0, value);
		}
		
		public  override bool isSSLServer()
		{
			return isFlagEnabled(1);
		}
		
		public  override void  setSSLServer(bool value)
		{
			setFlag(1,value);
		}
		
		public  override bool isSMime()
		{
			return isFlagEnabled(2);
		}
		
		public  override void  setSMime(bool value)
		{
			setFlag(2,value);
		}
		
		public  override bool isObjectSigning()
		{
			return isFlagEnabled(3);
		}
		
		public  override void  setObjectSigning(bool value)
		{
			setFlag(3,value);
		}
		
		/// <summary>
		/// Bit 4 has its own accessors so that it survives a decode and re-encode unchanged.
		/// </summary>
		public  override bool isReserved()
		{
			return isFlagEnabled(4);
		}
		
		public  override void  setReserved(bool value)
		{
			setFlag(4,value);
		}
		
		public  override bool isSSLCA()
		{
			return isFlagEnabled(5);
		}
		
		public  override void  setSSLCA(bool value)
		{
		    setFlag(5,value);
		}
		
		public  override bool isSMimeCA()
		{
		    return isFlagEnabled(6);
		}
		
		public  override void  setSMimeCA(bool value)
		{
		    setFlag(6,value);
		}
		
		public  override bool isObjectSigningCA()
		{
		    return isFlagEnabled(7);
		}
		
		public  override void  setObjectSigningCA(bool value)
		{
		    setFlag(7,value);
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  override void  accept(NetscapeExtensionsVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
