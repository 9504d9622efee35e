using System;
using com.ms.vjsharp;
namespace br.com.prinodor.j128
{
	/// <summary> Super class for all classes that represent a specification for MAC algorithms.
	/// These classes hold a message digest algorithm and a mac algorithm, optionally together with
	/// the parameter specification of the mac algorithm.
	/// </summary>
	
	public abstract class AbstractComposedMacAlgorithmParameterSpec:java.security.spec.AlgorithmParameterSpec, System.ICloneable
	{
		/// <summary> Creates a empty AbstractComposedMacAlgorithmParameterSpec to be inited "lazyly"</summary>
		public AbstractComposedMacAlgorithmParameterSpec()
		{
		}
		/// <summary> Builds a AbstractComposedMacAlgorithmParameterSpec containing the specified messageDigest and mac algorithm.
		/// The macAlgorithmParameterSpec will be inited to <code>null</code>.
		/// </summary>
		/// <param name="messageDigestAlgorithm">the message digest algorithm to be associated.
		/// Note that this class doesn't check if the message digest algorithm and the mac algorithm are compatible.
		///</param>
		/// <param name="macAlgorithm">the mac algorithm to be associated
		///</param>
		/// <throws>  IllegalArgumentException if messageDigestAlgorithm or macAlgorithm are null </throws>
		public AbstractComposedMacAlgorithmParameterSpec(System.String messageDigestAlgorithm, System.String macAlgorithm)
		{
			// Leaves macAlgorithmParameterSpec null; callers of getMacAlgorithmParameterSpec must
			// handle that.
			init(messageDigestAlgorithm, macAlgorithm);
		}
		
