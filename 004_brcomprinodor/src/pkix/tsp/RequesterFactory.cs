namespace br.com.prinodor.pkix.tsp
{
	using System;
	using Requester = br.com.prinodor.pkix.tsp.transport.Requester;
	
	
	/// <summary> Factory to get a Requester implementation. You can provide your own by loading it into
	/// requester HashMap and register it.
	/// 
	/// </summary>
	public class RequesterFactory
	{
		private static java.util.HashMap requesters = new java.util.HashMap();
		
		public static Requester getRequester(System.String requesterName)
		{
			// Names are lower-cased on both register and lookup, so the lookup ignores case; an
			// unknown name gives null.
			if (requesters.containsKey(requesterName.ToLower()))
				return (Requester) requesters.get(requesterName.ToLower());
			else
				return null;
		}
		
		/// <summary> registration of handlers </summary>
		public static void  register(System.String requesterName, Requester requester)
		{
			// Registering an existing name again replaces the earlier requester.
			requesters.put(requesterName.ToLower(), requester);
		}
	}
}
