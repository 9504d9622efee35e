/*
 * Composable predicates over X509GeneralName, used by X509GeneralNameList.get and remove to select
 * entries. AND, OR and NOT combine other queries. TYPE matches a general name's type code, and
 * OTHER_NAME_OID matches other-names by OID string. Each ToString renders its part of the
 * expression as text, for example "(A) and (not (B))".
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.imp
{
	public abstract class X509GeneralNameListQuery
	{
    
		public X509GeneralNameListQuery()
		{
		
		}
		public abstract bool contains(X509GeneralName name);
		public abstract override string ToString();
		/// <summary>
		/// A shallow copy, so a copied AND or OR shares its queries list with the original.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x29)]
		public class AND : X509GeneralNameListQuery
		{
			/// <summary>
			/// Sub-queries are evaluated in the order they were added.
			/// </summary>
			private System.Collections.IList queries;

			public AND()
			{
				this.queries = new System.Collections.ArrayList();
			}

			public virtual void add(X509GeneralNameListQuery query)
			{
				this.queries.Add(query);
			}
      
			public AND(X509GeneralNameListQuery[] queries)
			{
				this.queries = new System.Collections.ArrayList();
				for (int i = 0; i < queries.Length; i++) 
				{
					this.add(queries[i]);
				}
			}
      
			/// <summary>
			/// Stops at the first failing sub-query. An AND with no sub-queries matches every name,
			/// which its ToString shows as "true".
			/// </summary>
			public override bool contains(X509GeneralName name)
			{
				System.Collections.IEnumerator it = queries.GetEnumerator();
				while (it.MoveNext()) 
				{
					X509GeneralNameListQuery query = ((X509GeneralNameListQuery)it.Current);
					if (!query.contains(name)) 
					{
						return false;
					}
				}
				return true;
			}
      
			public override string ToString()
			{
				System.Text.StringBuilder sbr = new System.Text.StringBuilder();
				System.Collections.IEnumerator it = this.queries.GetEnumerator();
				// The first operand is written without a prefix and each later one is prefixed
				// with " and ". For example, sub-queries A and B give "(A) and (B)".
				if (it.MoveNext()) 
				{
					X509GeneralNameListQuery query = ((X509GeneralNameListQuery)it.Current);
					sbr.Append("(").Append(query.ToString()).Append(")");
					while (it.MoveNext()) 
					{
						query = ((X509GeneralNameListQuery)it.Current);
						sbr.Append(" and (").Append(query.ToString()).Append(")");
					}
					return sbr.ToString();
				}
				else 
				{
					return "true";
				}
			}
		}

		[JavaFlags(0x29)]
		public class OR : X509GeneralNameListQuery
		{
			private System.Collections.IList queries;
      
			public OR()
			{
				this.queries = new System.Collections.ArrayList();
			}

			public virtual void add(X509GeneralNameListQuery query)
			{
				this.queries.Add(query);
			}
      
			public OR(X509GeneralNameListQuery[] queries)
			{
				this.queries = new System.Collections.ArrayList();
				for (int i = 0; i < queries.Length; i++) 
				{
					this.add(queries[i]);
				}
			}
      
			/// <summary>
			/// Stops at the first matching sub-query. An OR with no sub-queries matches nothing,
			/// which its ToString shows as "false".
			/// </summary>
			public override bool contains(X509GeneralName name)
			{
				System.Collections.IEnumerator it = this.queries.GetEnumerator();
				while (it.MoveNext()) 
				{
					X509GeneralNameListQuery query = ((X509GeneralNameListQuery)it.Current);
					if (query.contains(name)) 
					{
						return true;
					}
				}
				return false;
			}
      
			/// <summary>
			/// Same layout as AND.ToString, with " or " between operands.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sbr = new System.Text.StringBuilder();
				System.Collections.IEnumerator it = this.queries.GetEnumerator();
				if (it.MoveNext()) 
				{
					X509GeneralNameListQuery query = ((X509GeneralNameListQuery)it.Current);
					sbr.Append("(").Append(query.ToString()).Append(")");
					while (it.MoveNext()) 
					{
						query = ((X509GeneralNameListQuery)it.Current);
						sbr.Append(" or (").Append(query.ToString()).Append(")");
					}
					return sbr.ToString();
				}
				else 
				{
					return "false";
				}
			}
		}
    
		[JavaFlags(0x29)]
		public class NOT : X509GeneralNameListQuery
		{
			private X509GeneralNameListQuery query;
      
			public NOT(X509GeneralNameListQuery query)
			{
				this.query = query;
			}
      
			public override bool contains(X509GeneralName name)
			{
				// XOR with true inverts the inner result: true becomes false and false becomes
				// true.
				bool t = true;
				return query.contains(name) ^ t;
			}
			public override string ToString()
			{
				return new java.lang.StringBuffer().append("not (").append(query.ToString()).append(")").ToString();
			}
		}

		[JavaFlags(0x29)]
		public class TYPE : X509GeneralNameListQuery
		{
			private int type;
      
			public TYPE(int type)
			{
				// The code must be a valid index into X509GeneralName.typeName so that ToString
				// can look up the label. Out-of-range codes throw IllegalArgumentException at
				// construction.
				if (type < 0 || type >= X509GeneralName.typeName.Length) 
				{
					throw new java.lang.IllegalArgumentException(new java.lang.StringBuffer().append("Invalid type :").append(
						type).ToString());
				}
				this.type = type;
			}
      
			public override bool contains(X509GeneralName name)
			{
				// Compares only the type code, so names of any class with that code match.
				return name.getType() == type;
			}
			public override string ToString()
			{
				return new java.lang.StringBuffer().append("TYPE(").append(X509GeneralName.typeName[type]).append(")").
					ToString();
			}
		}

		[JavaFlags(0x29)]
		public class OTHER_NAME_OID : X509GeneralNameListQuery
		{
			private string oid;
			public OTHER_NAME_OID(string oid)
			{
				this.oid = oid;
			}
			public override bool contains(X509GeneralName name)
			{
				// Names of any other class return false before the cast, so the cast cannot throw.
				if (!(name is X509OtherName)) 
				{
					return false;
				}
				// String.Equals is an exact, ordinal comparison, so OIDs that differ in any
				// character do not match.
				return ((X509OtherName)name).getOid().Equals(oid);
			}
			public override string ToString()
			{
				return new java.lang.StringBuffer().append("OTHER_NAME_OID(").append(oid).append(")").ToString();
			}
		}
	}
}
