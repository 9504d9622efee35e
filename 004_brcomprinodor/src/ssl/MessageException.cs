/*
 * Checked exception that Messages throws when its buffer is null or an offset falls outside the
 * unread bytes; it carries only an optional message text.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
    [JavaFlags(0x30)]
    sealed public class MessageException : java.lang.Exception 
    {
        public MessageException() {}
		public MessageException(string msg) : base(msg) {}


		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]

		public override object MemberwiseClone()
		{
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
	}
}
