using System;

namespace br.com.prinodor.pkix.x509.exp
{

	/// <summary>
	/// The SDK provides support for all the various string types that are allowed in
	/// a DirectoryString.Corresponding to each of the different string types permitted
	/// for this object is a DirectoryString object.
	/// 
	/// This object represents the Directory String ASN1 object that it represents as a
	/// Java String and has a CharSequence-like appearance. It allows
	/// the doing of the sorts of things you can do with regular strings, without
	/// burdening the programmer with character counts
	/// </summary>

	public class X509DirectoryString
	{
		public X509DirectoryString()
		{
		}

		/// <summary>
		/// Sets the string value and the type of its encoding
		/// 
		/// </summary>
		/// <param name="str"> the string value to be encapsulated by the DirectoryString </param>
		/// <param name="stringEncodeType">  a String constant signifying which type of encoding this is. </param>
        /// <exception cref="java.lang.IllegalArgumentException"> if <code>str == null</code> or  if the DirectoryString's length is smaller than one.</exception>

		public virtual void setString(String str, int stringEncodeType)
		{
			// Rejects null and empty input, so a value set here always has at least one character;
			// the constructor alone leaves the string null.
			if ( str == null || str.Length < 1 )
				throw new java.lang.IllegalArgumentException("DirectoryString's length must " + "be bigger than one");
			
			this.str = str;
			this.stringEncodeType = stringEncodeType;
		}

		
		/// <summary>
		/// Method to get the string stored in the directory string </summary>
		/// <returns> the string value stored in the directory string </returns>
		public virtual String getString()
		{
			return str;
		}

		/// <summary>
		/// Method to get a directory string instance created from a directory string ASN1 object
		/// </summary>
		/// <param name="ds"> the ASN1 object </param>
		/// <returns> the created DirectoryString instance</returns>
		public static X509DirectoryString getInstance(br.com.prinodor.pkix.x509.exp.asn1.DirectoryString ds)
		{
			X509DirectoryString x509DS = new X509DirectoryString();
			// A choice tag outside the five constants matches no case, so the returned instance
			// keeps a null string and type zero, which reads as TELETEX_STRING.
			switch (ds.which())
			{
				case TELETEX_STRING:
					x509DS.setString(ds.getTeletexString().getText(),TELETEX_STRING);
					break;
				case PRINTABLE_STRING:
					x509DS.setString(ds.getPrintableString().getText(),PRINTABLE_STRING);
					break;
				case UNIVERSAL_STRING:
					// UniversalString content is turned into text as big-endian four-byte characters.
					x509DS.setString(new System.Text.UTF32Encoding(true, false).GetString((byte[]) (Array) ds.getUniversalString().getByteArray()),UNIVERSAL_STRING);
					break;
				case UTF8_STRING:
					x509DS.setString(ds.getUtf8String().getText(),UTF8_STRING);
					break;
				case BMP_STRING:
					x509DS.setString(ds.getBmpString().getText(),BMP_STRING);
					break;
			}
			return x509DS;
		}
		
		/// <summary>
		/// Method to get the DirectoryString that this object represents as an ASN1 object
		/// </summary>
		/// <returns> a Directory String ASN1 object that DirectoryString represents </returns>
        /// <exception cref="EncodingException"> if there was an error while creating the ASN1 object </exception>
		public virtual br.com.prinodor.pkix.x509.exp.asn1.DirectoryString getDirectoryString()
		{
			br.com.prinodor.pkix.x509.exp.asn1.DirectoryString ds = new br.com.prinodor.pkix.x509.exp.asn1.DirectoryString();
			// An instance that never had setString called still has type zero and a null string,
			// and that null goes to setTeletexString.
			switch (stringEncodeType)
			{
				case TELETEX_STRING:
					ds.setTeletexString(str);
					break;
				case PRINTABLE_STRING:
					ds.setPrintableString(str);
					break;
				case UNIVERSAL_STRING:
					// Mirrors the decode path: the text goes out as big-endian four-byte characters.
					ds.setUniversalString((sbyte[]) (Array) new System.Text.UTF32Encoding(true, false).GetBytes(str));
					break;
				case UTF8_STRING:
					ds.setUtf8String(str);
					break;
				case BMP_STRING:
					ds.setBmpString(str);
					break;
			}
			return ds;
		}
		
		/// <summary>
		/// These values are used both as this class's encoding type and as the case labels for the
		/// ASN.1 choice tag in getInstance, so they must stay equal to that tag numbering.
		/// </summary>
		public const int TELETEX_STRING = 0;
		public const int PRINTABLE_STRING = 1;
		public const int UNIVERSAL_STRING = 2;
		public const int UTF8_STRING = 3;
		public const int BMP_STRING = 4;
		
		private int stringEncodeType;
		private String str;
	}
}
