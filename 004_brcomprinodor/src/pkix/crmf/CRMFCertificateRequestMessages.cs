using System;
using System.Collections;
using br.com.prinodor.math;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> This class is used as a container of certificate requests.
	/// 
	/// </summary>
	public class CRMFCertificateRequestMessages
	{
		
		/// <summary>
		/// Maps certReqId to its position in messages. The map is valid only while mustUpdateIndex
		/// is false.
		/// </summary>
		private System.Collections.IDictionary messagesMap/* <BigInteger, Integer> */;
		
		private System.Collections.IList messages/* <CRMFCertificateRequestMessage> */;
		
		/// <summary>
		/// Set after a removal because RemoveAt shifts later positions down. updateIndex rebuilds
		/// the map on the next lookup.
		/// </summary>
		private bool mustUpdateIndex;

		/// <summary> Creates a new empty structure that can be filled with the
		/// {@link #addMessage(CRMFCertificateRequestMessage)} method.
		/// 
		/// </summary>
		public CRMFCertificateRequestMessages()
		{
			messagesMap = new System.Collections.Specialized.HybridDictionary();
			messages = new System.Collections.ArrayList();
			mustUpdateIndex = true;
		}
		
		/// <summary> Builds from the ASN.1 object CertReqMessages.
		/// 
		/// </summary>
		/// <param name="msgs">not null CertReqMessages element of DER
		/// </param>
		/// <param name="providerConf">The provider configuration.
		/// </param>
		/// <throws>  CRMFException if some error happens </throws>
		public CRMFCertificateRequestMessages(CertReqMessages msgs, CRMFProviderConfiguration providerConf)
		{
			messagesMap = new System.Collections.Specialized.HybridDictionary();
			messages = new System.Collections.ArrayList();
			mustUpdateIndex = true;
			// Goes through addMessage, so a repeated certReqId replaces the earlier message
			// instead of adding a second entry.
			for (int i = 0; i < msgs.size(); i++)
				addMessage(new CRMFCertificateRequestMessage(msgs.get(i), providerConf));
		}
		
		/// <summary> Gets a ASN.1 CRMF element with all the certificate requests.
		/// This can be used to make a CMPBody.
		/// 
		/// </summary>
		/// <returns> A ASN.1 CRMF CertReqMessages element, empty if it contains
		/// no messages.
		/// </returns>
		/// <param name="providerConf">The provider configuration.
		/// </param>
		/// <throws>  CRMFException if some error happens </throws>
		public virtual CertReqMessages getCertReqMessages(CRMFProviderConfiguration providerConf)
		{
			CertReqMessages reqMessages = new CertReqMessages();
			
			System.Collections.IEnumerator it = messages.GetEnumerator();
			while (it.MoveNext())
			{
				CRMFCertificateRequestMessage crMsg = (CRMFCertificateRequestMessage) it.Current;
				reqMessages.add(crMsg.getASN1CertReqMsg(providerConf));
			}
			return reqMessages;
		}
		
		/// <summary>
		/// The rebuild needs unique ids, because IDictionary.Add throws on a repeated key.
		/// addMessage keeps the ids unique.
		/// </summary>
		private void  updateIndex()
		{
			if (mustUpdateIndex)
			{
				messagesMap.Clear();
				System.Collections.IEnumerator it = messages.GetEnumerator();
				int i = 0;
				while (it.MoveNext())
				{
					CRMFCertificateRequestMessage crMsg = (CRMFCertificateRequestMessage)it.Current;
					messagesMap.Add(crMsg.getCertRequest().getCertReqId(), i);
					i++;
				}
				mustUpdateIndex = false;
			}
		}
		
		/// <summary> Verifies if a message with the certificate request identifier
		/// exists.
		/// 
		/// </summary>
		/// <param name="certReqId">The request Id.
		/// </param>
		/// <returns> <b>true </b> if certReqId is registered.
		/// </returns>
		public virtual bool hasMessage(BigInteger certReqId)
		{
			updateIndex();
			
			return messagesMap.Contains(certReqId);
		}
		
		/// <summary> Removes a message from the structure
		/// 
		/// </summary>
		/// <param name="certReqId">  The requerst identifier
		/// 
		/// </param>
		public virtual void  removeMessage(BigInteger certReqId)
		{
			updateIndex();
			
			System.Object index = messagesMap[certReqId];
			// An unknown id is ignored.
			if (index == null)
				return ;
			
			messages.RemoveAt((System.Int32) index);
			messagesMap.Remove(certReqId);
			
			mustUpdateIndex = true;
		}
		
		/// <summary> Adds a certificate request message to the list
		/// 
		/// </summary>
		/// <param name="msg">a not null CRMFCertificateRequestMessage
		/// 
		/// </param>
		public virtual void  addMessage(CRMFCertificateRequestMessage msg)
		{
			BigInteger certReqId = msg.getCertRequest().getCertReqId();
			
			// A message with an existing id replaces the old one and moves to the end of the list.
			// Its position is indexed later because removeMessage set mustUpdateIndex.
			if (hasMessage(certReqId))
			{
				removeMessage(certReqId);
				messages.Add(msg);
			}
			else
			{
				messages.Add(msg);
				// hasMessage has just rebuilt the index, so the new position is Count - 1. After
				// two messages, the third gets 2.
				messagesMap.Add(certReqId, messages.Count - 1);
			}
		}
		
		/// <summary> Gets the messages stored.
		/// 
		/// </summary>
		/// <returns> a CRMFCertificateRequestMessage array with all the certificate requests
		/// </returns>
		public virtual CRMFCertificateRequestMessage[] getMessages()
		{
			int size = messages.Count;
			CRMFCertificateRequestMessage[] reqs = new CRMFCertificateRequestMessage[size];
			// Returns a copy, so changing the array leaves the stored list untouched.
			messages.CopyTo(reqs, 0);
			return reqs;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n[CRMFCertificateRequestMessages\n");
			
			System.Collections.IEnumerator messagesIter = messages.GetEnumerator();
			while (messagesIter.MoveNext())
			{
				CRMFCertificateRequestMessage crMsg = (CRMFCertificateRequestMessage) messagesIter.Current;
				crMsg.toString(sb, new java.lang.StringBuffer().append(tab).append("\t").ToString());
			}
			
			sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
