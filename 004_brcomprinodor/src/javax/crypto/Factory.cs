using java.lang;
using java.security;

namespace javax.crypto
{
public sealed partial class Factory
{
public static  object[] getImpl(string algorithm, string type, 
    string provider) 
      {
          // The provider name is resolved first, so an unknown name throws NoSuchProviderException
          // before any lookup. A null name becomes a null Provider.
          return (getImpl(algorithm, type, searchProvider(provider)));
      }

// locate a provider by name and throw exception if not found
private static Provider searchProvider(string provider)
  {
    Provider p;
    if (provider != (string) null) {
      p = Security.getProvider(provider);
      if (p == null)
        throw new NoSuchProviderException("provider " + provider + 
            " not found");
    }
    else {
      p = null;
    }
    return p;
  }

/// <summary>
/// Pairs an implementation class name with the provider that supplies it.
/// </summary>
private class  ProviderProperty
{
public string className;
public Provider provider;
public ProviderProperty()
  { // this is the default constructor
  }
}
}

}
