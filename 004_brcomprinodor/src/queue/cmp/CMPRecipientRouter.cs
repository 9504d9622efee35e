/*
 * Forwards each CMP queue message to the write end registered for the directory name of its
 * recipient, falling back to a default write end when no entry matches. addTarget and removeTarget
 * change the mapping held in a HashMap, and putMessage reads it. The message itself is passed on
 * unchanged.
 */
using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// A queue write end that routes CMP messages to other queue write ends, depending
	/// on the subject DistinguishedName of the message recipient.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
	public class CMPRecipientRouter:QueueWriteEnd{
        
		/// <summary>
		/// Keys are compared with the Principal's equals and hashCode, so a recipient matches only
		/// when its name object equals the registered one.
		/// </summary>
		private java.util.Map targets;
		private QueueWriteEnd defaultTarget;
		private System.String name;
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPRecipientRouter));
        

		public CMPRecipientRouter(System.String name, QueueWriteEnd defaultTarget)
		{
			this.targets = new java.util.HashMap();
			this.defaultTarget = defaultTarget;
			this.name = name;
		}
		
		/// <summary>
		/// Registering the same recipient again replaces its previous target. Removing an
		/// unregistered recipient changes nothing.
		/// </summary>
		public virtual void  addTarget(java.security.Principal recipient, QueueWriteEnd target){
			this.targets.put((System.Object) recipient, (System.Object) target);
		}
		
		public virtual void  removeTarget(java.security.Principal recipient){
			this.targets.remove((System.Object) recipient);
		}
		
		public virtual void  putMessage(QueueMessage msg){
			CMPQueueMessage cmpq = (CMPQueueMessage) msg;
			br.com.prinodor.pkix.cmp.CMPMessage cmp = cmpq.getDecodedMessage();
			// The recipient must be a directory name; any other general-name form fails this cast.
			java.security.Principal recipient = ((br.com.prinodor.pkix.x509.imp.X509DirectoryName) cmp.getHeader().getRecipient()).getName();
			QueueWriteEnd target = (QueueWriteEnd) this.targets.get((System.Object) recipient);
			// defaultTarget receives every unmatched recipient, and the log line and delivery
			// below both use target, so it must be non-null whenever a recipient can lack an
			// entry.
			if (target == null)
				target = this.defaultTarget;
			cat.info((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append("routing message to ") .Append((System.Object) recipient)).ToString()) .Append(" to queue ")).ToString()) .Append(target.getName())).ToString());
			target.putMessage((QueueMessage) cmpq);
		}
		
		public virtual System.String getName(){
			return this.name;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
