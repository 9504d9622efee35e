namespace br.com.prinodor.pkix.cmp{

    public partial class PrivateKeyContainer {

	private partial class IndexKey {

	    /// <summary>Keys the entry by the public key encoding and a hash of its bytes.</summary>
	    public IndexKey(java.security.PublicKey publicKey) {
		encodedPublicKey = publicKey.getEncoded();
		int h = 1;
		for(int i = 0; i < encodedPublicKey.Length; i++)
		    h = 31 * h + encodedPublicKey[i];
		hashCode = h;
	    }
	}
    }
}
