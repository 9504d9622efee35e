// Stand-in for the J# runtime (vjslib): the java.math namespace the converted files import; nothing in it is called (the library's own br.com.prinodor.math.BigInteger does the arithmetic).
namespace java.math
{
    public class BigInteger
    {
    }
}
