/*
 * Resolves named object identifiers lazily and caches them. An entry starts as a string pair of
 * spec and name. On first lookup it is replaced by an object pair holding the built identifier and
 * the same name, so later lookups take the cached branch.
 */
using java.util;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class ObjectIdentifierListParser {
		private Map ids;
		
		public ObjectIdentifierListParser() {
			ids = new HashMap();
			License.checkJ128ASN1License();
		}
		
		private ASN1ObjectIdentifier process(string id) {
			object o = ids.get(id);
			if (o == null) {
				return null;
			} else if (o is string[]) {
				object[] oa = (object[])o;
				string s = (string)oa[0];
				ASN1ObjectIdentifier up = null;
				int pos = 0;
				// A spec that starts with a letter names another entry as its parent, which is
				// resolved first. For example, spec "rsa.1.2" resolves entry "rsa" and builds a
				// child from it and "1.2". Spec "rsa" alone reuses the parent object itself. An
				// unresolvable parent makes this entry resolve to null too.
				if (System.Char.IsLetter(s[0])) {
					pos = s.IndexOf('.');
					if (pos < 0) {
						pos = s.Length;
					}
					up = process(s.Substring(0, pos));
					if (up == null) {
						return null;
					}
					pos++;
				}
				ASN1ObjectIdentifier asn1obj;
				if (up == null) {
					asn1obj = new ASN1ObjectIdentifier(s);
				} else if (pos < s.Length) {
					asn1obj = new ASN1ObjectIdentifier(up, s.Substring(pos));
				} else {
					asn1obj = up;
				}
				string name = (string)oa[1];
				ids.put(id, new object[] {asn1obj, name});
				return asn1obj;
			} else {
				return (ASN1ObjectIdentifier)((object[])o)[0];
			}
		}
	}
}
