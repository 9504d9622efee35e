using java.security;
using java.util;
using br.com.prinodor.pkix.x509.imp;
using org.apache.log4j;
using br.com.prinodor.misc;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.cmp{

    /// <summary>This object is a container to private/public keys used in a CMP session</summary>
    public partial class PrivateKeyContainer {

	/// <summary>Creat a container object.</summary>
	public PrivateKeyContainer() {
	    keys = new HashMap();
	    senders = new HashMap();
	}

	/// <summary>Insert a new pair &lt;private/public key&gt;, and a revocation authority.</summary>
	/// <param name="privateKey">the PrivateKey object</param>
	/// <param name="publicKey">the PublicKey object</param>
	/// <param name="sender">the X509GeneralName object representing the
	/// revocation authority.</param>
	public virtual void add(PrivateKey privateKey, PublicKey publicKey, 
				X509GeneralName sender) {

	    // Lookups are keyed by the public key encoding, so a different PublicKey object with equal
	    // encoding finds the same entry.
	    IndexKey key = new IndexKey(publicKey);
	    // Adding again for the same public key overwrites both the private key and the sender.
	    keys.put(key,privateKey);
	    senders.put(key, sender);
	}

	/// <summary>Retrieves a PrivateKey object based on a PublicKey</summary>
	/// <param name="publicKey">the PublicKey object associated with
	/// the PrivateKey to be retrieved</param>
	/// <returns>the PrivateKey associated with the publicKey parameter</returns>
	public virtual PrivateKey getPrivateKey(PublicKey publicKey) {
	    // Returns null when no key was added for this public key.
	    return (PrivateKey) keys.get(new IndexKey(publicKey));
	}

	/// <summary>Resolve the sender for a public key.</summary>
	/// <param name="publicKey">a public key object</param>
	/// <returns>the sender associated to the public key</returns>
	public virtual X509GeneralName getSender(PublicKey publicKey) {
	    return (X509GeneralName) senders.get(new IndexKey(publicKey));
	}

	/// <summary>The hashmap containing the public/private keys.</summary>
	private Map keys;

	/// <summary>The senders for the private/public keys.</summary>
	private Map senders;

	/// <summary>This class is a index to the keys hashMap.</summary>
	[JavaFlags(42)]
	private partial class IndexKey {

	    /// <summary>
	    /// Cached hash; Equals compares it first and only then the full encoded bytes.
	    /// </summary>
	    private int hashCode;

	    /// <summary>The private keys are not allways serializable, in these cases is adds the possibility to use hsm's</summary>
	    private sbyte[] encodedPublicKey;

	    public override int GetHashCode() {
		return hashCode;
	    }

	    public override bool Equals(object o) {
		// Equals assumes o is an IndexKey; any other type throws on the cast.
		IndexKey key = (IndexKey) o;
		if(key.hashCode!=hashCode) {
		    return false;
		} else {
		    return br.com.prinodor.misc.Arrays.equals(encodedPublicKey, key.encodedPublicKey);
		}
	    }
	}
    }
}
