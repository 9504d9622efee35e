/*
 * Specializes the info-type-and-value message for the general-message body: it supplies a
 * GenMsgContent as the container and stores it in the PKIBody's genm field.
 */
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp.asn1;

namespace br.com.prinodor.pkix.cmp {
    public class CMPGeneralMessage : CMPInfoTypeAndValueMessage {
        public CMPGeneralMessage() : base(GENERAL_MESSAGE)
        {
        }

        public CMPGeneralMessage(CMPInfo info) : base(GENERAL_MESSAGE, info)
        {
        }

        public override GeneralInfo createGeneralInfo()
        {
            return new GenMsgContent();
        }

        public override void fillPKIBody(PKIBody body, GeneralInfo gi)
        {
            Debug.checkParam(body != null, "body cannot be null");
            Debug.checkParam(gi != null, "gi cannot be null");
            // The cast requires gi to be a GenMsgContent, such as the one createGeneralInfo
            // returns; any other GeneralInfo throws InvalidCastException.
            body.setGenm((GenMsgContent) gi);
        }
    }
}
