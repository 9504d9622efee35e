/*
 * Parameter spec for unwrapping a key, pairing optional cipher parameters with the attribute
 * template the unwrapped key should receive. The template is built once in the constructor from
 * KeyAttributes.getCreationTemplateMap, or left empty. Later changes to the attributes object
 * therefore do not reach it.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using org.apache.log4j;
using java.security.spec;
using br.com.prinodor.misc;
using br.com.prinodor.pkcs.pkcs11.provider;

namespace br.com.prinodor.pkcs.pkcs11.provider
{
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class KeyUnwrapSpec : AlgorithmParameterSpec
	{
		private static readonly Category cat = Category.getInstance(typeof(KeyUnwrapSpec));

		private readonly AlgorithmParameterSpec cipherSpec;

		private readonly TemplateAttributeMap keyTemplate;

		public KeyUnwrapSpec()
		{
			cipherSpec = null;
			keyTemplate = new TemplateAttributeMap();
		}

		/// <summary>
		/// Only this constructor logs the template. A null attrs throws NullReferenceException.
		/// </summary>
		public KeyUnwrapSpec(KeyAttributes attrs)
		{
			cipherSpec = null;

			keyTemplate = attrs.getCreationTemplateMap();
			cat.info("KeyUnwrap created with template:" + keyTemplate);
		}

		public KeyUnwrapSpec(KeyAttributes attrs, AlgorithmParameterSpec cipherSpec)
		{
			this.cipherSpec = cipherSpec;
			keyTemplate = attrs.getCreationTemplateMap();
		}

		public KeyUnwrapSpec(AlgorithmParameterSpec cipherSpec)
		{
			this.cipherSpec = cipherSpec;
			keyTemplate = new TemplateAttributeMap();
		}

		public virtual AlgorithmParameterSpec getCipherSpec()
		{
			return cipherSpec;
		}

		/// <summary>
		/// Returns the stored map itself, so changes made by the caller alter what this spec holds.
		/// </summary>
		public virtual TemplateAttributeMap getKeyTemplate()
		{
			cat.debug("keyTemplate obtained");
			return keyTemplate;
		}

		/// <summary>
		/// Writes a bracketed, tab-indented dump. The tab argument prefixes the lines so the output
		/// can be nested inside another object's dump.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "[KeyUnwrapSpec\n");

			if (cipherSpec != null)
			{
				sb.append(tab + "\tcipherSpec:");
				Tools.indent(cipherSpec.ToString(), sb, tab + "\t\t");
			}

			if (keyTemplate != null)
			{
				sb.append("\n" + tab + "\tkeyTemplate:");
				keyTemplate.toString(sb, tab + "\t\t");
			}

			sb.append("\n" + tab + "]");
		}

		public override System.String ToString()
		{
			java.lang.StringBuffer str = new java.lang.StringBuffer();
			toString(str, "");
			return str.ToString();
		}

		[JavaFlags(0x408004)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
