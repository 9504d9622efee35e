/*
 * Implements the RSAPrivateCrtKey interface with fixed answers. getAlgorithm reports "RSA", and
 * every other getter returns null, including the format, the encoding and all eight key
 * components, so callers must handle null from each of them.
 */
using System;

using br.com.prinodor.math;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	using RSAPrivateCrtKey = java.security.interfaces.RSAPrivateCrtKey;

    public class RSAPrivateKeyObject : RSAPrivateCrtKey
    {
        public virtual System.String getAlgorithm()
        {
            return "RSA";
        }

        public virtual System.String getFormat()
        {
            // In the Java Key contract a null format means the key offers no encoded form, which
            // matches getEncoded returning null below.
            return null;
        }

        public virtual sbyte[] getEncoded()
        {
            return null;
        }

        public virtual BigInteger getModulus()
        {
            return null;
        }

        public virtual BigInteger getPrivateExponent()
        {
            return null;
        }

        public virtual BigInteger getCrtCoefficient()
        {
            return null;
        }

        public virtual BigInteger getPrimeExponentP()
        {
            return null;
        }

        public virtual BigInteger getPrimeExponentQ()
        {
            return null;
        }

        public virtual BigInteger getPrimeP()
        {
            return null;
        }

        public virtual BigInteger getPrimeQ()
        {
            return null;
        }

        public virtual BigInteger getPublicExponent()
        {
            return null;
        }
    }
}
