/*
 * Declares SecondaryPINFlags with only an empty parameterless constructor and no state.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	public class SecondaryPINFlags{

	  public SecondaryPINFlags()
	  {
      }
    }
}
