/*
 * Keeps an ordered list of X509Attribute objects for a PKCS#12 safe bag and converts it to and
 * from the ASN.1 BagAttributes form. The BagAttributes constructor decodes each raw entry through
 * X509Attribute.getInstance, and getBagAttributes re-encodes them in list order. Both paths wrap
 * codec errors in PKCS12Exception. The other members give list-style access by position, plus
 * lookup and removal by the attribute type's OID string.
 */
using System;
using System.Collections;
using org.apache.log4j;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs9;
using br.com.prinodor.pkcs.pkcs12.asn1;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs12
{
    public class PKCS12AttributeSet
    {
        private static readonly Category cat = Category.getInstance(typeof(PKCS12AttributeSet));

        private ArrayList attributes;

        public PKCS12AttributeSet()
        {
            attributes = new ArrayList();
        }

        /// <throws>  PKCS12Exception  </throws>
        public PKCS12AttributeSet(BagAttributes attrs)
        {
            attributes = new ArrayList();
            // Entries are decoded in their stored order. A DecodingException on any entry aborts
            // the constructor with a PKCS12Exception, so no partially filled set is returned.
            for (int i = 0; i < attrs.size(); i++)
            {
                X509Attribute attr;
                try
                {
                    attr = X509Attribute.getInstance(attrs.get(i));
                    cat.info("decoded attribute " + attr);
                    attributes.Add(attr);
                }
                catch (DecodingException e)
                {
                    throw new PKCS12Exception("Error encoding attribute", e);
                }
            }
        }

        /// <throws>  PKCS12Exception </throws>
        public virtual BagAttributes getBagAttributes()
        {
            BagAttributes attrs = new BagAttributes();
            // The enumerator spans the whole list, so the encoded BagAttributes keeps insertion
            // order. Passing the result back to the BagAttributes constructor therefore restores
            // the same sequence.
            IEnumerator it = attributes.GetEnumerator(0, attributes.Count);
            while (it.MoveNext())
            {
                X509Attribute attr = (X509Attribute) it.Current;
                try
                {
                    attrs.add(attr.getAttribute());
                }
                catch (EncodingException e)
                {
                    throw new PKCS12Exception("Error encoding attribute", e);
                }
            }

            return attrs;
        }

        /// <returns> the amount of attributes present in this attribute set.
        /// </returns>
        public virtual int size()
        {
            return attributes.Count;
        }

        /// <returns> the attribute at the given position
        /// </returns>
        public virtual X509Attribute get(int pos)
        {
            // pos must lie in 0..size()-1; outside that range ArrayList throws
            // ArgumentOutOfRangeException.
            return (X509Attribute) (attributes[pos]);
        }

        /// <summary> <p>Adds the given attribute to the attribute set</p>
        /// 
        /// </summary>
        /// <param name="attr">attribute to be added
        /// </param>
        public virtual void add(X509Attribute attr)
        {
            attributes.Add(attr);
        }

        public virtual void add(int pos, X509Attribute attr)
        {
            // Insert shifts the attribute at pos and those after it up by one. pos may equal
            // size(), which appends.
            attributes.Insert(pos, attr);
        }

        public virtual X509Attribute remove(int pos)
        {
            X509Attribute resp = (X509Attribute) (attributes[pos]);
            attributes.RemoveAt(pos);
            return resp;
        }


        public virtual bool remove(X509Attribute attr)
        {
            // Contains and Remove both compare with Equals. Only the first equal occurrence is
            // removed, and the result reports whether one was present.
            bool resp = attributes.Contains(attr);
            attributes.Remove(attr);
            return resp;
        }

        public virtual void clear()
        {
            attributes.Clear();
        }

        public virtual int indexOf(X509Attribute attr)
        {
            return attributes.IndexOf(attr);
        }

        /// <summary> <p> Gets all the attributes that the given oid</p>
        /// 
        /// </summary>
        /// <param name="oid">object identifier to be searched for in the attribute set
        /// </param>
        public virtual X509Attribute[] get(System.String oid)
        {
            ArrayList al = new ArrayList(attributes.Count);
            IEnumerator it = attributes.GetEnumerator(0, attributes.Count);
            while (it.MoveNext())
            {
                X509Attribute attr = (X509Attribute) it.Current;
                // The match is an exact string comparison against the attribute type's ToString
                // form. The oid argument must be given in that same textual form.
                if (attr.getAttributeType().ToString().Equals(oid))
                    al.Add(attr);
            }
            X509Attribute[] resp = new X509Attribute[al.Count]; al.CopyTo(resp, 0);
            return resp;
        }

        public virtual void remove(System.String oid)
        {
            for (int i = 0; i < attributes.Count; i++)
            {
                X509Attribute attr = (X509Attribute) attributes[i];
                if (attr.getAttributeType().ToString().Equals(oid))
                {
                    // Without the decrement that follows, the element shifted into slot i would be
                    // skipped. For example, in [A, B, C] where A and B both match, removing A at
                    // index 0 moves B to index 0, and i-- makes the loop test index 0 again so B
                    // is removed too.
                    attributes.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <returns> all the attributes contained in this set
        /// </returns>
        public virtual X509Attribute[] getAttributes()
        {
            // The array is newly allocated, so resizing or reassigning its slots leaves the set
            // untouched. The attribute objects themselves are shared with the set.
            X509Attribute[] attr = new X509Attribute[attributes.Count]; attributes.CopyTo(attr, 0);
            return attr;
        }

        /// <summary> <p>Appends the content PKCS12AttributeSet into the given StringBuffer.</p>
        /// </summary>
        /// <param name="sb"> StringBuffer to receive the contents of this message
        /// </param>
        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            // Each attribute is printed one tab deeper than the enclosing brackets, so nested sets
            // indent consistently.
            sb.append('\n' + tab + "[PKCS12AttributeSet\n");
            IEnumerator it = attributes.GetEnumerator(0, attributes.Count);
            while (it.MoveNext())
            {
                X509Attribute attr = (X509Attribute) it.Current;
                sb.append(tab + "\t");
                attr.toString(sb, tab + "\t");
                sb.append("\n");
            }
            sb.append(tab + ']');
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
    }
}
