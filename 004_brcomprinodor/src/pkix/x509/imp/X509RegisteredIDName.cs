/*
 * A general name with type tag 8 that carries an object identifier as a dotted string. It encodes
 * to an ASN1ObjectIdentifier and hashes, compares and prints by that string. Its nested factory
 * rebuilds a name from a decoded object's ToString text.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using java.lang;
	using br.com.prinodor.asn1;
	
	public class X509RegisteredIDName : X509GeneralName {
		
		private global::System.String oid;
		
		public X509RegisteredIDName(global::System.String oid)
			: base(8) {
			this.oid = oid;
		}
		
		public virtual void  setOid(global::System.String oid) {
			this.oid = oid;
		}
		
		public virtual global::System.String getOid() {
			return oid;
		}
		
		public override int valueHashCode() {
			return global::com.ms.vjsharp.lang.StringImpl.hashCode(oid);
		}
		
		public override ASN1Object getASN1Object() {
			return new ASN1ObjectIdentifier(oid);
		}
		
		public override bool equals(X509GeneralName gname) {
			// The argument is cast to this type, and the identifier strings must match exactly.
			X509RegisteredIDName n = ((X509RegisteredIDName) gname);
			return n.oid.Equals(oid);
		}
		
		public override void valueToString(java.lang.StringBuffer sb, global::System.String tab) {
			sb.append("oid: ").append(oid);
		}
		
		private class Factory : X509GeneralName.X509GeneralNameFactory {
			
			/// <summary>
			/// The type argument is ignored; the identifier is taken from the object's ToString.
			/// </summary>
			public virtual X509GeneralName createGeneralName(int type, ASN1Object @object) {
				return new X509RegisteredIDName(@object.ToString());
			}
			
			public Factory() {
			}
		}
	}
}
