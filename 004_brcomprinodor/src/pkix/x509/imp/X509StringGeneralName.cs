/*
 * Base class for general names whose value is a single IA5 string, with a registry that maps type
 * numbers to concrete subclasses. The static constructor registers the email, DNS and URI name
 * classes. The nested factory hands decoded objects to the static createGeneralName, which looks
 * up the class, creates it through its no-argument constructor and copies the string text in.
 * Instances encode as ASN1IA5String and hash, compare and print by their text.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using org.apache.log4j;
	using java.lang;
	using java.util;
	using br.com.prinodor.asn1;
	
	public class X509StringGeneralName:X509GeneralName {
		private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(X509StringGeneralName));
		
		/// <summary>
		/// Keyed by boxed type number; written only by register, which the static constructor alone
		/// calls.
		/// </summary>
		private static readonly Map classes;
		
		private global::System.String text;
		
		static X509StringGeneralName() {
			classes = new HashMap();
			register(X509GeneralName.RFC822_NAME, java.lang.Class.FromType(typeof(X509RFC822Name)));
			register(X509GeneralName.DNS_NAME, java.lang.Class.FromType(typeof(X509DNSName)));
			register(X509GeneralName.URI, java.lang.Class.FromType(typeof(X509URIName)));
		}
		
		private static void  register(int type, java.lang.Class c) {
			classes.put(new java.lang.Integer(type), c);
		}
		
		private static java.lang.Class getClassFor(int type) {
			return (java.lang.Class) classes.get(new java.lang.Integer(type));
		}
		
		private class Factory : X509GeneralName.X509GeneralNameFactory {
			
			public virtual X509GeneralName createGeneralName(int type, ASN1Object @object) {
				return X509StringGeneralName.createGeneralName(type, @object);
			}
			
			public Factory() {
			}
		}
		
		/// <summary>
		/// The object must be an ASN1GenericString, or the cast throws. An unregistered type is
		/// logged and raised as X509Exception, as are failures to create an instance.
		/// </summary>
		private static X509GeneralName createGeneralName(int type, ASN1Object @object) {
			ASN1GenericString str = ((ASN1GenericString) @object);
			java.lang.Class clazz = getClassFor(type);
			if (clazz == null) {
				global::System.String msg = "Could not find class from X509StringGeneralName";
				cat.error(msg);
				throw new X509Exception(msg);
			}
			try {
				// Relies on a no-argument constructor in the registered class; the subclass sets
				// its own type, and only the text is filled in here.
				X509StringGeneralName name = ((X509StringGeneralName) clazz.newInstance());
				name.setText(str.getText());
				return name;
			}
			catch (java.lang.InstantiationException e) {
				global::System.String msg = "Could not crete X509StringGeneralName instance ";
				cat.error(msg, e);
				throw new X509Exception(msg, e);
			}
			catch (java.lang.IllegalAccessException e) {
				global::System.String msg = "Could not crete X509StringGeneralName instance ";
				cat.error(msg, e);
				throw new X509Exception(msg, e);
			}
		}
		
		public X509StringGeneralName(int type)
			: base(type) {
			// Text starts empty rather than null, so equals can call Equals on it before setText
			// is used.
			text = "";
		}
		
		public X509StringGeneralName(int type, global::System.String text)
			: base(type) {
			this.text = text;
		}
		
		public virtual void  setText(global::System.String text) {
			this.text = text;
		}
		
		public virtual global::System.String getText() {
			return text;
		}
		
		public override ASN1Object getASN1Object() {
			return new ASN1IA5String(text);
		}
		
		public override bool equals(X509GeneralName gname) {
			return text.Equals(((X509StringGeneralName) gname).text);
		}
		
		public override int valueHashCode() {
			return global::com.ms.vjsharp.lang.StringImpl.hashCode(text);
		}
		
		public override void valueToString(java.lang.StringBuffer sb, global::System.String tab) {
			sb.append("text:\"").append(text).append("\"");
		}
	}
}
