/*
 * Represents one slot of a loaded Cryptoki library, identified by a SlotId. It asks the library
 * for slot information through lib.getFunctions() and builds a Token only after the slot reports
 * that a token is present.
 */
using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
    public class Slot
    {


        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(Slot));

        private readonly Cryptoki lib;

        private readonly SlotId slotId;

        public Slot(Cryptoki lib, SlotId slotId)
        {
            this.lib = lib;
            this.slotId = slotId;
        }

        public virtual SlotId getSlotId()
        {
            return slotId;
        }

        public virtual Cryptoki getLib()
        {
            return lib;
        }

        public virtual bool isTokenPresent()
        {
            try
            {
                SlotInformation info = getSlotInformation();
                SlotInformationFlags flags = info.getFlags();
                return flags.isTokenPresent();
            }
            catch (CryptokiException)
            {
                return false;
            }
        }


        /// <summary>Obtains the token in this slot.</summary>
        /// <seealso cref="isTokenPresent"/>
        /// <throws>  TokenNotPresentException if there is no token in this slot. </throws>
        public virtual Token getToken()
        {
            bool present = isTokenPresent();

            if (!present)
                throw new TokenNotPresentException("Token not present at slot " + slotId);
            // Each call builds a new Token over this slot, and no instance is cached.
            return new Token(this);
        }

        public virtual SlotInformation getSlotInformation()
        {
            GetSlotInfoResult res = getFunctions().getSlotInfo(slotId);
            // A non-OK result throws with a message together with the library's return value.
            if (res.getResult().getValue() != CryptokiDefs.CKR_OK)
                throw new CryptokiException("Error retrieving slot information", res.getResult());
            return res.getInfo();
        }

        public virtual CryptokiFunctions getFunctions()
        {
            return lib.getFunctions();
        }





    }
}
