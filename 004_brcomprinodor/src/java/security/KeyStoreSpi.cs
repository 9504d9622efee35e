using java.io;
using java.security.cert;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.security
{
	/// <summary>
	/// This class defines the <i>Service Provider Interface</i> (<b>SPI</b>)
	/// for the <code>KeyStore</code> class.
	/// All the abstract methods in this class must be implemented by each
	/// cryptographic service provider who wishes to supply keystore
	/// management for a particular keystore type.
	/// 
	/// </summary>
	/// <seealso cref="KeyStore"/>
	/// 
	/// @since 1.2 </seealso>
	
	public abstract class KeyStoreSpi {
	public KeyStoreSpi()
	{
		/* default constructor*/
		return;
	}
	
	/// <summary>
	/// Returns the key associated with the given alias, using the given
	/// password to recover it.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <param name="password"> the password for recovering the key
	/// </param>
	/// <returns> the requested key, or null if the given alias does not exist
	/// or does not identify a <i>key entry</i>. </returns>
	[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/UnrecoverableKeyException;")]
	public abstract Key engineGetKey(string alias, char[] password);

	/// <summary>
	/// Returns the certificate chain associated with the given alias.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <returns> the certificate chain (ordered with the user's certificate first
	/// and the root certificate authority last), or null if the given alias
	/// does not exist or does not contain a certificate chain 
	/// (i.e., the given alias identifies either a <i>trusted certificate
	/// entry</i> or a <i>key entry</i> without a certificate chain). </returns>
	public abstract java.security.cert.Certificate[] engineGetCertificateChain(string alias);

	/// <summary>
	/// Returns the certificate associated with the given alias.
	/// 
	/// <p> If the given alias name identifies an
	/// entry created by a call to <code>setCertificateEntry</code>,
	/// or created by a call to <code>setKeyEntry</code> with a
	/// certificate chain, the certificate returned is the first
	/// element of the certificate chain.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <returns> the certificate, or null if the given alias does not exist or does
	/// not contain a certificate. </returns>
	public abstract java.security.cert.Certificate engineGetCertificate(string alias);

	/// <summary>
	/// Returns the creation date of the entry identified by the given alias.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <returns> the creation date of this entry, or null if the given alias does
	/// not exist </returns>
	public abstract java.util.Date engineGetCreationDate(string alias);

	/// <summary>
	/// Assigns the given key to the given alias, protecting it with the given
	/// password.
	/// 
	/// <p>If the given key is of type <code>java.security.PrivateKey</code>,
	/// it must be accompanied by a certificate chain certifying the
	/// corresponding public key.
	/// 
	/// <p>If the given alias already exists, the keystore information
	/// associated with it is overridden by the given key (and possibly
	/// certificate chain).
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <param name="key"> the key to be associated with the alias
	/// </param>
	/// <param name="password"> the password to protect the key
	/// </param>
	/// <param name="chain"> the certificate chain for the corresponding public
	/// key (only required if the given key is of type
	/// <code>java.security.PrivateKey</code>).
	/// </param>
	/// <exception cref="KeyStoreException"> if the given alias already exists and
	/// does not identify a <i>key entry</i>,
	/// or if this operation fails for some other reason. </exception>
	[JavaThrownExceptions("1;java/security/KeyStoreException;")]
	public abstract void engineSetKeyEntry(string alias, Key key, char[] password, java.security.cert.Certificate[] chain);

	/// <summary>
	/// Assigns the given key (that has already been protected) to the given
	/// alias.
	/// 
	/// <p>If the protected key is of type
	/// <code>java.security.PrivateKey</code>,
	/// it must be accompanied by a certificate chain certifying the
	/// corresponding public key. If the underlying keystore implementation
	/// is of type <code>jks</code>, <code>key</code> is expected to be a protected
	/// PKCS #8 private key info encoded as specified in PKCS #12.
	/// 
	/// <p>If the given alias already exists, the keystore information
	/// associated with it is overridden by the given key (and possibly
	/// certificate chain).
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <param name="key"> the key (in protected format) to be associated with the alias
	/// </param>
	/// <param name="chain"> the certificate chain for the corresponding public
	/// key (only useful if the protected key is of type
	/// <code>java.security.PrivateKey</code>).
	/// </param>
	/// <exception cref="KeyStoreException"> if this operation fails. </exception>
	[JavaThrownExceptions("1;java/security/KeyStoreException;")]
	public abstract void engineSetKeyEntry(string alias, sbyte[] key, java.security.cert.Certificate[] chain);

	/// <summary>
	/// Assigns the given certificate to the given alias.
	/// 
	/// <p> If the given alias already exists in this keystore and identifies a
	/// <i>trusted certificate entry</i>, the certificate associated with it is
	/// overridden by the given certificate.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <param name="cert"> the certificate
	/// </param>
	/// <exception cref="KeyStoreException"> if the given alias already exists and does
	/// not identify a <i>trusted certificate entry</i>, or this operation
	/// fails for some other reason. </exception>
	[JavaThrownExceptions("1;java/security/KeyStoreException;")]
	public abstract void engineSetCertificateEntry(string alias, java.security.cert.Certificate cert);

	/// <summary>
	/// Deletes the entry identified by the given alias from this keystore.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <exception cref="KeyStoreException"> if the entry cannot be removed. </exception>
	[JavaThrownExceptions("1;java/security/KeyStoreException;")]
	public abstract void engineDeleteEntry(string alias);

	/// <summary>
	/// Lists all the alias names of this keystore.
	/// </summary>
	/// <returns> enumeration of the alias names </returns>
	public abstract java.util.Enumeration engineAliases();

	/// <summary>
	/// Checks if the given alias exists in this keystore.
	/// </summary>
	/// <param name="alias"> the alias name
	/// </param>
	/// <returns> true if the alias exists, false otherwise </returns>
	public abstract bool engineContainsAlias(string alias);

	/// <summary>
	/// Retrieves the number of entries in this keystore.
	/// </summary>
	/// <returns> the number of entries in this keystore </returns>
	public abstract int engineSize();

	/// <summary>
	/// Returns true if the entry identified by the given alias is a
	/// <i>key entry</i>, and false otherwise.
	/// </summary>
	/// <returns> true if the entry identified by the given alias is a
	/// <i>key entry</i>, false otherwise. </returns>
	public abstract bool engineIsKeyEntry(string alias);

	/// <summary>
	/// Returns true if the entry identified by the given alias is a
	/// <i>trusted certificate entry</i>, and false otherwise.
	/// </summary>
	/// <returns> true if the entry identified by the given alias is a
	/// <i>trusted certificate entry</i>, false otherwise. </returns>
	public abstract bool engineIsCertificateEntry(string alias);

	/// <summary>
	/// Returns the (alias) name of the first keystore entry whose certificate
	/// matches the given certificate.
	/// 
	/// <p>This method attempts to match the given certificate with each
	/// keystore entry. If the entry being considered
	/// is a <i>trusted certificate entry</i>, the given certificate is
	/// compared to that entry's certificate. If the entry being considered is
	/// a <i>key entry</i>, the given certificate is compared to the first
	/// element of that entry's certificate chain (if a chain exists).
	/// </summary>
	/// <returns> the (alias) name of the first entry with matching certificate,
	/// or null if no such entry exists in this keystore. </returns>
	public abstract string engineGetCertificateAlias(java.security.cert.Certificate cert);

	/// <summary>
	/// Stores this keystore to the given output stream, and protects its
	/// integrity with the given password.
	/// </summary>
	/// <param name="stream"> the output stream to which this keystore is written.
	/// </param>
	/// <param name="password"> the password to generate the keystore integrity check
	/// </param>
	/// <exception cref="IOException"> if there was an I/O problem with data </exception>
	/// <exception cref="NoSuchAlgorithmException"> if the appropriate data integrity
	///         algorithm could not be found </exception>
	/// <exception cref="CertificateException"> if any of the certificates included in
	///         the keystore data could not be stored </exception>
	[JavaThrownExceptions("3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
	public abstract void engineStore(java.io.OutputStream stream, char[] password);

	/// <summary>
	/// Loads the keystore from the given input stream.
	/// 
	/// <p>If a password is given, it is used to check the integrity of the
	/// keystore data. Otherwise, the integrity of the keystore is not checked.
	/// </summary>
	/// <param name="stream"> the input stream from which the keystore is loaded
	/// </param>
	/// <param name="password"> the (optional) password used to check the integrity of
	/// the keystore.
	/// </param>
	/// <exception cref="IOException"> if there is an I/O or format problem with the
	/// keystore data, if a password is required but not given, 
	/// or if the given password was incorrect. If the error is due to a 
	/// wrong password, the <code>cause</code> of the <code>IOException</code>
	/// should be an <code>UnrecoverableKeyException</code> </exception>
	/// <exception cref="NoSuchAlgorithmException"> if the algorithm used to check
	/// the integrity of the keystore cannot be found </exception>
	/// <exception cref="CertificateException"> if any of the certificates in the
	/// keystore could not be loaded </exception>
	[JavaThrownExceptions("3;java/io/IOException;java/security/NoSuchAlgorithmException;java/security/cert/CertificateException;")]
	public abstract void engineLoad(java.io.InputStream stream, char[] password);

	/// <summary>
	/// Creates and returns a copy of this object. </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone() {
	  // The copy is shallow. Unless a subclass overrides this method, entries held in
	  // reference-type subclass fields are shared between the copy and the original, so changes
	  // made through one keystore show in the other.
	  ObjectImpl.clone(this);
	  return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override string ToString() {
	  return ObjectImpl.jloToString(this);
	}

	}

}
