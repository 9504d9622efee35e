// Stand-in for OpenCard Framework's PC/SC 1.0 terminal package: the reader-state record and exception the library's own OCFPCSC1 binding passes to the PC/SC driver (a device: plain data holder).
namespace com.ibm.opencard.terminal.pcsc10
{
    /// <summary>One SCARD_READERSTATE entry: reader name, user data, known and reported state, card ATR.</summary>
    public class PcscReaderState
    {
        public string Reader;
        public sbyte[] UserData;
        public int CurrentState;
        public int EventState;
        public sbyte[] ATR;
    }

    public class PcscException : java.lang.Exception
    {
        public PcscException(string message) : base(message) { }
    }
}
