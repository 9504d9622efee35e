/*
 * Stamps the bytes of a caller-supplied stream and hands back the bare token from the response,
 * with no further packaging.
 */
namespace br.com.prinodor.pkix.tsp
{
	
	using System;
	
	public class SimpleTargetBuilder:TargetBuilder
	{
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		override public System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private java.io.InputStream @in;
		
		public SimpleTargetBuilder(java.io.InputStream @in)
		{
			this.@in = @in;
		}
		
		public virtual java.io.InputStream getTargetSource()
		{
			return @in;
		}
		
		/// <summary>
		/// Returns only the token; the response status is not examined here.
		/// </summary>
		public virtual System.Object prepareTarget(TSPResponse response)
		{
			return response.getToken();
		}
	}
}
