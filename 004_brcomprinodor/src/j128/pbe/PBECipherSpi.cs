namespace br.com.prinodor.j128.pbe
{
	
	using java.security;
	using java.security.spec;
	using javax.crypto;
	using javax.crypto.spec;
	
	using org.apache.log4j;
	
	using br.com.prinodor.j128.provider;
    using System;

	using String = System.String;
	

	/// <summary>
	/// Cipher engine that picks a PBE scheme by the requested alias, derives the key from the
	/// password, and then passes every operation through to the cipher the scheme builds.
	/// </summary>
	public class PBECipherSpi:StructuredCipherSpi
	{
	    /// <summary> The base name for the engine.</summary>
		public const System.String PBE_CIPHER_BASE_NAME = "PBE";
		
		/// <summary> The <code>Category</code> used for trace logging.</summary>
		private static readonly Category cat;
		
		/// <summary> Maps algorithm alias to <code>PBEScheme</code> factories.</summary>
		private static readonly java.util.Map schemeFactories;
		
		/// <summary> The underlying cipher used to do encryption / decryption.
		/// 
		/// <p>Set by engineInit().</p>
		/// </summary>
		private Cipher cipher;
		
		/// <summary> The PBE derivation scheme being used.
		/// 
		/// <p>Set by engineInit().</p>
		/// </summary>
		private PBEScheme scheme;
		
		/// <summary> The block cipher mode requested by the user.</summary>
		/// <seealso cref="engineSetMode">
		/// </seealso>
		/// <seealso cref="engineInit">
		/// </seealso>
		private System.String mode = default(string);
		
		/// <summary> The padding requested by the user.</summary>
		/// <seealso cref="engineSetPadding">
		/// </seealso>
		/// <seealso cref="engineInit">
		/// </seealso>
		private System.String pad = default(string);

        /// <summary>
        /// Checks license.
        /// </summary>
		public PBECipherSpi()
		{
            // Both constructing the engine and each parameterised init check the license.
            License.checkJ128CryptoLibLicense();
		}
		
		/// <summary> Register a new <code>PBESchemeFactory</code>.
		/// Register it for each alias in the alias set of the
		/// provided <code>PBESchemeFactory</code>.
		/// 
		/// </summary>
		/// <param name="factory">the factory instance to register
		/// </param>
		public static void  register(PBESchemeFactory factory)
		{
			java.util.Set aliases = factory.getAliasSet();
			java.util.Iterator aliasIter = aliases.iterator();
			while (aliasIter.hasNext())
			{
				// A later factory that registers an alias already in the map replaces the earlier
				// one for that alias.
				schemeFactories.put(aliasIter.next(), factory);
			}
		}
		
		/// <summary> get <code>PBEScheme</code> factory using its alias</summary>
		public static PBESchemeFactory getSchemeFactory(System.String alias)
		{
			// Returns null when nothing is registered under the alias, and engineInit turns that
			// into an InvalidKeyException.
			return (PBESchemeFactory) schemeFactories.get(alias);
		}

        /// <summary>
        /// Return all registered PBE Scheme Factory aliases 
        /// </summary>
		public static System.String[] getAliases()
		{
			// The key set is read when called, so aliases registered after createEngineInformation
			// are absent from the engine name spec it built.
			java.util.Set aliasSet = schemeFactories.keySet();
			int size = aliasSet.size();
            System.String[] aliases = new String[size];
			// The array has the exact size of the set, so toArray fills it in place.
			aliasSet.toArray(aliases);
			return aliases;
		}
		
		/// <summary> Build the <code>EngineInformation</code> for the PBE <code>Cipher</code>.</summary>
		public static EngineInformation createEngineInformation()
		{
			// create engine name spec
			EngineNameSpec engineNameSpec = new EngineNameSpec(PBE_CIPHER_BASE_NAME, getAliases());
			
			// return default engine information
			return new DefaultEngineInformation (
                java.lang.Class.FromType(typeof(PBECipherSpi)), engineNameSpec);
		}

        /// <exception cref="java.security.NoSuchAlgorithmException">
        /// The user requested a mode that the underlying algorithm does not support</exception>
		public override void  engineSetMode(System.String mode)
		{
			// Only stored here; the value is passed to the scheme at init, and any mode rejection
			// happens there or in the underlying cipher.
			this.mode = mode;
		}
		
		/// <exception cref="javax.crypto.NoSuchPaddingException">
        /// the user requested padding that the underlying algorithm does not support</exception>
		public override void  engineSetPadding(System.String pad)
		{
			this.pad = pad;
		}

        /// <summary>
        /// Get block size of the underlying cipher.
        /// </summary>
		public override int engineGetBlockSize()
		{
			// The underlying cipher is created only by engineInit, so this method and the other
			// pass-through methods need a successful init first.
			return cipher.getBlockSize();
		}

        /// <summary>
        /// Get size of buffer associated with the underlying cipher.
        /// </summary>
		public override int engineGetOutputSize(int inputSize)
		{
			return cipher.getOutputSize(inputSize);
		}
		
		/// <summary>
        /// Get initialization vector of the underlying cipher
        /// </summary>
		public override sbyte[] engineGetIV()
		{
			return cipher.getIV();
		}
		
		/// <summary>
        /// Get parameters used with the underlying cipher.
        /// </summary>
		public override AlgorithmParameters engineGetParameters()
		{
			return buildParameters();
		}
		
		/// <summary>
        /// Initialize the cipher for encryption or decryption.
        /// </summary>
		/// <exception cref="java.security.InvalidKeyException">
        /// We expect a parameter spec so we throw this exception when
        /// the caller does not supply one</exception>
		public override void  engineInit(int mode, Key key, SecureRandom random)
		{
			// PBE needs a salt and an iteration count, so init without a parameter spec is always
			// rejected.
			throw new InvalidKeyException("Error: a parameter spec must be specified");
		}
		
		/// <exception cref="java.security.InvalidKeyException">
        /// if the key object passed in is not a valid key</exception>
		/// <exception cref="java.security.InvalidAlgorithmParameterException">
        /// if the AlgorithmParameterSpec object is not a valid parameter spec</exception>
		public override void  engineInit(int mode, Key key, AlgorithmParameterSpec paramSpec, SecureRandom random)
		{
			License.checkJ128CryptoLibLicense();
			
			// The alias that chooses the scheme comes from getAlias(), which belongs to the base
			// class.
			System.String alias = getAlias();
			cat.info("Initializing PBE alias :\"" + alias + "\"");
			
			// The check comes before any use of paramSpec, so a wrong type fails early. A null
			// paramSpec is reported as null in the message.
			if (!(paramSpec is PBEParameterSpec))
			{
				throw new InvalidAlgorithmParameterException("AlgorithmParameterSpec must be PBEParameterSpec (is:" + (paramSpec == null ? "null" : paramSpec.GetType().FullName) + ")");
			}
			PBEParameterSpec pspec = (PBEParameterSpec) paramSpec;
			
			// Get PBE Scheme Factory
			PBESchemeFactory factory = null;
			PBESchemeParameters schemeParams = null;
			try
			{
				// Only the J128 spec can carry scheme parameters. A plain PBEParameterSpec always
				// falls back to lookup by alias.
				if (pspec is J128PBEParameterSpec)
				{
					schemeParams = ((J128PBEParameterSpec) pspec).getSchemeParams();
				}
				// if scheme params is NOT null then
				// we lookup the factory from the scheme parameter
				if (schemeParams != null)
				{
					// Scheme parameters choose the factory themselves, so the alias registry is
					// skipped in that case.
					factory = schemeParams.getPBESchemeFactory();
				}
				// NO scheme params means get factory using PBE alias
				else
				{
					factory = getSchemeFactory(alias);
					if (factory == null)
					{
						// This exception is not a PBEException, so it leaves through the catch
						// below without being wrapped.
						throw new InvalidKeyException("No PBE scheme factory registered for alias (" + alias + ")");
					}
				}
				// Even when the factory came from the scheme parameters, the scheme is still
				// created from the current alias.
				scheme = factory.createPBEScheme(alias);
			}
			catch (PBEException e)
			{
				cat.error("Error creating PBE Scheme", e);
				throw new InvalidAlgorithmParameterException("Erro creating PBE scheme:" + e);
			}
			// Get password, salt and iteration count
			sbyte[] passwd = scheme.extractPassword(key);
			sbyte[] salt = pspec.getSalt();
			int icount = pspec.getIterationCount();
			
			// Build Cipher
			try
			{
				// this.mode is the block mode set by engineSetMode, while mode is the encrypt or
				// decrypt opmode.
				cipher = scheme.createCipher(mode, passwd, salt, icount, this.mode, pad, schemeParams);
			}
			catch (PBEException e)
			{
				cat.error("Error creating cipher", e);
				throw new InvalidAlgorithmParameterException("Error creating cipher:" + e);
			}
		}
		
		/// <exception cref="java.security.InvalidKeyException">
        /// if the key object passed in is not a valid key</exception>
		/// <exception cref="java.security.InvalidAlgorithmParameterException">
        /// if the AlgorithmParameters object is not a valid parameter object</exception>
		public override void  engineInit(int mode, Key key, AlgorithmParameters @params, SecureRandom random)
		{
			// params2Spec always returns null, so this overload ends in the paramSpec type check
			// of the other engineInit.
			engineInit(mode, key, params2Spec(@params), random);
		}
		
		/// <summary>
        /// Continues a multiple-part encryption or decryption
        /// operation of the byte array expressed by its <code>data</code>, 
        /// <code>offset</code> and <code>len</code> parameters.
        /// </summary>
		public override sbyte[] engineUpdate(sbyte[] data, int offset, int len)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineUpdate(byte[],offset,len): start with len=" + len);
			
			sbyte[] result = cipher.update(data, offset, len);
			
			if (cat.isDebugEnabled())
				cat.debug("engineUpdate(byte[],offset,len): end with res.length=" + result.Length);
			
			return result;
		}

        /// <summary>
        /// Continues a multiple-part encryption or decryption
		/// operation of the byte array expressed by its <code>data</code>,
        /// <code>offset</code> and <code>len</code> parameters.
        /// </summary>
        /// <summary> The values of <code>data</code>, <code>offset</code> and
        /// <code>len</code> parameters are treated the same as in
        /// {@link #engineUpdate(byte [] data, int offset, int len) engineUpdate()}.
        /// An <code>IllegalStateException</code> will be thrown
        /// if the total input and output bytecount is greater than Integer.MAX_VALUE
        /// or if output buffer capacity is insufficient.
        /// </summary>
		/// <exception cref="javax.crypto.ShortBufferException">
        /// If output buffer capacity is insufficient to snatch doing the
        /// update.</exception>
		public override int engineUpdate(sbyte[] data, int offset, int len, sbyte[] output, int fromOffset)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineUpdate(byte[],offset,len,byte[] out,int fromOff): start with len=" + Convert.ToString(len));
			
			int result = cipher.update(data, offset, len, output, fromOffset);
			
			if (cat.isDebugEnabled())
				cat.debug("engineUpdate(byte[],offset,len,byte[] out,int fromOff): end with res=" + Convert.ToString(result));
			
			return result;
		}
		
		/// <summary>
        /// Finishes multi-part encryption or decryption.
        /// </summary>
		public override sbyte[] engineDoFinal(sbyte[] data, int offset, int len)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineDoFinal(byte[],offset,len): start with len=" + len);
			
			sbyte[] result = null;
			
			// doFinal may be call with null arguments & zero len
			if (data == null && len == 0)
			{
				result = cipher.doFinal();
			}
			else
			{
				result = cipher.doFinal(data, offset, len);
			}
			
			if (cat.isDebugEnabled())
				cat.debug("engineDoFinal(byte[],offset,len): start with res.length=" + result.Length);
			
			return result;
		}
		
		/// <summary>
        /// Finishes multi-part encryption or decryption and inserts the
        /// results into output buffer. Same as calling {@link #engineUpdate update} 
        /// then {@link #engineDoFinal() doFinal()},
		/// where the result it added to the output buffer beginning at <code>outOfs</code>.
        /// </summary>
		/// <returns> number of bytes inserted into output
        /// </returns>
		/// <exception cref="javax.crypto.ShortBufferException">
        /// Thrown if output buffer capacity is insufficient.</exception>
        /// <exception cref="javax.crypto.IllegalBlockSizeException">
        /// If total input and output byte count is greater than INTEGER.MAX_VALUE
        /// </exception>
		public override int engineDoFinal(sbyte[] data, int offset, int len, sbyte[] output, int fromOffset)
		{
			if (cat.isDebugEnabled())
				cat.debug("engineDoFinal(byte[],offset,len,byte[] out,int fromOff): start with len=" + len);
			
			int len2 = cipher.doFinal(data, offset, len, output, fromOffset);
			
			if (cat.isDebugEnabled())
				cat.debug("engineDoFinal(byte[],offset,len,byte[] out,int fromOff): end with res=" + len2);
			
			return len2;
		}

		/// <summary>
		/// Always returns null at present.
		/// </summary>
		private static AlgorithmParameterSpec params2Spec(AlgorithmParameters @params)
		{
            return null;
		}

        /// <summary>
        /// Always returns null at present, so engineGetParameters returns null.
        /// </summary>
        private AlgorithmParameters buildParameters()
        {
            return null;
        }

	    /// <summary>
	    /// The logger and the registry must exist before any register call. In C# the static
	    /// constructor runs before first use of the class, whatever the order of the fields.
	    /// </summary>
	    static PBECipherSpi()
	    {
	        cat = Category.getInstance(typeof (PBECipherSpi));
	        schemeFactories = new java.util.HashMap();
	    }
	}
}
