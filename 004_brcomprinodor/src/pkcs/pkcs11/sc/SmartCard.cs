/*
 * Holds process-wide PC/SC state in static fields. start loads the native library, creates the OCF
 * wrapper and establishes the one context that every later query uses. The other methods need
 * start to have run first, which callers ensure through isStarted. getATR and isTokenPresent make
 * the same single-reader status query and differ only in returning the ATR or whether there is
 * one.
 */
using com.ibm.opencard.terminal.pcsc10;
using java.lang;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public class SmartCard
    {
        public static bool isStarted()
        {
            return SmartCard.started;
        }

        public static void start()
        {
            OCFPCSC1.loadLib();
            SmartCard.ocf = new OCFPCSC1();
            // One context serves every later status query, so none is left behind per call.
            SmartCard.context = SmartCard.ocf.SCardEstablishContext(0);
            // The flag is set last, so if loading or the context fails, isStarted stays false and
            // the next caller retries.
            SmartCard.started = true;
        }

        public static string[] getTerminals()
        {
            return SmartCard.ocf.SCardListReaders(null);
        }

        /// <summary>
        /// Uses the context established by start. Returns null when no card is present.
        /// </summary>
        public static sbyte[] getATR(string terminalName)
        {
            int num = SmartCard.context;
            PcscReaderState[] array = new PcscReaderState[1];
            array[0] = new PcscReaderState();
            // A current state of zero tells PC/SC that the caller knows nothing of the reader, so
            // the call reports its present state rather than waiting for a change.
            array[0].CurrentState = 0;
            array[0].Reader = terminalName;
            SmartCard.ocf.SCardGetStatusChange(num, 1, array);
            return array[0].ATR;
        }

        public static bool isTokenPresent(string terminalName)
        {
            int num = SmartCard.context;
            PcscReaderState[] array = new PcscReaderState[1];
            array[0] = new PcscReaderState();
            array[0].CurrentState = 0;
            array[0].Reader = terminalName;
            SmartCard.ocf.SCardGetStatusChange(num, 1, array);
            // A card counts as present exactly when the reader reports an ATR.
            return array[0].ATR != null;
        }

        public SmartCard()
        {
        }

        
        private static bool started;

        private static OCFPCSC1 ocf;

        private static int context;
    }
}
