using java.lang;
using java.security;
using java.security.spec;

namespace javax.crypto
{
/// <summary>
/// Provider-side engine. Cipher forwards each public call to the matching engine method, so
/// subclasses implement the actual algorithm.
/// </summary>
public abstract class CipherSpi
{
            
/// <summary>
/// Wrap, unwrap and key size are optional. The defaults throw UnsupportedOperationException naming
/// the concrete class, so providers that accept WRAP_MODE or UNWRAP_MODE must override them.
/// </summary>
public virtual  sbyte[] engineWrap(Key key)
  {
    throw new UnsupportedOperationException("engineWrap method is not implemented in " + com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName());
  }

public virtual  Key engineUnwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
  {
    throw new UnsupportedOperationException("engineUnwrap method is not implemented in " + com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName());
  }

public virtual  int engineGetKeySize(Key key)
  {
    throw new UnsupportedOperationException("engineGetKeySize(int) method is not implemented in " + com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName());
  }

            
// methods needed to be implemented by provider to provide mode and padding services
public abstract  void engineSetMode(string mode);

public abstract  void engineSetPadding(string padding);

// this method returns the blocksize (in bytes) for the algorithm.
public abstract  int engineGetBlockSize();

// this method returns the output size for the given input length.
public abstract  int engineGetOutputSize(int inputLen);

// this method returns the IV (if any) of the initialized cipher.
public abstract  sbyte[] engineGetIV();
// this method returns the parameters (if any) of the initialized cipher.
public abstract  AlgorithmParameters engineGetParameters();

/// <summary>
/// Cipher makes a new SecureRandom only in overloads without one. A caller-supplied random, null
/// included, is passed through unchanged.
/// </summary>
public abstract  void engineInit (int opmode, Key key, SecureRandom random);

public abstract  void engineInit (int opmode, Key key,
    AlgorithmParameterSpec @params,
    SecureRandom random);

public abstract  void engineInit (int opmode, Key key,
    AlgorithmParameters @params,
    SecureRandom random);


// this method performs the mid-level update operation in the cipher.
public abstract  sbyte[] engineUpdate (
            sbyte[] input, int inputOffset, int inputLen);

/// <summary>
/// Writes results into output starting at outputOffset and returns the number of bytes written.
/// </summary>
public abstract  int engineUpdate (sbyte[] input, int inputOffset, int inputLen,
sbyte[] output, int outputOffset);

/// <summary>
/// Cipher's no-argument doFinal passes null input with offset 0 and length 0, so implementations
/// must accept that.
/// </summary>
public abstract  sbyte[] engineDoFinal (
                sbyte[] input, int inputOffset, int inputLen);

public abstract  int engineDoFinal (
                            sbyte[] input, int inputOffset, int inputLen,
                            sbyte[] output, int outputOffset);

}
}
