/*
 * Runtime exception raised when an engine type cannot be resolved from an engine class or a
 * property name; the message names the input.
 */
namespace br.com.prinodor.j128.provider
{
	public class UnknownEngineTypeException : java.lang.RuntimeException
	{
		public UnknownEngineTypeException(java.lang.Class engineClass)
			: base("Could not resolve engine type by the engine class. Engine class:" + engineClass.getName())
		{
		}

		public UnknownEngineTypeException(string propertyName)
			: base("Could not resolve engine type by the property name :\"" + propertyName + "\"")
		{
		}
	}
}
