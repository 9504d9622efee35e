/*
 * Signals that an OCSP reply failed a consistency check, carrying a numeric reason whose message
 * comes from a fixed table.
 */
namespace br.com.prinodor.pkix.ocsp
{
    public class InvalidOCSPResponseException : OCSPException
    {
        private const long serialVersionUID = -2700329316120656L;
        public const int INVALID_RESPONSE_AMOUNT = 0;
        public const int NOT_RECENT = 1;
        public const int NEWER_INFO_AVAILABLE = 2;
        public const int UNMATCH_RESPONSE = 3;
        public const int UNKNOW_ERROR = -1;

        private int error;
        /// <summary>
        /// Indexed by the error constants 0 to 3, so the order must match them.
        /// </summary>
        private static readonly string[] msgs = new string[]{
            "The amount of CertResponse isn't the same of the request",
            "The OCSP Response's time is too old",
            "There's a newer update than the OCSP Response's time",
            "There's an unmatched response to request"};

        /// <summary>
        /// Any code outside 0 to 3, for example 7, gets the generic message and is stored as
        /// UNKNOW_ERROR.
        /// </summary>
        public InvalidOCSPResponseException(int error)
            : base(getMsg(error))
        {
            if (error < 0 || error >= msgs.Length)
                this.error = UNKNOW_ERROR;
            else
                this.error = error;
        }

        /// <summary>
        /// Static because it runs inside the base constructor call, before the instance exists.
        /// </summary>
        private static string getMsg(int msgRef)
        {
            string msg = null;

            if (msgRef < 0 || msgRef >= msgs.Length)
                msg = "Invalid OCSP Response";
            else
                msg = msgs[msgRef];

            return msg;
        }

        public virtual int getError()
        {
            return this.error;
        }

    }
}
