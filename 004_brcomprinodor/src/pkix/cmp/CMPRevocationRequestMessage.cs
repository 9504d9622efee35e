/*
 * Carries the body of a CMP revocation request as an ordered list of CMPRevocationRequest entries.
 * getBody encodes each entry through getRevDetails into a RevReqContent, in list order. decodeBody
 * adds one entry for each RevDetails in the body's rr content. decodeBody appends to any entries
 * already present instead of clearing the list.
 */
namespace br.com.prinodor.pkix.cmp
{
    using System;
    using br.com.prinodor.debug;
    using br.com.prinodor.pkix.cmp.asn1;
    using java.util;

    public class CMPRevocationRequestMessage
        : CMPMessage
    {
        /// <summary>
        /// Created as an ArrayList in the constructor. It holds only CMPRevocationRequest objects,
        /// which are cast back on each read.
        /// </summary>
        private List requests;

        public override PKIBody getBody(
            CMPProviderConfiguration providerConf)
        {
            RevReqContent rr = new RevReqContent();
            // An empty list gives an empty RevReqContent.
            for (Iterator i = requests.iterator(); i.hasNext();)
                rr.add(((CMPRevocationRequest)i.next()).getRevDetails());

            PKIBody result = new PKIBody();
            result.setRr(rr);
            return result;
        }


        public override void decodeBody(
            br.com.prinodor.pkix.cmp.asn1.PKIBody body, 
            CMPProviderConfiguration providerConf)
        {
            Debug.checkParam(body != null, "body cannot be null");

            RevReqContent rr = body.getRr();
            // Each RevDetails goes through the decoding constructor, so a bad entry throws
            // CMPException and stops the loop.
            for (int i = 0; i < rr.size(); i++)
                addRequest(new CMPRevocationRequest(rr.get(i)));
        }


        public virtual void addRequest(CMPRevocationRequest request)
        {
            Debug.checkParam(request != null, "request cannot be null");
            requests.add(request);
        }


        /// <summary>
        /// Returns a new array on each call. Changing the array leaves the list alone, but the
        /// request objects themselves are shared.
        /// </summary>
        public virtual CMPRevocationRequest[] getRequests()
        {
            int size = requests.size();
            CMPRevocationRequest[] result = new CMPRevocationRequest[size];
            for (int i = 0; i < result.Length; i++)
                result[i] = (CMPRevocationRequest)requests.get(i);
            return result;
        }

        
        public CMPRevocationRequestMessage() 
            : base(REVOCATION_REQUEST)
        {
            requests = new java.util.ArrayList();
        }

        public override void bodyToString(java.lang.StringBuffer sb, String tab)
        {
            Debug.checkParam(sb != null, "sb cannot be null");
            Debug.checkParam(tab != null, "tab cannot be null");

            sb.append("{\n");
            // Each entry is printed one tab deeper than tab and followed by a newline.
            for (Iterator i = requests.iterator(); i.hasNext();) {
                sb.append(tab + "\t");
                ((CMPRevocationRequest)i.next()).toString(
                    sb, tab + "\t");
                sb.append('\n');
            }
            sb.append(tab + "}");
        }
    }
}
