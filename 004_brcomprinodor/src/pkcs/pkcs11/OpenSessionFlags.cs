/*
 * Builds the flag word for opening a session. The serial bit is set at construction, and the
 * read-write bit is switched on and off by the two setters.
 */
using com.ms.vjsharp.lang;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
    // CKS_RW_SESSION || CKF_SERIAL_SESSION
    // Use only first ones (2.11 spec)
    // Defaults : CKF_SERIAL_SESSION
    public class OpenSessionFlags : Serializable
    {
        const  long RW_SESSION     = 0x00000002;
        const  long SERIAL_SESSION = 0x00000004;
        private              long flags;

        public virtual void setReadWrite()
        {
            // The OR sets only the read-write bit and leaves the serial bit in place, so a new
            // object's flags go from 4 to 6.
            flags |= RW_SESSION;
        }

        public virtual void setReadOnly()
        {
            // Clears only bit 0x2, so on a default object the flags stay at 4.
            flags &= ~RW_SESSION;
        }
        public override string ToString()
        {
            var b = new StringBuffer("[OpenSessionFlags flags:");
            // With the default flags the result is [OpenSessionFlags flags:serial session,
            // read-only session].
            if ((flags & SERIAL_SESSION) > 0)
                b.append("serial session");
            else
                b.append("parallel session(shouldn't be)");
            if ((flags & RW_SESSION) > 0)
                b.append(", read-write session");
            else
                b.append(", read-only session");
            b.append(']');
            return b.ToString();
        }

        public virtual  long getFlags()
        {
            return flags;
        }

        public OpenSessionFlags()
        {
            flags = SERIAL_SESSION; //default flags
        }
        public new virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
