using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Identifier of a slot as the library lists it.
	/// </summary>
	public class SlotId : java.io.Serializable
	{
		private long id;

		public SlotId(long id)
		{
			this.id = id;
		}

		public virtual long getId()
		{
			return id;
		}

		public override bool Equals(object o)
		{
			return (o is SlotId) && ((SlotId) o).id == id;
		}

		/// <summary>
		/// Only the low 32 bits of id feed the hash; ids that differ only above them collide, and
		/// Equals still tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			return (int) id;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[SlotId id:").append(id).append("]").ToString();
		}
	} //class SlotId
} //namespace br.com.prinodor.pkcs.pkcs11
