using System;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf {
	/// <summary> This is the base class for all types of registration info.</summary>
	/// <seealso cref="br.com.prinodor.pkix.crmf.asn1.RegInfo"> as it is specified in RFC 2511
	/// </seealso>
	public abstract class CRMFRegInfo
	{
		/// <summary>Returns the AttributeTypeAndValue</summary>
		/// <returns> AttributeTypeAndValue
		/// </returns>
		/// <throws>  CRMFException </throws>
		public virtual AttributeTypeAndValue getAttributeTypeAndValue()
		{
			// Builds a fresh AttributeTypeAndValue on every call, so later changes to this object
			// are not reflected in one already returned.
			AttributeTypeAndValue atav = new AttributeTypeAndValue();
			atav.setType(type);
            ASN1Any value = new ASN1Any();
			try
			{
                // The encoded bytes are wrapped as an ASN1Any as they are, so encodeValue must
                // return a complete DER encoding, not just the content octets.
                value.setByteArray(encodeValue());
			}
			catch (EncodingException ee)
			{
				// EncodingException is converted to CRMFException, so callers only need to handle
				// the one exception type.
				throw new CRMFException("Error encoding value", ee);
			}
            atav.setValue(value);
            return atav;
		}
		
		/// <summary>Returns the type of this CRMFRegInfo</summary>
		/// <returns> the type
		/// </returns>
		public virtual System.String getType()
		{
			return type;
		}
		
		/// <summary>Adds the information about these classes: is deafault string representation
		/// includes class name, type and value. Printing the specific values should be implemented 
        /// in <see cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.toStringValue">.
		/// </see>
		/// </summary>
		/// <param name="sb">    a StringBuffer
		/// </param>
		/// <param name="tab">   prepended to all internal lines
		/// </param>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.toStringValue">
		/// </seealso>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
            System.String typeName = global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
            // Keeps only the simple class name; with no dot the whole name is used, for example
            // "a.b.Foo" gives "Foo".
            int pos = typeName.LastIndexOf('.');
            if (pos < 0) pos = 0; else pos++;
            sb.append("\n" + tab + "[" + typeName.Substring(pos) + "\n");
            sb.append(tab + "\ttype:" + type + "\n");
			sb.append(tab + "\tvalue:");
			toStringValue(sb, tab + "\t\t");
            sb.append("\n" + tab + "]");
		}
		
		/// <summary>Returns string with default representation of class</summary>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.toString(StringBuffer, String)">
		/// </seealso>
        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
		
		/// <summary>Implement toStringValue to give an output of the special value</summary>
		/// <param name="sb">  a StringBuffer
		/// </param>
		/// <param name="tab"> a tabulator to be prepended to every line
		/// </param>
		/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.toString">
		/// </seealso>
		public abstract void  toStringValue(java.lang.StringBuffer sb, System.String tab);
		
		/// <summary>Implement decodeValue to decode to the specific values and attributes</summary>
		/// <param name="value"> 
		/// </param>
		/// <throws>  DecodingException </throws>
		/// <throws>  CRMFException </throws>
		public abstract void  decodeValue(sbyte[] value);
		
		/// <summary>Implement encodeValue to encode the value</summary>
		/// <throws>  EncodingException </throws>
		/// <throws>  CRMFException </throws>
		public abstract sbyte[] encodeValue();
		
        /// <summary>Registers a class for a certain CRMFRegInfo type.</summary>
        ///
        /// <param name="type">the OID type</param>
        /// <param name="c">the class</param>
        public static void register(System.String type, java.lang.Class c) {
            // A later registration for the same OID replaces the earlier class; the map is static
            // and unsynchronised, so it is shared by all threads.
            regInfos.put(type, c);
        }

        /// <summary>Returns a CRMFRegInfo form AttributeTypeAndValue.</summary>
        /// <returns> CRMFRegInfo</returns>
        /// <throws>  CRMFException</throws>
        /// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo.getAttributeTypeAndValue">
        /// 	
        /// 	</seealso>
        public static CRMFRegInfo getInstance(AttributeTypeAndValue av) {
            // Assumes the type is an ASN1ObjectIdentifier and the value an ASN1Any; other runtime
            // types cause an InvalidCastException here.
            System.String oidType = ((ASN1ObjectIdentifier) av.getType()).ToString();
            sbyte[] value = ((ASN1Any) av.getValue()).getByteArray();
            CRMFRegInfo cri = null;
            // Unregistered OIDs fall back to DefaultRegInfo holding the raw bytes, so unknown
            // types still round-trip unchanged.
            java.lang.Class cls = (java.lang.Class) regInfos.get(oidType);
            if (cls == null)
                return new DefaultRegInfo(oidType, value);
            try {
                // The registered class needs an accessible no-argument constructor; the type is
                // set afterwards because newInstance cannot pass it.
                cri = (CRMFRegInfo) cls.newInstance();
                cri.type = oidType;
                // The type has to be set before decodeValue runs, since a subclass may read it
                // while decoding.
                cri.decodeValue(value);
            } catch (java.lang.InstantiationException e) {
                throw new CRMFException("Error instantiating class " + cls.getName(), e);
            } catch (java.lang.IllegalAccessException e) {
                throw new CRMFException("Error instantiating class " + cls.getName(), e);
            } catch (DecodingException e) {
                // The raw value is included as hex, making a failing input reproducible from the
                // message alone.
                throw new CRMFException(
                    "Error decoding value class " + cls.getName() + " value:" + Tools.toHex(value), e);
            }
            return cri;
        }

        /// <summary>
        /// Keyed by the OID in dotted string form, the same form getInstance reads from the
        /// attribute type.
        /// </summary>
        private static readonly java.util.Map regInfos = new java.util.HashMap();
			
		private System.String type;

        public CRMFRegInfo()
		{
		}
		
		/// <summary>Constructs a CRMFRegInfo with a type</summary>
		/// <param name="type"> as OID string
		/// </param>
		public CRMFRegInfo(System.String type)
		{
			this.type = type;
		}
        
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

    }
}