		/// <summary> Creates an AbstractComposedMacAlgorithmParameterSpec, using the specified message digest
		/// algorithm, mac algorithm and mac algorithm parameter specification.
		/// </summary>
		/// <param name="messageDigestAlgorithm">the message digest algorithm to be associated.
		/// Note that this class doesn't check if the message digest algorithm and the mac algorithm are compatible.
		///</param>
		/// <param name="macAlgorithm">the mac algorithm to be associated
		///</param>
		/// <param name="macAlgorithmParameterSpec">the AlgorithmParameterSpec for the mac algorithm
		///</param>
		/// <throws>  IllegalArgumentException if messageDigestAlgorithm, macAlgorithm or macAlgorithmParameterSpec are null </throws>
		public AbstractComposedMacAlgorithmParameterSpec(System.String messageDigestAlgorithm, System.String macAlgorithm, java.security.spec.AlgorithmParameterSpec macAlgorithmParameterSpec)
		{
			init(messageDigestAlgorithm, macAlgorithm, macAlgorithmParameterSpec);
		}
		
		
		/// <summary> Inits a AbstractComposedMacAlgorithmParameterSpec containing the specified messageDigest and mac algorithms.
		/// The macAlgorithmParameterSpec is inited to <code>null</code>.
		/// </summary>
		/// <param name="messageDigestAlgorithm">the message digest algorithm to be associated.
		/// Note that this class doesn't check if the message digest algorithm and the mac algorithm are compatible.
		///</param>
		/// <param name="macAlgorithm">the mac algorithm to be associated
		///</param>
		/// <throws>  IllegalArgumentException if messageDigestAlgorithm or macAlgorithm are null </throws>
		public virtual void  init(System.String messageDigestAlgorithm, System.String macAlgorithm)
		{
			if (messageDigestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("messageDigestAlgorithm cannot be null");
			if (macAlgorithm == null)
				throw new java.lang.IllegalArgumentException("macAlgorithm cannot be null");
			this.messageDigestAlgorithm = messageDigestAlgorithm;
			this.macAlgorithm = macAlgorithm;
			// Re-initialising through this overload clears any spec set earlier.
			this.macAlgorithmParameterSpec = null;
		}
		
		
		/// <summary> Inits a AbstractComposedMacAlgorithmParameterSpec, using the specified message digest
		/// algorithm, mac algorithm and mac algorithm parameter specification.
		/// </summary>
		/// <param name="messageDigestAlgorithm">the message digest algorithm to be associated.
		/// Note that this class doesn't check if the message digest algorithm and the mac algorithm are compatible.
		///</param>
		/// <param name="macAlgorithm">the mac algorithm to be associated
		///</param>
		/// <param name="macAlgorithmParameterSpec">the AlgorithmParameterSpec for the mac algorithm
		///</param>
		/// <throws>  IllegalArgumentException if messageDigestAlgorithm, macAlgorithm or macAlgorithmParameterSpec are null </throws>
		public virtual void  init(System.String messageDigestAlgorithm, System.String macAlgorithm, java.security.spec.AlgorithmParameterSpec macAlgorithmParameterSpec)
		{
			if (messageDigestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("messageDigestAlgorithm cannot be null");
			if (macAlgorithm == null)
				throw new java.lang.IllegalArgumentException("macAlgorithm cannot be null");
			if (macAlgorithmParameterSpec == null)
				throw new java.lang.IllegalArgumentException("macAlgorithmParameterSpec cannot be null");
			this.messageDigestAlgorithm = messageDigestAlgorithm;
			this.macAlgorithm = macAlgorithm;
			this.macAlgorithmParameterSpec = macAlgorithmParameterSpec;
		}
		
		
		/// <summary> Inits a AbstractComposedMacAlgorithmParameterSpec, using the specified message digest
		/// algorithm, mac algorithm and mac algorithm parameters.
		/// The spec class of the mac algorithm parameters is looked up among the ones
		/// registered with <code>registerMacSpec()</code>.
		/// </summary>
		/// <param name="messageDigestAlgorithm">the message digest algorithm to be associated.
		/// Note that this class doesn't check if the message digest algorithm and the mac algorithm are compatible.
		///</param>
		/// <param name="macAlgorithm">the mac algorithm to be associated
		///</param>
		/// <param name="macAlgorithmParameters">the AlgorithmParameters for the mac algorithm
		///</param>
		/// <throws>  IllegalArgumentException if messageDigestAlgorithm, macAlgorithm or macAlgorithmParameters are null </throws>
		/// <throws>  NoSuchAlgorithmException if the class that represent the spec is unknown.</throws>		
		/// <throws>  InvalidParameterSpecException if the parameters stored on the <code>macAlgorithmParameters</code> doesn't match the spec class </throws>
		public virtual void  init(System.String messageDigestAlgorithm, System.String macAlgorithm, java.security.AlgorithmParameters macAlgorithmParameters)
		{
			if (messageDigestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("messageDigestAlgorithm cannot be null");
			if (macAlgorithm == null)
				throw new java.lang.IllegalArgumentException("macAlgorithm cannot be null");
			// The message names macAlgorithmParametersSpec although the parameter checked is
			// macAlgorithmParameters.
			if (macAlgorithmParameters == null)
				throw new java.lang.IllegalArgumentException("macAlgorithmParametersSpec cannot be null");
			this.messageDigestAlgorithm = messageDigestAlgorithm;
			this.macAlgorithm = macAlgorithm;
			// The spec class is looked up by macAlgorithm, so registerMacSpec must have been
			// called for that exact name first, or NoSuchAlgorithmException is thrown. Fields
			// above are already assigned when that happens.
			this.macAlgorithmParameterSpec = getMacSpec(macAlgorithmParameters, macAlgorithm);
		}
		
		/* Retrieves the mac spec by using the mac algorithm params informed.
		*/
		
		private static java.security.spec.AlgorithmParameterSpec getMacSpec(java.security.AlgorithmParameters macAlgorithmParameters, System.String macAlgorithm)
		{
			
			// Lookup is by exact string key in a HashMap, so case or spelling differences in the
			// algorithm name find no class.
			java.lang.Class specClass = (java.lang.Class) macSpecs.get(macAlgorithm);
			if (specClass == null)
				throw new java.security.NoSuchAlgorithmException("No Spec class found for mac algorithm :\"" + macAlgorithm + "\"");
			return macAlgorithmParameters.getParameterSpec(specClass);
		}
				
		/// <summary> Returns the concrete spec registered for this message digest and mac algorithm pair.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/security/NoSuchAlgorithmException;")]
		public abstract AbstractComposedMacAlgorithmParameterSpec getSpec();
		
		/// <summary> Size of the mac key built from the base key.</summary>
		public abstract int getKeySize();
		
		/// <summary> The SecretKey algorithm name of this specification.</summary>
		public abstract System.String getAlgorithm();
		
		/// <summary> The OID of the message digest algorithm.</summary>
		public abstract System.String getMessageDigestOid();
		
		/// <summary> The OID of the mac algorithm.</summary>
		public abstract System.String getMacOid();
		
		/// <summary> Returns the message digest algorithm associated with this AbstractComposedMacAlgorithmParameterSpec.</summary>
		/// <returns> message digest algorithm associated with this AbstractComposedMacAlgorithmParameterSpec or <code>null</code> if it doesn't have one.
		/// 
		///</returns>
		public virtual System.String getMessageDigestAlgorithm()
		{
			return messageDigestAlgorithm;
		}
		
		/// <summary> Returns the mac algorithm contained in this
		/// AbstractComposedMacAlgorithmParameterSpec.
		/// </summary>
		public virtual System.String getMacAlgorithm()
		{
			return this.macAlgorithm;
		}
		
		/// <summary> Returns the mac algorithm parameter specification contained in this
		/// AbstractComposedMacAlgorithmParameterSpec.
		/// </summary>
		public virtual java.security.spec.AlgorithmParameterSpec getMacAlgorithmParameterSpec()
		{
			return this.macAlgorithmParameterSpec;
		}
		
		/// <summary>
		/// Formats bytes as two-digit lowercase hex separated by spaces, e.g. {1, -1} gives "[01
		/// ff]"; null gives "[null]".
		/// </summary>
		public static System.String toHex(sbyte[] b)
		{
			if (b == null)
				return "[null]";
			// Capacity covers the brackets and up to three characters per byte.
			java.lang.StringBuffer sb = new java.lang.StringBuffer(1 + b.Length * 3);
			sb.append('[');
			for (int i = 0; i < b.Length; i++)
			{
				// Masking with 0xFF turns the signed byte into 0..255, so -1 prints as ff rather
				// than a negative value.
				int v = b[i] & 0xFF;
				System.String hv = java.lang.Integer.toHexString(v);
				if (i > 0)
					sb.append(' ');
				// toHexString gives one digit for values below 16, so a leading zero keeps every
				// byte two characters wide.
				if (hv.Length == 1)
					sb.append('0');
				sb.append(hv);
			}
			sb.append(']');
			return sb.ToString();
		}
		
		/// <summary>
		/// The registry is static and shared by all instances; registering the same name again
		/// replaces the earlier class.
		/// </summary>
		public static void  registerMacSpec(System.String macAlgorithm, java.lang.Class specClass)
		{
			macSpecs.put(macAlgorithm, specClass);
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			sb.append("PBMacAlgorithmParameterSpec:\n");
			// Only messageDigestAlgorithm is tested; macAlgorithm is printed as set, since init
			// assigns both together.
			if (messageDigestAlgorithm != null)
			{
				sb.append("\tmessageDigestAlgorithm:" + messageDigestAlgorithm + "\n");
				sb.append("\tmacAlgorithm:" + macAlgorithm + "\n");
				if (macAlgorithmParameterSpec != null)
					sb.append("\t\tmacAlgorithmParameterSpec:" + macAlgorithmParameterSpec + "\n");
				else
					sb.append("\t\tmacAlgorithmParameterSpec not specified\n");
			}
			else
				sb.append("\talgorithms not specified\n");
			return sb.ToString();
		}
		
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Produces a shallow copy: the parameter spec object is shared between the original and
		/// the clone.
		/// </summary>
		public virtual System.Object Clone()
		{
			return MemberwiseClone();
		}
		
		/**
		* Message Digest algorithm.
		*/
		protected internal System.String messageDigestAlgorithm;
		
		/**
		* Message Authentication Code (Mac) algorithm.
		*/
		protected internal System.String macAlgorithm;
		
		/**
		* Message Authentication Code (Mac) algorithm parameter specification.
		*/
		protected internal java.security.spec.AlgorithmParameterSpec macAlgorithmParameterSpec;
		
		/**
		* Maps the mac algorithms supported to their respective AlgorithmParameterSpec implementations
		* 
		* This is used to retrieve the parameter spec using the default JCE mechanism when not
		* specified at the time the instance is created.
		* String macAlgorithm --> Class specClass (implements java.security.spec.AlgorithmParameterSpec);
		*/
		private static java.util.HashMap macSpecs;

		/// <summary>
		/// The registry starts empty, so no mac algorithm resolves through getMacSpec until
		/// registered.
		/// </summary>
		static AbstractComposedMacAlgorithmParameterSpec()
		{
			macSpecs = new java.util.HashMap();
		}
	}
}
