/*
 * Mirrors the end-date constraint for the START_DATE attribute. It tells the base date constraint
 * which attribute to read, the name "start", the attribute type a query needs, and the attribute
 * to add when filling a template.
 */
namespace br.com.prinodor.pkcs.pkcs11.provider.query{
    
    
public class QueryStartConstraint : QueryDateConstraint {
        
        public QueryStartConstraint(string value, int option) :
        base(value, option) {
        }
        
        public QueryStartConstraint(java.util.Date value, int option) :
        base(value, option) {
        }
        
        /// <summary>
        /// A template without START_DATE yields null rather than an exception. A present entry is
        /// cast to Date.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
public override java.util.Date getDateAttribute(TemplateAttributeMap attributes) {
            TemplateAttribute attribute = attributes.getAttribute(AttributeType.START_DATE);
            if (attribute == null)
            {
                return null;
            }
            return ((java.util.Date)(attribute.getValue()));
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
public override string getConstraintName() {
            return "start";
        }
        
        /// <summary>
        /// A fresh set is built on each call, so callers can add to it without affecting later
        /// calls.
        /// </summary>
        public override java.util.Set getRequiredAttributeTypes() {
            java.util.Set res = new java.util.HashSet();
            res.add(AttributeType.START_DATE);
            return res;
        }
        
        public override void getFilledAttributes(java.util.Set set, java.util.Date value) {
            set.add(new TemplateAttribute(AttributeType.START_DATE, value));
        }
    }
}
