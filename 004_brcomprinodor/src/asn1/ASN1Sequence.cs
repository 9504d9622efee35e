namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary> Base class for all sequences</summary>
public abstract class ASN1Sequence:ASN1Object
{
	/// <summary>
	/// Every sequence is built with the SEQUENCE tag and marked constructed.
	/// </summary>
	public ASN1Sequence():base(ASN1Constants.SEQUENCE_TAG, true)
	{
		License.checkJ128ASN1License();
	}
}
