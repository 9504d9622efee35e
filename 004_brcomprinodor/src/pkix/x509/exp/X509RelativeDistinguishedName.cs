namespace br.com.prinodor.pkix.x509.exp
{
	/// <summary>
	/// Represents a RelativeDistinguishedName which holds information about the type and value of a attribute in a distinguished name
	///  </summary>
	public abstract class X509RelativeDistinguishedName
	{
		private java.util.List relativeDistinguishedNameList;

		public X509RelativeDistinguishedName()
		{
            // The list keeps insertion order and allows duplicates; nothing here checks the
            // element type.
            relativeDistinguishedNameList = new java.util.ArrayList();
		}

        /// <summary>
        /// Adds a {X509AttributeTypeAndValue} object to this RelativeDistinguishedName
        /// </summary>
        /// <param name="attributeTypeAndValue">the object to be added
        /// </param>
		public virtual void  addAttributeTypeAndValue(X509AttributeTypeAndValue attributeTypeAndValue)
		{
            relativeDistinguishedNameList.add(attributeTypeAndValue);
		}

        /// <summary>
        /// Returns a java.util.List object with {X509AttributeTypeAndValue} contained in this RelativeDistinguishedName
        /// </summary>
        /// <returns> a java.util.List with the object contained by this object
        /// </returns>
		public virtual java.util.List getRDN()
		{
			// Returns the live list, so callers that change it change this object too.
			return relativeDistinguishedNameList;
		}

        /// <summary> Returns a new RelativeDistinguishedName ASN.1 object created from this object
        /// 
        /// </summary>
        /// <returns> a new RelativeDistinguishedName created from this object
        /// </returns>
        /// <exceptions>  EncodingException if the ASN.1 object cannot be created
        ///  </exceptions>
		public virtual br.com.prinodor.pkix.x509.exp.asn1.RelativeDistinguishedName getRelativeDistinguishedName()
		{
			br.com.prinodor.pkix.x509.exp.asn1.RelativeDistinguishedName rdn = new br.com.prinodor.pkix.x509.exp.asn1.RelativeDistinguishedName();
            // Each element is cast to X509AttributeTypeAndValue, so any other object in the list
            // throws InvalidCastException here. An empty list gives an empty RDN.
            java.util.Iterator it = getRDN().iterator();
            while (it.hasNext())
			{
                X509AttributeTypeAndValue atav = ((X509AttributeTypeAndValue) it.next());
				rdn.add(atav.getAttributeTypeAndValue());
			}
			return rdn;
		}
	}
}
