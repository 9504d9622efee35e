/*
 * Supplies the system clock as a time source through one lazily created shared instance.
 */
namespace br.com.prinodor.pkix.tsp
{
	
	using System;
	
	using java.util;
	
	public class SimpleTimeSource:TimeSource
	{
		private static SimpleTimeSource uniqueInstance;
		
		private SimpleTimeSource()
		{
			// nothing
		}
		
		/// <summary>
		/// Each call returns a new Date holding the moment of the call.
		/// </summary>
		public virtual java.util.Date getDate()
		{
			return new java.util.Date();
		}
		
		/// <summary>
		/// Creates the instance on the first request and returns that same object on every later
		/// call.
		/// </summary>
		public static SimpleTimeSource getInstance()
		{
			if (uniqueInstance == null)
				uniqueInstance = new SimpleTimeSource();
			return uniqueInstance;
		}
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		override public System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
