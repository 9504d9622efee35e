/*
 * Response counterpart of the general message: it supplies a GenRepContent container and stores it
 * in the PKIBody's genp field.
 */
using br.com.prinodor.pkix.cmp.asn1;

namespace br.com.prinodor.pkix.cmp {
    public class CMPGeneralResponse : CMPInfoTypeAndValueMessage {
        public CMPGeneralResponse() : base(GENERAL_RESPONSE)
        {
        }

        public CMPGeneralResponse(CMPInfo info) : base(GENERAL_RESPONSE, info)
        {
        }

        public override GeneralInfo createGeneralInfo()
        {
            return new GenRepContent();
        }

        public override void fillPKIBody(PKIBody body, GeneralInfo gi)
        {
            // gi must be a GenRepContent, as createGeneralInfo returns, or the cast throws.
            body.setGenp((GenRepContent) gi);
        }
    }
}
