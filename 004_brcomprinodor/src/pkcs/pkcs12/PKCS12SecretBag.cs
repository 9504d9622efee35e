/*
 * Holds a safe bag whose value is an opaque byte array. The bag is either built from a type
 * identifier and caller bytes, or taken from a parsed SafeBag through the shared FACTORY. The
 * bytes go out unchanged through encodeValue and are printed as hex by toStringValue.
 */
using System;
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using Flags = com.ms.vjsharp.cor.JavaFlags;
using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
using System.Runtime.CompilerServices;
using br.com.prinodor.pkcs.pkcs12;
using br.com.prinodor.pkcs.pkcs12.asn1;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkcs.pkcs12
{
	public class PKCS12SecretBag: br.com.prinodor.pkcs.pkcs12.PKCS12SafeBag
	{
		private sbyte[] data;
		
		[JavaThrownExceptions(
			"1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
		private PKCS12SecretBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag sb):base(sb)
			{
			// Keeps the bag value's bytes as the secret data.
			this.data = sb.getBagValue().getByteArray();
			}
		
		public PKCS12SecretBag(System.String oid, sbyte[] data):base(oid)
			{
			// Cloned so later changes to the caller's array do not alter the bag; a null data
			// throws here.
			this.data = (sbyte[])data.Clone();
			}
		
		public virtual sbyte[] getData()
			{
			// Returns a copy, so callers cannot change the stored bytes.
			return (sbyte[]) data.Clone();
			}
		
		[JavaFlags(Flags.PROTECTED)]
		public override sbyte[] encodeValue()
			{
			return this.data;
			}
		
		[JavaFlags(Flags.PROTECTED)]
		public virtual void  decodeValue(sbyte[] value)
			{
			this.data = value;
			}
		
		[JavaFlags(Flags.PROTECTED)]
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
			{
			Tools.toHex(sb, tab, data);
			}
		
		/// <summary>
		/// Shared factory that builds a bag from a parsed SafeBag through the private constructor,
		/// which is not reachable any other way.
		/// </summary>
		public static readonly PKCS12SafeBagFactory FACTORY = new Factory();
		[JavaFlags(42)]
		[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs12/PKCS12SafeBagFactory;")]
		private class Factory:PKCS12SafeBagFactory
		{
			[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs12/PKCS12Exception;")]
			public virtual br.com.prinodor.pkcs.pkcs12.PKCS12SafeBag createSafeBag(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag safeBag)
			{
				return new PKCS12SecretBag(safeBag);
			}
			
			[JavaFlags(Flags.PRIVATE)]
			public Factory()
			{
			}
		}
	}
}
