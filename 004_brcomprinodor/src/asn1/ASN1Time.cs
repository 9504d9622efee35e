namespace br.com.prinodor.asn1
{
    /// <summary>The two ASN.1 time types, UTCTime and GeneralizedTime, read as a Date.</summary>
    public interface ASN1Time
    {
        java.util.Date getTime();

        void setTime(java.util.Date d);
    }
}
