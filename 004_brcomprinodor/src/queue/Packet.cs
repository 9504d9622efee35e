/*
 * Holds a typed chunk of bytes, which PacketOutputStream writes as a length-prefixed frame and
 * PacketInputStream reads back.
 */
namespace br.com.prinodor.queue
{
	public class Packet
	{
		/// <summary>
		/// The content array is stored as passed, without a copy, so later changes by the caller
		/// show through getContent().
		/// </summary>
		public Packet(int type, sbyte[] content)
		{
			this.type = type;
			this.content = content;
		}

		public virtual int getType()
		{
			return type;
		}

		public virtual sbyte[] getContent()
		{
			return content;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private int type;

		private sbyte[] content;
	}
}
