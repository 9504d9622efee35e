namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	using org.apache.log4j;
	using br.com.prinodor.math;
	using br.com.prinodor.pkix.x509.extns;
	using br.com.prinodor.pkix.x509.imp;
	
	
	/// <summary> An ordered sequence of certificates.
	/// Contains validation logic.
	/// 
	/// </summary>
	
	
	public class CertChain
	{
		/// <summary>
		/// Holds an immutable certificate sequence and caches the results of validation and policy
		/// tree building.
		/// </summary>
		private static readonly Category cat;
		
		/// <serial>
		/// 
		/// These certificates are immutable.
		/// </serial>
		private readonly CertEntry[] entries;
		
		/// <summary>
		/// Cached by getNotAfter. It is never reset, because entries cannot change.
		/// </summary>
		private java.util.Date notAfter;
		private java.util.Date notBefore;
		/// <summary>
		/// Null means not yet validated. It is cleared when the validator changes.
		/// </summary>
		private java.lang.Boolean valid;
		private CertChainValidator validator;
		/// <summary>
		/// Compared by reference to decide whether a cached result still applies.
		/// </summary>
		private CertificateValidationParams lastParams;
		
		// *************** STATE FOR POLICY TREE ***************
		private PolicyTreeNode policyTree;
		/// <summary>
		/// The three initial policy flags. Changing any of them through setPolicyParams makes
		/// getPolicyTree rebuild the tree.
		/// </summary>
		private bool initialPolicyMapInhibit;
		private bool initialExplictPolicy;
		private bool initialAnyPolicyInhibit;
		/// <summary>
		/// Cached so that repeated getPolicyTree calls throw the same failure again without
		/// rebuilding.
		/// </summary>
		private PolicyTreeException policyTreeException;
		private bool policyTreeCreated;
		// *************** end STATE FOR POLICY TREE ***************
		
		/// <summary> Creates a new certificate chain from an array of entries,
		/// starting at position <code>start</code> of length
		/// <code>len</code>.
		/// 
		/// The certificate chain will contain entries 
		/// <code>entries[start]</code> through
		/// <code>entries[start+len-1]</code> inclusive.
		/// The caller is responsible to ensure that <code>entries</code>
		/// contains these elements.
		/// </summary>
		public CertChain(CertEntry[] entries, int start, int len)
		{
			// set default validator
			validator = new RFC3280Validator();
			
			// create new array for those elements
			this.entries = new CertEntry[len];
			// Throws if start or len falls outside the source array. With len 0 the chain is
			// empty.
			System.Array.Copy(entries, start, this.entries, 0, len);
		}
		
		/// <summary> Creates a new certificate chain from an array of entries.
		/// The entries are copied.
		/// </summary>
		public CertChain(CertEntry[] entries)
		{
			// set default validator
			validator = new RFC3280Validator();
			
			// copy array
			this.entries = (CertEntry[]) entries.Clone();
		}
		
		/// <summary> Return start of validity, i.e. the note before of the last
		/// certificate to become valid.
		/// 
		/// Return value may be null since the start of validity is not
		/// known if no certificate is available.
		/// </summary>
		
		public virtual java.util.Date getNotBefore()
		{
			// Cached after the first call. A null result for an empty chain is never cached, so it
			// is recomputed each time.
			if (notBefore != null)
				return notBefore;
			
			if (entries.Length == 0)
				return null;
			
			notBefore = entries[0].getCert().getNotBefore();
			for (int i = 1; i < entries.Length; i++)
			{
				java.util.Date otherDate = entries[i].getCert().getNotBefore();
				// The latest notBefore of all certificates wins, since the chain is only valid
				// once every certificate is valid.
				if (otherDate.getTime() > notBefore.getTime())
					notBefore = otherDate;
			}
			return notBefore;
		}
		
		/// <summary> Return end of validity, i.e. the note after of the certificate that
		/// expires first.
		/// 
		/// Return value may be null since the end of validity is not
		/// known if no certificate is available.
		/// </summary>
		
		public virtual java.util.Date getNotAfter()
		{
			if (notAfter != null)
				return notAfter;
			
			if (entries.Length == 0)
				return null;
			
			notAfter = entries[0].getCert().getNotAfter();
			for (int i = 1; i < entries.Length; i++)
			{
				java.util.Date otherDate = entries[i].getCert().getNotAfter();
				// The earliest notAfter of all certificates wins.
				if (otherDate.getTime() < notAfter.getTime())
					notAfter = otherDate;
			}
			return notAfter;
		}
		
		/// <summary> Returns whether the certificate chain is valid.
		/// 
		/// </summary>
		public virtual bool isValid()
		{
			return isValid(null);
		}
		
		/// <summary> Returns whether the certificate chain is valid.
		/// 
		/// </summary>
		public virtual bool isValid(CertificateValidationParams params_Renamed)
		{
			// check time
			try
			{
				// Time is checked on every call, never cached, because the current time moves.
				validateTime();
			}
			catch (ValidatorException)
			{
				return false;
			}
			
			// check other stuff unless they were checked before
			if ((valid == null) || (params_Renamed != lastParams))
			{
				// Records the caller's original argument, null included, so the next isValid(null)
				// finds a cache hit.
				lastParams = params_Renamed;
				if (params_Renamed == null)
					params_Renamed = new CertificateValidationParams();
				
				try
				{
					validate(params_Renamed);
				}
				catch (ValidatorException)
				{
					// exception means invalid, which will be set by validate
				}
			}
			
			// If validate throws an exception other than ValidatorException, valid can still be
			// null here and this line then throws.
			return valid.booleanValue();
		}
		
		/// <summary> Validate the certificate chain. The result of this validation is
		/// cached and returned for isValid(). If you want to prevail the
		/// exception, catch the exception here and call isValid() later on.
		/// 
		/// </summary>
		/// <throws>  ValidatorException if the certificate chain is not valid. </throws>
		public virtual void  validate()
		{
			validate(null);
		}
		
		/// <summary> Validate the certificate chain. The result of this validation is
		/// cached and returned for isValid(). If you want to prevail the
		/// exception, catch the exception here and call isValid() later on.
		/// </summary>
		/// <throws>  ValidatorException if the certificate chain is not valid. </throws>
		public virtual void  validate(CertificateValidationParams params_Renamed)
		{
			try
			{
				// validate time
				validateTime();
				
				if (params_Renamed == null)
					params_Renamed = new CertificateValidationParams();
				// Stores the params that were actually used, so a later isValid(null) sees a null
				// mismatch and validates again.
				lastParams = params_Renamed;
				
				
				// do all other validation
				validator.validate(this, params_Renamed);
				valid = java.lang.Boolean.TRUE;
			}
			catch (ValidatorException)
			{
				valid = java.lang.Boolean.FALSE;
				throw ;
			}
		}
		
		/// <summary> Sets the validator for use when testing the validity of this chain.
		/// 
		/// </summary>
		public virtual void  setValidator(CertChainValidator validator)
		{
			// Setting the same validator again keeps the cached result.
			if (this.validator == validator)
				return ;
			this.validator = validator;
			valid = null;
		}
		
		/// <summary> Returns the number of certificates in the chain.
		/// 
		/// </summary>
		public virtual int size()
		{
			return entries.Length;
		}
		
		/// <summary> Returns whether the chain is trusted, i.e. whether the last
		/// certificate is a CA certificate.
		/// 
		/// </summary>
		public virtual bool isTrusted()
		{
			// An empty chain is never trusted.
			if (entries.Length > 0)
				return entries[entries.Length - 1].isTrusted();
			else
				return false;
		}
		
		/// <summary> Returns the entry (certificate) at a certain position in the chain.
		/// The first entry (position zero) is the most recent entry, i.e.
		/// presumabely the end user certificate.
		/// 
		/// </summary>
		public virtual CertEntry getEntry(int pos)
		{
			return entries[pos];
		}
		
		/// <summary> Returns the certificate at a certain position in the chain.
		/// The first certificate (position zero) is the most recent, i.e.
		/// presumabely the end user certificate.
		/// 
		/// </summary>
		public virtual X509CertificateImpl getCert(int pos)
		{
			return entries[pos].getCert();
		}
		
		/// <summary> Finds a certificate and returns a new chain with all certficates
		/// before that certificate removed. This can be used for finding
		/// a chain for a certain certificate: Call certChain.trimTo(cert) and
		/// compare the result to see if cert was in the chain and if so, at
		/// which position.
		/// </summary>
		public virtual CertChain trimTo(X509CertificateImpl cert)
		{
			return trimTo(cert.getIssuerDN(), cert.getSerialNumber());
		}
		
		/// <summary> Finds a certificate and returns a new chain with all certficates
		/// before that certificate removed. This can be used for finding
		/// a chain for a certain certificate: Call certChain.trimTo(cert) and
		/// compare the result to see if cert was in the chain and if so, at
		/// which position.
		/// </summary>
		
		public virtual CertChain trimTo(java.security.Principal issuer, BigInteger serialNumber)
		{
			return trimTo(new IssuerSerialFilter(issuer, serialNumber));
		}
		
		/// <summary> Find a certificate and return a new chain with all certificates
		/// before that certificate removed.
		/// </summary>
		/// <seealso cref="trimTo">
		/// </seealso>
		/// <seealso cref="trimFrom">
		/// </seealso>
		public virtual CertChain trimTo(CertSetViewFilter filter)
		{
			int pos;
			// Finds the first matching entry. The result holds it and the entries after it. With no
			// match it is empty.
			for (pos = 0; (pos < entries.Length) && (!filter.accepted(entries[pos])); pos++)
			{
				;
			}
			return new CertChain(entries, pos, entries.Length - pos);
		}
		
		/// <summary> Finds a certificate and returns a new chain with all certficates
		/// up to and including that certificate removed. This can be used for
		/// finding a chain for a certain certificate: Call
		/// certChain.trimTo(cert) and compare the result to see if cert was in
		/// the chain and if so, at which position.
		/// </summary>
		public virtual CertChain trimFrom(X509CertificateImpl cert)
		{
			return trimFrom(cert.getIssuerDN(), cert.getSerialNumber());
		}
		
		/// <summary> Finds a certificate and returns a new chain with all certficates
		/// up to and including that certificate removed. This can be used for
		/// finding a chain for a certain certificate: Call
		/// certChain.trimTo(cert) and compare the result to see if cert was in
		/// the chain and if so, at which position
		/// </summary>
		public virtual CertChain trimFrom(java.security.Principal issuer, BigInteger serialNumber)
		{
			return trimFrom(new IssuerSerialFilter(issuer, serialNumber));
		}
		
		/// <summary> Find a certificate and return a new chain with all certificates
		/// up to and including that certificate removed.
		/// </summary>
		/// <seealso cref="trimTo">
		/// </seealso>
		/// <seealso cref="trimFrom">
		/// </seealso>
		public virtual CertChain trimFrom(CertSetViewFilter filter)
		{
			int pos;
			// Searches from the end, so the last match wins. The result holds the entries after
			// it. With no match it is the whole chain, with a match at the final entry it is
			// empty.
			for (pos = entries.Length - 1; (pos >= 0) && (!filter.accepted(entries[pos])); pos--)
			{
				;
			}
			return new CertChain(entries, pos + 1, entries.Length - pos - 1);
		}
		
		/// <summary> Returns an array of the certificates in this chain, in
		/// the sequence as accesed using getCert(int pos).
		/// 
		/// </summary>
		public virtual X509CertificateImpl[] getCerts()
		{
			X509CertificateImpl[] certs = new X509CertificateImpl[size()];
			for (int i = 0; i < certs.Length; i++)
				certs[i] = getCert(i);
			
			return certs;
		}
		
		/// <summary> Appends a stringified representation of this certificate chain
		/// to the given string buffer.
		/// 
		/// </summary>
		/// <param name="sb">the string buffer to append the certificate chain's
		/// stringified representation</param>
		/// <param name="tab">the indenting offset
		/// </param>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[CertChain\n");
			for (int i = 0; i < entries.Length; i++)
			{
				X509CertificateImpl cert = entries[i].getCert();
				
				sb.append(tab + "\t[" + i + "]: " + cert.getSubjectDN() + "\n");
				sb.append(tab + "\t\tissuer:" + cert.getIssuerDN() + ":" + cert.getSerialNumber() + "\n");
			}
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary> Validates the time of the certificate chain.
		/// 
		/// </summary>
		/// <throws>  ValidatorException if the chain is not valid time-wised. </throws>
		private void  validateTime()
		{
			long now = java.lang.System.currentTimeMillis();
			
			// An empty chain has no validity period (getNotBefore returns null), so it is invalid.
			if (entries.Length == 0)
				throw new ValidatorException("Certificate chain is empty");
			
			if (getNotBefore().getTime() > now)
				throw new NotValidYetException(getNotBefore());
			
			if (getNotAfter().getTime() < now)
				throw new ExpiredException(getNotAfter());
		}
		
		/// <summary> Sets parameters for use in RFC3280Validator.
		/// </summary>
		public virtual void  setPolicyParams(bool initialPolicyMapInhibit, bool initialExplictPolicy, bool initialAnyPolicyInhibit)
		{
			// Any changed flag invalidates the cached policy tree. Setting the same values keeps
			// it.
			if (this.initialPolicyMapInhibit != initialPolicyMapInhibit)
			{
				policyTreeCreated = false;
				this.initialPolicyMapInhibit = initialPolicyMapInhibit;
			}
			
			if (this.initialExplictPolicy != initialExplictPolicy)
			{
				policyTreeCreated = false;
				this.initialExplictPolicy = initialExplictPolicy;
			}
			
			if (this.initialAnyPolicyInhibit != initialAnyPolicyInhibit)
			{
				policyTreeCreated = false;
				this.initialAnyPolicyInhibit = initialAnyPolicyInhibit;
			}
		}
		
		/// <summary> Gets the policy tree of this CertChain instance.
		/// The result of this method is cached, so it doesn't hurt to
		/// call it repeatedly. The first call triggers the creation
		/// of the policy tree.
		/// Note that the cached data may be invalidated by setting
		/// different values for initialPolicyMapInhibit.
		/// </summary>
		public virtual PolicyTreeNode getPolicyTree()
		{
			if (!policyTreeCreated)
			{
				try
				{
					policyTree = createPolicyTree();
					policyTreeException = null;
				}
				catch (PolicyTreeException e)
				{
					policyTreeException = e;
					// Marked created even on failure, so the exception is cached and rethrown
					// until the flags change.
					policyTreeCreated = true;
					throw ;
				}
				policyTreeCreated = true;
			}
			else if (policyTreeException != null)
				throw policyTreeException;
			
			return policyTree;
		}
		
		/// <summary> Creates the policy tree.
		/// Caller should call this method only once.
		/// </summary>
		private PolicyTreeNode createPolicyTree()
		{
			System.String ANY_POLICY = X509PolicyInformation.ANY_POLICY;
			// n is the index of the last entry, the trust anchor. The policy loop runs from there
			// down to position 0.
			int n = entries.Length - 1;
			
			PolicyTreeNode validPolicyTree = new PolicyTreeNode(ANY_POLICY);
			validPolicyTree.addExpectedPolicy(ANY_POLICY);
			
			// Initialize n, explicit_policy, policy_mapping_inhibit and inhibit_any_policy
			
			// explicit_policy
			int explicit_policy = (initialExplictPolicy ?0:n + 1);
			
			// inhibit_any_policy == skip_certs
			int inhibit_any_policy = (initialAnyPolicyInhibit ?0:n + 1);
			
			// policy_mapping_inhibit == inhibit_policy_mapping
			int inhibit_policy_mapping = (initialPolicyMapInhibit ?0:n + 1);
			
			// set initial valid policy set (contains one string element)
			validPolicyTree.getExpectedPoliciesSet();
			
			cat.info("creating policy tree. entries.length:" + entries.Length);
			
			// process other entries
			for (int depth = 1; depth < entries.Length; depth++)
			{
				// siguiente certificado
				CertEntry entry = getEntry(entries.Length - depth - 1);
				cat.info("processing : " + entry.getCert());
				
				if (validPolicyTree != null)
				{
					// obtener policies extension
					X509CertificatePoliciesExtension certPolicies = (X509CertificatePoliciesExtension) entry.getCert().getExtensions().getExtension(X509CertificatePoliciesExtension.OID);
					
					if (certPolicies != null)
					{
						cat.info("has certificate policies");
						// obtener policies
						X509PolicyInformation[] policies = certPolicies.getPolicies();
						
						// procesar policies
						for (int i = 0; i < policies.Length; i++)
						{
							cat.info("processing policy:" + policies[i].getOid());
							System.String policyOid = (System.String) policies[i].getOid();
							// Reference comparison against the ANY_POLICY string instance.
							if (policyOid != ANY_POLICY)
							{
								// policy != anyPolicy
								cat.info("normal policy. calling ValidPolicyNodeCreate");
								
								// locate the node to attach it to. if it's not found
								// yet, we'll have to create intermediate nodes
								// also sets the CRITICAL flag to 'false' for child nodes
								ValidPolicyNodeCreate policyAdder = new ValidPolicyNodeCreate(policies[i], depth, certPolicies.isCritical());
								
								// execute returns false when no node matched this policy. The
								// policy is then attached under the anyPolicy nodes instead.
								if (!policyAdder.execute(validPolicyTree))
								{
									// if no match found, we have to create a subtree for
									// the value of anyPolicy
									cat.info("no matches found. calling AnyPolicyNodeCreate");
									new AnyPolicyNodeCreate(policies[i], depth, certPolicies.isCritical()).execute(validPolicyTree);
								}
							}
						}
						
						// atender al anyPolicy
						X509PolicyInformation anyPolicy = (X509PolicyInformation) certPolicies.getPolicy(X509PolicyInformation.ANY_POLICY);
						
						if (anyPolicy != null)
						{
							// anyPolicy is honoured while inhibit_any_policy is still positive, or
							// for a self-issued certificate that is not position 0.
							if (inhibit_any_policy > 0 || (entry.isSelfIssued() && depth < entries.Length - 1))
							{
								new CompleteAnyPolicyVisitor(anyPolicy, depth, certPolicies.isCritical()).execute(validPolicyTree);
							}
						}
						
						cat.info("before trim:" + validPolicyTree);
						validPolicyTree = new TrimPolicyTreeVisitor(depth).trim(validPolicyTree);
						cat.info("after trim:" + validPolicyTree);
					}
					else
					{
						cat.info("clearing validPolicyTree");
						// A certificate without a policies extension empties the tree for the rest
						// of the chain.
						validPolicyTree = null;
					}
				}
				
				// When an explicit policy is required, an empty tree makes the chain fail at this
				// depth.
				if (explicit_policy <= 0 && validPolicyTree == null) throw new PolicyTreeException("explicit_policy==0 at depth " + depth);
				
				if (validPolicyTree == null)
				{
					cat.info("validPolicyTree null. breaking");
					break;
				}
				
				// Policy mappings and the self-issued check below read the same entry that was
				// processed above.
				X509PolicyMappingsExtension policyMapping = (X509PolicyMappingsExtension) entry.getCert().getExtensions().getExtension(X509PolicyMappingsExtension.OID);
				if (policyMapping != null)
				{
					if (inhibit_policy_mapping > 0)
					{
						MapExpectedOids mapExpectedOids = new MapExpectedOids(policyMapping, depth);
						if (!mapExpectedOids.execute(validPolicyTree))
						{
							// Expected OIDs that could not be mapped in place get new nodes under
							// anyPolicy.
							new PolicyMapCreateAnyNode(policyMapping, depth, policyMapping.map(mapExpectedOids.getUnmappedOids())).execute(validPolicyTree);
						}
					}
					else
					{
						// Mapping is inhibited, so nodes for the mapped-from policies are filtered
						// out instead.
						new PolicyMapFilterNodes(policyMapping.getFromOidSet(), depth).execute(validPolicyTree);
					}
					
					validPolicyTree = new TrimPolicyTreeVisitor(depth).trim(validPolicyTree);
				}
				
				if (!entry.isSelfIssued())
				{
					// Counters stop at 0 and are not decremented for self-issued certificates.
					explicit_policy = (explicit_policy <= 0?0:explicit_policy - 1);
					inhibit_any_policy = (inhibit_any_policy <= 0?0:inhibit_any_policy - 1);
					inhibit_policy_mapping = (inhibit_policy_mapping <= 0?0:inhibit_policy_mapping - 1);
				}
			}
			
			return validPolicyTree;
		}
		
		static CertChain()
		{
			{
				cat = Category.getInstance(typeof(CertChain));
			}
		}
	}
}
