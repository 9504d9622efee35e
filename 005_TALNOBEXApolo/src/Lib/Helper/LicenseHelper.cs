/*
 * Keeps a private static license flag that is false until setLic sets it to true.
 */
namespace TALNOBEX.Apolo.Lib.Helper
{
    public class LicenseHelper
    {
        static bool license = false;
        public static void setLic()
        {
            license = true;
        } 
    }
}
