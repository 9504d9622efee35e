namespace br.com.prinodor.sdk.date
{
    /// <summary>
    /// Source of the date that certificates and CRLs are checked against.
    /// </summary>
    public interface ICurrentDate
    {
        java.util.Date getCurrentDate();
    }
}
