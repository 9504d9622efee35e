/*
 * Represents a choice holding either a failure code or pending information, with the selected
 * alternative tracked by index: 0 for CMCFailInfo and 1 for PendInfo. Each setter replaces
 * whichever alternative was held before.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ems.asn1
{
    public partial class OtherInfo : ASN1Choice
    {
        /// <summary>
        /// Shared by all instances and filled once by the static constructor, which registers each
        /// alternative's tags under the same indices that set_Object and which use.
        /// </summary>
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        /// <summary>
        /// One element-info entry per alternative, matching the two indices registered in _map.
        /// </summary>
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static OtherInfo()
        {
        	new CMCFailInfo()._fillTagMap(_map, 0);
        	new PendInfo()._fillTagMap(_map, 1);
        }

        public OtherInfo()
            : base(_map, _info)
        {
        }
        public virtual OtherInfo setFailInfo(ASN1Integer failInfo)
        {
            if (null == failInfo)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em failInfo");
            }

            set_Object(0, new CMCFailInfo(failInfo.getValue()));
            return this;
        }
        public virtual OtherInfo setFailInfo(BigInteger failInfo)
        {
            if (null == failInfo)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em failInfo");
            }

            set_Object(0, new CMCFailInfo(failInfo));
            return this;
        }
        public virtual OtherInfo setFailInfo(long failInfo)
        {
            set_Object(0, new CMCFailInfo(failInfo));
            return this;
        }
        /// <summary>
        /// Casts without checking which(); call isFailInfo first, because a held PendInfo makes
        /// this cast throw InvalidCastException.
        /// </summary>
        public virtual CMCFailInfo getFailInfo()
        {
            return (CMCFailInfo)(get_Object());
        }
        public virtual bool isFailInfo()
        {
            return (which() == 0) ? true : false;
        }
        public virtual OtherInfo setPendInfo(PendInfo pendInfo)
        {
            if (null == pendInfo)
            {
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pendInfo");
            }
            set_Object(1, pendInfo);
            return this;
        }
        /// <summary>
        /// Same cast rule as getFailInfo: check isPendInfo first, or a held CMCFailInfo makes the
        /// cast throw.
        /// </summary>
        public virtual PendInfo getPendInfo()
        {
            return (PendInfo)(get_Object());
        }
        public virtual bool isPendInfo()
        {
            return (which() == 1) ? true : false;
        }
        public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
        {
            visitor.visit(this);
        }
    }
}
