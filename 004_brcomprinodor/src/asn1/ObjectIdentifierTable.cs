/*
 * Keeps a two-way mapping between names and object identifiers. Identifiers are keyed by their
 * ToString text, so any identifier that prints the same finds the name. Names map back to the
 * exact identifier object that was put.
 */
using java.util;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class ObjectIdentifierTable {
		private Hashtable oidToString;
		private Hashtable stringToOid;
		
		public ObjectIdentifierTable() {
			oidToString = new Hashtable();
			stringToOid = new Hashtable();
			License.checkJ128ASN1License();
		}
		
		public virtual void put(string @string, ASN1ObjectIdentifier oid) {
			oidToString.put(oid.ToString(), @string);
			stringToOid.put(@string, oid);
		}
		public virtual string getString(ASN1ObjectIdentifier oid) {
			return (string)oidToString.get(oid.ToString());
		}
		public virtual ASN1ObjectIdentifier getOID(string @string) {
			return (ASN1ObjectIdentifier)stringToOid.get(@string);
		}
	}
}
