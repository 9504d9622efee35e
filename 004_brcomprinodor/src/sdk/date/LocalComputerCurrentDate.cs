/*
 * Supplies the current date, read from this machine's clock each time it is asked.
 */
namespace br.com.prinodor.sdk.date
{
    public class LocalComputerCurrentDate : ICurrentDate
    {
        public virtual java.util.Date getCurrentDate()
        {
            return new java.util.Date();
        }
    }
}
