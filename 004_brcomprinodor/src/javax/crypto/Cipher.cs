using System;
using java.lang;
using java.util;
using java.io;
using java.security;
using java.security.spec;

namespace javax.crypto
{
  public partial class Cipher
  {       
// ENCRYPT_MODE and DECRYPT_MODE specify encryption and decryption mode resp.
public const int                ENCRYPT_MODE   = 1;
public const int                DECRYPT_MODE   = 2;

// WRAP_MODE specifies key-wrapping (encryption mode)
public const int                WRAP_MODE      = 3;

// UNWRAP_MODE specifies key-unwrapping (decryption mode)
public const int                UNWRAP_MODE    = 4;

// PUBLIC_KEY specifies result of unwrapping (key uncapsulation) is a public key
public const int                PUBLIC_KEY     = 0;

// PRIVATE_KEY specifies result of unwrapping (key uncapsulation) is a private key
public const int                PRIVATE_KEY    = 1;

// SECRET_KEY specifies result of unwrapping (key uncapsulation) is a secret key
public const int                SECRET_KEY     = 2;

/// <summary>
/// Set only by the four-argument constructor; the no-argument constructor leaves provider, engine
/// and algorithm null.
/// </summary>
private Provider provider;
private CipherSpi cipherSpi;
private string algorithm;
private bool initialized;

public Cipher ()
  {
  }

/// <summary>
/// Starts uninitialized, so update, doFinal, wrap, unwrap and getOutputSize throw
/// IllegalStateException until an init overload succeeds.
/// </summary>
public Cipher (CipherSpi cipherSpi, Provider provider, string transformation)
  {
    this.cipherSpi = cipherSpi;
    this.provider = provider;
    this.algorithm = transformation;
    initialized = false;
  }

public static Cipher getInstance(string transformation)
  {
    try {
      // A null provider name never throws NoSuchProviderException on the shown path. Any that does
      // escape is reported as an unknown algorithm.
      return (getInstance(transformation, (string)null));
    } catch (NoSuchProviderException) {
      throw new NoSuchAlgorithmException(transformation + " not found");
    }
  }

public static Cipher getInstance(string transformation, string provider)
  {
    Provider p;
    // A named provider must be installed. An unknown name throws here rather than falling back to
    // searching all providers.
    if (provider != (string) null)
      {
        p = Security.getProvider(provider);
        if (p == null)
          throw new NoSuchProviderException("Could not find provider :" +
         provider); 

     }
    else {
     p = null;
    }
    return (getInstance(transformation, p));

  }

// Returns the provider of this Cipher.

public virtual Provider getProvider()
  {
    return provider;
  }

public virtual string getAlgorithm()
  {
    return algorithm;

  }

public virtual int getBlockSize()
  {
    // Unlike getOutputSize, this skips checkState, so it reaches the engine even before init.
    return cipherSpi.engineGetBlockSize();
  }

// Checks that the cipher has been initialized and calls
// engineGetOutputSize to do the actual computation.

public virtual int getOutputSize(int inputLen)
  {
    checkState();
    return (cipherSpi.engineGetOutputSize(inputLen));
  }


public virtual sbyte[] getIV()
  {
    // No state check, so what comes back before init is up to the engine.
    return (cipherSpi.engineGetIV());
  }

public virtual AlgorithmParameters getParameters()
  {
    return (cipherSpi.engineGetParameters());
  }

public virtual void init(int opmode, Key key)
  {
    // A fresh SecureRandom is made per call whenever the caller supplies none.
    SecureRandom random = new SecureRandom();
    cipherSpi.engineInit(opmode, key, random);
    // Set only after engineInit returns, so a throwing engineInit leaves the flag as it was.
    initialized = true;
  }

public virtual void init(int opmode, Key key, SecureRandom random)
  {
    cipherSpi.engineInit(opmode, key, random);
    initialized = true;
  }

public virtual void init(int opmode, Key key,
AlgorithmParameterSpec @params)
  {
    cipherSpi.engineInit(opmode, key, @params, new SecureRandom());
    initialized = true;
  }

public virtual void init(int opmode, Key key, 
AlgorithmParameterSpec @params, SecureRandom random)
  {
    cipherSpi.engineInit(opmode, key, @params, random);
    initialized = true;
  }

public virtual void init(int opmode, Key key, AlgorithmParameters @params)
  {
    cipherSpi.engineInit(opmode, key, @params, new SecureRandom());
    initialized = true;
  }

public virtual void init(int opmode, Key key, AlgorithmParameters @params,
SecureRandom random)
  {
    cipherSpi.engineInit(opmode, key, @params, random);
    initialized = true;
  }

// Continue multi-part enc/dec.

public virtual sbyte[] update(sbyte[] input)
  {
    checkState ();
    // A null input fails on input.Length before the engine is called.
    return (cipherSpi.engineUpdate (input, 0, input.Length));
  }

public virtual sbyte[] update(sbyte[] input, int inputOffset, int inputLen)
  {
    checkState ();
    return (cipherSpi.engineUpdate (input, inputOffset, inputLen));
  }

public virtual int update(sbyte[] input, int inputOffset, int inputLen,
                        sbyte[] output)
  {
    checkState ();
    // Output is always written from index 0 of the output array.
    return (cipherSpi.engineUpdate (input, inputOffset, inputLen, output, 0));
  }

public virtual int update(sbyte[] input, int inputOffset, int inputLen,
                        sbyte[] output, int outputOffset)
  {
    checkState ();
    return (cipherSpi.engineUpdate (input, inputOffset, inputLen, output, outputOffset));
  }

// Do multi-part enc/dec.

public virtual sbyte[] doFinal()
  {
    checkState ();
    // The cipher stays initialized: the engine resets itself to its init state, so the next
    // message needs no new init.
    // Null input with zero length asks the engine only to finish the data it has buffered.
    return (cipherSpi.engineDoFinal(null, 0, 0));
  }

public virtual int doFinal(sbyte[] output, int outputOffset)
  {
    checkState ();
    return (cipherSpi.engineDoFinal(null, 0, 0, output, outputOffset));
  }

public virtual sbyte[] doFinal(sbyte[] input)
  {
    checkState ();
    return (cipherSpi.engineDoFinal(input, 0, input.Length));
 }

public virtual sbyte[] doFinal(sbyte[] input, int inputOffset, int inputLen)
  {
    checkState ();
    return (cipherSpi.engineDoFinal(input, inputOffset, inputLen));
  }

public virtual int doFinal(sbyte[] input, int inputOffset, int inputLen, sbyte
[] output)
  {
    checkState ();
    return (cipherSpi.engineDoFinal(input, inputOffset, inputLen, output, 0));
  }

public virtual int doFinal(sbyte[] input, int inputOffset, int inputLen, sbyte
[] output, int outputOffset)
  {
    checkState ();
    return (cipherSpi.engineDoFinal(input, inputOffset, inputLen, output, outputOffset));
  }

// Unwrap a package key obtained from another source.

public Key unwrap(sbyte[] wrappedKey, string wrappedKeyAlgorithm, int wrappedKeyType)
  {
    checkState ();
    // Like doFinal, unwrapping leaves the cipher initialized.
    return (cipherSpi.engineUnwrap(wrappedKey, wrappedKeyAlgorithm, wrappedKeyType));
  }

// Wrap a package key obtained using some other source.

public sbyte[] wrap(Key key)
  {
    checkState ();
    // Like doFinal, wrapping leaves the cipher initialized, so several keys can be wrapped.
    return (cipherSpi.engineWrap(key));
  }
// throws IllegalStateException if this object is not initialized

private void checkState()
  {
    if (!initialized)
      throw new IllegalStateException("cipher must be initialized first");
  }

// parse tranformation into the array of expected size.
// Treat "/" as delimiter and nulls as undefined elements of returned
// array.
// An invalid number of tokens throws IllegalArgumentException.
//
private static string[] parseTransformation(string transformation){
  // Delimiters are returned as tokens, so "/" is counted. For example "AES/CBC/PKCS5Padding" gives
  // 5 tokens and "AES/CBC" gives 3.
  java.util.StringTokenizer tokenizer = 
      new java.util.StringTokenizer(transformation, "/", true);
      
  int count = tokenizer.countTokens();
  string[] answer = null;
  
      // The result has 1 element when only the algorithm is given and 3 otherwise; callers must
      // check Length.
      string[] template = { (null) };
      string[] impl = {(null), (null), (null)};

  if (count == 1) { // only algorithm
      answer = template;
      answer[0] = tokenizer.nextToken();
  } else {
      answer = impl;
      answer[0] = tokenizer.nextToken();
      
      switch (count) {
      // "AES/CBC" gives {AES, CBC, null}.
      case 3:
    tokenizer.nextToken();
    answer[1] = tokenizer.nextToken();
    break;

      // "AES//PKCS5Padding" gives {AES, null, PKCS5Padding}. The second and third tokens are both
      // skipped.
      case 4:
    tokenizer.nextToken(); tokenizer.nextToken();
    answer[2] = tokenizer.nextToken();
    break;

      case 5:
    tokenizer.nextToken();
    answer[1] = tokenizer.nextToken();
    tokenizer.nextToken();
    answer[2] = tokenizer.nextToken();
    break;

      // Two tokens, such as "AES/", or more than five, are rejected.
      default:
    throw new IllegalArgumentException("invalid transformation");
      }
  }
  // A misplaced delimiter can land in a slot. "//X" puts "/" in the algorithm slot, and "A/B/"
  // puts "/" in the padding slot.
  if (answer[0] != (null) && answer[0].Equals("/"))
      throw new IllegalArgumentException("invalid algorithm");
  if (answer.Length == 3) {
      if (answer[1] != (null) && answer[1].Equals("/"))
    throw new IllegalArgumentException("invalid mode");
      if (answer[2] != (null) && answer[2].Equals("/"))
    throw new IllegalArgumentException("invalid padding");
  }
  
  return (answer);
      

}}
}
