namespace br.com.prinodor.mail.smime.asn1
{
	using System;
	
	using br.com.prinodor.asn1;
	using global::com.ms.vjsharp.cor;
	///<remarks> Classe mapeando / generada por ASN1BuilderJ.
	/// <p>
	/// Ela é um mapeamento java de:<br>
	/// 
	/// <pre>
	/// SMIMECapability    ::=    SEQUENCE    {
	/// 
	///         capabilityID   [0]  OBJECT     IDENTIFIER    ,
	///         parameters     [1]  ANY        OPTIONAL      OPTIONAL
	/// }
	/// </pre>
	/// </p>
	/// </remarks>
	public partial class SMIMECapability:ASN1Sequence
	{
		private ASN1ObjectIdentifier capabilityID;
		private ASN1Any parameters;
		private static readonly ASN1Any PARAMETERS_PROTO = new ASN1Any();
		/// <summary>
		/// Sums the encoded sizes of the fields present; the sequence header is sized from this
		/// total, so it must run before encodeContent.
		/// </summary>
		[JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			// capabilityID is mandatory, so a missing value stops sizing here rather than
			// producing a length that leaves it out.
			if (capabilityID == null)
				throw new java.lang.RuntimeException("Campo capabilityID nao pode ser nulo");
			capabilityID._recalculateSize(encoder);
			size += capabilityID.get_Size();
			// parameters is optional: when null it adds nothing to the size and is not written.
			if (parameters != null)
			{
				parameters._recalculateSize(encoder);
				size += parameters.get_Size();
			}
			set_ContentSize(size);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void  encodeContent(Encoder encoder)
		{
			// Same mandatory check as in sizing, raised as EncodingException for callers of the
			// encode path.
			if (capabilityID == null)
				throw new EncodingException("Campo capabilityID nao pode ser nulo");
			// Fields are written in declaration order, capabilityID first; decodeContent reads
			// them back in that order.
			capabilityID._encode(encoder);
			if (parameters != null)
				parameters._encode(encoder);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			// End offset of this sequence's content; only meaningful when length is non-negative.
			int maxPos = decoder.getPosition() + length;
			// An existing capabilityID object is reused and overwritten by the decode.
			if (capabilityID == null)
				capabilityID = new ASN1ObjectIdentifier();
			capabilityID._decode(decoder);
			// parameters is treated as absent when the content is used up or the next tag is
			// end-of-content. A negative length skips the position test, leaving only the
			// end-of-content check.
			if (length >= 0 && decoder.getPosition() >= maxPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				parameters = null;
			else if (PARAMETERS_PROTO.hasTag(decoder.peekTag()))
			{
				if (parameters == null)
					parameters = new ASN1Any();
				parameters._decode(decoder);
			}
			else
				parameters = null;
		}
		
		/// <summary>
		/// Writes a labelled dump of each field, indented by tab, with "null" for unset fields.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq SMIMECapability : \n").ToString());
			if (capabilityID != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  capabilityID :").ToString());
				capabilityID.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   capabilityID : null\n").ToString());
			if (parameters != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  parameters :").ToString());
				parameters.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   parameters : null\n").ToString());
		}
		
		///<remarks> Coloca valor em campo capabilityID.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMECapability setCapabilityID(ASN1ObjectIdentifier capabilityID)
		{
			if (capabilityID == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em capabilityID");
			// Stores a new identifier built from the argument's ID, so the caller's object is not
			// kept as the field.
			this.capabilityID = new ASN1ObjectIdentifier(capabilityID.getID());
			return this;
		}
		
		///<remarks> Coloca valor em campo capabilityID.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMECapability setCapabilityID(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em capabilityID");
			capabilityID = new ASN1ObjectIdentifier(oid);
			return this;
		}
		
		///<remarks> Coloca valor em campo capabilityID.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual SMIMECapability setCapabilityID(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em capabilityID");
			capabilityID = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		///<remarks> Coloca valor em campo capabilityID.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual SMIMECapability setCapabilityID(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em capabilityID");
			capabilityID = new ASN1ObjectIdentifier(oid);
			return this;
		}
		
		///<remarks> Coloca valor em campo capabilityID.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual SMIMECapability setCapabilityID(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em capabilityID");
			capabilityID = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		///<remarks> Obtém o valor do campo capabilityID.</remarks>
		///<returns>O valor do campo capabilityID.
		///</returns>
		public virtual ASN1ObjectIdentifier getCapabilityID()
		{
			return capabilityID;
		}
		
		///<remarks> Coloca valor em campo parameters.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual SMIMECapability setParameters(ASN1Any parameters)
		{
			// Wraps the argument in a new ASN1Any instead of storing the caller's object;
			// removeParameters is the way to clear the field.
			this.parameters = new ASN1Any(parameters);
			return this;
		}
		
		///<remarks> Coloca valor em campo parameters.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual SMIMECapability setParameters(ASN1Object parameters)
		{
			this.parameters = new ASN1Any(parameters);
			return this;
		}
		
		///<remarks> Obtém o valor do campo parameters.</remarks>
		///<returns>O valor do campo parameters.
		///</returns>
		public virtual ASN1Any getParameters()
		{
			return parameters;
		}
		
		///<remarks> Indica se campo parameters está setado.</remarks>
		///<returns>Valor true, se campo está coloccado.
		///</returns>
		public virtual bool hasParameters()
		{
			int result;
			if (parameters == null)
				result = 0;
			else
				result = 1;
			return result != 0;
		}
		
		///<remarks> Torna o campo parameters em destautilizado.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual SMIMECapability removeParameters()
		{
			// Clearing makes the field absent, so it is left out of both size and encoding.
			parameters = null;
			return this;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public SMIMECapability()
		{
		}
	}
}
