/*
 * Unchecked exception reporting that an engine type could not be resolved, either from an engine
 * class or from a property name.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace jca{
				
public  class UnknownEngineTypeException
		:  java.lang.RuntimeException
{
	/// <summary>
	/// engineClass must not be null, since getName() is called on it to build the message.
	/// </summary>
	public UnknownEngineTypeException(java.lang.Class engineClass)
		: base("Could not resolve engine type by the engine class. Engine class:" + engineClass.getName())
	{
	}
	
	public UnknownEngineTypeException(string propertyName)
		: base("Could not resolve engine type by the property name :\"" + propertyName + "\"")
	{
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public override object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
			}
		}
	}
}
