/*
 * Offers a single virtual label setter whose body is empty.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class StorageModificationOptions{

	  public virtual void  setLabel(System.String label)
	  {

	  }
    }
}
