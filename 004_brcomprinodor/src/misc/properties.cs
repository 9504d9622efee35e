/*
 * Prints each installed java.security provider to standard output, followed by each of its
 * property names with its value. main only creates an instance and calls printProviders.
 */
using System;
namespace br.com.prinodor.misc {
	public class properties {
		public virtual void printProviders() {
			java.security.Provider[] provider = java.security.Security.getProviders();

		java.lang.System.@out.println("\nProviders Properties 1.0 - CopyWrong 1998. No rights reserved.");
		java.lang.System.@out.println("\nProviders instalados ...");

		for(int i=0;i<provider.Length;i++)
			{
			java.lang.System.@out.println((i+1) + "- " + provider[i].getName());
			// The cast works because java.security.Provider extends java.util.Properties.
			// propertyNames also includes keys that come from any defaults.
			java.util.Enumeration e = ((java.util.Properties)provider[i]).propertyNames();
			for(;e.hasMoreElements();)
				{
				String s = global::com.ms.vjsharp.lang.ObjectImpl.toString(e.nextElement());
				String s1 = ((java.util.Properties)provider[i]).getProperty(s);
				java.lang.System.@out.println("  " + s + " - " + s1);
				}
			}
		}

		public static void main(String[] args) {
			properties properties = new properties();

		properties.printProviders();
		}

		public properties() {
		}
	}
}
