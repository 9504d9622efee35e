/*
 * Walks a decoded CMP message tree depth-first through double dispatch. Each visit overload calls
 * accept on its child parts, and each child's accept calls back into the overload for its own
 * type. Overloads with empty bodies end the walk at that node, so their contents are never reached
 * unless a subclass overrides them. Composite nodes visit their parts in a fixed order and skip
 * optional parts whose has-check is false. A VisitorException thrown by any accept or override
 * propagates out of the whole walk, leaving the rest of the tree unvisited.
 */
using System;
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;

using Exception = System.Exception;

namespace br.com.prinodor.pkix.cmp.asn1
{
    /// <summary>
    /// Default traversal: every overload either ends the walk or forwards to its children, so a
    /// subclass overrides only the nodes it handles and can call the base overload to keep
    /// descending.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/pkix/cmp/asn1/PKIXCMPVisitor;")]
    public class PKIXCMPAbstractVisitor : PKIXCMPVisitor 
    {
        /// <summary>
        /// GenRepContent elements are reached through its GeneralInfo view; each element's accept
        /// calls back the overload for that element's own type.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GenRepContent @object) 
        {
            // size() is read once before the loop, so n bounds the indexes visited; with n of zero
            // nothing is visited.
            int n = @object.size();
            for (int i = 0; i < n; i++)
                ((GeneralInfo)@object).get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIFreeText  @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SignKeyPairTypesValue @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ImplicitConfirmValue @object) {}
      
        /// <summary>
        /// Visits each CA certificate in index order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CaCerts @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Visits each element in index order; an empty list visits nothing.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(Response @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Leaf: a certificate's own fields are not visited.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CMPCertificate @object) {}
      
