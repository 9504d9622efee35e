/*
 * Represents a CMP error body as a status info, plus an optional numeric error code and optional
 * free-text details. It converts this to and from the ASN.1 ErrorMsgContent carried in a PKIBody.
 * getBody reads the three fields to build the encoded form, decodeBody fills them from a received
 * body, and bodyToString renders them as indented text. The error code and the details count as
 * absent while they are null, so only fields that were set or decoded are written or printed.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp.asn1;
using java.lang;

namespace br.com.prinodor.pkix.cmp {
    public class CMPErrorMessage : CMPMessage {
        private CMPStatusInfo statusInfo;
        private CMPFreeText errorDetails;
        /// <summary>
        /// Boxed so that null can mean no error code; getBody and bodyToString skip the code in
        /// that case.
        /// </summary>
        private Integer errorCode;

        /// <summary>
        /// Starts with an empty CMPStatusInfo so that getBody's non-null check on statusInfo passes
        /// before any status is supplied.
        /// </summary>
        public CMPErrorMessage() : base(ERROR_MESSAGE)
        {
            statusInfo = new CMPStatusInfo();
        }

        public override PKIBody getBody(CMPProviderConfiguration providerConf)
        {
            Debug.checkParam(statusInfo != null, "statusInfo cannot be null");
            ErrorMsgContent erroMsgContent = new ErrorMsgContent();
            erroMsgContent.setPKIStatusInfo(statusInfo.getStatusInfo());
            // The int code is widened to long for the encoded field, so a code such as -1 is
            // encoded as -1.
            if ((object) errorCode != null)
                erroMsgContent.setErrorCode((long) errorCode.intValue());
            if (errorDetails != null)
                erroMsgContent.setErrorDetails(errorDetails.getPKIFreeText());
            PKIBody pkiBody = new PKIBody();
            pkiBody.setError(erroMsgContent);
            return pkiBody;
        }

        public override void decodeBody(PKIBody body, CMPProviderConfiguration providerConf)
        {
            Debug.checkParam(body != null, "body cannot be null");
            ErrorMsgContent errorMsgContent = body.getError();
            // The status is replaced outright, but errorCode and errorDetails below are assigned
            // only when present. Decoding into an instance that already held them therefore keeps
            // the earlier values.
            statusInfo = new CMPStatusInfo(errorMsgContent.getPKIStatusInfo());
            if (errorMsgContent.hasErrorCode())
                errorCode = new Integer(errorMsgContent.getErrorCode().getValue().intValue());
            if (errorMsgContent.hasErrorDetails())
                errorDetails = new CMPFreeText(errorMsgContent.getErrorDetails());
        }

        public virtual void setErrorDetails(CMPFreeText details)
        {
            Debug.checkParam(details != null, "details cannot be null");
            errorDetails = details;
        }

        public virtual void setErrorCode(int code)
        {
            errorCode = new Integer(code);
        }

        public CMPErrorMessage(CMPStatusInfo status) : base(ERROR_MESSAGE)
        {
            Debug.checkParam(status != null, "status cannot be null");
            statusInfo = status;
        }

        public virtual CMPStatusInfo getStatusInfo()
        {
            return statusInfo;
        }

        public virtual CMPFreeText getErrorDetails()
        {
            return errorDetails;
        }

        public virtual Integer getErrorCode()
        {
            return errorCode;
        }

        public override void bodyToString(StringBuffer sb, string tab)
        {
            sb.append("{\n");
            sb.append(new StringBuffer().append(tab).append("\tstatus info: ").ToString());
            statusInfo.toString(sb, new StringBuffer().append(tab).append("\t").ToString());
            sb.append("\n");
            // The code is appended as its Integer text right after the colon with no space, so
            // code 5 with an empty tab prints a tab, then error code:5, then a newline.
            if ((object) errorCode != null)
                sb.append(new StringBuffer().append(new StringBuffer().append(new StringBuffer().append(tab).append("\terror code:")
                                                                               .ToString()).append((object) errorCode)
                                                     .ToString()).append("\n")
                              .ToString());
            if (errorDetails != null)
            {
                sb.append(new StringBuffer().append(tab).append("\terror details:").ToString());
                // The details are printed with the outer tab, not with the extra tab used for the
                // labels.
                errorDetails.toString(sb, tab);
                sb.append('\n');
            }

            sb.append(new StringBuffer().append(tab).append("}").ToString());
        }
    }
}
