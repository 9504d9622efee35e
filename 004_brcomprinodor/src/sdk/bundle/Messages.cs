/*
 * Provides the verification message catalogue as a byte stream in Java properties format, chosen
 * by locale. Only pt-BR is registered, and it is built once in the constructor from an in-code
 * string. Any other locale gets that same stream instead.
 */
namespace br.com.prinodor.sdk.bundle {
    
    
    public class Messages {
        
        private java.util.HashMap localesMessage;
        
        /// <summary>
        /// This is an instance field despite its constant-style name; it selects the fallback entry
        /// in getProperty.
        /// </summary>
        private java.util.Locale DEFAULT_LOCALE;
        
        public Messages() {
            this.DEFAULT_LOCALE = new java.util.Locale("pt", "BR");
            this.localesMessage = new java.util.HashMap();
            // The stream is created once, and every getProperty call returns that same object, so
            // a second reader on this instance finds it already consumed. SDKResourceBundle avoids
            // this by building a new Messages each time.
            this.localesMessage.put(new java.util.Locale("pt", "BR"), this.getProperty_pt_BR());
        }
        
        public virtual java.io.InputStream getProperty(java.util.Locale locale) {
            // Locale equality compares language, country and variant, so pt alone, pt-PT or a null
            // locale all fall back to pt-BR.
            if (this.localesMessage.containsKey(locale)) {
                return ((java.io.InputStream) this.localesMessage.get(locale));
            }
            else {
                return ((java.io.InputStream) this.localesMessage.get(this.DEFAULT_LOCALE));
            }
        }
        
        private java.io.InputStream getProperty_pt_BR() {
            // Lines are key=value pairs led by a # comment line; spaces before a line break become
            // part of that value.
            System.String properties = "# MENSAGENS DA VALIDAÇÃO DE CERTIFICADOS\nNOT_TRUSTED_CERTIFICATE=Certificado não confiável \nINVALID_CERTIFICATE_SIGNATURE=Assinatura do certificado inválida \nNOT_CA_CONTRAINT=Certificado não possui perfil de AC \nDIGITAL_SIGNATURE_NOT_PRESENT=KeyUsage DigitalSignature não está presente no certificado\nNON_REPUDIATION_NOT_PRESENT=KeyUsage NonRepudiation não está presente no certificado\nKEY_ENCIPHERMENT_NOT_PRESENT=KeyUsage KeyEncipherment não está presente no certificado\nDATA_ENCIPHERMENT_NOT_PRESENT=KeyUsage DataEncipherment não está presente no certificado\nKEY_AGREEMENT_NOT_PRESENT=KeyUsage KeyAgreement não está presente no certificado\nKEY_CERT_SIGN_NOT_PRESENT=KeyUsage KeyCertSign não está presente no certificado\nCRL_SIGN_NOT_PRESENT=KeyUsage CrlSign não está presente no certificado\nENCIPHER_ONLY_NOT_PRESENT=KeyUsage EncipherOnly não está presente no certificado\nDECIPHER_ONLY_NOT_PRESENT=KeyUsage DecipherOnly não está presente no certificado\nEXTENDED_KEY_USAGE_NOT_PRESENT=A extensão ExtendedKeyUsage não está presente no certificado\nOID_NOT_PRESENT=Os seguintes usos extendidos da chave não estão presentes na extensão ExtendedKeyUsage do certificado\nCERTIFICATE_NOT_VALID_ANYMORE=O certificado não é mais válido\nCERTIFICATE_POLICY_NOT_FOUND=A política de certificado é inexistente \nINVALID_CRL_SIGNATURE=Assinatura da CRL inválida \nCRL_NOT_VALID_YET=A CRL ainda não é válida\nCRL_NOT_VALID_ANYMORE=A CRL não é mais válida\nCRL_DIR_NOT_FOUND=O diretório de CRL´s não foi encontrado\nCRL_SAVE_ERROR=Não foi possível gravar a CRL no repositório\nCRL_READ_ERROR=Não foi possível ler a CRL no repositório\nCRL_NOT_FOUND=Não foi possível recuperar a CRL do certificado\nCERTIFICATE_REVOKED=O certificado está revogado\nNOT_TRUSTED_CRL=A CRL não confiável \nNOT_SECRET_ICPBRASIL_CERT=Certificado ICP-Brasil não é de Sigilo\nINVALID_KEY_SIZE=Tamanho da chave é inferior ao limite mínimo\nINVALID_KEY_USAGE=KeyUsage é inválido\nNOT_SIGN_ICPBRASIL_CERT=Certificado ICP-Brasil não é de Assinatura\nINVALID_CERTIFICATE=Certificado inválido\nIDENTITY_CLASS_NOT_REGISTERED=Não foi encontrada nenhuma classe para tratar uma identidade do tipo:";
            // Accented letters pass through this byte conversion, so the encoding used here must
            // match the one the properties reader decodes with.
            return new java.io.ByteArrayInputStream(global::com.ms.vjsharp.lang.StringImpl.getBytes(properties));
        }
    }
}
