using com.ms.vjsharp.cor;

namespace br.com.prinodor.j128.pbe
{
	
	
	/// <summary> defines an interface to calculate the key size in bytes of a given
	/// encryption/MAC algorithm to be used in a PBE/PBMac context.
	/// <p>
	/// Different mechanisms of key size calculation may be implemented. For
	/// example, typically an encryption cipher (like <code> RC2 </code> or <code>
	/// DES </code>) has a key size of a predefined, fixed value. An example of a
	/// dynamic key size is given by the <code> RC2 </code> cipher, which accepts
	/// having its key length reduced to a given effective key length
	/// defined in a user-instantiated
	/// parameter spec of type RC2ParameterSpec.
	/// </summary>
	
	[JavaInterfaces("1;java/io/Serializable;")]
	public interface PBKDF2KeySizeCalculator
	{
		
		/// <summary> determines the key size in bytes.
		/// 
		/// </summary>
		/// <param name="engineSpec">only used if there is a range of possible key size
		/// values. It is a spec instance related to this PBE engine,
		/// which normally defines the engine algorithm (for instance,
		/// for the RC2 cipher, it is the <code> RC2ParameterSpec </code>).
		/// <p>
		/// Required for some key size calculation mechanisms (for instance,
		/// RC2KeySizeCalculator). Not used (ignored) for other mechanisms
		/// (like for a fixed key size). If this parameter is too required and
		/// it is not supplied, automatic algorithm-defined key size is
		/// assumed.
		/// </param>
		int getKeySize(java.security.spec.AlgorithmParameterSpec engineSpec);
		
		/// <summary> Prints state of this instance to the given string buffer.
		/// 
		/// </summary>
		/// <param name="sb">string buffer string representation is appended to.
		/// </param>
		/// <param name="tab">tab string for each new nested structure displayed.
		/// </param>
		void  toString(java.lang.StringBuffer sb, System.String tab);
	}
}
