using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs11.provider{
using AlgorithmParameterSpec = java.security.spec.AlgorithmParameterSpec;
/// <summary> 
/// <p>The PKCS#11 key generation spec.</p>
/// </summary>
[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
public class PKCS11KeyGenSpec : AlgorithmParameterSpec
{
	/// <summary> A parameter spec.</summary>
	private AlgorithmParameterSpec subParams;

	/// <summary> the key attributes.</summary>
	private KeyAttributes keyAttributes;

	/// <summary> the key size.</summary>
	private int keySize = - 1;

	/// <summary> Constructs a PKCS11KeyGenSpec.</summary>
	/// <param name="keyAttributes"> the key attributes.
	/// </param>
	public PKCS11KeyGenSpec(KeyAttributes keyAttributes)
	{
		// keySize stays -1, so hasKeySize is false unless the int constructor is used.
		this.keyAttributes = keyAttributes;
	}

	/// <summary> Constructs a PKCS11KeyGenSpec.</summary>
	/// <param name="subParams">the subparameters.
	/// </param>
	/// <param name="keyAttributes">key attributes.
	/// </param>
	public PKCS11KeyGenSpec(AlgorithmParameterSpec subParams, KeyAttributes keyAttributes)
	{
		// A null subParams makes hasSubParams false.
		this.subParams = subParams;
		this.keyAttributes = keyAttributes;
	}

	/// <summary> Constructs a PKCS11KeyGenSpec.</summary>
	/// <param name="keySize">the key size.
	/// </param>
	/// <param name="keyAttributes">the key attributes
	/// </param>
	public PKCS11KeyGenSpec(int keySize, KeyAttributes keyAttributes)
	{
		this.keySize = keySize;
		this.keyAttributes = keyAttributes;
	}

	/// <summary> Returns true if it contains a subparameter.</summary>
	/// <returns> true if it contains a subparameter.
	/// </returns>
	public virtual bool hasSubParams()
	{
		return (subParams != null);
	}

	/// <summary> Returns true if it has a key size.</summary>
	/// <returns> true if it has a key size.
	/// </returns>
	public virtual bool hasKeySize()
	{
		// Zero counts as a key size; only negative values mean none was given.
		return (keySize >= 0);
	}

	/// <summary> Returns the key size.</summary>
	/// <returns> the key size.
	/// </returns>
	public virtual int getKeySize()
	{
		return keySize;
	}

	/// <summary> Returns the subparams.</summary>
	/// <returns> the subparameters.
	/// </returns>
	public virtual AlgorithmParameterSpec getSubParams()
	{
		return subParams;
	}

	/// <summary> Returns the key attributes.</summary>
	/// <returns> the key attributes.
	/// </returns>
	public virtual KeyAttributes getKeyAttributes()
	{
		return keyAttributes;
	}

	/// <summary>
	/// The copy shares subParams and keyAttributes with the original.
	/// </summary>
	[JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}

	[JavaFlags(4227073)]
	public override String ToString()
	{
		return ObjectImpl.jloToString(this);
	}
}
}
