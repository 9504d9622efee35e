/*
 * Wraps a ByteSource, passing every call through to it and logging each call to the given log4j
 * category when debug is enabled. Streams it opens are wrapped in a DebugByteSourceStream that
 * logs to the same category.
 */
using System;

namespace br.com.prinodor.asn1
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
	public class DebugByteSource : ByteSource
	{
		private readonly org.apache.log4j.Category cat;

		private readonly ByteSource bs;

		public DebugByteSource(org.apache.log4j.Category cat, ByteSource bs)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			this.cat = cat;
			this.bs = bs;
		}

		/// <summary>
		/// With debug on, the size is asked of bs twice: once for the log and once for the result.
		/// </summary>
		public virtual int getSize()
		{
			if (cat.isDebugEnabled())
				cat.debug("getSize():" + bs.getSize());
			return bs.getSize();
		}

		/// <summary>
		/// Wraps the inner stream and logs how much it has available. A ByteSourceException is
		/// logged, then rethrown unchanged with `throw;` so its stack trace is kept.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
		public virtual ByteSourceStream getReadStream()
		{
			try
			{
				ByteSourceStream res = new DebugByteSourceStream(cat, bs.getReadStream());
				if (cat.isDebugEnabled())
					cat.debug("getReadStream(). bs.available()=" + res.available());
				return res;
			}
			catch (ByteSourceException e)
			{
				if (cat.isDebugEnabled())
					cat.debug("Error ", e);
				throw;
			}
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}

		/// <summary>
		/// Prints the category name, then the wrapped source indented one step further.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[DebugByteSource\n");
			sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
			sb.append(tab + "\tcat:" + cat.getName() + "\n");
			sb.append(tab + "\tsource:");
			bs.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "]");
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
