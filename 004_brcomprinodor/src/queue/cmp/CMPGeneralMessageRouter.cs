/*
 * Dispatches each information entry of a CMP general message to a handler chosen by the entry's
 * type OID, falling back to the default handler for OIDs with no registered handler. Handlers are
 * added and removed by OID string; process calls one handler per entry, in entry order.
 */
using System;
using java.util;
using java.lang;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.queue.filepers;

namespace br.com.prinodor.queue.cmp {
	/// <summary>
	/// Router de mensagens CMP de pedido/resposta de informacao geral (General Message)
	/// de acordo com o tipo de informacao geral contido na mensagens (OID).
	/// </summary>
	public class CMPGeneralMessageRouter {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CMPGeneralMessageRouter));
		private readonly Map handlers;
		private readonly CMPGeneralMessageHandler defaultHandler;
		
		public CMPGeneralMessageRouter(CMPGeneralMessageHandler defaultHandler)
		{
			handlers = new HashMap();
			this.defaultHandler = defaultHandler;
		}
		
		public virtual void  addHandler(System.String oid, CMPGeneralMessageHandler handler)
		{
            cat.info("adding handle " + handler + " for oid " + oid);
			// A second handler for the same OID replaces the first.
			handlers.put(oid, handler);
		}
		public virtual void  removeHandler(System.String oid)
		{
			handlers.remove(oid);
		}
		
		public virtual void  process(CMPQueueMessage orgMsg)
		{
            CMPGeneralMessage genMsg = (CMPGeneralMessage) orgMsg.getDecodedMessage();
			CMPGeneralInfo genInfo = genMsg.getGeneralInfo();

            for (int i = 0; i < genInfo.size(); i++)
			{
                CMPInfo info = genInfo.getInfo(i);
                System.String oid = info.getType();

				CMPGeneralMessageHandler handler = (CMPGeneralMessageHandler) handlers.get(oid);
				if (handler == null)
				{
					cat.info("no handler found for " + oid);
					handler = defaultHandler;
				}
				else
                    cat.info("handler found for " + oid + ": " + handler);

                // The index identifies which entry of the original message this call handles; a
                // message with no entries calls no handler.
                handler.process(orgMsg, i, info);
            }
		}
	}
}
