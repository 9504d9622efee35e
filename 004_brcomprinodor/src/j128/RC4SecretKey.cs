using java;
using javax.crypto.spec;
using javax.crypto;
using System.Security;
using java.security;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128
{
    // This class is provider's SecretKey implementation representing an RC4 key.
//
    public class RC4SecretKey : SecretKey
    {
	/// <summary>
	/// Holds the caller's array as passed, not a copy.
	/// </summary>
	private sbyte[] encoded;

    /**
	 * Construcote.
	 * @param encoded a byte array with s encoded key
	 * @exception InvalidKeyException if less than 40 bits
	 */
	    public RC4SecretKey(sbyte[] encoded)
	{
	    if (encoded == null)
	    throw new InvalidKeyException ("null key");     
	    // 5 bytes is the 40-bit minimum. There is no upper bound here; engineTranslateKey in the
	    // factory caps at 32 bytes.
	    if (encoded.Length < 5)
	    throw new InvalidKeyException ("small key length - less than 40 bits");
	    
	    this.encoded = encoded;	    
	}

        public override int GetHashCode()
	{
	    int sum = 0;
	    if (encoded != null) {
	    	for (int i=0 ; i < encoded.Length ; i++) {
		    // Base-31 polynomial over unsigned byte values. Example: {1, 2} gives 1 * 31 + 2 = 33.
		    // Keys with equal bytes hash equally.
		    sum = sum*0x1F+(((int)(encoded[i]))&0xFF);
	    	}
            }
	    return sum;
	}
	
	/**
	 * Returns the name of the algorithm associated with this key.
	 * <code>RC4</code>.
	 */
	public virtual string getAlgorithm()
	{
	    return "RC4";
	}

	/**
	 * Returns the string for the primary encoding format <code>raw</code>.
	 * <code>raw</code>.
	 */
	    public virtual string getFormat()
	{
	    return "RAW";
	}
	
	/**
	 * Returns the secret key in RAW format.
	 * @return a byte with the encoded key
	 */
	    public virtual sbyte[] getEncoded()
	{
	    // Returns a copy so callers cannot change the stored key bytes.
	    return (sbyte[])encoded.Clone();
	}
	
/**
     * Creates and returns a copy of this object.
     * The precise meaning of "copy" may depend on the class of the object.
     * The general intent is that, for any object <tt>x</tt>, the expression
     * <blockquote>
     * <pre>
     *  x.clone() != x</pre></blockquote>
     * will be true, and that the expression
     * <blockquote>
     * <pre>
     *  x.clone().getClass() == x.getClass()</pre></blockquote>
     * will be <tt>true</tt>, but these are not absolute requirements. 
     * While it is typically the case that:
     * <blockquote>
     * <pre>
     *  x.clone().equals(x)</pre></blockquote>
     * will be <tt>true</tt>, this is not an absolute requirement.
     * <p>
     * By convention, the returned object should be obtained by calling
     * <tt>super.clone</tt>.  If a class and all of its superclasses (except
     * <tt>Object</tt>) obey this convention, it will be the case that
     * <tt>x.clone().getClass() == x.getClass()</tt>.
     * <p>
     * By convention, the object returned by this method should be
     * independent of this object (which is being cloned).  To achieve
     * this independence, it may be necessary to modify one or more
     * fields of the object returned by <tt>super.clone</tt> before
     * returning it.  Typically, this means copying any mutable objects
     * that comprise the internal "deep structure" of the object being
     * cloned and replacing the references to these objects with
     * references to the copies.  If a class contains only primitive
     * fields or references to immutable objects, then it is usually
     * the case that no fields in the object returned by
     * <tt>super.clone</tt> need to be modified.
     *
     * @return     a clone of this instance.
     * @exception CloneNotSupportedException  if the object's class does not
     *               support the <code>Cloneable</code> interface. Subclasses
     *               that override the <code>clone</code> method can also
     *               throw this exception to indicate that an instance cannot
     *               be cloned.
     * @see java.lang.Cloneable
     */
    public new virtual object MemberwiseClone()
    {
	ObjectImpl.clone(this);
	return base.MemberwiseClone();
    }

    /**
     * Returns a string representation of the object. In general, the
     * <code>toString</code> method returns a string that
     * "textually represents" this object. The result should
     * be a concise but informative representation that is easy for a
     * person to read.
     * It is recommended that all subclasses override this method.
     * <p>
     * The <code>toString</code> method for class <code>Object</code>
     * returns a string consisting of the name of the class of which the
     * object is an instance, the at-sign character `<code>@</code>', and
     * the unsigned hexadecimal representation of the hash code of the
     * object. In other words, this method returns a string equal to the
     * value of:
     * <blockquote>
     * <pre>
     * getClass().getName() + '@' + Integer.toHexString(hashCode())
     * </pre></blockquote>
     *
     * @return  a string representation of the object.
     */
    public override string ToString()
    {
	return ObjectImpl.jloToString(this);
    }
}
}
