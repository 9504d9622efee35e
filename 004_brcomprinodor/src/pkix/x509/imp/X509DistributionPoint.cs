/*
 * Converts between the ASN.1 DistributionPoint structure and a mutable object form. The
 * DistributionPoint constructor copies cRLIssuer and reasons, and through decodeDPN stores either
 * a full GeneralNames list or a single relative RDN wrapped as a principal. getDistributionPoint
 * reverses this, and getDistributionPointName picks fullName ahead of the relative name. Both
 * directions reject a point that has neither cRLIssuer nor a distribution point name.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.imp
{
	/// <summary>
	/// Wraps a CRL distribution point. The crlIssuer, fullName and nameRelativeToCRLIssuer fields
	/// are kept mutually exclusive by the setters; the decoding constructor may keep crlIssuer
	/// together with one of the two name forms.
	/// </summary>
	public class X509DistributionPoint
	{
		private X509GeneralNameList crlIssuer;
		private X509ReasonFlags reasonFlags;
		/// <summary>
		/// Held as a whole principal whose RDN sequence holds exactly one RDN;
		/// getDistributionPointName reads back only element 0.
		/// </summary>
		private X509Principal nameRelativeToCRLIssuer;
		private X509GeneralNameList fullName;

		public X509DistributionPoint()
		{
		
		}
    
		/// <summary>
		/// Sets only one of the two name fields; crlIssuer and reasonFlags stay null.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509DistributionPoint(DistributionPointName dpn)
		{
			X509DistributionPoint _this = this;
			_this.decodeDPN(dpn);
		}

		public virtual X509GeneralNameList getCrlIssuer()
		{
			return this.crlIssuer;
		}
    
		public virtual X509ReasonFlags getReason()
		{
			return this.reasonFlags;
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		private void decodeDPN(DistributionPointName dpn)
		{
			// Any name that is not the full form is treated as the relative form, so decoding
			// fills exactly one of fullName and nameRelativeToCRLIssuer.
			if (dpn.isFullName()) 
			{
				// The X509GeneralNameList constructor throws X509Exception when the GeneralNames
				// sequence is empty.
				this.fullName = new X509GeneralNameList(dpn.getFullName());
			} 
			else 
			{
				// The relative name is a single RDN, so it is wrapped in a one-element RDNSequence
				// inside a Name before it can become an X509Principal.
				br.com.prinodor.pkix.x509.exp.asn1.Name name = new br.com.prinodor.pkix.x509.exp.asn1.Name();
				br.com.prinodor.pkix.x509.exp.asn1.RDNSequence rdnSequence = new br.com.prinodor.pkix.x509.exp.asn1.RDNSequence();
				rdnSequence.add(dpn.getNameRelativeToCRLIssuer());
				name.setRdnSequence(rdnSequence);
				this.nameRelativeToCRLIssuer = new X509Principal(name);
			}
		}
    
		public virtual X509Principal getNameRelativeToCRLIssuer()
		{
			return this.nameRelativeToCRLIssuer;
		}
    
		public virtual X509GeneralNameList getFullName()
		{
			return this.fullName;
		}
    
		public virtual bool hasNameRelativeToCRLIssuer()
		{
			return this.nameRelativeToCRLIssuer != null;
		}
    
		public virtual bool hasFullName()
		{
			return this.fullName != null;
		}
    
		public virtual bool hasCrlIssuer()
		{
			return this.crlIssuer != null;
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public X509DistributionPoint(DistributionPoint dp)
		{
			X509DistributionPoint _this = this;
			// When cRLIssuer is present, any distributionPoint in the input is decoded as well.
			if (dp.hasCRLIssuer()) 
			{
				this.crlIssuer = new X509GeneralNameList(dp.getCRLIssuer());
				if (dp.hasDistributionPoint()) 
				{
					_this.decodeDPN(dp.getDistributionPoint());
				}
			} 
			else 
			{
				if (dp.hasDistributionPoint()) 
				{
					_this.decodeDPN(dp.getDistributionPoint());
				} 
				else 
				{
					throw new X509Exception("Either distributionPoint or cRLIssuer MUST be present");
				}
			}
			// reasons is optional; when it is absent, reasonFlags stays null and getReason returns
			// null.
			if (dp.hasReasons()) 
			{
				this.reasonFlags = new X509ReasonFlags(dp.getReasons());
			}
		}
    
		/// <summary>
		/// Each of the three setters clears the other two fields. After setCRLIssuer the point has
		/// no name, and getDistributionPointName returns null.
		/// </summary>
		public virtual void setCRLIssuer(X509GeneralNameList crlIssuer)
		{
			this.crlIssuer = crlIssuer;
			this.fullName = null;
			this.nameRelativeToCRLIssuer = null;
		}
    
		/// <summary>
		/// No other setter resets reasonFlags.
		/// </summary>
		public virtual void setReasonFlags(X509ReasonFlags reasonFlags)
		{
			this.reasonFlags = reasonFlags;
		}
    
		public virtual void setDistributionPoint(X509GeneralNameList fullName)
		{
			this.fullName = fullName;
			this.nameRelativeToCRLIssuer = null;
			this.crlIssuer = null;
		}
    
		public virtual void setDistributionPoint(X509Principal nameRelativeToCRLIssuer)
		{
			this.nameRelativeToCRLIssuer = nameRelativeToCRLIssuer;
			this.fullName = null;
			this.crlIssuer = null;
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual DistributionPointName getDistributionPointName()
		{
			// fullName is tested first, so it is encoded whenever it is present. For the relative
			// form, only the first RDN of the principal's sequence is written.
			if (this.fullName != null || this.nameRelativeToCRLIssuer != null) 
			{
				DistributionPointName dpn = new DistributionPointName();
				if (this.fullName != null) 
				{
					dpn.setFullName(this.fullName.getGeneralNames());
				} 
				else 
				{
					dpn.setNameRelativeToCRLIssuer(this.nameRelativeToCRLIssuer.getX509Name().getRdnSequence().get(
						0));
				}
				return dpn;
			} 
			else 
			{
				return null;
			}
		}
    
		[JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual DistributionPoint getDistributionPoint()
		{
			DistributionPoint dp = new DistributionPoint();
			// crlIssuer is encoded together with any distribution point name, mirroring the decoding constructor.
			if (this.crlIssuer != null) 
			{
				dp.setCRLIssuer(this.crlIssuer.getGeneralNames());
				DistributionPointName issuerDpn = this.getDistributionPointName();
				if (issuerDpn != null) 
				{
					dp.setDistributionPoint(issuerDpn);
				}
			} 
			else 
			{
				DistributionPointName dpn = this.getDistributionPointName();
				if (dpn != null) 
				{
					dp.setDistributionPoint(dpn);
				} 
				else 
				{
					// This is the same rule the decoding constructor enforces, so an object with
					// no issuer and no name cannot be encoded.
					throw new X509Exception("Either distributionPoint or cRLIssuer MUST be present");
				}
			}
			// Reasons are written only when set.
			if (this.reasonFlags != null) 
			{
				dp.setReasons(this.reasonFlags.getReasonFlags());
			}
			return dp;
		}
    
		/// <summary>
		/// Writes a bracketed block that starts on a new line at the given indent. Each present
		/// field goes on its own line one tab deeper, and nested lists are rendered two tabs
		/// deeper.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append(
				"[X509DistributionPoint\n").ToString());
			if (this.crlIssuer != null) 
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tcrlIssuer:").ToString());
				this.crlIssuer.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
				sb.append("\n");
			}
			if (this.reasonFlags != null) 
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\treason flags:").ToString());
				this.reasonFlags.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
				sb.append("\n");
			}
			if (this.fullName != null) 
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("\tfull name:").ToString());
				this.fullName.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
				sb.append("\n");
			}
			if (this.nameRelativeToCRLIssuer != null) 
			{
				// The relative name goes in through its own object string form, not through a
				// nested toString(sb, tab) call.
				sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append(
					"\tname relative to CRL issuer:").ToString()).append((object)this.nameRelativeToCRLIssuer).ToString()).append(
					"\n").ToString());
			}
			sb.append(new java.lang.StringBuffer().append(tab).append("]").ToString());
		}
    
		/// <summary>
		/// base.MemberwiseClone makes a shallow copy, so the copy shares the same list, flags and
		/// principal instances with this object.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
        
		/// <summary>
		/// Delegates to ObjectImpl.jloToString and does not use the toString(sb, tab) rendering
		/// above.
		/// </summary>
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
