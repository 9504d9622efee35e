/*
 * Bundles an object handle with the return value of the call that produced it; both are set once
 * by the constructor and only read afterwards through the two getters.
 */
using System;
namespace br.com.prinodor.pkcs.pkcs11
{
	using System.Resources;
	using System.Security.Cryptography;
	using System.Web;
	using System.Web.Caching;
	using System.Web.SessionState;

	using java.io;
	using java.util;
        
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.cor;
	public class CreateObjectResult : Serializable
	{
		private Handle objectHandle;
		private ReturnValue result;
		
		public CreateObjectResult(Handle objectHandle, ReturnValue result)
		{
			this.objectHandle = objectHandle;
			this.result = result;
		}
		
		public virtual Handle getObjectHandle()
		{
			return objectHandle;
		}
		
		public virtual ReturnValue getResult()
		{
			return result;
		}
		
		/// <summary>
		/// Builds text of the form [CreateObjectResult handle:H result:R], where H and R are the
		/// two fields' string forms appended in that order.
		/// </summary>
		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[CreateObjectResult handle:").append(objectHandle).ToString()).append(" result:").ToString()).append(result).ToString()).append("]").ToString();
		}
		
		/// <summary>
		/// After ObjectImpl.clone(this), returns the base runtime's shallow copy, so the copy
		/// shares the same handle and return value objects.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	} //class CreateObjectResult
} //namespace br.com.prinodor.pkcs.pkcs11
