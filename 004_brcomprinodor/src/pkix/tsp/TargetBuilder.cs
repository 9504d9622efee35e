/*
 * Provides a source input stream and prepares an Object from a TSP response.
 */
namespace br.com.prinodor.pkix.tsp
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TargetBuilder
	{
		java.io.InputStream getTargetSource();
		
		System.Object prepareTarget(TSPResponse response);
	}
}
