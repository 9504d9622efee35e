/*
 * Holds a set of mail message flags in two parts: a bitmask of system flags, where each Flag
 * object carries one bit, and an optional Hashtable of user flags keyed by the lowercased name,
 * with the name as given stored as the value. Constructors and add/remove update either part, and
 * contains tests either a single flag or a whole Flags as a subset. Equals and GetHashCode compare
 * the bits plus the user keys. The user table is created only when first needed, so most methods
 * check it for null first. getSystemFlags and getUserFlags turn the two parts back into arrays.
 */
#pragma warning disable 109


namespace javax.mail
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("2;java/lang/Cloneable;java/io/Serializable;")]
	public partial class Flags : global::System.ICloneable, global::java.io.Serializable
	{
		[global::com.ms.vjsharp.cor.JavaFlags(57)]
		public sealed partial class Flag
		{
			/// <summary>
			/// The constructor is private, so only code inside Flag can create instances; the Flag
			/// values that getSystemFlags returns are its own static instances.
			/// </summary>
			private Flag(int bit) 
			{
			this.bit = bit;
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override global::System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
		
		public Flags() 
		{
			this.system_flags = 0;
			this.user_flags = null;
		}
		
		/// <summary>
		/// The system bits are copied as a plain int. A source with no user table leaves this
		/// copy's table null rather than empty, which matters to Equals.
		/// </summary>
		public Flags(global::javax.mail.Flags flags) 
		{
			this.system_flags = 0;
			this.user_flags = null;
			this.system_flags = flags.system_flags;
			if ((global::System.Object) flags.user_flags != null)
				this.user_flags = (global::java.util.Hashtable) flags.user_flags.MemberwiseClone();
		}
		
		public Flags(global::javax.mail.Flags.Flag flag) 
		{
			this.system_flags = 0;
			this.user_flags = null;
			this.system_flags |= flag.bit;
		}
		
		/// <summary>
		/// The key is lowercased but the value keeps the caller's spelling. Adding "Work" stores
		/// key "work" with value "Work", so later lookups ignore case while getUserFlags returns
		/// "Work".
		/// </summary>
		public Flags(global::System.String flag) 
		{
			this.system_flags = 0;
			this.user_flags = null;
			this.user_flags = new global::java.util.Hashtable(1);
			this.user_flags.put(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(flag), flag);
		}
		
		public virtual void  add(global::javax.mail.Flags.Flag flag)
		{
			this.system_flags |= flag.bit;
		}
		
		/// <summary>
		/// Adding "Work" and then "WORK" maps both to key "work", so the second call replaces the
		/// stored spelling rather than adding a second flag.
		/// </summary>
		public virtual void  add(global::System.String flag)
		{
			if ((global::System.Object) this.user_flags == null)
				this.user_flags = new global::java.util.Hashtable(1);
			this.user_flags.put(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(flag), flag);
		}
		
		/// <summary>
		/// Forms the union of both sets. The other set's keys are already lowercase, so they are
		/// reused as they are, and its stored spellings overwrite ours on a clash.
		/// </summary>
		public virtual void  add(global::javax.mail.Flags f)
		{
			this.system_flags |= f.system_flags;
			if ((global::System.Object) f.user_flags != null)
			{
				if ((global::System.Object) this.user_flags == null)
					this.user_flags = new global::java.util.Hashtable(1);
				global::java.util.Enumeration e = f.user_flags.keys();
				for (; e.hasMoreElements(); )
				{
					global::System.String s = (global::System.String) e.nextElement();
					this.user_flags.put(s, f.user_flags.get(s));
				}
			}
		}
		
		public virtual void  remove(global::javax.mail.Flags.Flag flag)
		{
			// Here flag.bit ^ -1 is the bitwise complement of the bit. For example, with
			// system_flags 6 (binary 110), removing bit 4 leaves 2 (binary 010).
			this.system_flags &= flag.bit ^ - 1;
		}
		
		/// <summary>
		/// A null table holds no user flags, so there is nothing to remove.
		/// </summary>
		public virtual void  remove(global::System.String flag)
		{
			if ((global::System.Object) this.user_flags != null)
				this.user_flags.remove(global::com.ms.vjsharp.lang.StringImpl.toLowerCase(flag));
		}
		
		public virtual void  remove(global::javax.mail.Flags f)
		{
			this.system_flags &= f.system_flags ^ - 1;
			if ((global::System.Object) f.user_flags != null)
			{
				if ((global::System.Object) this.user_flags == null)
					return ;
				global::java.util.Enumeration e = f.user_flags.keys();
				// The loop body is empty, and each key of f is removed in the loop's step clause;
				// the keys are already lowercase, so no conversion is needed.
				for (; e.hasMoreElements(); this.user_flags.remove(e.nextElement()))
					;
			}
		}
		
		public virtual bool contains(global::javax.mail.Flags.Flag flag)
		{
			return (this.system_flags & flag.bit) != 0?true:false;
		}
		
		public virtual bool contains(global::System.String flag)
		{
			if ((global::System.Object) this.user_flags == null)
				return false;
			return this.user_flags.containsKey((global::System.Object) global::com.ms.vjsharp.lang.StringImpl.toLowerCase(flag));
		}
		
		/// <summary>
		/// Subset test. For f.system_flags 5 and ours 7, 5 &amp; 7 = 5 passes, but for ours 6, 5
		/// &amp; 6 = 4 returns false. An f with no bits and no user table is contained in any
		/// Flags.
		/// </summary>
		public virtual bool contains(global::javax.mail.Flags f)
		{
			if ((f.system_flags & this.system_flags) != f.system_flags)
				return false;
			if ((global::System.Object) f.user_flags != null)
			{
				if ((global::System.Object) this.user_flags == null)
					return false;
				global::java.util.Enumeration e = f.user_flags.keys();
				for (; e.hasMoreElements(); )
					if (!this.user_flags.containsKey(e.nextElement()))
						return false;
			}
			return true;
		}
		
		/// <summary>
		/// Only user-flag keys are compared, not their stored spellings, so "Work" and "WORK" count
		/// as equal. A null table and an empty table are unequal, because only the both-null case
		/// returns true.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is global::javax.mail.Flags))
				return false;
			global::javax.mail.Flags f = (global::javax.mail.Flags) obj;
			if (f.system_flags != this.system_flags)
				return false;
			if ((global::System.Object) f.user_flags == null && (global::System.Object) this.user_flags == null)
				return true;
			// Equal sizes plus every key of f found here means both tables hold the same key set.
			if ((global::System.Object) f.user_flags != null && (global::System.Object) this.user_flags != null && f.user_flags.size() == this.user_flags.size())
			{
				global::java.util.Enumeration e = f.user_flags.keys();
				for (; e.hasMoreElements(); )
					if (!this.user_flags.containsKey(e.nextElement()))
						return false;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Key hashes are summed, so the result does not depend on enumeration order. Equal objects
		/// share bits and keys, so they get equal hashes, which matches Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = this.system_flags;
			if ((global::System.Object) this.user_flags != null)
			{
				global::java.util.Enumeration e = this.user_flags.keys();
				for (; e.hasMoreElements(); )
					hash += global::com.ms.vjsharp.lang.StringImpl.hashCode((global::System.String) e.nextElement());
			}
			return hash;
		}
		
		/// <summary>
		/// Bits are tested in a fixed order, so the array order follows that order and not the
		/// order the flags were added. For example, system_flags 5 gives [ANSWERED, DRAFT].
		/// </summary>
		public virtual global::javax.mail.Flags.Flag[] getSystemFlags()
		{
			global::java.util.Vector v = new global::java.util.Vector();
			if ((this.system_flags & 1) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.ANSWERED);
			if ((this.system_flags & 2) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.DELETED);
			if ((this.system_flags & 4) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.DRAFT);
			if ((this.system_flags & 8) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.FLAGGED);
			if ((this.system_flags & global::javax.mail.Flags.RECENT_BIT) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.RECENT);
			if ((this.system_flags & global::javax.mail.Flags.SEEN_BIT) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.SEEN);
			if ((this.system_flags & global::javax.mail.Flags.USER_BIT) != 0)
				v.addElement((global::System.Object) global::javax.mail.Flags.Flag.USER);
			int size = v.size();
			if (size < 0)
				throw new global::java.lang.NegativeArraySizeException();
			global::javax.mail.Flags.Flag[] f = new global::javax.mail.Flags.Flag[size];
			v.copyInto(f);
			return f;
		}
		
		/// <summary>
		/// Returns the stored spellings rather than the lowercase keys, in Hashtable enumeration
		/// order. With no table it returns an empty array, not null.
		/// </summary>
		public virtual global::System.String[] getUserFlags()
		{
			global::java.util.Vector v = new global::java.util.Vector();
			if ((global::System.Object) this.user_flags != null)
			{
				global::java.util.Enumeration e = this.user_flags.elements();
				for (; e.hasMoreElements(); )
					v.addElement((global::System.Object) e.nextElement());
			}
			int size = v.size();
			if (size < 0)
				throw new global::java.lang.NegativeArraySizeException();
			global::System.String[] f = new global::System.String[size];
			v.copyInto(f);
			return f;
		}
		
		/// <summary>
		/// Cloning goes through the copy constructor, so a clone follows the same copying rules for
		/// the bits and the user table.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			return new global::javax.mail.Flags(this);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
