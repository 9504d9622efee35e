/*
 * Base checked exception for chain validation failures; the specific failures in this package
 * extend it.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.certstore
{
	public class ValidatorException:java.lang.Exception
	{
        #region Constructors

        /// <summary>
        /// Takes only a message; no cause can be attached.
        /// </summary>
        public ValidatorException(System.String msg)
            : base(msg)
		{
		}

        #endregion

        #region Methods

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
            return base.MemberwiseClone();
		}

        #endregion
    }
}
