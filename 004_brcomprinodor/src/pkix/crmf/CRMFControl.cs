using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf
{
    /**
     * Representation of a control. This class is a placeholder for all kinds of controls allowed in CRMF messages.
     * @see CRFM controls defined at RFC 2511.
     */
	public abstract class CRMFControl {
		// map from String type -> CRMPControl class
		private static readonly java.util.Map controls=new java.util.HashMap();
	
	    /**
	     * register a new Control parser.
	     * @param type  OID from the control found (String)
	     * @param c  the class that implements this control (Class)
	     */
		public static void register(string type,java.lang.Class c) { 
			// A later register with the same type replaces the earlier class.
			controls.put(type,c); 
		}
	
	    /**
	     * deserializes a control ASN1 object into a concrete object.
	     * @param av the ASN1 Control 
	     * @exception br.com.prinodor.pkix.crmf.CRMFException  if any error occurr decoding the ASN1 object.
	     */
		public static CRMFControl getInstance(AttributeTypeAndValue av) {
			// The OID's string form is the key into the registry, so register must use that same
			// form.
			string type=((ASN1ObjectIdentifier)av.getType()).ToString();
			sbyte[] value=((ASN1Any)av.getValue()).getByteArray();
	
			// An unregistered type yields null here, which is reported as a CRMFException.
			java.lang.Class c=(java.lang.Class)controls.get(type);
			if(c==null)
				throw new CRMFException( "Unknown control type " + type );
	
			try {
				// The class needs a public no-argument constructor; decodeValue then fills the
				// state from the raw value bytes.
				CRMFControl control=(CRMFControl)c.newInstance();
				control.decodeValue(value);
				return control;
			} catch(java.lang.InstantiationException e) {
				throw new CRMFException( "Error instantiating class " + c.getName(), e );
			} catch(java.lang.IllegalAccessException e) {
				throw new CRMFException( "Error instantiating class " + c.getName(), e );
			} catch(DecodingException e) {
				// The raw value bytes are put in the message in hex to help diagnose the decode
				// failure.
				throw new CRMFException( "Error decoding value class " + c.getName() + " value:" + Tools.toHex(value), e );
			}
		}
	
		private string type;

		/**
		 * Constructs a new CRMFControl.
		 * @param type  the control type.
		 */
		public CRMFControl(string type) {
			this.type=type;
		}
	
		/**
		 * Decode the control value.
		 * @param value  the value to decode.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
		 */
		public abstract void decodeValue(sbyte[] value) ;
	
		/**
		 * Returns a ASN1 representation of this object.
		 * @return the ASN1 object.
		 */
		public virtual AttributeTypeAndValue getAttributeTypeAndValue() {
			AttributeTypeAndValue av=new AttributeTypeAndValue();
			// The value is carried as an opaque ASN1Any holding the bytes from encodeValue.
			av.setType(type);
			ASN1Any a=new ASN1Any();
			try {
				a.setByteArray(encodeValue());
			} catch(EncodingException e) {
				throw new CRMFException("Error encoding value",e);
			}
			av.setValue(a);
			return av;
		}
		
		/**
		 * Encode the control value into ASN1.
		 * @return the ASN1 object.
		 * @exception br.com.prinodor.CRMFException  if any error occurr decoding the ASN1 object.
		 */
		public abstract sbyte[] encodeValue() ;
	
		// getters & setters 
		public virtual string getType() { return type; }

		/**
		 * Appends a string representation of this control to the StringBuffer.
		 * @param sb  the buffer to add string representation
		 * @param tab  the indentact string
		 */
		public virtual void toString(java.lang.StringBuffer sb,string tab) {
			string classname=global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			// Only the simple class name is printed: text after the last dot, or the whole name
			// when there is no dot.
			int p=global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(classname,'.');
			if(p<0)
				p=0;
			else
				p++;
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[").ToString()).append(global::com.ms.vjsharp.lang.StringImpl.substring(classname, p)).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\ttype:").ToString()).append(type).ToString()).append("\n").ToString());
			sb.append(new java.lang.StringBuffer().append(tab).append("\tvalue:").ToString());
			toStringValue(sb,new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
	    /**
	     * Gets the value part of a string representation of this control.
	     * @param sb  the buffer to add string representation
	     * @param tab  the indentact string
	     */
		public abstract void toStringValue(java.lang.StringBuffer sb,string tab) ;
		
		public override string ToString() {
			java.lang.StringBuffer sb=new java.lang.StringBuffer();
			toString(sb,"");
			return sb.ToString();
		}
	}
}
