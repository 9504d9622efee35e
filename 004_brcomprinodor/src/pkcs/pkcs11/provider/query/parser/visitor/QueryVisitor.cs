/*
 * Turns a parsed query tree into a QueryConstraintChain by overriding visits on the depth-first
 * base visitor. Visiting the QueryExpression root creates a fresh chain and then defers to the
 * base visit. Each part override reads the text of its f2 field (or, for some parts, its choice),
 * strips or filters that text as needed, and adds a matching constraint to the chain. The index
 * part sets the chain's choice index instead of adding a constraint. Failures while building a
 * subject, issuer or algorithm constraint are rethrown as the unchecked QueryParseException.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor
{
    using br.com.prinodor.pkcs.pkcs11.provider.query.parser.syntaxtree;

    using global::br.com.prinodor.math;
    using global::br.com.prinodor.pkix.x509;

    using NoSuchAlgorithmException = global::java.security.NoSuchAlgorithmException;


    /// <summary>
    /// Visitor that converts a parsed query into a QueryConstraintChain.
    /// </summary>
    public class QueryVisitor : br.com.prinodor.pkcs.pkcs11.provider.query.parser.visitor.DepthFirstVisitor
    {
        /// <returns> Returns the input queryString converted to a QueryContraintChain object.
        /// 
        /// </returns>
        public virtual QueryConstraintChain getChain()
        {
            // Returns null until visit(QueryExpression) has run; each later visit of a root
            // replaces the chain with a new one.
            return chain;
        }
        private QueryConstraintChain chain;

        /// <summary> Convert a String (hex or base 10) into a BigInteger.</summary>
        /// <param name="s">
        /// a string of hex or base 10: "0x239FF32" or "2342323", both
        /// equal to 589822984.
        /// </param>
        /// <returns>
        /// the BigInteger represented by the string.
        /// </returns>
        private static BigInteger createBigInteger(System.String s)
        {
            if (global::com.ms.vjsharp.lang.StringImpl.startsWith(s, "0x"))
            {
                // The prefix is stripped and the rest is read in base 16; for example, "0x1F"
                // becomes "1F" and gives 31.
                return new BigInteger(global::com.ms.vjsharp.lang.StringImpl.substring(s, 2), 16);
            }
            else
            {
                // A string without the exact lowercase "0x" prefix, including one that starts with
                // "0X", goes whole to the base-10 constructor; for example, "31" gives 31.
                return new BigInteger(s);
            }
        }

        public override void visit(QueryExpression n)
        {

            // create a chain to hold the constraints
            chain = new QueryConstraintChain();
            // The chain must exist before the base visit runs, because the part overrides call
            // chain.addConstraint and would dereference a null chain otherwise.
            base.visit(n);
        }

        public override void visit(QueryPartKeyType n)
        {
            // The type text comes straight from the choice node's string form, with no stripping
            // or filtering.
            chain.addConstraint(new QueryEntryTypeConstraint(global::com.ms.vjsharp.lang.ObjectImpl.toString(n.f2.choice)));
        }

        public override void visit(QueryPartId n)
        {
            QueryIdConstraint iConstr = null;
            System.String choice = global::com.ms.vjsharp.lang.ObjectImpl.toString(n.f2.choice);

            // The choice index picks the branch: 0 means the text is delimited, so its first and
            // last characters are removed before filtering (a 5-character text x"abc"x style input
            // of length 5 keeps indices 1 to 3); 1 uses the text as is.
            switch (n.f2.which)
            {
                case 0:
                    iConstr = new QueryIdConstraint(
                        StringFilter.filterIn(
                        global::com.ms.vjsharp.lang.StringImpl.substring(choice, 1, global::com.ms.vjsharp.lang.StringImpl.length(choice) - 1)));
                    break;

                case 1:
                    // The second alternative is used as is, without trimming or StringFilter.
                    iConstr = new QueryIdConstraint(choice);
                    break;
            }
            chain.addConstraint(iConstr);
        }


        public override void visit(QueryPartSubject n)
        {
            System.String principalStr = n.f2.ToString();
            try
            {
                // substring(1, length - 1) drops the first and last characters, and filterIn is
                // applied to what remains before the subject constraint is built.
                System.String unquoted =
                    StringFilter.filterIn(global::com.ms.vjsharp.lang.StringImpl.substring(principalStr, 1, global::com.ms.vjsharp.lang.StringImpl.length(principalStr) - 1));
                chain.addConstraint(new QuerySubjectConstraint(unquoted));
            }
            catch (X509Exception e)
            {
                // Only X509Exception is caught; it is wrapped with the raw principal text so the
                // unchecked exception reports which input failed.
                throw new QueryParseException("Error decoding principal " + principalStr + " : " + e);
            }
        }

        public override void visit(QueryPartIssuer n)
        {
            System.String principalStr = n.f2.ToString();
            try
            {
                System.String unquoted =
                    StringFilter.filterIn(global::com.ms.vjsharp.lang.StringImpl.substring(principalStr, 1, global::com.ms.vjsharp.lang.StringImpl.length(principalStr) - 1));
                // Same strip-and-filter steps as the subject part, feeding the issuer constraint
                // instead.
                chain.addConstraint(new QueryIssuerConstraint(unquoted));
            }
            catch (X509Exception e)
            {
                throw new QueryParseException("Error decoding principal " + principalStr + " : " + e);
            }
        }

        public override void visit(QueryPartAlg n)
        {
            System.String algStr = n.f2.ToString();
            try
            {
                // The algorithm name has its first and last characters stripped but is not passed
                // through StringFilter, unlike the subject, issuer and label parts.
                KeyAlgType algType = new KeyAlgType(global::com.ms.vjsharp.lang.StringImpl.substring(algStr, 1, global::com.ms.vjsharp.lang.StringImpl.length(algStr) - 1));
                chain.addConstraint(new QueryAlgorithmConstraint(algType));
            }
            catch (NoSuchAlgorithmException e)
            {
                // A NoSuchAlgorithmException from KeyAlgType is rethrown as the unchecked
                // QueryParseException.
                throw new QueryParseException("Wrong algorithm specified in  'alg' clause : " + e);
            }
        }

        public override void visit(QueryPartStart n)
        {
            // find out which type of argument we have 
            int type;

            // The choice index of the date argument becomes the type passed to the constraint, one
            // to one for 0, 1 and 2.
            switch (n.f2.f0.which)
            {
                case 0:
                    type = 0;
                    break;

                case 1:
                    type = 1;
                    break;

                case 2:
                    type = 2;
                    break;

                default:
                    // Any other choice index stops the visit with a QueryParseException before a
                    // constraint is added.
                    throw new QueryParseException("Unknown choice in node choice for DateQuery.f0 :" + n.f2.f0.which);

            };

            System.String constValue = n.f2.f1.ToString();

            // remove the leading <
            constValue = global::com.ms.vjsharp.lang.StringImpl.substring(constValue, 1);

            // The value has lost only its first character; the remaining text and the type are
            // handed to the start constraint as is.
            chain.addConstraint(new QueryStartConstraint(constValue, type));
        }

        public override void visit(QueryPartEnd n)
        {
            // find out which type of argument we have 
            int type;

            // Same mapping as the start part: choice 0, 1 or 2 becomes the same type number.
            switch (n.f2.f0.which)
            {
                case 0:
                    type = 0;
                    break;

                case 1:
                    type = 1;
                    break;

                case 2:
                    type = 2;
                    break;

                default:
                    throw new QueryParseException("Unknown choice in node choice for DateQuery.f0 :" + n.f2.f0.which);

            };

            System.String constValue = n.f2.f1.ToString();

            // remove the leading <
            constValue = global::com.ms.vjsharp.lang.StringImpl.substring(constValue, 1);

            // Built exactly like the start constraint, with the value's first character removed.
            chain.addConstraint(new QueryEndConstraint(constValue, type));
        }


        public override void visit(QuerySerial n)
        {

            // convert the string 
            System.String numStr = n.f2.ToString();
            BigInteger bi;
            // Same "0x" rule as createBigInteger, written inline: hex after the prefix, otherwise
            // base 10.
            if (global::com.ms.vjsharp.lang.StringImpl.startsWith(numStr, "0x"))
            {
                bi = new BigInteger(global::com.ms.vjsharp.lang.StringImpl.substring(numStr, 2), 16);
            }
            else
            {
                bi = new BigInteger(n.f2.ToString());
            }

            chain.addConstraint(new QuerySerialConstraint(bi));
        }

        public override void visit(QueryPartLabel n)
        {
            System.String quoted = n.f2.ToString();
            // The label is stripped of its first and last characters and filtered, the same steps
            // used for the subject text.
            chain.addConstraint(new QueryLabelConstraint(StringFilter.filterIn(global::com.ms.vjsharp.lang.StringImpl.substring(quoted, 1, global::com.ms.vjsharp.lang.StringImpl.length(quoted) - 1))));
        }

        public override void visit(QueryPartIndex n)
        {
            BigInteger bi = createBigInteger(n.f2.ToString());
            // The index part adds no constraint; it stores the number's intValue as the chain's
            // choice index, and a later index part overwrites an earlier one.
            chain.setChoiceIndex(bi.intValue());
        }

        public override void visit(QueryPartBooleanOption n)
        {
            // Both the option name (f0) and its value (f2) are trimmed of surrounding whitespace;
            // f1 is not read.
            chain.addConstraint(new QueryBooleanOptionConstraint(global::com.ms.vjsharp.lang.StringImpl.trim(n.f0.ToString()), global::com.ms.vjsharp.lang.StringImpl.trim(n.f2.ToString())));
        }
    }
}
