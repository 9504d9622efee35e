using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.cmp.asn1 {
	/// <summary> Esta classe implementa a estrutura padrão PKIFailureInfo.
	/// Seu objetivo é municiar a aplicação de uma forma confiável e transparente
	/// de tratar este tipo de dado do PKIXCMP.
	/// 
	/// <p>Esta classe especializa a classe FlagBitString
	/// implementando os 27 flags definidos na RFC.
	/// 
	/// </summary>
	public class PKIFailureInfo:FlagBitString {
            /// <summary>Bit positions of RFC 4210 from certRevoked (10) to duplicateCertReq (26).</summary>
            private const int CERT_REVOKED_FLAG = 10;
            private const int CERT_CONFIRMED_FLAG = 11;
            private const int WRONG_INTEGRITY_FLAG = 12;
            private const int BAD_RECIPIENT_NONCE_FLAG = 13;
            private const int TIME_NOT_AVAILABLE_FLAG = 14;
            private const int UNACCEPTED_POLICY_FLAG = 15;
            private const int UNACCEPTED_EXTENSION_FLAG = 16;
            private const int ADD_INFO_NOT_AVAILABLE_FLAG = 17;
            private const int BAD_SENDER_NONCE_FLAG = 18;
            private const int BAD_CERT_TEMPLATE_FLAG = 19;
            private const int SIGNER_NOT_TRUSTED_FLAG = 20;
            private const int TRANSACTION_ID_IN_USE_FLAG = 21;
            private const int UNSUPPORTED_VERSION_FLAG = 22;
            private const int NOT_AUTHORIZED_FLAG = 23;
            private const int SYSTEM_UNAVAIL_FLAG = 24;
            private const int SYSTEM_FAILURE_FLAG = 25;
            private const int DUPLICATE_CERT_REQ_FLAG = 26;


            /// <summary>
            /// Cria uma nova informação de falha de um PKIXCMP (PKIFailureInfo)
            /// com 27 flags.
            /// </summary>
            public PKIFailureInfo() : base(27)
            {
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_ALG.
            /// </summary>
            public virtual bool isBadAlg() 
            {
                // Bit positions are fixed by the encoding: bit 0 is the first bit of the string,
                // so renumbering any flag changes the meaning of encoded failure info.
                return isFlagEnabled(0);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_ALG.
            /// </summary>
            public virtual void setBadAlg(bool value) 
            {
                // Setting a flag to false clears only that bit; the others keep their state.
                setFlag(0, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_MESSAGE_CHECK.
            /// </summary>
            public virtual bool isBadMessageCheck() 
            {
                return isFlagEnabled(1);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_MESSAGE_CHECK.
            /// </summary>
            public virtual void setBadMessageCheck(bool value) 
            {
                setFlag(1, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_REQUEST.
            /// </summary>
            public virtual bool isBadRequest() 
            {
                return isFlagEnabled(2);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_REQUEST.
            /// </summary>
            public virtual void setBadRequest(bool value) 
            {
                setFlag(2, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_TIME.
            /// </summary>
            public virtual bool isBadTime() 
            {
                return isFlagEnabled(3);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_TIME.
            /// </summary>
            public virtual void setBadTime(bool value) 
            {
                setFlag(3, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_CERT_ID.
            /// </summary>
            public virtual bool isBadCertId() 
            {
                return isFlagEnabled(4);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_CERT_ID.
            /// </summary>
            public virtual void setBadCertId(bool value) 
            {
                setFlag(4, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_DATA_FORMAT.
            /// </summary>
            public virtual bool isBadDataFormat() 
            {
                return isFlagEnabled(5);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_DATA_FORMAT.
            /// </summary>
            public virtual void setBadDataFormat(bool value) 
            {
                setFlag(5, value);
            }
        
            /// <summary>
            /// Indica o estado do flag WRONG_AUTHORITY.
            /// </summary>
            public virtual bool isWrongAuthority() 
            {
                return isFlagEnabled(6);
            }
            
            /// <summary>
            /// Define o estado do flag WRONG_AUTHORITY.
            /// </summary>
            public virtual void setWrongAuthority(bool value) 
            {
                setFlag(6, value);
            }
        
            /// <summary>
            /// Indica o estado do flag INCORRECT_DATA.
            /// </summary>
            public virtual bool isIncorrectData() 
            {
                return isFlagEnabled(7);
            }
            
            /// <summary>
            /// Define o estado do flag INCORRECT_DATA.
            /// </summary>
            public virtual void setIncorrectData(bool value) 
            {
                setFlag(7, value);
            }
        
            /// <summary>
            /// Indica o estado do flag MISSING_TIME_STAMP.
            /// </summary>
            public virtual bool isMissingTimeStamp() 
            {
                return isFlagEnabled(8);
            }
            
            /// <summary>
            /// Define o estado do flag MISSING_TIME_STAMP.
            /// </summary>
            public virtual void setMissingTimeStamp(bool value) 
            {
                setFlag(8, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_POP.
            /// </summary>
            public virtual bool isBadPOP() 
            {
                return isFlagEnabled(9);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_POP.
            /// </summary>
            public virtual void setBadPOP(bool value) 
            {
                // Bits 0 to 9 are written as literals, and from bit 10 on the code uses named
                // constants; every position must stay below the 27 bits given to the base
                // constructor.
                setFlag(9, value);
            }
        
            /// <summary>
            /// Indica o estado do flag CERT_REVOKED.
            /// </summary>
            public virtual bool isCertRevoked() 
            {
                // CERT_REVOKED_FLAG must keep its bit position; isCertRevoked and setCertRevoked
                // share it, so a change must be made in one place only.
                return isFlagEnabled(CERT_REVOKED_FLAG);
            }
        
            /// <summary>
            /// Define o estado do flag CERT_REVOKED.
            /// </summary>
            public virtual void setCertRevoked(bool value) 
            {
                setFlag(CERT_REVOKED_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag CERT_CONFIRMED.
            /// </summary>
            public  virtual bool isCertConfirmed() 
            {
                return isFlagEnabled(CERT_CONFIRMED_FLAG);
            }
        
            /// <summary>
            /// Define o estado do flag CERT_CONFIRMED.
            /// </summary>
            public virtual  void setCertConfirmed(bool value) 
            {
                setFlag(CERT_CONFIRMED_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag WRONG_INTEGRITY.
            /// </summary>
            public virtual bool isWrongIntegrity() 
            {
                return isFlagEnabled(WRONG_INTEGRITY_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag WRONG_INTEGRITY.
            /// </summary>
            public virtual void setWrongIntegrity(bool value) 
            {
                // Each getter and setter pair uses the same constant, so a flag read back always
                // reflects the last value written for it.
                setFlag(WRONG_INTEGRITY_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag BAD_RECIPIENT_NONCE.
            /// </summary>
            public virtual bool isBadRecipientNonce() 
            {
                return isFlagEnabled(BAD_RECIPIENT_NONCE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_RECIPIENT_NONCE.
            /// </summary>
            public virtual void setBadRecipientNonce(bool value) 
            {
                setFlag(BAD_RECIPIENT_NONCE_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag TIME_NOT_AVAILABLE.
            /// </summary>
            public virtual bool isTimeNotAvailable() 
            {
                return isFlagEnabled(TIME_NOT_AVAILABLE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag TIME_NOT_AVAILABLE.
            /// </summary>
            public virtual void setTimeNotAvailable(bool value) 
            {
                setFlag(TIME_NOT_AVAILABLE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag UNACCEPTED_POLICY.
            /// </summary>
            public virtual bool isUnacceptedPolicy() 
            {
                return isFlagEnabled(UNACCEPTED_POLICY_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag UNACCEPTED_POLICY.
            /// </summary>
            public virtual void setUnacceptedPolicy(bool value) 
            {
                setFlag(UNACCEPTED_POLICY_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag UNACCEPTED_EXTENSION.
            /// </summary>
            public virtual bool isUnacceptedExtension() 
            {
                return isFlagEnabled(UNACCEPTED_EXTENSION_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag UNACCEPTED_EXTENSION.
            /// </summary>
            public virtual void setUnacceptedExtension(bool value) 
            {
                setFlag(UNACCEPTED_EXTENSION_FLAG, value);
            }
        
            /// <summary>
            /// Indica o estado do flag ADD_INFO_NOT_AVAILABLE.
            /// </summary>
            public virtual bool isAddInfoNotAvailable() 
            {
                return isFlagEnabled(ADD_INFO_NOT_AVAILABLE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag ADD_INFO_NOT_AVAILABLE.
            /// </summary>
            public virtual void setAddInfoNotAvailable(bool value) 
            {
                setFlag(ADD_INFO_NOT_AVAILABLE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag BAD_SENDER_NONCE.
            /// </summary>
            public virtual bool isBadSenderNonce() 
            {
                return isFlagEnabled(BAD_SENDER_NONCE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_SENDER_NONCE.
            /// </summary>
            public virtual void setBadSenderNonce(bool value) 
            {
                setFlag(BAD_SENDER_NONCE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag BAD_CERT_TEMPLATE.
            /// </summary>
            public virtual bool isBadCertTemplate() 
            {
                return isFlagEnabled(BAD_CERT_TEMPLATE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag BAD_CERT_TEMPLATE.
            /// </summary>
            public virtual void setBadCertTemplate(bool value) 
            {
                setFlag(BAD_CERT_TEMPLATE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag SIGNER_NOT_TRUSTED.
            /// </summary>
            public virtual bool isSignerNotTrusted() 
            {
                return isFlagEnabled(SIGNER_NOT_TRUSTED_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag SIGNER_NOT_TRUSTED.
            /// </summary>
            public virtual void setSignerNotTrusted(bool value) 
            {
                setFlag(SIGNER_NOT_TRUSTED_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag TRANSACTION_ID_IN_USE.
            /// </summary>
            public virtual bool isTransactionIdInUse() 
            {
                return isFlagEnabled(TRANSACTION_ID_IN_USE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag TRANSACTION_ID_IN_USE.
            /// </summary>
            public virtual void setTransactionIdInUse(bool value) 
            {
                setFlag(TRANSACTION_ID_IN_USE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag UNSUPPORTED_VERSION.
            /// </summary>
            public virtual bool isUnsupportedVersion() 
            {
                return isFlagEnabled(UNSUPPORTED_VERSION_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag UNSUPPORTED_VERSION.
            /// </summary>
            public virtual void setUnsupportedVersion(bool value) 
            {
                setFlag(UNSUPPORTED_VERSION_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag NOT_AUTHORIZED.
            /// </summary>
            public virtual bool isNotAuthorized() 
            {
                return isFlagEnabled(NOT_AUTHORIZED_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag NOT_AUTHORIZED.
            /// </summary>
            public virtual void setNotAuthorized(bool value) 
            {
                setFlag(NOT_AUTHORIZED_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag SYSTEM_UNAVAIL.
            /// </summary>
            public virtual bool isSystemUnavail() 
            {
                return isFlagEnabled(SYSTEM_UNAVAIL_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag SYSTEM_UNAVAIL.
            /// </summary>
            public virtual void setSystemUnavail(bool value) 
            {
                setFlag(SYSTEM_UNAVAIL_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag SYSTEM_FAILURE.
            /// </summary>
            public virtual bool isSystemFailure() 
            {
                return isFlagEnabled(SYSTEM_FAILURE_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag SYSTEM_FAILURE.
            /// </summary>
            public virtual void setSystemFailure(bool value) 
            {
                setFlag(SYSTEM_FAILURE_FLAG, value);
            }
            
            /// <summary>
            /// Indica o estado do flag DUPLICATE_CERT_REQ.
            /// </summary>
            public virtual bool isDuplicateCertReq() 
            {
                return isFlagEnabled(DUPLICATE_CERT_REQ_FLAG);
            }
            
            /// <summary>
            /// Define o estado do flag DUPLICATE_CERT_REQ.
            /// </summary>
            public virtual void setDuplicateCertReq(bool value) 
            {
                // DUPLICATE_CERT_REQ_FLAG is the last flag; if it is set, the bit string must
                // reach all 27 bits, which the size passed to the constructor guarantees.
                setFlag(DUPLICATE_CERT_REQ_FLAG, value);
            }
        
            
            /// <summary> 
            /// Método de aceitação do Visitor (para a análise sintática de mensagens)
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
            public virtual void accept(PKIXCMPVisitor visitor)
            {
                // Calls the visit overload that takes a PKIFailureInfo; a VisitorException from
                // the visitor propagates to the caller.
                visitor.visit(this);
            }
      }
}
