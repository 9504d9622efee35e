/*
 * Mutable record of a provider, an algorithm name and an alias, held in public fields that start
 * null; Refs keeps one per EngineType and reads and writes them directly.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace jca{
				
[JavaFlags(32)]
public  class Ref
{
	[JavaFlags(0)]
	public Ref()
	{
	}
	
	public java.security.Provider prov;
	public string alg;
	public string alias;
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
			}
		}
	}
}
