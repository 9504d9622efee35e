/*
 * Represents an ASN.1 sequence of an RC2 parameter version integer followed by an initialization
 * vector. Sizing, encoding and decoding all process the version first and the iv second. Sizing
 * and encoding reject a null field, while decoding creates any missing field objects. Setters
 * check their argument, return the instance for chaining, and accept passes the object to a
 * visitor.
 */
using System;
using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.mail.smime.asn1
{
	public partial class RC2CBCParameter:ASN1Sequence
	{
        private ASN1Integer rc2ParameterVersion;
        private IV iv;
		
        /// <summary>
        /// Each field recalculates its own size before that size is read, and the content size is
        /// the sum: a 3-byte version and a 10-byte iv give 13.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)          
        {
            int size = 0;

            if (rc2ParameterVersion == null)
                throw new RuntimeException("Campo rc2ParameterVersion nao pode ser nulo");

            rc2ParameterVersion._recalculateSize(encoder);
            size += rc2ParameterVersion.get_Size();

            if (iv == null)
                throw new RuntimeException("Campo iv nao pode ser nulo");

            iv._recalculateSize(encoder);
            size += iv.get_Size();

            base.set_ContentSize(size);
        }
		
		public override void  encodeContent(Encoder encoder)
		{
			// A missing field here raises EncodingException rather than the RuntimeException used
			// during sizing.
			if (rc2ParameterVersion == null)
				throw new EncodingException("Campo rc2ParameterVersion nao pode ser nulo");
			rc2ParameterVersion._encode(encoder);
			
			if (iv == null)
				throw new EncodingException("Campo iv nao pode ser nulo");
			iv._encode(encoder);
		}
		
		/// <summary>
		/// The length argument is ignored. Fields that are already present are decoded into in
		/// place.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length)
		{
			if (rc2ParameterVersion == null)
				rc2ParameterVersion = new br.com.prinodor.asn1.ASN1Integer();
			rc2ParameterVersion._decode(decoder);
			
			if (iv == null)
				iv = new IV();
			iv._decode(decoder);
		}
		
		public  override void  toString(System.String tab, StringBuffer sb)
		{
			// Null fields are printed with three spaces of indent instead of two, so a partly
			// filled object still prints one line for each field.
			sb.append(tab + "[seq RC2CBCParameter : \n");
			if (rc2ParameterVersion != null)
			{
				sb.append(tab + "  rc2ParameterVersion :");
				rc2ParameterVersion.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   rc2ParameterVersion : null\n");
			if (iv != null)
			{
				sb.append(tab + "  iv :");
				iv.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   iv : null\n");
		}
		
		public new virtual RC2CBCParameter setRc2ParameterVersion(ASN1Integer rc2ParameterVersion)
		{
			if (rc2ParameterVersion == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em rc2ParameterVersion");
			// Copies the value into a new ASN1Integer instead of holding the caller's object.
			this.rc2ParameterVersion = new br.com.prinodor.asn1.ASN1Integer(rc2ParameterVersion.getValue());
			return this;
		}
		
		public new virtual RC2CBCParameter setRc2ParameterVersion(BigInteger rc2ParameterVersion)
		{
			if (rc2ParameterVersion == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em rc2ParameterVersion");
			this.rc2ParameterVersion = new br.com.prinodor.asn1.ASN1Integer(rc2ParameterVersion);
			return this;
		}
		
		public new virtual RC2CBCParameter setRc2ParameterVersion(System.Int64 rc2ParameterVersion)
		{
			this.rc2ParameterVersion = new br.com.prinodor.asn1.ASN1Integer(rc2ParameterVersion);
			return this;
		}
		
		public new virtual ASN1Integer getRc2ParameterVersion()
		{
			return rc2ParameterVersion;
		}
		
		public new virtual RC2CBCParameter setIv(IV iv)
		{
			if (iv == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em iv");
			// Unlike the version setters, this overload keeps the caller's IV instance, so later
			// changes to that object show up here.
			this.iv = iv;
			return this;
		}
		
		public new virtual RC2CBCParameter setIv(sbyte[] bytes)
		{
			if (bytes == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em iv");
			iv = new IV(bytes);
			return this;
		}
		
		public new virtual RC2CBCParameter setIv(ASN1Object @object)
		{
			if (@object == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em iv");
			iv = new IV(@object);
			return this;
		}
		
		public new virtual RC2CBCParameter setIv(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em iv");
			iv = new IV(byteSource);
			return this;
		}
		
		public new virtual IV getIv()
		{
			return iv;
		}
		
		// Operacao Visitor
		public virtual void  accept(SecureMimeMessageV3Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
