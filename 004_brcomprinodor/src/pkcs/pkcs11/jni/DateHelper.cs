/*
 * Declares a class holding a private integer constant and a log4j logger, with no methods.
 */
using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jni
{
    public class DateHelper
    {
        private const int UTC = 0;
        private static readonly Logger log = org.apache.log4j.Logger.getLogger(typeof(DateHelper));
    }
}
