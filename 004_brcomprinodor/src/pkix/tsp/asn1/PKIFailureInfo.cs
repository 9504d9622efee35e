/*
 * Represents failure conditions as flags in a 26-position flag bit string, with one is/set pair
 * per named condition. Each pair reads or writes a single bit position through the base class, so
 * several conditions can be combined in one value.
 */
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.tsp.asn1
{
    public partial class PKIFailureInfo : FlagBitString
    {
            /// <summary>Bit positions of RFC 3161.</summary>
            private const int TIME_NOT_AVAILABLE_FLAG = 14;
            private const int UNACCEPTED_POLICY_FLAG = 15;
            private const int UNACCEPTED_EXTENSION_FLAG = 16;
            private const int ADD_INFO_NOT_AVAILABLE_FLAG = 17;
            private const int SYSTEM_FAILURE_FLAG = 25;

        /// <summary>
        /// The 26 positions are indices 0 to 25, so SYSTEM_FAILURE_FLAG at 25 is the last that
        /// fits.
        /// </summary>
        public PKIFailureInfo()
            : base(26)
        {
        }

        /// <summary>
        /// Positions 0, 2 and 5 are written as literals, while the later ones use the named
        /// constants. Positions 1, 3, 4, 6 to 13 and 18 to 24 have no accessor here.
        /// </summary>
        public virtual bool isBadAlg()
        {
            return base.isFlagEnabled(0);
        }

        public virtual void setBadAlg(bool value)
        {
            base.setFlag(0, value);
        }

        public virtual bool isBadRequest()
        {
            return base.isFlagEnabled(2);
        }

        public virtual void setBadRequest(bool value)
        {
            base.setFlag(2, value);
        }

        public virtual bool isBadDataFormat()
        {
            return base.isFlagEnabled(5);
        }

        public virtual void setBadDataFormat(bool value)
        {
            base.setFlag(5, value);
        }

        public virtual bool isTimeNotAvailable()
        {
            return base.isFlagEnabled(TIME_NOT_AVAILABLE_FLAG);
        }

        public virtual void setTimeNotAvailable(bool value)
        {
            base.setFlag(TIME_NOT_AVAILABLE_FLAG, value);
        }

        public virtual bool isUnacceptedPolicy()
        {
            return base.isFlagEnabled(UNACCEPTED_POLICY_FLAG);
        }

        public virtual void setUnacceptedPolicy(bool value)
        {
            base.setFlag(UNACCEPTED_POLICY_FLAG, value);
        }

        public virtual bool isUnacceptedExtension()
        {
            return base.isFlagEnabled(UNACCEPTED_EXTENSION_FLAG);
        }

        public virtual void setUnacceptedExtension(bool value)
        {
            base.setFlag(UNACCEPTED_EXTENSION_FLAG, value);
        }

        public virtual bool isAddInfoNotAvailable()
        {
            return base.isFlagEnabled(ADD_INFO_NOT_AVAILABLE_FLAG);
        }

        public virtual void setAddInfoNotAvailable(bool value)
        {
            base.setFlag(ADD_INFO_NOT_AVAILABLE_FLAG, value);
        }

        /// <summary>
        /// Reads bit 25, the highest position this type defines.
        /// </summary>
        public virtual bool isSystemFailure()
        {
            return base.isFlagEnabled(SYSTEM_FAILURE_FLAG);
        }

        public virtual void setSystemFailure(bool value)
        {
            base.setFlag(SYSTEM_FAILURE_FLAG, value);
        }

        [JavaThrownExceptions(new[] { "1;br/com/prinodor/asn1/VisitorException;" })]
        public virtual void accept(PKIXTSPVisitor visitor)
        {
            // Dispatches to the visitor's overload for PKIFailureInfo.
            visitor.visit(this);
        }
    }
}
