/*
 * Routes signature engine calls to a token-backed SignatureStrategy. Each init call builds a new
 * strategy from the stored factory, the token context and any parameter spec, and replaces the
 * previous one. Updates push bytes into the strategy's front consumer, and sign or verify flush
 * that consumer before taking a result. Signatures come back through signResult, the ResultBuffer
 * handed to the sign strategy at init, while verification goes to the strategy's verifier.
 */
using System;
using br.com.prinodor.misc;
using br.com.prinodor.j128.provider;
using br.com.prinodor.pkcs.pkcs11.provider.buffer;
using java.security;
using java.security.spec;
using org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.provider
{


	public class PKCS11SignatureSpi : StructuredSignatureSpi
	{
        private static readonly Category cat = Category.getInstance(java.lang.Class.FromType(typeof(PKCS11SignatureSpi)));
        /// <summary>
        /// Passed to every sign strategy this instance creates; engineSign reads the signature from
        /// it after flushing the front consumer.
        /// </summary>
        private readonly ResultBuffer signResult = new ResultBuffer();
        private DataConsumer frontConsumer;
        private SignatureVerifier verifier;
        /// <summary>
        /// Read only when a strategy is created, so it must be set through engineSetParameter
        /// before engineInitSign or engineInitVerify to take effect.
        /// </summary>
        private AlgorithmParameterSpec paramSpec;
        private AlgorithmParameters parameters;
		/// <summary> Store off the factory, not the strategy itself.
		/// 
		/// This decouples the class from having to disambiguate when
		/// it can recreate a second strategy instance and when it
		/// should not.
		/// </summary>
        private readonly SignatureStrategyFactory strategyFactory;
        private SignatureStrategy strategy;
        private readonly TokenContext context;
        public PKCS11SignatureSpi(SignatureStrategyFactory strategyFactory, TokenContext context) : base(  "PKCS11Signature")
		{
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
            this.strategyFactory = strategyFactory;
			this.context = context;
		}

		/// <summary>
		/// Takes the factory from the base class's engine information, which must be a
		/// PKCS11SignatureEngineInfo, and the token context from the provider, which must be a
		/// PKCS11Provider; either cast throws if the type differs.
		/// </summary>
		public PKCS11SignatureSpi() : base("PKCS11Signature")
		{
		    signResult =  new ResultBuffer();
            br.com.prinodor.j128.License.checkJ128SmartCardLicense();
			PKCS11SignatureEngineInfo engineInformation = (PKCS11SignatureEngineInfo) base.getEngineInformation();
			strategyFactory = engineInformation.getSignatureStrategyFactory();
			PKCS11Provider p = (PKCS11Provider) base.getProvider();
			context = p.getTokenContext();
		}

		public override void  engineInitVerify(PublicKey publicKey)
		{
			cat.debug("engineInitVerify(" + publicKey + ")");
			try
			{
				if (paramSpec == null)
                    strategy = strategyFactory.createVerifyStrategy(context, publicKey);
				else
                    strategy = strategyFactory.createVerifyStrategy(context, publicKey, paramSpec);
				frontConsumer = strategy.getFrontConsumer();
				verifier = strategy.getVerifier();

			}
			catch (SignatureStrategyFactoryException e)
			{
				cat.error("Error creating SignatureStrategy", e);
                // The factory failure surfaces as an InvalidKeyException carrying only its text,
                // while the full exception goes to the log just above.
                throw new InvalidKeyException("Error creating SignatureStrategy :" + e);
			}
		}

		public override void  engineInitSign(PrivateKey privateKey)
		{
			cat.debug("engineInitSign(" + privateKey + ")");
            // Delegates with a null SecureRandom, so the factory receives no random source.
            engineInitSign(privateKey, null);
		}

		public override void  engineInitSign(PrivateKey privateKey, SecureRandom random)
		{
            cat.debug("engineInitSign(" + privateKey + "," + random + ")");
			try
			{
			    if (paramSpec == null)
                    strategy = strategyFactory.createSignStrategy(context, privateKey, random, signResult);
			    else
                    strategy = strategyFactory.createSignStrategy(context, privateKey, random, paramSpec, signResult);
				frontConsumer = strategy.getFrontConsumer();
			}
			catch (SignatureStrategyFactoryException e)
			{
				cat.error("Error creating SignatureStrategy", e);
                throw new InvalidKeyException("Error creating SignatureStrategy :" + e);
			}
		}

		public override void  engineUpdate(sbyte b)
		{
			// Masking with 0xFF turns the sign-extended value into the range 0..255, so b = -16
			// logs as "f0" rather than as a negative or eight-digit value.
			cat.debug("engineUpdate(0x" + Convert.ToString(b & 0xFF, 16) + ")");
			engineUpdate(new sbyte[] { b }, 0, 1);
		}

        public override void  engineUpdate(sbyte[] b, int off, int len)
		{
            cat.debug("engineUpdate():" + Tools.toHex(b, off, len));
			try
			{
				// Only DataConsumerException is turned into a SignatureException; other failures
				// propagate unchanged.
				frontConsumer.consume(new ByteBufferRef(b, off, len));
			}
			catch (DataConsumerException e)
			{
				cat.error("Error during update", e);
                throw new SignatureException("Error during update :" + e);
			}
		}

		
		public override sbyte[] engineSign()
		{
			try
			{
                // Flushing pushes data still held in the consumer chain through the strategy
                // before the result is taken from signResult.
                frontConsumer.flush();
			}
			catch (DataConsumerException e)
			{
				cat.error("Error during flush", e);
                throw new SignatureException("Error during flush:" + e);
			}
			sbyte[] res = signResult.getRest();
			cat.debug("engineSign(): res:" + Tools.toHex(res));
            return res;
		}


		public override int engineSign(sbyte[] outbuf, int offset, int len)
		{
            ByteBufferRef resBuf = new ByteBufferRef(outbuf, offset, len);
            // Giving the caller's range to signResult as its preferred buffer lets the result land
            // in outbuf, which is why the returned count comes from resBuf and not from
            // signResult.
            signResult.setPrefBuffer(resBuf);
			try
			{
                frontConsumer.flush();
			}
			catch (DataConsumerException e)
			{
				cat.error("Error during flush", e);
                throw new SignatureException("Error during flush:" + e);
			}
			int res = resBuf.getUsedLen();
			cat.debug("engineSign():  res(" + res + "):" + Tools.toHex(outbuf, offset, res));
			return res;
		}

        public override bool engineVerify(sbyte[] sigBytes)
		{
			// Checks the whole array; a null sigBytes throws before anything is logged.
			return engineVerify(sigBytes, 0, sigBytes.Length);
		}

        public override bool engineVerify(sbyte[] sigBytes, int offset, int length)
		{
            cat.debug("engineVerify():" + Tools.toHex(sigBytes, offset, length));
			try
			{
                // The flush must come first so all updated data has reached the strategy before
                // the verifier checks sigBuf.
                frontConsumer.flush();
                ByteBufferRef sigBuf = new ByteBufferRef(sigBytes, offset, length);
				return verifier.verify(sigBuf);
			}
			catch (DataConsumerException e)
			{
				cat.error("Error during verify", e);
                throw new SignatureException("Error during verify :" + e);
			}
		}

        /// <summary>
        /// Named parameters are only logged and change nothing.
        /// </summary>
        public override void  engineSetParameter(System.String param, System.Object value)
		{
			cat.debug("engineSetParameter(" + param + "," + value + ")");
		}

		public override void  engineSetParameter(AlgorithmParameterSpec paramSpec)
		{
			cat.debug("engineSetParameter(" + paramSpec + ")");
			this.paramSpec = paramSpec;
		}

		public virtual AlgorithmParameters engineGetParameters()
		{
            cat.debug("engineGetParameters()");
            // Always null after logging, as is engineGetParameter below.
            return null;
		}

		public override System.Object engineGetParameter(System.String param)
		{
			cat.debug("engineGetParameter(" + param + ")");
			return null;
		}
	}
}
