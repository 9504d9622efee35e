/*
 * Stores a BIT STRING as raw content bytes in a growable buffer, with pos marking how many bytes
 * are in use. Decoding appends each segment after the bytes already held, and encoding writes
 * exactly the used bytes back out. The unused-bit count kept is the one from the last decoded
 * segment.
 */
using System;

namespace br.com.prinodor.asn1
{
	using java.io;
	using java.lang;
	
	public partial class CommomBitString:ASN1AbstractBitString
	{
		private sbyte[] content;
		/// <summary>Number of content bytes in use.</summary>
		private int pos;
		private int unusedBitCount;
		public CommomBitString()
		{
			content = new sbyte[128];
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public CommomBitString(sbyte[] b)
		{
			content = new sbyte[128];
			br.com.prinodor.j128.License.checkJ128ASN1License();
			setContent(b);
		}
		
		public CommomBitString(bool[] value)
		{
			content = new sbyte[128];
			br.com.prinodor.j128.License.checkJ128ASN1License();
			setContent(value);
		}
		
		public override void  encodeBitStringContent(Encoder encoder)
		{
			encoder.encodeByteArray(content, 0, pos);
		}
		
		public override int getBitCount()
		{
			// Counts whole bytes only: 3 bytes give 24 even when some trailing bits are unused.
			int bits = 0;
			if (content != null)
				bits = pos * 8;
			return bits;
		}
		
		public override void  decodeBitStringContent(int numBytes, int unusedBits, Decoder decoder)
		{
			unusedBitCount = unusedBits;
			// When the segment does not fit, the buffer grows to exactly pos plus numBytes and
			// keeps the existing bytes, so repeated calls concatenate segments.
			if (content.Length - pos < numBytes)
			{
				sbyte[] grown = new sbyte[pos + numBytes];
				global::System.Array.Copy(content, 0, grown, 0, pos);
				content = grown;
			}
			decoder.decodeByteArray(content, pos, numBytes);
			pos += numBytes;
		}
		
		public override int getUnusedBitCount()
		{
			return unusedBitCount;
		}
		
		/// <summary>
		/// Returns the buffer itself when it is exactly full, otherwise a copy trimmed to pos
		/// bytes.
		/// </summary>
		public override sbyte[] getContent()
		{
			if (content.Length == pos)
				return content;
			sbyte[] b = new sbyte[pos];
			global::System.Array.Copy(content, 0, b, 0, pos);
			return b;
		}
		
		public override void  setContent(sbyte[] content)
		{
			setContent(content, 0, content.Length);
		}
		
		public override void  setContent(sbyte[] content, int offset, int length)
		{
			// The buffer is replaced only when it is too small; otherwise bytes past length stay
			// in the buffer but pos hides them.
			if (this.content.Length < length)
			{
				this.content = new sbyte[length];
			}
			global::System.Array.Copy(content, offset, this.content, 0, length);
			this.pos = length;
		}
		
		public override void  toString(string tab, StringBuffer sb)
		{
			sb.append("[octed :\n");
			sb.append(tab);
			// Prints each byte as two hex digits, starting a new line after every 16 bytes.
			for (int count = 1; count <= pos; count++)
			{
				int aux = content[count - 1] & 0xFF;
				string s = Integer.toHexString(aux);
				if (s.Length == 1)
					sb.append('0');
				sb.append(s);
				sb.append(' ');
				if (count % 16 == 0)
					sb.append("\n" + tab);
			}
			sb.append(tab + "]\n");
		}
		
		/// <summary>
		/// Reads the whole file named by the first argument, decodes it and prints the result.
		/// </summary>
		public static void  main(string[] args)
		{
			br.com.prinodor.j128.License.addLicense("Exemplo Ltda. (uso interno apenas)", "LICENSE_KEY_PLACEHOLDER");
			
			CommomBitString bit = new CommomBitString();
			FileInputStream fis = new FileInputStream(args[0]);
            sbyte[] data = new sbyte[fis.available()];
			fis.read(data);
			fis.close();
			
			bit.decode(data);
			java.lang.System.@out.println(bit);
		}
	}
}