        /// <summary>
        /// All three certificates are visited in this fixed order, with no presence checks.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CAKeyUpdAnnContent @object) 
        {
            @object.getOldWithNew().accept((PKIXCMPVisitor)this);
            @object.getNewWithOld().accept((PKIXCMPVisitor)this);
            @object.getNewWithNew().accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SuppLangTagsValue @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(OOBCertHash @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CurrentCRLValue @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(OOBCert @object) {}
      
        /// <summary>
        /// Leaf: nothing inside a RevDetails is visited by default.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevDetails @object) {}
      
        /// <summary>
        /// Only the certificate alternative is descended into; every other alternative falls to
        /// default and is skipped.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertOrEncCert @object) 
        {
            switch (@object.which()) 
            {
            case CertOrEncCert.CERTIFICATE:
                @object.getCertificate().accept((PKIXCMPVisitor)this);
                break;
            default:
                break;
            }
        }
      
        /// <summary>
        /// caPubs is optional and, when present, is visited before the response list.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertRepMessage @object) 
        {
            if (@object.hasCaPubs()) 
                @object.getCaPubs().accept((PKIXCMPVisitor)this);
            @object.getResponse().accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PreferredSymmAlgValue @object) {}
      
        /// <summary>
        /// Only statusInfo is descended into, and only when it is present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertStatus @object) 
        {
            if (@object.hasStatusInfo()) 
                @object.getStatusInfo().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Leaf: CRLs reached from RevRepContent are not descended into.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(Crls @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PBMParameter @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIConfirmContent @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CAProtEncCertValue @object) {}
      
        /// <summary>
        /// freeText and generalInfo are the only header parts visited, each only when present, with
        /// free text first.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIHeader @object) 
        {
            if (@object.hasFreeText()) 
                @object.getFreeText().accept((PKIXCMPVisitor)this);
            if (@object.hasGeneralInfo())
                @object.getGeneralInfo().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Leaf: a CRL announcement body ends the walk.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CRLAnnContent @object) {}
      
        /// <summary>
        /// Each history element is visited in index order; when reached from KeyRecRepContent this
        /// comes after status, newSigCert and caCerts.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyPairHist @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyPairParamRepValue @object) {}
      
        /// <summary>
        /// Each extra certificate is visited in index order, as the last step of the PKIMessage
        /// walk.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ExtraCerts @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ConfirmWaitTimeValue @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevReqContent @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// status is always visited; the certified key pair is visited only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertResponse @object) 
        {
            @object.getStatus().accept((PKIXCMPVisitor)this);
            if (@object.hasCertifiedKeyPair()) 
                @object.getCertifiedKeyPair().accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(Challenge @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIFailureInfo @object) {}
      
        /// <summary>
        /// Visits status, then newSigCert, caCerts and keyPairHist in that order, each optional
        /// part only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyRecRepContent @object) 
        {
            @object.getStatus().accept((PKIXCMPVisitor)this);
            if (@object.hasNewSigCert()) 
                @object.getNewSigCert().accept((PKIXCMPVisitor)this);
            if (@object.hasCaCerts()) 
                @object.getCaCerts().accept((PKIXCMPVisitor)this);
            if (@object.hasKeyPairHist()) 
                @object.getKeyPairHist().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Each entry is visited in index order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GeneralInfo @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++)
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Only status is visited; nothing else in the announcement is reached.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevAnnContent @object) 
        {
            @object.getStatus().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Visits status, then statusString and failInfo when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIStatusInfo @object) 
        {
            @object.getStatus().accept((PKIXCMPVisitor)this);
            if (@object.hasStatusString()) 
                @object.getStatusString().accept((PKIXCMPVisitor)this);
            if (@object.hasFailInfo())
                @object.getFailInfo().accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(Status @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Only certOrEncCert is visited, and that overload descends only into a plain certificate.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertifiedKeyPair @object) 
        {
            @object.getCertOrEncCert().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Leaf: the protection is not descended into.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIProtection @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(DHBMParameter @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(UnsupportedOIDsValue @object) {}
      
        /// <summary>
        /// As with GenRepContent, elements are reached through the GeneralInfo view.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GenMsgContent @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++)
                ((GeneralInfo)@object).get(i).accept((PKIXCMPVisitor)this);
        }

        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(Rand @object) {}
      
        /// <summary>
        /// Leaf: nothing inside RevCerts is visited, including when it is reached from
        /// RevRepContent.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevCerts @object) {}
      
        /// <summary>
        /// Each published CA certificate is visited in index order; when reached from
        /// CertRepMessage this happens before the response list.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CaPubs @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(POPODecKeyRespContent @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertAnnContent @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIStatus @object) {}
      
        /// <summary>
        /// Visits status, then revCerts and crls, each only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevRepContent @object) 
        {
            @object.getStatus().accept((PKIXCMPVisitor)this);
            if (@object.hasRevCerts())
                @object.getRevCerts().accept((PKIXCMPVisitor)this);
            if (@object.hasCrls()) 
                @object.getCrls().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Visits the header, then the body; unlike PKIMessage, there is no protection or
        /// extraCerts step.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ProtectedPart @object) 
        {
            @object.getHeader().accept((PKIXCMPVisitor)this);
            @object.getBody().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Header and body are always visited, then protection and extraCerts when present;
        /// subclasses that collect data see the parts in this order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIMessage @object) 
        {
            @object.getHeader().accept((PKIXCMPVisitor)this);
            @object.getBody().accept((PKIXCMPVisitor)this);
            if (@object.hasProtection()) 
                @object.getProtection().accept((PKIXCMPVisitor)this);
            if (@object.hasExtraCerts()) 
                @object.getExtraCerts().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Visits each element in index order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertConfirmContent @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(POPODecKeyChallContent @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Dispatches on which() to the single alternative the body holds; any alternative without
        /// a case here is skipped silently.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIBody @object) 
        {
            switch (@object.which()) 
            {
            case PKIBody.IP:
                @object.getIp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CP:
                @object.getCp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.POPDECC:
                @object.getPopdecc().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.POPDECR:
                @object.getPopdecr().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.KUP:
                @object.getKup().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.KRP:
                @object.getKrp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.RR:
                @object.getRr().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.RP:
                @object.getRp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CCP:
                @object.getCcp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CKUANN:
                @object.getCkuann().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CANN:
                @object.getCann().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.RANN:
                @object.getRann().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CRLANN:
                @object.getCrlann().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.PKICONF:
                @object.getPkiconf().accept((PKIXCMPVisitor)this);
                break;
            // A nested body walks each contained PKIMessage in full, so the nesting depth sets the
            // recursion depth.
            case PKIBody.NESTED:
                @object.getNested().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.GENM:
                @object.getGenm().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.GENP:
                @object.getGenp().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.ERROR:
                @object.getError().accept((PKIXCMPVisitor)this);
                break;
            case PKIBody.CERTCONF:
                @object.getCertConf().accept((PKIXCMPVisitor)this);
                break;
            default:
                break;
            }
        }
      
        /// <summary>
        /// Walks the same three parts, in the same order, as the CAKeyUpdAnnContent overload but
        /// does not call it, so an override of that overload is not run for this value.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CAKeyUpdateInfoValue @object) 
        {
            ((CAKeyUpdAnnContent)@object).getOldWithNew().accept((PKIXCMPVisitor)this);
            ((CAKeyUpdAnnContent)@object).getNewWithOld().accept((PKIXCMPVisitor)this);
            ((CAKeyUpdAnnContent)@object).getNewWithNew().accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// Leaf: nothing inside an info entry is visited unless a subclass overrides this.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(InfoTypeAndValue @object) {}
      
        /// <summary>
        /// Elements are read through the PKIMessages view, and each one gets the full PKIMessage
        /// walk.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(NestedMessageContent @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++)
                ((PKIMessages)@object).get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(EncKeyPairTypesValue @object) {}
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(RevPassphraseValue @object) {}
      
        /// <summary>
        /// Same walk as NestedMessageContent, through the PKIMessages view.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(OrigPkiMessageValue @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++)
                ((PKIMessages)@object).get(i).accept((PKIXCMPVisitor)this);
        }
      
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyPairParamReqValue @object) {}
      
        /// <summary>
        /// Each message gets the full PKIMessage walk, in index order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PKIMessages @object) 
        {
            int n = @object.size();
            for (int i = 0; i < n; i++) 
                @object.get(i).accept((PKIXCMPVisitor)this);
        }
      
        /// <summary>
        /// The status info is always visited; error details are visited only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ErrorMsgContent @object) 
        {
            @object.getPKIStatusInfo().accept((PKIXCMPVisitor)this);
            if (@object.hasErrorDetails()) 
                @object.getErrorDetails().accept((PKIXCMPVisitor)this);
        }
    }
}
