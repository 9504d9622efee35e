/*
 * Supplies a fixed date set through a static setter, so every instance returns the same value,
 * which is null until setCurrentDate is called.
 */
namespace br.com.prinodor.sdk.date
{
    public class SetCurrentDate : ICurrentDate
    {
        private static java.util.Date date;

        public virtual java.util.Date getCurrentDate()
        {
            return date;
        }

        public static void setCurrentDate(java.util.Date date)
        {
            SetCurrentDate.date = date;
        }
    }
}
