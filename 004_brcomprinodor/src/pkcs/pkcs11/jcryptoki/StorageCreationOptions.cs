/*
 * Holds virtual setters for the token-object, private-object and label settings; each body is
 * empty.
 */
using System;


namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public  class StorageCreationOptions{

	  public virtual void  setTokenObject(bool tokenObject)
	  {

	  }

	  public virtual void  setPrivateObject(bool privateObject)
	  {

	  }

	  public virtual void  setLabel(System.String label)
	  {

	  }


	}
}
