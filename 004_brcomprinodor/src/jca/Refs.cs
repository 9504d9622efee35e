/*
 * Keeps one Ref per EngineType, created on demand. Every setter and getter goes through getRef, so
 * a getter for an unset type returns a null field rather than failing, and even a read adds an
 * empty entry.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace jca{
				
[JavaFlags(32)]
public  class Refs
{
	private readonly java.util.Map refs;
	
	[JavaFlags(0)]
	public Refs()
	{
		refs = new java.util.HashMap();
	}
	
	/// <summary>
	/// HashMap lookup matches EngineType keys by equals and hashCode; later calls return the same
	/// stored Ref, so setters on different fields accumulate.
	/// </summary>
	public virtual Ref getRef(EngineType type)
	{
		Ref reference = (Ref)refs.get(type);
		if (reference == null)
		{
			reference = new Ref();
			refs.put(type, reference);
		}
		return reference;
	}
	
	public virtual void setProvider(EngineType type, java.security.Provider prov)
	{
		getRef(type).prov = prov;
	}
	public virtual void setAlg(EngineType type, string alg)
	{
		getRef(type).alg = alg;
	}
	public virtual void setAlias(EngineType type, string alias)
	{
		getRef(type).alias = alias;
	}
	
	public virtual java.security.Provider getProvider(EngineType type)
	{
		return getRef(type).prov;
	}
	public virtual string getAlg(EngineType type)
	{
		return getRef(type).alg;
	}
	public virtual string getAlias(EngineType type)
	{
		return getRef(type).alias;
	}
	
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
