namespace br.com.prinodor.pkix.cmp.asn1
{
    /// <summary>
    /// Object identifiers (dotted strings) of the CMP InfoTypeAndValue types (RFC 4210, id-it).
    /// </summary>
    public class CMPOID
    {
        /// <summary>id-it-origPKIMessage: the original messages of a nested message.</summary>
        public const string ORIGPKIMESSAGE = "1.3.6.1.5.5.7.4.15";
    }
}
