/*
 * Holds an ordered list of constraints and uses it to filter token objects. Callers add
 * constraints, optionally set a choice index, then call filterKeys or filterCertificates. Those
 * methods request only the attribute types that the relevant constraints need, run check on each
 * object's attributes and keep the matches in input order. The same list also produces the query
 * text, the set of attributes the constraints fill in, and sub-chains holding only key constraints
 * or only certificate constraints. Sub-chains share the constraint objects but not the choice
 * index.
 */
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
    public class QueryConstraintChain
    {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(QueryConstraintChain));

        /// <summary>
        /// Defaults to -1, which means every match is returned. A value of 0 or more selects that
        /// single zero-based match instead.
        /// </summary>
        private int choiceIndex;
        private List constraints;

        public QueryConstraintChain()
        {
            constraints = new ArrayList();
            choiceIndex = -1;
        }

        public virtual void addConstraint(QueryConstraint constraint)
        {
            constraints.add(constraint);
        }

        public virtual QueryConstraint[] getConstraints()
        {
            // Sizing the array exactly lets toArray fill it in place instead of allocating a new
            // one.
            int size = constraints.size();
            QueryConstraint[] array = new QueryConstraint[size];
            constraints.toArray(array);
            return array;
        }

        /// <summary>
        /// With key true, gathers the attribute types of key constraints only; with key false,
        /// those of certificate constraints only. A constraint flagged as both contributes in
        /// either case.
        /// </summary>
        internal virtual Set getRequiredAttributeTypes(bool key)
        {
            Set set = new HashSet();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                if ((key && constraint.isKeyConstraint()) || (!key && constraint.isCertificateConstraint()))
                {
                    Iterator it2 = constraint.getRequiredAttributeTypes().iterator();
                    while (it2.hasNext())
                        set.add(it2.next());
                }
            }
            return set;
        }

        internal virtual Set getRequiredAttributeTypes()
        {
            Set set = new HashSet();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                set.addAll(constraint.getRequiredAttributeTypes());
            }
            return set;
        }

        public virtual void setChoiceIndex(int choice)
        {
            this.choiceIndex = choice;
        }

        internal virtual bool check(TemplateAttributeMap attributes)
        {
            if (cat.isDebugEnabled())
            {
                cat.debug("Atributos para checar: " + attributes);
            }
            // An empty chain accepts every object.
            if (constraints.size() == 0)
                return true;
            Iterator it = constraints.iterator();
            bool match = false;
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                if (cat.isDebugEnabled())
                {
                    cat.debug("Constraint a verificar: " + constraint);
                }
                QueryAnswer answer = constraint.check(attributes);
                if (cat.isDebugEnabled())
                {
                    cat.debug("Answer: " + answer.getType());
                }
                // An answer of type 0 rejects the object at once, whatever later constraints would
                // say. Type 1 records a match, and other types change nothing. The object passes
                // only if at least one constraint answered 1 and none answered 0. So answers of 1
                // then 0 give false, and a chain whose constraints all answer other types also
                // gives false.
                switch (answer.getType())
                {
                    case 0:
                        return false;
                    case 1:
                        match = true;
                        break;
                }
            }
            return match;
        }

        public virtual KeyObject[] filterKeys(KeyObject[] objs)
        {
            List list = new ArrayList(objs.Length);
            // Only the attribute types required by key constraints are fetched from each object,
            // which keeps each object's attribute read as small as the chain allows.
            Set set = getRequiredAttributeTypes(true);
            int i;
            for (i = 0; i < objs.Length; i++)
            {
                TemplateAttributeMap attributes = ((CryptokiObject)objs[i]).getAttributes(set);
                if (check(attributes))
                {
                    list.add(objs[i]);
                }
            }
            // When choiceIndex is set, the result has at most one element. For 3 matches, index 1
            // returns the second match, and index 3 or more returns an empty array.
            if (choiceIndex >= 0)
            {
                if (choiceIndex >= list.size())
                {
                    objs = new KeyObject[0];
                }
                else
                {
                    objs = new KeyObject[1];
                    objs[0] = (KeyObject)list.get(choiceIndex);
                }
            }
            else
            {
                objs = new KeyObject[list.size()];
                list.toArray(objs);
            }
            return objs;
        }

        public virtual KeyObject[] filterKeys(Token token)
        {
            // Private keys, then public keys, then secret keys are concatenated in that order, so
            // a choice index counts positions across that combined order.
            CryptokiObject[] privateKeys = token.getObjectStore().getObjects(ObjectClass.PRIVATE_KEY);
            CryptokiObject[] publicKeys = token.getObjectStore().getObjects(ObjectClass.PUBLIC_KEY);
            CryptokiObject[] secretKeys = token.getObjectStore().getObjects(ObjectClass.SECRET_KEY);
            KeyObject[] keys = new KeyObject[privateKeys.Length + publicKeys.Length + secretKeys.Length];
            java.lang.System.arraycopy(privateKeys, 0, keys, 0, privateKeys.Length);
            java.lang.System.arraycopy(publicKeys, 0, keys, privateKeys.Length, publicKeys.Length);
            java.lang.System.arraycopy(secretKeys, 0, keys, privateKeys.Length + publicKeys.Length, secretKeys.Length);
            return filterKeys(keys);
        }

        public virtual X509CertificateObject[] filterCertificates(CryptokiObject[] objs)
        {
            List list = new ArrayList(objs.Length);
            // Follows the same flow as filterKeys, but the attribute types come from certificate
            // constraints and the result goes into a separate array.
            Set set = getRequiredAttributeTypes(false);
            if (cat.isDebugEnabled())
            {
                cat.debug("Quantidade de objetos certificado: " + objs.Length);
            }
            for (int i = 0; i < objs.Length; i++)
            {
                if (cat.isDebugEnabled())
                {
                    cat.debug("Cert P11Object: " + objs[i]);
                }
                TemplateAttributeMap attributes = ((CryptokiObject)objs[i]).getAttributes(set);
                if (check(attributes))
                {
                    list.add(objs[i]);
                }
            }
            X509CertificateObject[] o = null;
            if (choiceIndex >= 0)
            {
                if (choiceIndex >= list.size())
                {
                    o = new X509CertificateObject[0];
                }
                else
                {
                    o = new X509CertificateObject[1];
                    o[0] = (X509CertificateObject)list.get(choiceIndex);
                }
            }
            else
            {
                o = new X509CertificateObject[list.size()];
                list.toArray(o);
            }
            return o;
        }

        public virtual X509CertificateObject[] filterCertificates(Token token)
        {
            // Only objects of the certificate class are taken from the store before filtering.
            CryptokiObject[] certs = token.getObjectStore().getObjects(ObjectClass.CERTIFICATE);
            return filterCertificates(certs);
        }

        public virtual string getExpression()
        {
            StringBuffer sb = new StringBuffer();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                string exp = constraint.getExpression();
                // Constraints without an expression are skipped. Each remaining expression is
                // followed by a comma, and the last comma is trimmed afterwards. So expressions a
                // and b give a,b, and an empty chain gives an empty string.
                if (exp == null)
                    continue;
                sb.append(constraint.getExpression());
                sb.append(',');
            }
            if (sb.length() > 0)
                sb.setLength(sb.length() - 1);
            return sb.ToString();
        }

        /// <summary>
        /// Atributos que as constraints dessa instancia atribuem a sua checagem.
        /// </summary>
        public virtual Set getFilledAttributes()
        {
            // Each constraint adds its own template attributes to one shared set, so the set
            // collects what every constraint in the chain fills in.
            Set set = new HashSet();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                constraint.getFilledAttributes(set);
            }
            return set;
        }

        public override string ToString()
        {
            return "[QueryConstraintChain exp:" + getExpression() + "]";
        }

        /// <summary>
        /// Return a new instance of QueryConstraintChain containing only
        /// the key attribute constraints.
        /// </summary>
        public virtual QueryConstraintChain getKeyConstraintChain()
        {
            // The new chain starts with choice index -1, whatever this chain's index is. It holds
            // the same constraint instances, not copies.
            QueryConstraintChain chain = new QueryConstraintChain();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                if (constraint.isKeyConstraint())
                {
                    chain.addConstraint(constraint);
                }
            }
            return chain;
        }

        /// <summary>
        /// Return a new instance of QueryConstraintChain containing only
        /// the certificate attribute constraints.
        /// </summary>
        public virtual QueryConstraintChain getCertificateConstraintChain()
        {
            QueryConstraintChain chain = new QueryConstraintChain();
            Iterator it = constraints.iterator();
            while (it.hasNext())
            {
                QueryConstraint constraint = (QueryConstraint)it.next();
                if (constraint.isCertificateConstraint())
                {
                    chain.addConstraint(constraint);
                }
            }
            return chain;
        }
    }
}
