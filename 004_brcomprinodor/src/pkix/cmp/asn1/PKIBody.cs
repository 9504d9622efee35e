namespace br.com.prinodor.pkix.cmp.asn1 {
	/// <summary> Esta classe implementa a estrutura padrao PKIBody.
	/// Seu objetivo é permitir definir e obter o conteudo da estrutura
	/// interna PKIBody, que é usada para armazenar os dados do pedido ou
	/// resposta de um certificado X509.
	/// 
	/// </summary>
	public class PKIBody : br.com.prinodor.asn1.ASN1Choice {
            private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
            /// <summary>Every alternative carries its EXPLICIT context tag [0]..[24] (RFC 4210).</summary>
            private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 6)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 7)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 8)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 9)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 10)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 11)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 12)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 13)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 14)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 15)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 16)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 17)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 18)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 19)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 20)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 21)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 22)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 23)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 24)) };
            private const int KRP_INDEX = 10;
            private const int RR_INDEX = 11;
            private const int RP_INDEX = 12;
            private const int CCR_INDEX = 13;
            private const int CCP_INDEX = 14;
            private const int CKUANN_INDEX = 15;
            private const int CANN_INDEX = 16;
            private const int RANN_INDEX = 17;
            private const int CRLANN_INDEX = 18;
            private const int PKICONF_INDEX = 19;
            private const int NESTED_INDEX = 20;
            private const int GENM_INDEX = 21;
            private const int GENP_INDEX = 22;
            private const int ERROR_INDEX = 23;
            private const int CERT_CONF_INDEX = 24;
            /// <summary>Values of which() for the alternatives of the body, by their field name.</summary>
            public const int IP = 1;
            public const int CP = 3;
            public const int POPDECC = 5;
            public const int POPDECR = 6;
            public const int KUP = 8;
            public const int KRP = KRP_INDEX;
            public const int RR = RR_INDEX;
            public const int RP = RP_INDEX;
            public const int CCP = CCP_INDEX;
            public const int CKUANN = CKUANN_INDEX;
            public const int CANN = CANN_INDEX;
            public const int RANN = RANN_INDEX;
            public const int CRLANN = CRLANN_INDEX;
            public const int PKICONF = PKICONF_INDEX;
            public const int NESTED = NESTED_INDEX;
            public const int GENM = GENM_INDEX;
            public const int GENP = GENP_INDEX;
            public const int ERROR = ERROR_INDEX;
            public const int CERTCONF = CERT_CONF_INDEX;

            static PKIBody()
            {
            	new br.com.prinodor.pkix.crmf.asn1.CertReqMessages().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
            	new br.com.prinodor.pkix.cmp.asn1.CertRepMessage().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
            	new br.com.prinodor.pkix.crmf.asn1.CertReqMessages().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
            	new br.com.prinodor.pkix.cmp.asn1.CertRepMessage().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 3), 3);
            	new br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 4), 4);
            	new POPODecKeyChallContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 5), 5);
            	new POPODecKeyRespContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 6), 6);
            	new br.com.prinodor.pkix.crmf.asn1.CertReqMessages().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 7), 7);
            	new br.com.prinodor.pkix.cmp.asn1.CertRepMessage().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 8), 8);
            	new br.com.prinodor.pkix.crmf.asn1.CertReqMessages().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 9), 9);
            	new KeyRecRepContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 10), 10);
            	new RevReqContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 11), 11);
            	new RevRepContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 12), 12);
            	new br.com.prinodor.pkix.crmf.asn1.CertReqMessages().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 13), 13);
            	new br.com.prinodor.pkix.cmp.asn1.CertRepMessage().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 14), 14);
            	new CAKeyUpdAnnContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 15), 15);
            	new CertAnnContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 16), 16);
            	new RevAnnContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 17), 17);
            	new CRLAnnContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 18), 18);
            	new PKIConfirmContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 19), 19);
            	new NestedMessageContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 20), 20);
            	new GenMsgContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 21), 21);
            	new GenRepContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 22), 22);
            	new ErrorMsgContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 23), 23);
            	new CertConfirmContent().fillTagMap(_map, true, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 24), 24);
            }


            /// <summary>
            /// The choice is built with the shared _map and _info tables, so the position passed to
            /// set_Object by each setter must match the alternative order those tables hold;
            /// reordering either one changes which type is encoded under which tag.
            /// </summary>
            public PKIBody():base(_map, _info){}

            /// <summary>
            /// Define a requisição de certificado inicial.
            /// </summary>
            /// <param name="">ir uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setIr(br.com.prinodor.pkix.crmf.asn1.CertReqMessages ir) 
            {
                // Every setter rejects null before touching the choice, so a failed call leaves
                // the previously chosen alternative and its value in place.
                if(ir == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ir");
                // Position 0 is the initial request; setting any other alternative later replaces
                // it, because the choice holds exactly one value at a time.
                set_Object(0, ir);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de certificado inicial.
            /// </summary>
            public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMessages getIr() 
            {
                // The getter does not check which(); if another alternative is selected, the cast
                // fails with an InvalidCastException instead of returning null, so callers should
                // test isIr() first.
                return (br.com.prinodor.pkix.crmf.asn1.CertReqMessages) get_Object();
            }

            /// <summary>
            /// Indica se existe requisição de certificado inicial.
            /// </summary>
            public virtual bool isIr() 
            {
                // This index must stay equal to the one used in setIr, or the test and the setter
                // would disagree about which alternative is present.
                return which() == 0;
            }
        
            /// <summary>
            /// Define a resposta à requisição de certificado inicial.
            /// </summary>
            /// <param name="">ip uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setIp(br.com.prinodor.pkix.cmp.asn1.CertRepMessage ip) 
            {
                if(ip == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ip");
                // Positions 1, 3 and 8 all hold a CertRepMessage, so the type of the value alone
                // does not tell which reply it is; only which() tells ip, cp and kup apart.
                set_Object(IP, ip);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta à requisição de certificado inicial.
            /// </summary>
            public virtual br.com.prinodor.pkix.cmp.asn1.CertRepMessage getIp() 
            {
                // Casting succeeds for any alternative that holds a CertRepMessage, so reading ip
                // while cp or kup is selected returns that reply without error; check isIp() to be
                // sure.
                return (br.com.prinodor.pkix.cmp.asn1.CertRepMessage) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta à requisição de certificado inicial.
            /// </summary>
            public virtual bool isIp() 
            {
                return which() == IP;
            }
        
            /// <summary>
            /// Define a requisição de certificado.
            /// </summary>
            /// <param name="">cr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCr(br.com.prinodor.pkix.crmf.asn1.CertReqMessages cr) 
            {
                if(cr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em cr");
                // Positions 0, 2, 7, 9 and the cross-request position all take CertReqMessages;
                // the position, not the type, decides which request is encoded.
                set_Object(2, cr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de certificado.
            /// </summary>
            public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMessages getCr() 
            {
                // As with the other CertReqMessages getters, this cast succeeds whenever any
                // request alternative of that type is selected, so it does not prove the body is a
                // cr.
                return (br.com.prinodor.pkix.crmf.asn1.CertReqMessages) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição de certificado.
            /// </summary>
            public virtual bool isCr() 
            {
                return which() == 2;
            }
        
            /// <summary>
            /// Define a resposta à requisição de certificado.
            /// </summary>
            /// <param name="">cp uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCp(br.com.prinodor.pkix.cmp.asn1.CertRepMessage cp) 
            {
                if(cp == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em cp");
                set_Object(CP, cp);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta à requisição de certificado.
            /// </summary>
            public virtual br.com.prinodor.pkix.cmp.asn1.CertRepMessage getCp() 
            {
                return (br.com.prinodor.pkix.cmp.asn1.CertRepMessage) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta à requisição de certificado.
            /// </summary>
            public virtual bool isCp() 
            {
                return which() == CP;
            }
        
            /// <summary>
            /// Define a requisição de certificado no formato PKCS#10.
            /// </summary>
            /// <param name="">p10cr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setP10cr(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest p10cr) 
            {
                if(p10cr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em p10cr");
                // Position 4 carries a PKCS#10 request instead of the CertReqMessages format used
                // by the other request positions.
                set_Object(4, p10cr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de certificado no formato PKCS#10.
            /// </summary>
            public virtual br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest getP10cr() 
            {
                return (br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição de certificado no formato PKCS#10.
            /// </summary>
            public virtual bool isP10cr() 
            {
                return which() == 4;
            }
        
            /// <summary>
            /// Define o desafio (challenge) da Prova de Posse de Chave (Proof of Possession).
            /// </summary>
            /// <param name="">popdecc uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setPopdecc(POPODecKeyChallContent popdecc) 
            {
                if(popdecc == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em popdecc");
                // Positions 5 and 6 are the challenge and the response of the key-decryption proof
                // of possession.
                set_Object(POPDECC, popdecc);
                return this;
            }
          
            
            /// <summary>
            /// Devole o desafio (challenge) da Prova de Posse de Chave (Proof of Possession).
            /// </summary>
            public virtual POPODecKeyChallContent getPopdecc() 
            {
                return (POPODecKeyChallContent) get_Object();
            }

            /// <summary>
            /// Indica se existe o desafio (challenge) da Prova de Posse de Chave (Proof of Possession).
            /// </summary>
            public virtual bool isPopdecc() 
            {
                return which() == POPDECC;
            }
        
            /// <summary>
            /// Define a resposta ao desafio (challenge) da Prova de Posse da Chave.
            /// </summary>
            /// <param name="">popdecr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setPopdecr(POPODecKeyRespContent popdecr) 
            {
                if(popdecr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em popdecr");
                set_Object(POPDECR, popdecr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta ao desafio (challenge) da Prova de Posse da Chave.
            /// </summary>
            public virtual POPODecKeyRespContent getPopdecr() 
            {
                return (POPODecKeyRespContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta ao desafio (challenge) da Prova de Posse da Chave.
            /// </summary>
            public virtual bool isPopdecr() 
            {
                return which() == POPDECR;
            }
        
            /// <summary>
            /// Define a requisição de atualização do par de chaves.
            /// </summary>
            /// <param name="">kur uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setKur(br.com.prinodor.pkix.crmf.asn1.CertReqMessages kur) 
            {
                if(kur == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em kur");
                // The key-update request at position 7 shares its type with ir and cr; only the
                // index tells them apart.
                set_Object(7, kur);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de atualização do par de chaves.
            /// </summary>
            public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMessages getKur() 
            {
                return (br.com.prinodor.pkix.crmf.asn1.CertReqMessages) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição de atualização do par de chaves.
            /// </summary>
            public virtual bool isKur() 
            {
                return which() == 7;
            }
        
            /// <summary>
            /// Define a resposta da requisição de atualização do par de chaves.
            /// </summary>
            /// <param name="">kup uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setKup(br.com.prinodor.pkix.cmp.asn1.CertRepMessage kup) 
            {
                if(kup == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em kup");
                set_Object(KUP, kup);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta da requisição de atualização do par de chaves.
            /// </summary>
            public virtual br.com.prinodor.pkix.cmp.asn1.CertRepMessage getKup() 
            {
                return (br.com.prinodor.pkix.cmp.asn1.CertRepMessage) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta da requisição de atualização do par de chaves.
            /// </summary>
            public virtual bool isKup() 
            {
                return which() == KUP;
            }
        
            /// <summary>
            /// Define a requisição de recuperação de chaves.
            /// </summary>
            /// <param name="">krr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setKrr(br.com.prinodor.pkix.crmf.asn1.CertReqMessages krr) 
            {
                if(krr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em krr");
                // From position 10 onwards the setters use named index constants; those constants
                // must continue the sequence after 9 in the same order as _map.
                set_Object(9, krr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de recuperação de chaves.
            /// </summary>
            public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMessages getKrr() 
            {
                return (br.com.prinodor.pkix.crmf.asn1.CertReqMessages) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição de recuperação de chaves.
            /// </summary>
            public virtual bool isKrr() 
            {
                return which() == 9;
            }
        
            /// <summary>
            /// Define a resposta da requisição de recuperação de chaves.
            /// </summary>
            /// <param name="">krp uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setKrp(KeyRecRepContent krp) 
            {
                if(krp == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em krp");
                // KRP_INDEX must be the position of KeyRecRepContent in _map; otherwise the value
                // would be encoded under another alternative's tag.
                set_Object(KRP_INDEX, krp);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta da requisição de recuperação de chaves.
            /// </summary>
            public virtual KeyRecRepContent getKrp() 
            {
                return (KeyRecRepContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta da requisição de recuperação de chaves.
            /// </summary>
            public virtual bool isKrp() 
            {
                return which() == KRP_INDEX;
            }
        
            /// <summary>
            /// Define a requisição de revogação do certificado.
            /// </summary>
            /// <param name="">rr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setRr(RevReqContent rr) 
            {
                if(rr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rr");
                // RR_INDEX and RP_INDEX mark the revocation request and its reply, which use their
                // own content types.
                set_Object(RR_INDEX, rr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição de revogação do certificado.
            /// </summary>
            public virtual RevReqContent getRr() 
            {
                return (RevReqContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição de revogação do certificado.
            /// </summary>
            public virtual bool isRr() 
            {
                return which() == RR_INDEX;
            }
        
            /// <summary>
            /// Define a resposta da requisição de revogação do certificado.
            /// </summary>
            /// <param name="">rp uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setRp(RevRepContent rp) 
            {
                if(rp == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rp");
                set_Object(RP_INDEX, rp);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta da requisição de revogação do certificado.
            /// </summary>
            public virtual RevRepContent getRp() 
            {
                return (RevRepContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta da requisição de revogação do certificado.
            /// </summary>
            public virtual bool isRp() 
            {
                return which() == RP_INDEX;
            }
        
            /// <summary>
            /// Define a requisição cruzada de certificado.
            /// </summary>
            /// <param name="">ccr uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCcr(br.com.prinodor.pkix.crmf.asn1.CertReqMessages ccr) 
            {
                if(ccr == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ccr");
                // CCR_INDEX holds CertReqMessages again, so a cross-certification request is told
                // apart from ir, cr, kur and krr only by this index.
                set_Object(CCR_INDEX, ccr);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a requisição cruzada de certificado.
            /// </summary>
            public virtual br.com.prinodor.pkix.crmf.asn1.CertReqMessages getCcr() 
            {
                return (br.com.prinodor.pkix.crmf.asn1.CertReqMessages) get_Object();
            }

            /// <summary>
            /// Indica se existe a requisição cruzada de certificado.
            /// </summary>
            public virtual bool isCcr() 
            {
                return which() == CCR_INDEX;
            }
        
            /// <summary>
            /// Define a resposta da requisição cruzada de certificado.
            /// </summary>
            /// <param name="">ccp uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCcp(br.com.prinodor.pkix.cmp.asn1.CertRepMessage ccp) 
            {
                if(ccp == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ccp");
                // CCP_INDEX holds a CertRepMessage like ip, cp and kup; it is told apart from them
                // only by this index.
                set_Object(CCP_INDEX, ccp);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta da requisição cruzada de certificado.
            /// </summary>
            public virtual br.com.prinodor.pkix.cmp.asn1.CertRepMessage getCcp() 
            {
                // The cast here uses the short name while the return type is fully qualified; both
                // name the same type in this namespace.
                return (CertRepMessage) get_Object();
            }

            /// <summary>
            /// Indica se existe a resposta da requisição cruzada de certificado.
            /// </summary>
            public virtual bool isCcp() 
            {
                return which() == CCP_INDEX;
            }
        
            /// <summary>
            /// Define o anúncio de atualização de chave da autoridade certificadora. 
            /// </summary>
            /// <param name="">ckuann uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCkuann(CAKeyUpdAnnContent ckuann) 
            {
                if(ckuann == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em ckuann");
                // The announcement alternatives, ckuann, cann, rann and crlann, each have their
                // own content type and index constant.
                set_Object(CKUANN_INDEX, ckuann);
                return this;
            }
          
            
            /// <summary>
            /// Devolve o anúncio de atualização de chave da autoridade certificadora.
            /// </summary>
            public virtual  CAKeyUpdAnnContent getCkuann() 
            {
                return (CAKeyUpdAnnContent) get_Object();
            }

            /// <summary>
            /// Indica se existe o anúncio de atualização de chave da autoridade certificadora.
            /// </summary>
            public virtual bool isCkuann() 
            {
                return which() == CKUANN_INDEX;
            }
        
            /// <summary>
            /// Define o anúncio de certificado.
            /// </summary>
            /// <param name="">cann uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCann(CertAnnContent cann) 
            {
                if(cann == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em cann");
                set_Object(CANN_INDEX, cann);
                return this;
            }
          
            
            /// <summary>
            /// Devolve o anúncio de certificado.
            /// </summary>
            public virtual CertAnnContent getCann() 
            {
                return (CertAnnContent) get_Object();
            }

            /// <summary>
            /// Indica se existe o anúncio de certificado.
            /// </summary>
            public virtual bool isCann() 
            {
                return which() == CANN_INDEX;
            }
        
            /// <summary>
            /// Define o anúncio de revogação de certificado.
            /// </summary>
            /// <param name="">rann uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setRann(RevAnnContent rann) 
            {
                if(rann == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em rann");
                set_Object(RANN_INDEX, rann);
                return this;
            }
          
            
            /// <summary>
            /// Devolve o anúncio de revogação de certificado.
            /// </summary>
            public virtual RevAnnContent getRann() 
            {
                return (RevAnnContent) get_Object();
            }

            /// <summary>
            /// Indica se existe o anúncio de revogação de certificado.
            /// </summary>
            public virtual bool isRann() 
            {
                return which() == RANN_INDEX;
            }
        
            /// <summary>
            /// Define o anúncio de geração de CRL.
            /// </summary>
            /// <param name="">crlann uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCrlann(CRLAnnContent crlann) 
            {
                if(crlann == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em crlann");
                set_Object(CRLANN_INDEX, crlann);
                return this;
            }
          
            
            /// <summary>
            /// Devolve o anúncio de geração de CRL.
            /// </summary>
            public virtual CRLAnnContent getCrlann() 
            {
                return (CRLAnnContent) get_Object();
            }

            /// <summary>
            /// Indica se existe o anúncio de geração de CRL.
            /// </summary>
            public virtual bool isCrlann() 
            {
                return which() == CRLANN_INDEX;
            }
        
            /// <summary>
            /// Define a confirmação de cliente final.
            /// </summary>
            /// <param name="">pkiconf uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setPkiconf(PKIConfirmContent pkiconf) 
            {
                if(pkiconf == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pkiconf");
                // The confirmation content is an ASN.1 NULL, but a non-null PKIConfirmContent
                // object is still required to select this alternative.
                set_Object(PKICONF_INDEX, pkiconf);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a confirmação de cliente final.
            /// </summary>
            public virtual PKIConfirmContent getPkiconf() 
            {
                return (PKIConfirmContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a confirmação de cliente final.
            /// </summary>
            public virtual bool isPkiconf() 
            {
                return which() == PKICONF_INDEX;
            }
        
            /// <summary>
            /// Define uma mensagem embutida (aninhada).
            /// </summary>
            /// <param name="">nested uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setNested(NestedMessageContent nested) 
            {
                if(nested == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em nested");
                // A nested message is stored like any other alternative; walking into its content
                // is left to the visitor.
                set_Object(NESTED_INDEX, nested);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a mensagem embutida (aninhada).
            /// </summary>
            public virtual NestedMessageContent getNested() 
            {
                return (NestedMessageContent) get_Object();
            }

            /// <summary>
            /// Indica se existe a mensagem embutida (aninhada).
            /// </summary>
            public virtual bool isNested() 
            {
                return which() == NESTED_INDEX;
            }
        
            /// <summary>
            /// Define uma mensagem geral.
            /// </summary>
            /// <param name="">genm uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setGenm(GenMsgContent genm) 
            {
                if(genm == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em genm");
                set_Object(GENM_INDEX, genm);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a mensagem geral.
            /// </summary>
            public virtual GenMsgContent getGenm() 
            {
                return (GenMsgContent) get_Object();
            }

            /// <summary>
            /// Indica se existe uma mensagem geral.
            /// </summary>
            public virtual bool isGenm() 
            {
                return which() == GENM_INDEX;
            }
        
            /// <summary>
            /// Define a resposta de requisição geral.
            /// </summary>
            /// <param name="">genp uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setGenp(GenRepContent genp) 
            {
                if(genp == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em genp");
                set_Object(GENP_INDEX, genp);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a resposta de requisição geral.
            /// </summary>
            public virtual GenRepContent getGenp() 
            {
                return (GenRepContent) get_Object();
            }

            /// <summary>
            /// Indica se existe resposta de requisição geral.
            /// </summary>
            public virtual bool isGenp() 
            {
                return which() == GENP_INDEX;
            }
        
            /// <summary>
            /// Define a mensagem de erro.
            /// </summary>
            /// <param name="">error uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setError(ErrorMsgContent error) 
            {
                if(error == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em error");
                // ERROR_INDEX selects the error message; it replaces any request or reply that was
                // set before.
                set_Object(ERROR_INDEX, error);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a mensagem de erro.
            /// </summary>
            public virtual ErrorMsgContent getError() 
            {
                return (ErrorMsgContent) get_Object();
            }

            /// <summary>
            /// Indica se existe uma mensagem de erro.
            /// </summary>
            public virtual bool isError() 
            {
                return which() == ERROR_INDEX;
            }
        
            /// <summary>
            /// Define a mensagem de confirmação de certificado.
            /// </summary>
            /// <param name="">certConf uma estrutura ASN.1 (deve ser diferente de null).</param>
            public virtual PKIBody setCertConf(CertConfirmContent certConf) 
            {
                if(certConf == null)
                    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certConf");
                // CERT_CONF_INDEX is the last alternative set here; if a new alternative is added,
                // _map, _info and a new constant must all be extended together.
                set_Object(CERT_CONF_INDEX, certConf);
                return this;
            }
          
            
            /// <summary>
            /// Devolve a mensagem de confirmação de certificado.
            /// </summary>
            public virtual CertConfirmContent getCertConf() 
            {
                return (CertConfirmContent) get_Object();
            }

            /// <summary>
            /// Indica se existe uma mensagem de confirmação de certificado.
            /// </summary>
            public virtual bool isCertConf() 
            {
                return which() == CERT_CONF_INDEX;
            }
        
            
            /// <summary>
            /// Método accept da implementação do Padrão Visitor
            /// (para a análise sintática de mensagens)
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
            public virtual void accept(PKIXCMPVisitor visitor) 
            {
                // Double dispatch: the visit overload that takes a PKIBody is chosen at compile
                // time, so the visitor decides how to descend into the selected alternative. A
                // VisitorException from the visitor propagates to the caller.
                visitor.visit(this);
            }
      }
}
