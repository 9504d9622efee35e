/*
 * Pairs wrapped key bytes with a ReturnValue and prints both, writing the bytes through
 * HexTool.toHex.
 */
using System;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class WrapKeyResult
		: java.io.Serializable
	{
		private sbyte[] data;
		private br.com.prinodor.pkcs.pkcs11.ReturnValue result;

        private WrapKeyResult(sbyte[] data, br.com.prinodor.pkcs.pkcs11.ReturnValue result)
		{
			this.data = data;
			this.result = result;
		}

		/// <summary>
		/// Returns the stored array itself, so changes a caller makes to it are seen here.
		/// </summary>
		public virtual sbyte[] getData()
		{
			return data;
		}

		public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue getResult()
		{
			return result;
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer sb;
			sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}

		/// <summary>
		/// A null data prints inline as data:null. Otherwise data moves to a new line at tab plus
		/// two spaces, the bytes go to HexTool.toHex with tab plus four spaces, and innerTab is
		/// written again before result so the tail sits at the inner indent.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			string innerTab;
			sb.append("[WrapKeyResult ");
			innerTab = ((new java.lang.StringBuffer(tab)).append("  ").ToString());
			if (data == null)
			{
				sb.append("data:null ");
			}
			else
			{
				sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer("\n").append(innerTab).ToString())).append("data:\n").ToString()));
				br.com.prinodor.pkcs.pkcs11.HexTool.toHex(data, sb, (new java.lang.StringBuffer(innerTab).append("  ").ToString()));
				sb.append(innerTab);
			}
			sb.append((new java.lang.StringBuffer((new java.lang.StringBuffer(" result:").append((object)result).ToString())).append("]").ToString()));
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
    }
}
