/*
 * Describes one PC/SC reader by position and name, and answers whether a card is in it, starting
 * PC/SC on demand.
 */
using br.com.prinodor.j128;
using com.ibm.opencard.terminal.pcsc10;
using java.lang;
using System.Runtime.CompilerServices;
namespace br.com.prinodor.pkcs.pkcs11.sc
{
    public class SCTerminalInfo
    {
        public SCTerminalInfo(int slotNumber, string terminalName)
        {
            // The license is checked each time a reader description is built, so
            // SCCryptoki.getTerminals checks it once per reader.
            License.checkJ128SmartCardLicense();
            this.slotNumber = slotNumber;
            this.terminalName = terminalName;
        }

        public virtual int getSlotNumber()
        {
            return this.slotNumber;
        }

        public virtual string getTerminalName()
        {
            return this.terminalName;
        }

        public virtual bool isTokenPresent()
        {
            if (!SmartCard.isStarted())
            {
                SmartCard.start();
            }
            // Presence is read live from the reader by name, not cached.
            return SmartCard.isTokenPresent(this.terminalName);
        }
        
        
        private int slotNumber;
        
        private string terminalName;
    }
}
