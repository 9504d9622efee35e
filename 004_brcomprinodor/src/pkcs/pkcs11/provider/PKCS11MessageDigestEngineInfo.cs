/*
 * Describes a message-digest engine backed by one PKCS#11 mechanism. It holds the engine's names,
 * its mechanism and its digest length, and names PKCS11MessageDigestSpi as the class to
 * instantiate. Whether the engine is active is decided on each call: the last provider registered
 * for the digest engine type hands its token context to a status verifier built from this single
 * mechanism.
 */
#region

using System;
using br.com.prinodor.jca;
using br.com.prinodor.j128.provider;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.strategies;
using com.ms.vjsharp.lang;
using EngineNameSpec = br.com.prinodor.j128.provider.EngineNameSpec;
using Exception = System.Exception;
using IntPtr = System.IntPtr;
using Object = System.Object;
using StringBuffer = java.lang.StringBuffer;

#endregion

namespace br.com.prinodor.pkcs.pkcs11.provider
{
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/j128/provider/EngineInformation;")]
    public class PKCS11MessageDigestEngineInfo : EngineInformation
    {
        private readonly EngineNameSpec nameSpec;
        private readonly MechanismType mec;
        private readonly StatusVerifier statusVerifier;
        private readonly int digestLen;

        public PKCS11MessageDigestEngineInfo(string name, MechanismType mec, int digestLen)
            : this(name, null, mec, digestLen)
        {
        }

        public PKCS11MessageDigestEngineInfo(string name, string[] aliases, MechanismType mec,
            int digestLen)
        {
            nameSpec = new EngineNameSpec(name, aliases);
            // The verifier receives a one-element array, so activity depends only on this
            // mechanism.
            var len = 1;
            var statusArray = new MechanismType[len];
            statusArray[0] = mec;
            statusVerifier = new SimpleStatusVerifier(statusArray);
            this.mec = mec;
            this.digestLen = digestLen;
        }

        #region EngineInformation Members

        public virtual EngineType getEngineType() => EngineType.TYPE_MESSAGE_DIGEST;

        public virtual EngineNameSpec getNameSpec() => nameSpec;

        public virtual java.lang.Class getEngineClass() => java.lang.Class.FromType(typeof(PKCS11MessageDigestSpi));

        public virtual bool isActive()
        {
            // The cast requires the last provider for this engine type to be a PKCS11Provider.
            // With no such provider the engine reports inactive.
            var provider = (PKCS11Provider)StructuredProvider.getLastProvider(getEngineType());
            if (provider == null)
                return false;
            return statusVerifier.getStatus(provider.getTokenContext());
        }

        /// <summary>
        /// Listeners are neither stored nor notified, so changes in activity are never pushed to
        /// them.
        /// </summary>
        public virtual void addValueChangeListener(ValueChangeListener listener)
        {
        }

        public virtual void removeValueChangeListener(ValueChangeListener listener)
        {
        }

        #endregion

        public virtual MechanismType getDigestMechanism() => mec;

        public virtual int getDigestLen() => digestLen;

        /// <summary>
        /// The output covers the names and mechanism but leaves out the digest length.
        /// </summary>
        public virtual void toString(StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "[PKCS11MessageDigestEngineInfo\n");
            sb.append(tab + "\tnameSpec:");
            nameSpec.toString(sb, tab + "\t\t");
            sb.append(tab + "\tmechanism type:" + mec + "\n");
            sb.append(tab + "]");
        }

        public override string ToString()
        {
            var sb = new StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }


        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
    }
}
