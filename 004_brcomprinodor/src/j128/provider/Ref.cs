/*
 * A mutable record of the last provider, engine, alias and algorithm kept for one engine type on
 * one thread.
 */
namespace br.com.prinodor.j128.provider
{
	public class Ref
	{
		public StructuredProvider lastProvider;
		public EngineInformation lastEngine;
		public string lastAlias;
		public string lastAlg;
	}
}
