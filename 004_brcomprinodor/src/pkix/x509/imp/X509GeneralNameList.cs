/*
 * Ordered, mutable list of X509GeneralName objects that converts to and from the ASN.1
 * GeneralNames sequence. Both the decoding constructor and getGeneralNames throw X509Exception on
 * an empty list, because GeneralNames needs at least one entry. get and remove(query) pick entries
 * with an X509GeneralNameListQuery predicate, and Equals compares entries pairwise in order.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.imp.asn1;
using System.Collections;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509GeneralNameList
	{
		/// <summary>
		/// ArrayList keeps insertion order and allows duplicates. remove(name) drops only the first
		/// element that ArrayList.Remove finds equal.
		/// </summary>
		private IList names;
    
		public X509GeneralNameList()
		{
			this.names = new System.Collections.ArrayList();
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509GeneralNameList(GeneralNames names)
		{
			this.names = new System.Collections.ArrayList();
			// The check runs before the loop, so empty input fails before any entry is built.
			if (names.size() == 0) 
			{
				throw new X509Exception("Decode error: GeneralNames must have at least one GeneralName");
			}
			for (int i = 0; i < (((br.com.prinodor.asn1.ASN1SequenceOf)names)).size(); i++) 
			{
				// Each ASN.1 entry is converted through X509GeneralName.getInstance and appended
				// in sequence order.
				this.add(X509GeneralName.getInstance(names.get(i)));
			}
		}

		public virtual void add(X509GeneralName name)
		{
			this.names.Add(name);
		}
    
		public virtual void remove(X509GeneralName name)
		{
			this.names.Remove(name);
		}
    
		public virtual int size()
		{
			return this.names.Count;
		}
    
		public virtual void remove(X509GeneralNameListQuery query)
		{
			// Matches are collected into an array first, so the list is not changed while it is
			// being enumerated. Each match is then removed through remove(name).
			X509GeneralName[] toRemove = this.get(query);
			for (int i = 0; i < toRemove.Length; i++) 
			{
				this.remove(toRemove[i]);
			}
		}
    
		public virtual X509GeneralName[] get(X509GeneralNameListQuery query)
		{
			IList result = new System.Collections.ArrayList();
			IEnumerator it = this.names.GetEnumerator();
			X509GeneralName ng;
			while (it.MoveNext()) 
			{
				ng = ((X509GeneralName)it.Current);
				if (query.contains(ng)) 
				{
					result.Add(ng);
				}
			}
			// Always returns a new array, which is empty (not null) when nothing matches.
			int l = result.Count;
			X509GeneralName[] resultT = new X509GeneralName[l];
			result.CopyTo(resultT, 0);
			return resultT;
		}
    
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append(
				"[GeneralNameList \n").ToString());
			System.Collections.IEnumerator it = this.names.GetEnumerator();
			while (it.MoveNext()) 
			{
				(((X509GeneralName)it.Current))
					.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append(
				"]").ToString());
		}
    
		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual GeneralNames getGeneralNames()
		{
			GeneralNames names = new GeneralNames();
			if (this.names.Count == 0) 
			{
				// This mirrors the decoding check, so a list cleared or emptied through remove
				// cannot be encoded.
				throw new X509Exception("Encode error: GeneralNames must have at least one GeneralName");
			}
			System.Collections.IEnumerator it = this.names.GetEnumerator();
			while (it.MoveNext()) 
			{
				names.add(((X509GeneralName)it.Current).getGeneralName());
			}
			return names;
		}
    
		public virtual void clear()
		{
			this.names.Clear();
		}
    
		/// <summary>
		/// The returned array is a copy. Changing the array leaves the list alone, but the name
		/// objects are shared.
		/// </summary>
		public virtual X509GeneralName[] getNames()
		{
			int len = names.Count;
			X509GeneralName[] result = new X509GeneralName[len];
			this.names.CopyTo(result, 0);
			return result;
		}
    
		/// <summary>
		/// Equal only when both lists have the same size and each position's names match by
		/// X509GeneralName.equals. The same names in a different order compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result = false;
			if (obj is X509GeneralNameList) 
			{
				X509GeneralNameList gnl = (X509GeneralNameList)obj;
				if (this.size() == gnl.size()) 
				{
					System.Collections.IEnumerator it1 = this.names.GetEnumerator();
					System.Collections.IEnumerator it2 = gnl.names.GetEnumerator();
					result = true;
					while (it1.MoveNext()) 
					{
						// The sizes are known to be equal, so the second enumerator always has an
						// element here.
						it2.MoveNext();
						X509GeneralName ng1 = ((X509GeneralName)it1.Current);
						X509GeneralName ng2 = ((X509GeneralName)it2.Current);
						if (!ng1.equals(ng2)) 
						{
							result = false;
							break;
						}
					}
				}
			}
			return result;
		}
    
		/// <summary>
		/// A shallow copy: the clone shares the same names list, so adding or removing through
		/// either object affects both.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}

}
