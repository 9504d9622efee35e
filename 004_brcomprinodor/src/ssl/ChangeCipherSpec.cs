namespace br.com.prinodor.ssl
{
    /// <summary>
    /// This class implement the Change Cipher Protocol of the SSL layer.
    /// </summary>
    public class ChangeCipherSpec
    {
        /// <summary>
        /// The whole message body is this single byte.
        /// </summary>
        public const sbyte CCS_VALUE = 1;
        //*******************  (M E M B E R S )**************

        private SSLManager sslManager;
        private Machine machine;

        /// <summary>
        /// Public constructor
        /// </summary>
        ///
        /// <param name="sslManager">Structure with all necessary data
        /// to be used by the subprotocol</param>
        public ChangeCipherSpec(SSLManager sslManager)
        {
            this.sslManager = sslManager;
            this.machine = sslManager.getSSLSocket().machine;

            Log.println(Log.TYPE_TRACE, "ChangeCipher Protocol initialized...");
        }

        /// <summary>
        /// Request the ChangeCipherSpec message sending
        /// </summary>
        public virtual sbyte writeMsg(Messages msg)
        {
            Log.println(Log.TYPE_TRACE, "ChangeCipher requesting!");

            // Build the Change Cipher Message
            msg.contentType = Record.CHANGE_CIPHER_MSG_TYPE;
            // Setting the content type makes the record layer send this as ChangeCipherSpec, not
            // handshake data.
            msg.add(CCS_VALUE);// the unique field in the message (is only a flag)

            // change the state machine of the SSL Socket
            if(this.sslManager.getSSLSocket().getUseClientMode()){
                // Client and server move to the same state here.
                this.machine.state = 13;
            }
            else {
                this.machine.state = 13;
            }

            Log.println(Log.TYPE_PROTOCOL, "Message sending: CHANGE_CIPHER_SPEC");

            // SKIP_ALERT tells the caller there is no alert to send.
            return Alert.SKIP_ALERT;
        }

        /// <summary>
        /// Receive the Change Cipher Spec Message
        /// </summary>
        public virtual sbyte readMsg(Messages msg)
        {
            sbyte ccs_value = -1;
            sbyte alert_type = 0;

            // Accepted only in the state that expects it; anywhere else the machine goes to
            // SSL_ERROR and a non-zero alert is returned.
            if (this.machine.state == Machine.SSL_CLIENT_CHANGE_CIPHER_SPEC)
            {
                Log.println(Log.TYPE_PROTOCOL, "Message receiving: CHANGE_CIPHER_SPEC");

                //read the the unique field in the message (is only a flag)
               try{
                   // On a read failure ccs_value stays -1, so it fails the check below.
                   ccs_value = msg.readByte();
               }catch(MessageException me){
                   Log.println(Log.TYPE_ERROR, me.getMessage());
               }

                if (ccs_value != CCS_VALUE)
                {
                    this.machine.state = Machine.SSL_ERROR;
                    alert_type = 5;
                }
                else {
                    // change the state machine of the SSL Socket
                    if(this.sslManager.getSSLSocket().getUseClientMode()){
                       this.machine.state = 14;
                    }
                    else {
                       this.machine.state = 14;
                    }
                }
            }

            else {
                this.machine.state = Machine.SSL_ERROR;
               alert_type = 5;
            }

            // 0 means no alert.
            return alert_type;
        }
    }
}
