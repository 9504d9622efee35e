namespace br.com.prinodor.pkix.cmp.asn1
{
    /// <summary>
    /// No members; it serves only as a namespace holder for CMP constants.
    /// </summary>
    public class PKIXCMPConstants 
    {
    }
}
