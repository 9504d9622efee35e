/*
 * Wraps another CryptokiFunctions implementation and writes one debug-level log entry per call, so
 * the traffic to the wrapped object can be traced without changing it. Each method passes its
 * arguments unchanged to the target and returns the target's result unchanged. getLocalEncoder and
 * initialize log before forwarding; all other methods log after the target returns, so a call that
 * throws leaves no entry and its exception reaches the caller as is. PIN arguments are written as
 * a fixed "****", and template and handle arrays are expanded entry by entry. The only state is
 * the target reference, fixed in the constructor, and one logger shared by every instance.
 */
using System;
using System.Text;

using System.Security;

using com.ms.vjsharp.cor;

using br.com.prinodor.debug;
using br.com.prinodor.misc;

using log = org.apache.log4j;

namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	/// <summary>
	/// Class <c>CryptokiFunctionsLogFilter</c> 
	/// </summary>
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/CryptokiFunctions;")]
	public class CryptokiFunctionsLogFilter : CryptokiFunctions
	{
		/// <summary>
		/// One logger for every instance, created when the type is first initialised and obtained
		/// from CryptokiProvider.getLogger with this class as its key. Every entry in this class is
		/// written at debug level, so the level configured for this category decides whether any of
		/// the messages below appear. The message strings themselves are still built on each call,
		/// because the concatenation runs before debug is invoked.
		/// </summary>
		static private readonly log.Category cat = CryptokiProvider.getLogger(typeof(CryptokiFunctionsLogFilter));

		/// <summary>
		/// The implementation that does the real work. It is assigned only in the constructor and
		/// read by each forwarding method. Two filters built over the same target therefore share
		/// whatever state that target keeps, such as open sessions, and differ only in how their
		/// calls are logged.
		/// </summary>
		private CryptokiFunctions target;

        /// <summary> 
        /// <see cref="CryptokiFunctionsLogFilter"/>
        /// </summary>
        /// <param name="target">target objecto to be filtered</param>
		public CryptokiFunctionsLogFilter(CryptokiFunctions target)
		{
			// The non-null condition and its message go to Debug.checkParam before anything is
			// stored. Every method below dereferences target without checking it again, so a null
			// that got past this point would only surface as a NullReferenceException on the first
			// forwarded call.
			Debug.checkParam( target != null, "target cannot be null" );
			// The reference is kept as given, with no copy. Because this class is itself a
			// CryptokiFunctions, one filter can wrap another; each layer then writes its own entry
			// for the same call, the inner one first.
			this.target = target;
		}

		/// <summary>
		/// <seealso>CryptokiFunctions#getLocalEncoder()</seealso>
		/// </summary>
		/// <returns><seealso>CryptokiFunctions#getLocalEncoder()</seealso></returns>
		public virtual LocalEncoder getLocalEncoder()
		{
			// This method and initialize are the only ones that log before forwarding. The entry
			// is written even if the target then throws, but it carries no result, and the encoder
			// the target returns is handed back untouched.
			CryptokiFunctionsLogFilter.cat.debug( "getLocalEncoder: called" );
			return target.getLocalEncoder();
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.initialize">initialized</seealso>
		/// </summary>
		public virtual void  initialize()
		{
			// The fixed text "initialized: called" is written before the call and nothing is
			// written afterwards. A failure inside target.initialize therefore appears only as the
			// exception the caller receives, after this entry.
			CryptokiFunctionsLogFilter.cat.debug("initialized: called" );
			target.initialize();
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getInfo">getInfo</seealso> 
		/// </summary>
		/// <returns><seealso cref="CryptokiFunctions.getInfo">getInfo</seealso> </returns>
		public virtual GetInfoResult getInfo()
		{
			
			// From here on every method forwards first and logs second. If the target throws, the
			// exception leaves this method unchanged and no entry is written, so a missing
			// "getInfo: called" line means the call never returned normally.
			GetInfoResult ret = target.getInfo();
			// The result is joined into the message by string concatenation, which uses its
			// ToString. A null result prints as nothing after "result:", and null is still what
			// the caller gets back.
			CryptokiFunctionsLogFilter.cat.debug( "getInfo: called with result:" + ret );
			
			return ret;
		}      

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getSlotList">getSlotList</seealso>  
		/// </summary>
		/// <param name="onlyIfTokenPresent"><seealso cref="CryptokiFunctions.getSlotList">onlyIfTokenPresent</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.getSlotList">getSlotList</seealso></returns>
		public virtual SlotListResult getSlotList( bool onlyIfTokenPresent )
		{
		
			// The flag is forwarded as is. Whether the slot list is narrowed to slots with a token
			// present is left entirely to the target.
			SlotListResult ret = target.getSlotList( onlyIfTokenPresent );
        
			// A C# bool is written in its .NET form, so getSlotList(true) produces "getSlotList:
			// called with params:[onlyIfTokenPresent=True)#] res:" followed by the result's string
			// form. Every entry below uses this same "name: called with params:[...)#] res:"
			// layout, which makes the entries easy to search for.
			CryptokiFunctionsLogFilter.cat.debug( "getSlotList: called with params:[onlyIfTokenPresent=" + onlyIfTokenPresent + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getSlotInfo"> getSlotInfo </seealso> 
		/// </summary>
		/// <param name="slotId"> <seealso cref="CryptokiFunctions.getSlotInfo"> slotId </seealso> </param>
		/// <returns> <seealso cref="CryptokiFunctions.getSlotInfo"> getSlotInfo </seealso> </returns>
		public virtual GetSlotInfoResult getSlotInfo( SlotId slotId )
		{
			// The slot id is forwarded unchanged. The result object is kept so it can be both
			// logged and returned, and it is the same reference in both places.
			GetSlotInfoResult ret = target.getSlotInfo( slotId );
        
			// The slot id is written through its ToString. If slotId is null, concatenation prints
			// nothing after "slotId=", and the target has already received that null.
			CryptokiFunctionsLogFilter.cat.debug( "getSlotInfo: called with params:[slotId=" + slotId + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getTokenInfo">getTokenInfo</seealso>
		/// </summary>
		/// <param name="slotId"><seealso cref="CryptokiFunctions.getTokenInfo">slotId</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.getTokenInfo">getTokenInfo</seealso> </returns>
		public virtual GetTokenInfoResult getTokenInfo( SlotId slotId )
		{
			// This method follows the same forward-then-log order as getSlotInfo. A token query
			// that throws leaves no entry behind.
			GetTokenInfoResult ret = target.getTokenInfo( slotId );
        
			// The entry names the slot that was queried, so the result can be matched to that slot
			// when several slots are polled one after another.
			CryptokiFunctionsLogFilter.cat.debug( "getTokenInfo: called with params:[slotId=" + slotId + ")#] res:" + ret );
        
			return ret;
		}
    

		/// <summary>
		/// <seealso cref="CryptokiFunctions.waitForSlotEvent">waitForSlotEvent</seealso>
		/// </summary>
		/// <param name="block"><seealso cref="CryptokiFunctions.waitForSlotEvent">block</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.waitForSlotEvent">waitForSlotEvent</seealso></returns>
		public virtual WaitForSlotEventResult waitForSlotEvent( bool block )
		{        
			
			// The variable is declared and assigned in two steps. This changes nothing about the
			// order: the target call still completes before the entry is built.
			WaitForSlotEventResult ret;        
			// The block flag is passed through untouched. However long this call takes to return,
			// no entry exists until it does.
			ret = target.waitForSlotEvent( block );
        
			// Because the entry is written only on return, its log timestamp marks when the event
			// call came back, not when the wait began.
			CryptokiFunctionsLogFilter.cat.debug( "waitForSlotEvent: called with params:[block=" + block + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getMechanismList">getMechanismList</seealso>
		/// </summary>
		/// <param name="id"><seealso cref="CryptokiFunctions.getMechanismList">id</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.getMechanismList">getMechanismList</seealso></returns>
		public virtual GetMechanismListResult getMechanismList(SlotId id)
		{
			
			// The parameter is named id here, but it is forwarded in the same position as the slot
			// id in the other slot calls.
			GetMechanismListResult ret = target.getMechanismList( id );
        
			// The logged label is "id=" rather than "slotId=", following the parameter name.
			// Anything that searches these entries by label has to allow for this.
			CryptokiFunctionsLogFilter.cat.debug( "getMechanismList: called with params:[id=" + id + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getMechanismInfo">getMechanismInfo</seealso>
		/// </summary>
		/// <param name="slotId"><seealso cref="CryptokiFunctions.getMechanismInfo">slotId</seealso></param>
		/// <param name="type"><seealso cref="CryptokiFunctions.getMechanismInfo">type</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.getMechanismInfo">getMechanismInfo</seealso></returns>
		public virtual GetMechanismInfoResult getMechanismInfo( SlotId slotId, MechanismType type )
		{
			// Both the slot and the mechanism type are forwarded in their original order.
			GetMechanismInfoResult ret = target.getMechanismInfo( slotId, type );
        
			// Two parameters are comma-separated inside the brackets. With a slot whose string is
			// 1 and a mechanism whose string is X, the entry reads "getMechanismInfo: called with
			// params:[slotId=1,type=X)#] res:" followed by the result.
			CryptokiFunctionsLogFilter.cat.debug( "getMechanismInfo: called with params:[slotId=" + slotId + ",type=" + type + ")#] res:" + ret );
        
			return ret;
		}
      
		/// <summary>
		/// <seealso cref="CryptokiFunctions.initToken">initToken</seealso>
		/// </summary>
		/// <param name="slotId"><seealso cref="CryptokiFunctions.initToken">slotId</seealso></param>
		/// <param name="pin">PIN <seealso cref="CryptokiFunctions.initToken"></seealso></param>
		/// <param name="label">label <seealso cref="CryptokiFunctions.initToken">label</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.initToken">initToken</seealso></returns>
		public virtual ReturnValue initToken(SlotId slotId, String pin, String label)
		{
			// The real PIN reaches the target unchanged; masking applies only to the log text.
			ReturnValue ret = target.initToken( slotId, pin, label );
        
			// The PIN is replaced by the constant "****" whatever its length, so the entry does
			// not reveal how long the PIN was. The label is written in clear.
			CryptokiFunctionsLogFilter.cat.debug( "initToken: called with params:[slotId=" + slotId + ",pin=" + "****" + ",label=" + label + ")#] res:" + ret );
        
			return ret;
		}
          
		/// <summary>
		/// <seealso cref="CryptokiFunctions.initPIN">initPIN</seealso>
		/// </summary>
		/// <param name="sessionHandle"> <seealso cref="CryptokiFunctions.initPIN">initPIN</seealso> </param>
		/// <param name="pin"> <seealso cref="CryptokiFunctions.initPIN">new pin</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.initPIN">initPIN</seealso></returns>
		public virtual ReturnValue initPIN( SessionHandle sessionHandle, String pin)
		{
			// The new PIN is forwarded as given against the session handle, and only the log copy
			// is masked.
			ReturnValue ret = target.initPIN( sessionHandle, pin );
        
			// The same fixed mask is used as in initToken. A four-digit and an eight-digit PIN
			// therefore produce identical entries.
			CryptokiFunctionsLogFilter.cat.debug( "initPIN: called with params:[sessionHandle=" + sessionHandle + ",pin=" + "****" + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.setPIN">setPIN</seealso>
		/// </summary>
		/// <param name="sessionHandle"> <seealso cref="CryptokiFunctions.setPIN">sessionHandle</seealso> </param>
		/// <param name="oldPin"><seealso cref="CryptokiFunctions.setPIN">old pin</seealso></param>
		/// <param name="newPin"><seealso cref="CryptokiFunctions.setPIN">new pin</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.setPIN">setPIN</seealso></returns>
		public virtual ReturnValue setPIN(SessionHandle sessionHandle, String oldPin, String newPin)
		{
			// The old and new PINs are both forwarded in their original order; swapping them here
			// would pass the wrong value to the target.
			ReturnValue ret = target.setPIN( sessionHandle, oldPin, newPin );
        
			// Both PIN values are masked separately. The entry still shows which session was used
			// and what the target returned.
			CryptokiFunctionsLogFilter.cat.debug( "setPIN: called with params:[sessionHandle=" + sessionHandle + ",oldPin=" + "****" + ",newPin=" + "****" + ")#] res:" + ret );
        
			return ret;
		}
      
		/// <summary>
		/// <seealso cref="CryptokiFunctions.openSession">openSession</seealso>
		/// </summary>
		/// <param name="id"><seealso cref="CryptokiFunctions.openSession">slotId</seealso></param>
		/// <param name="flags"><seealso cref="CryptokiFunctions.openSession">flags</seealso></param>
		/// <param name="handler"><seealso cref="CryptokiFunctions.openSession">session notification handler</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.openSession">openSession</seealso></returns>
		public virtual OpenSessionResult openSession(SlotId id, OpenSessionFlags flags, NotifyEventHandler handler)
		{
		
			// The notification handler is passed to the target as the same reference; this wrapper
			// does not intercept notifications sent through it.
			OpenSessionResult ret = target.openSession( id, flags, handler );
        
			// The current thread is looked up only after the target returns. It is the same thread
			// that made the call, because the call runs synchronously here.
			java.lang.Thread t = java.lang.Thread.currentThread();
			// Including the thread name lets an open be paired with a later closeSession on the
			// same thread. Only the two openSession overloads and closeSession add this detail.
			// The handler appears through its string form.
			CryptokiFunctionsLogFilter.cat.debug( "openSession: thread(" + t.getName() + ") called with params:[id=" + id + ",flags=" + flags + ",handler=" + handler + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.openSession">openSession</seealso>
		/// </summary>
		/// <param name="id"><seealso cref="CryptokiFunctions.openSession">slotId</seealso></param>
		/// <param name="flags"><seealso cref="CryptokiFunctions.openSession">flags</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.openSession">openSession</seealso></returns>
		public virtual OpenSessionResult openSession(SlotId id, OpenSessionFlags flags)
		{
			// This overload has no handler and forwards to the matching two-argument method on the
			// target, not to the three-argument one.
			OpenSessionResult ret = target.openSession( id, flags );

			java.lang.Thread t = java.lang.Thread.currentThread();
			// The thread name and arguments are logged in the same way as the overload above,
			// minus the handler.
			CryptokiFunctionsLogFilter.cat.debug( "openSession: thread(" + t.getName() + ")called with params:[id=" + id + ",flags=" + flags + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.closeSession">closeSession</seealso>
		/// </summary>
		/// <param name="handle"><seealso cref="CryptokiFunctions.closeSession">handle</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.closeSession">handle</seealso></returns>
		public virtual ReturnValue closeSession(SessionHandle handle)
		{
			// The handle is released by the target before anything is logged. If closing throws,
			// there is no entry for it.
			ReturnValue ret = target.closeSession( handle );
		
			// The thread name is read here for the same reason as in openSession, so opens and
			// closes from the same thread can be lined up in the log.
			java.lang.Thread t = java.lang.Thread.currentThread();
			// The handle's string form is written after "handle=". This lets it be matched against
			// the result text logged by the openSession call that produced it.
			CryptokiFunctionsLogFilter.cat.debug( "closeSession: thread(" + t.getName() + ") called with params:[handle=" + handle + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.closeAllSessions">closeAllSessions</seealso>
		/// </summary>
		/// <param name="slotId"><seealso cref="CryptokiFunctions.closeAllSessions">slotId</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.closeAllSessions">closeAllSessions</seealso></returns>
		public virtual ReturnValue closeAllSessions(SlotId slotId)
		{
			// Every session on the slot is closed by one target call. Unlike closeSession, no
			// thread name is logged here.
			ReturnValue ret = target.closeAllSessions( slotId );
        
			// Only the slot id and result are recorded. The individual sessions that were closed
			// do not appear in this entry.
			CryptokiFunctionsLogFilter.cat.debug( "closeAllSessions: called with params:[slotId=" + slotId + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getSessionInfo">getSessionInfo</seealso>
		/// </summary>
		public virtual GetSessionInfoResult getSessionInfo( SessionHandle handle )
		{
			// The handle is forwarded unchanged, and the returned info object is passed back as
			// the same reference.
			GetSessionInfoResult ret = target.getSessionInfo( handle );
        
			// The session info is logged through the result's ToString. What that text contains
			// depends on GetSessionInfoResult, not on this class.
			CryptokiFunctionsLogFilter.cat.debug( "getSessionInfo: called with params:[handle=" + handle + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		///  <seealso cref="CryptokiFunctions.getOperationState">getOperationState</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.getOperationState">handle</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.getOperationState">getOperationState</seealso></returns>
		public virtual GetOperationStateResult getOperationState( SessionHandle session )
		{
			// The state is fetched first; no state bytes are ever written separately by this
			// method.
			GetOperationStateResult ret = target.getOperationState( session );
        
			// This message uses the different wording "called session handle: … with result:"
			// instead of the params layout. A search for "called with params" will not find
			// getOperationState entries.
			CryptokiFunctionsLogFilter.cat.debug( "getOperationState: called session handle:" + session + " with result:" + ret );
        
			return ret;
		} 

		/// <summary>
		/// <seealso cref="CryptokiFunctions.setOperationState">setOperationState</seealso>
		/// </summary>
		/// <param name="handle"><seealso cref="CryptokiFunctions.setOperationState">session</seealso></param>
		/// <param name="stateCrt"><seealso cref="CryptokiFunctions.setOperationState">stateCrt</seealso></param>
		/// <param name="encryptionKeyHandle"><seealso cref="CryptokiFunctions.setOperationState">encryptionKeyHandle</seealso></param>
		/// <param name="authenticationKeyHandle"><seealso cref="CryptokiFunctions.setOperationState">authenticationKeyHandle</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.setOperationState">setOperationState</seealso></returns>
		public virtual ReturnValue setOperationState(SessionHandle handle, sbyte[] stateCrt, Handle encryptionKeyHandle, Handle authenticationKeyHandle)
		{
			// The state bytes and both key handles are forwarded unchanged and in order.
			ReturnValue ret = target.setOperationState( handle, stateCrt, encryptionKeyHandle, authenticationKeyHandle );
        
			// The stateCrt array is concatenated directly, so the entry shows the array's type
			// name (System.SByte[]) rather than its bytes, or nothing if it is null. The two key
			// handles are written through their own ToString.
			CryptokiFunctionsLogFilter.cat.debug( "setOperationState: called with params:[handle=" + handle + 
														 ",stateCrt=" + stateCrt + ",encryptionKeyHandle=" + encryptionKeyHandle + ",authenticationKeyHandle=" + authenticationKeyHandle + ")#] res:" + ret );
			
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.login">login</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.login">session</seealso></param>
		/// <param name="userType"><seealso cref="CryptokiFunctions.login">user type</seealso> </param>
		/// <param name="pin"><seealso cref="CryptokiFunctions.login">pin</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.login">login</seealso></returns>
		public virtual ReturnValue login(SessionHandle session, UserType userType, String pin)
		{
			// The user type and PIN are forwarded to the target unchanged.
			ReturnValue ret = target.login( session, userType, pin );
        
			// Only the PIN is masked; the session and user type are written in clear. A failed
			// login still returns normally here, so its result appears in the entry.
			CryptokiFunctionsLogFilter.cat.debug( "login: called with params:[session=" + session + ",userType=" + userType + ",pin=" + "****" + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.logout">logout</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.logout">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.logout">logout</seealso></returns>
		public virtual ReturnValue logout(SessionHandle session)
		{
			// The logout is forwarded for the given session before the entry is written.
			ReturnValue ret = target.logout( session );
        
			// Like login, this has no thread name. Pairing a login with its logout relies on the
			// session value written in both entries.
			CryptokiFunctionsLogFilter.cat.debug( "logout: called with params:[session=" + session + ")#] res:" + ret );
        
			return ret;
		}    

		/// <summary>
		/// <seealso cref="CryptokiFunctions.createObject">createObject</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.createObject">session</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.createObject">template</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.createObject">createObject</seealso></returns>
		public virtual CreateObjectResult createObject( SessionHandle session, TemplateAttribute[] template )
		{
			// The template text is built before the target call, so it shows the attributes as the
			// caller passed them in. The loop condition also guards against a null array: a null
			// template yields "[template:".
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			// Each attribute is prefixed with a space. Two attributes whose strings are A and B
			// give "[template: A B" before the closing bracket.
			for( int n = 0; template != null && n < template.Length; n++ )
				sbtemplate.Append( " " ).Append( template[n] );
			// The bracket is always closed, so an empty or null template ends up as "[template:]".
			sbtemplate.Append( "]" );
        
			// The template array is passed to the target as the same reference the caller
			// supplied.
			CreateObjectResult ret = target.createObject( session, template );
        
			// The template text is joined after the session, separated by ", ". A caller's
			// attributes are therefore visible in the log, including any values they carry in
			// their string form.
			CryptokiFunctionsLogFilter.cat.debug( "createObject: called with params:[session=" + session + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.copyObject">copyObject</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.copyObject">session</seealso></param>
		/// <param name="sourceHandle"><seealso cref="CryptokiFunctions.copyObject">SourceHandle</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.copyObject">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.copyObject">copyObject</seealso></returns>
		public virtual CopyObjectResult copyObject( SessionHandle session, Handle sourceHandle, TemplateAttribute[] template )
		{
			// Here the copy is made first and the template text is built afterwards. Unlike
			// createObject, the text shows the entries as they stand after the target has
			// returned.
			CopyObjectResult ret = target.copyObject( session, sourceHandle, template );
        
			// The same null-guarded loop as createObject is used: a null template prints as
			// "[template:]", and each attribute adds " " plus its string form.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int n = 0; template != null && n < template.Length; n++ )
				sbtemplate.Append( " " ).Append( template[n] );
			sbtemplate.Append( "]" );
        
			// The source handle is written between the session and the template text, so the entry
			// identifies which object the copy came from.
			CryptokiFunctionsLogFilter.cat.debug( "copyObject: called with params:[session=" + session + ",sourceHandle=" + sourceHandle + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.destroyObject">destroyObject</seealso> 
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.destroyObject">session</seealso> </param>
		/// <param name="object"><seealso cref="CryptokiFunctions.destroyObject">objecto to be destroyed</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.destroyObject">destroyObject</seealso></returns>
		public virtual ReturnValue destroyObject( SessionHandle session, Handle @object )
		{
			// The parameter is named object, which is a keyword in C#, hence the @ prefix. It is
			// still the object handle forwarded to the target.
			ReturnValue ret = target.destroyObject( session, @object );
        
			// The entry records which handle was destroyed. Since logging follows the call, a
			// destroy that throws leaves no trace here.
			CryptokiFunctionsLogFilter.cat.debug( "destroyObject: called with params:[session=" + session + ",object=" + @object + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getObjectSize">getObjectSize</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.getObjectSize">session</seealso> </param>
		/// <param name="object"><seealso cref="CryptokiFunctions.getObjectSize">object</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.getObjectSize">getObjectSize</seealso></returns>
		public virtual GetObjectSizeResult getObjectSize( SessionHandle session, Handle @object )
		{
			// The size query is forwarded unchanged, and its result is logged and returned as the
			// same reference.
			GetObjectSizeResult ret = target.getObjectSize( session, @object );
        
			// Session and object handle are logged together so the size in the result can be tied
			// to one object.
			CryptokiFunctionsLogFilter.cat.debug( "getObjectSize: called with params:[session=" + session + ",object=" + @object + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.getAttributeValue">getAttributeValue</seealso>  
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.getAttributeValue">session</seealso></param>
		/// <param name="object"> <seealso cref="CryptokiFunctions.getAttributeValue">object</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.getAttributeValue">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.getAttributeValue">getAttributeValue</seealso></returns>
		public virtual ReturnValue getAttributeValue( SessionHandle session, Handle @object, TemplateAttribute[] template )
		{
			// The template is passed in before it is printed. If the target stores attribute
			// values into the template entries, the text built below shows those values as they
			// stand after the call.
			ReturnValue ret = target.getAttributeValue( session, @object, template );
        
			// The template text is built with the same null-guarded loop: a null template gives
			// "[template:]", and each entry is preceded by one space.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int n = 0; template != null && n < template.Length; n++ )
				sbtemplate.Append( " " ).Append( template[n] );
			sbtemplate.Append( "]" );
        
			// The return value carries the status, and the template text shows the attribute
			// entries themselves.
			CryptokiFunctionsLogFilter.cat.debug( "getAttributeValue: called with params:[session=" + session + ",object=" + @object + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.setAttributeValue">setAttributeValue</seealso> 
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.setAttributeValue">session</seealso></param>
		/// <param name="object"><seealso cref="CryptokiFunctions.setAttributeValue">object</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.setAttributeValue">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.setAttributeValue">setAttributeValue</seealso></returns>
		public virtual ReturnValue setAttributeValue( SessionHandle session, Handle @object, TemplateAttribute[] template )
		{
			// The template is forwarded first and printed afterwards, in the same order as
			// getAttributeValue.
			ReturnValue ret = target.setAttributeValue( session, @object, template );
        
			// Each attribute is rendered through its ToString in array order, so the logged order
			// matches the order the target received.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int n = 0; template != null && n < template.Length; n++ )
				sbtemplate.Append( " " ).Append( template[n] );
			sbtemplate.Append( "]" );
        
			// The object handle and the template text together show which attributes were set on
			// which object.
			CryptokiFunctionsLogFilter.cat.debug( "setAttributeValue: called with params:[session=" + session + ",object=" + @object + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		///  <seealso cref="CryptokiFunctions.findObjectsInit">findObjectsInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.findObjectsInit">session</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.findObjectsInit">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.findObjectsInit">findObjectsInit</seealso></returns>
		public virtual ReturnValue findObjectsInit( SessionHandle session, TemplateAttribute[] template )
		{
			// As in createObject, the search template is rendered before the target call, so the
			// entry shows the criteria exactly as passed in.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			// The loop stops at once for a null template, giving "[template:]"; that null is still
			// forwarded to the target.
			for( int n = 0; template != null && n < template.Length; n++ )
				sbtemplate.Append( " " ).Append( template[n] );
			sbtemplate.Append( "]" );
        
			// The find operation is started on the target only after the text is ready. Any
			// exception from the target still prevents the entry from being written.
			ReturnValue ret = target.findObjectsInit( session, template );
        
			// This entry starts the sequence findObjectsInit, findObjects, findObjectsFinal.
			// Reading the three entries for the same session shows one complete search.
			CryptokiFunctionsLogFilter.cat.debug( "findObjectsInit: called with params:[session=" + session + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.findObjects">findObjects</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.findObjects">session</seealso></param>
		/// <param name="handles"><seealso cref="CryptokiFunctions.findObjects">handles</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.findObjects">findObjects</seealso></returns>
		public virtual FindObjectsResult findObjects( SessionHandle session, Handle[] handles )
		{
			// The handles array goes to the target first, and the result is kept under the name
			// findObjects. It is the same reference that is returned.
			FindObjectsResult findObjects = target.findObjects( session, handles );
        
			// The handle text is built after the call from the same array the target received. It
			// therefore lists the entries as they stand once the target has returned.
			StringBuilder sbhandles = new StringBuilder( "[handles:" );
			// Here the null check is a separate if rather than part of the loop condition. A null
			// array still ends up as "[handles:]".
			if( handles != null )
				for( int i = 0; i < handles.Length; i++ )
					sbhandles.Append( " " ).Append( handles[i] );
			// A char literal closes the bracket. For an array with handles H1 and H2 the text
			// reads "[handles: H1 H2]".
			sbhandles.Append( ']' );
        
			// The label is "res:" as elsewhere, followed by the kept findObjects result.
			CryptokiFunctionsLogFilter.cat.debug( "findObjects: called with params:[session=" + session + ", " + sbhandles + ")#] res:" + findObjects );
        
			return findObjects;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.findObjectsFinal">findObjectsFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.findObjectsFinal">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.findObjectsFinal">findObjectsFinal</seealso></returns>
		public virtual ReturnValue findObjectsFinal( SessionHandle session )
		{        
			// Ends the search on the target; the entry marks the close of the sequence begun by
			// findObjectsInit.
			ReturnValue ret = target.findObjectsFinal( session );        
			// Only the session appears, which is enough to pair this entry with the matching
			// findObjectsInit.
			CryptokiFunctionsLogFilter.cat.debug( "findObjectsFinal: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.encryptInit">encryptInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.encryptInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.encryptInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.encryptInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.encryptInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.encryptInit">encryptInit</seealso></returns>
		public virtual ReturnValue encryptInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// The mechanism parameters and the key handle are forwarded unchanged.
			ReturnValue ret = target.encryptInit( session, mechanism, @params, key );        
			// Unlike most other init calls, the parameter bytes are included here through
			// Tools.toHex, while the key appears only through its handle's string form.
			CryptokiFunctionsLogFilter.cat.debug( "encryptInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + " params:" + Tools.toHex( @params ) + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.encrypt">encrypt</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.encrypt">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.encrypt">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.encrypt">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.encrypt">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.encrypt">encrypt</seealso></returns>
		public virtual CipherResult encrypt( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// The data, offset and length go to the target as given; this wrapper does not check
			// that offset plus len stays within data.
			CipherResult ret = target.encrypt( session, data, offset, len );        
			// The data array is concatenated directly, so the entry shows its type name rather
			// than its bytes. The offset and len values are written as numbers.
			CryptokiFunctionsLogFilter.cat.debug( "encrypt: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.encryptUpdate">encryptUpdate</seealso> 
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.encryptUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.encryptUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.encryptUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.encryptUpdate">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.encryptUpdate">encryptUpdate</seealso></returns>
		public virtual CipherResult encryptUpdate( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// Each update is forwarded as is. Several updates after one encryptInit each produce
			// their own entry.
			CipherResult ret = target.encryptUpdate( session, data, offset, len );        
			// Same layout as encrypt: the bytes are not printed, but offset and len let the sizes
			// of consecutive parts be followed.
			CryptokiFunctionsLogFilter.cat.debug( "encryptUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.encryptFinal">encryptFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.encryptFinal">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.encryptFinal">encryptFinal</seealso></returns>
		public virtual CipherResult encryptFinal( SessionHandle session )
		{        
			// This closes the encryption started by encryptInit; the entry carries only the
			// session and the result.
			CipherResult ret = target.encryptFinal( session );        
			// Whatever text CipherResult gives through ToString is what appears after "res:".
			CryptokiFunctionsLogFilter.cat.debug( "encryptFinal: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.decryptInit">decryptInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decryptInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.decryptInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.decryptInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.decryptInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.decryptInit">decryptInit</seealso></returns>
		public virtual ReturnValue decryptInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// The decryption key handle and mechanism parameters are forwarded in the same order
			// as encryptInit.
			ReturnValue ret = target.decryptInit( session, mechanism, @params, key );        
			// As with encryptInit, the parameter bytes are included through Tools.toHex. The key
			// is written only as its handle.
			CryptokiFunctionsLogFilter.cat.debug( "decryptInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + " params:" + Tools.toHex( @params ) + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.decrypt">decrypt</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decrypt">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.decrypt">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.decrypt">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.decrypt">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.decrypt">decrypt</seealso></returns>
		public virtual CipherResult decrypt( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// The offset and len limits are handled by the target; this method passes them through
			// without checking them against data.
			CipherResult ret = target.decrypt( session, data, offset, len );        
			// This is the one data-carrying call that prints the input bytes. The whole data array
			// goes to HexTool.toHex, not only the offset/len slice, so bytes outside the slice
			// appear too.
			CryptokiFunctionsLogFilter.cat.debug( "decrypt: called with params:[session=" + session + ",data=" + HexTool.toHex( data ) + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.decryptUpdate">decryptUpdate</seealso>    
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decryptUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.decryptUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.decryptUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.decryptUpdate">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.decryptUpdate">decryptUpdate</seealso></returns>
		public virtual CipherResult decryptUpdate( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// The ciphertext part is forwarded unchanged.
			CipherResult ret = target.decryptUpdate( session, data, offset, len );        
			// Unlike decrypt, this concatenates data directly, so only the array's type name is
			// written and the input bytes do not appear.
			CryptokiFunctionsLogFilter.cat.debug( "decryptUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.decryptFinal">decryptFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decryptFinal">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.decryptFinal">decryptFinal</seealso></returns>
		public virtual CipherResult decryptFinal( SessionHandle session )
		{        
			// Finishes the decryption started by decryptInit on the same session.
			CipherResult ret = target.decryptFinal( session );        
			// Only session and result are recorded; any bytes in the result appear only as far as
			// its ToString exposes them.
			CryptokiFunctionsLogFilter.cat.debug( "decryptFinal: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.digestInit">digestInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.digestInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.digestInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.digestInit">params</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.digestInit">digestInit</seealso></returns>
		public virtual ReturnValue digestInit( SessionHandle session, MechanismType mechanism, sbyte[] @params)
		{        
			// The mechanism parameters are forwarded but not logged.
			ReturnValue ret = target.digestInit( session, mechanism, @params );        
			// Only the session and mechanism are written. Two digestInit calls that differ only in
			// their parameters produce identical entries apart from the result.
			CryptokiFunctionsLogFilter.cat.debug( "digestInit: called with params:[session=" + session + ",mechanism=" + mechanism + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.digest">digest</seealso> 
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.digest">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.digest">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.digest">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.digest">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.digest">digest</seealso></returns>
		public virtual DigestResult digest( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// A single-part digest is forwarded with its slice limits unchanged.
			DigestResult ret = target.digest( session, data, offset, len );        
			// The input array appears as its type name. The digest value is visible only through
			// DigestResult's string form after "res:".
			CryptokiFunctionsLogFilter.cat.debug( "digest: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.digestUpdate">digestUpdate</seealso> 
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.digestUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.digestUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.digestUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.digestUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.digestUpdate">digestUpdate</seealso></returns>
		public virtual ReturnValue digestUpdate( SessionHandle session, sbyte[] data, int offset, int len)
		{        
			// Each digest part is forwarded as given.
			ReturnValue ret = target.digestUpdate( session, data, offset, len );        
			// Offset and len are logged so the parts fed to one digest can be totalled from the
			// entries.
			CryptokiFunctionsLogFilter.cat.debug( "digestUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}
   
		/// <summary>
		/// <seealso cref="CryptokiFunctions.digestKey">digestKey</seealso>
		/// </summary>
		/// <param name="handle"><seealso cref="CryptokiFunctions.digestKey">session</seealso></param>
		/// <param name="keyHandle"><seealso cref="CryptokiFunctions.digestKey">keyHandle</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.digestKey">digestKey</seealso></returns>
		public virtual ReturnValue digestKey( SessionHandle handle, Handle keyHandle )
		{        
			// The first parameter is named handle but is the session handle; the log label follows
			// the parameter name and reads "handle=".
			ReturnValue ret = target.digestKey( handle, keyHandle );        
			// The key handle is written through its ToString; no key material appears in the
			// entry.
			CryptokiFunctionsLogFilter.cat.debug( "digestKey: called with params:[handle=" + handle + ",keyHandle=" + keyHandle + ")#] res:" + ret );        
			return ret;
		}
  
		/// <summary>
		/// <seealso cref="CryptokiFunctions.digestFinal">digestFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.digestFinal">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.digestFinal">digestFinal</seealso></returns>
		public virtual DigestResult digestFinal( SessionHandle session )
		{        
			// Finishes the digest on the session and returns the target's result as the same
			// reference.
			DigestResult ret = target.digestFinal( session );        
			// The entry pairs with the digestInit entry for the same session to bracket one digest
			// operation.
			CryptokiFunctionsLogFilter.cat.debug( "digestFinal: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;   
		}


		/// <summary>
		/// <seealso cref="CryptokiFunctions.signInit">signInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.signInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.signInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.signInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.signInit">signInit</seealso></returns>
		public virtual ReturnValue signInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// The parameters are forwarded, but, unlike encryptInit and decryptInit, they are not
			// logged.
			ReturnValue ret = target.signInit( session, mechanism, @params, key );        
			// Session, mechanism and key handle are logged; the parameter bytes are left out of
			// this entry.
			CryptokiFunctionsLogFilter.cat.debug( "signInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.sign">sign</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.sign">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.sign">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.sign">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.sign">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.sign">sign</seealso></returns>
		public virtual SignResult sign( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// The data to be signed is forwarded as given.
			SignResult ret = target.sign( session, data, offset, len );        
			// The data array appears only as its type name. The signature is visible only through
			// SignResult's string form.
			CryptokiFunctionsLogFilter.cat.debug( "sign: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.signUpdate">signUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.signUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.signUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.signUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.signUpdate">signUpdate</seealso></returns>
		public virtual ReturnValue signUpdate( SessionHandle session, sbyte[] data, int offset, int len)
		{        
			// Each update adds one part to the signature being built on this session.
			ReturnValue ret = target.signUpdate( session, data, offset, len );        
			// The same layout as sign, logged once per part.
			CryptokiFunctionsLogFilter.cat.debug( "signUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}
   
		/// <summary>
		/// <seealso cref="CryptokiFunctions.signFinal">signFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signFinal">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.signFinal">signFinal</seealso></returns>
		public virtual SignResult signFinal(SessionHandle session)
		{        
			// Completes the signature started by signInit and returns the target's result as the
			// same reference.
			SignResult ret = target.signFinal( session );        
			// The entry holds only the session and the result.
			CryptokiFunctionsLogFilter.cat.debug( "signFinal: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;
		}
  
		/// <summary>
		/// <seealso cref="CryptokiFunctions.signRecoverInit">signRecoverInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signRecoverInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.signRecoverInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.signRecoverInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.signRecoverInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.signRecoverInit">signRecoverInit</seealso></returns>
		public virtual ReturnValue signRecoverInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// Like signInit, the parameters reach the target but are left out of the entry.
			ReturnValue ret = target.signRecoverInit( session, mechanism, @params, key );        
			// Only session, mechanism and key handle are logged.
			CryptokiFunctionsLogFilter.cat.debug( "signRecoverInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.signRecover">signRecover</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signRecover">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.signRecover">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.signRecover">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.signRecover">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.signRecover">signRecover</seealso></returns>
		public virtual SignResult signRecover( SessionHandle session, sbyte[] data, int offset, int len )
		{        
			// The slice limits are passed through unchanged.
			SignResult ret = target.signRecover( session, data, offset, len );        
			// Same layout as sign: the data shows as its type name, and offset and len as numbers.
			CryptokiFunctionsLogFilter.cat.debug( "signRecover: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.verifyInit">verifyInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verifyInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.verifyInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.verifyInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.verifyInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.verifyInit">verifyInit</seealso></returns>
		public virtual ReturnValue verifyInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// The verification key and parameters are forwarded unchanged; the parameters are not
			// logged.
			ReturnValue ret = target.verifyInit( session, mechanism, @params, key );        
			// The key appears only as its handle's string form.
			CryptokiFunctionsLogFilter.cat.debug( "verifyInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.verify">verify</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verify">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.verify">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.verify">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.verify">len</seealso>  </param>
		/// <param name="signature"><seealso cref="CryptokiFunctions.verify">signature</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.verify">verify</seealso></returns>
		public virtual ReturnValue verify( SessionHandle session, sbyte[] data, int offset, int len, sbyte[] signature )
		{        
			// The data slice and the signature array are forwarded together in one call.
			ReturnValue ret = target.verify( session, data, offset, len, signature );        
			// Both the data and the signature arrays are concatenated directly, so each prints as
			// its type name, or as nothing if null. The outcome of the check shows only through
			// ret.
			CryptokiFunctionsLogFilter.cat.debug( "verify: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ",signature=" + signature + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.verifyUpdate">verifyUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verifyUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.verifyUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.verifyUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.verifyUpdate">len</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.verifyUpdate">verifyUpdate</seealso></returns>
		public virtual ReturnValue verifyUpdate( SessionHandle session, sbyte[] data, int offset, int len)
		{        
			// Each verify part is forwarded unchanged.
			ReturnValue ret = target.verifyUpdate( session, data, offset, len );        
			// Offset and len are logged for each part in the same layout as signUpdate.
			CryptokiFunctionsLogFilter.cat.debug( "verifyUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.verifyFinal">verifyFinal</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verifyFinal">session</seealso></param>
		/// <param name="signature"><seealso cref="CryptokiFunctions.verifyFinal">signature</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.verifyFinal">verifyFinal</seealso></returns>
		public virtual ReturnValue verifyFinal( SessionHandle session, sbyte[] signature)
		{        
			// The signature is checked against the parts already passed through verifyUpdate on
			// this session.
			ReturnValue ret = target.verifyFinal( session, signature );        
			// The signature array prints as its type name; the verdict is visible through the
			// result's string form.
			CryptokiFunctionsLogFilter.cat.debug( "verifyFinal: called with params:[session=" + session + ",signature=" + signature + ")#] res:" + ret );        
			return ret;
		}
  
		/// <summary>
		/// <seealso cref="CryptokiFunctions.verifyRecoverInit">verifyRecoverInit</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verifyRecoverInit">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.verifyRecoverInit">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.verifyRecoverInit">params</seealso> </param>
		/// <param name="key"><seealso cref="CryptokiFunctions.verifyRecoverInit">key</seealso> </param>
		/// <returns><seealso cref="CryptokiFunctions.verifyRecoverInit">verifyRecoverInit</seealso></returns>
		public virtual ReturnValue verifyRecoverInit( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{        
			// Forwarded with its parameters, which are not logged, as with the other init calls
			// except encrypt and decrypt.
			ReturnValue ret = target.verifyRecoverInit( session, mechanism, @params, key );        
			// The session, mechanism and key handle are written.
			CryptokiFunctionsLogFilter.cat.debug( "verifyRecoverInit: called with params:[session=" + session + ",mechanism=" + mechanism + ",key=" + key + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.verifyRecover">verifyRecover</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.verifyRecover">session</seealso></param>
		/// <param name="signature"><seealso cref="CryptokiFunctions.verifyRecover">signature</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.verifyRecover">verifyRecover</seealso></returns>
		public virtual CipherResult verifyRecover( SessionHandle session, sbyte[] signature )
		{        
			// The signature is forwarded unchanged and the recovered data comes back in the
			// CipherResult.
			CipherResult ret = target.verifyRecover( session, signature );        
			// The signature array shows only as its type name; whatever data is recovered appears
			// only through the result.
			CryptokiFunctionsLogFilter.cat.debug( "verifyRecover: called with params:[session=" + session + ",signature=" + signature + ")#] res:" + ret );        
			return ret;
		}
    
		/// <summary>
		/// <seealso cref="CryptokiFunctions.digestEncryptUpdate">digestEncryptUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.digestEncryptUpdate">session</seealso></param>
		/// <param name="part"><seealso cref="CryptokiFunctions.digestEncryptUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.digestEncryptUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.digestEncryptUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.digestEncryptUpdate">digestEncryptUpdate</seealso></returns>
		public virtual CipherResult digestEncryptUpdate( SessionHandle session, sbyte[] part, int offset, int len )
		{        
			// The input is named part here, and the log label follows it as "part=".
			CipherResult ret = target.digestEncryptUpdate( session, part, offset, len );        
			// The part array shows as its type name; offset and len are written as numbers.
			CryptokiFunctionsLogFilter.cat.debug( "digestEncryptUpdate: called with params:[session=" + session + ",part=" + part + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}
   
		/// <summary>
		/// <seealso cref="CryptokiFunctions.decryptDigestUpdate">decryptDigestUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decryptDigestUpdate">session</seealso></param>
		/// <param name="encryptedData"><seealso cref="CryptokiFunctions.decryptDigestUpdate">encryptedData</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.decryptDigestUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.decryptDigestUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.decryptDigestUpdate">decryptDigestUpdate</seealso></returns>
		public virtual CipherResult decryptDigestUpdate( SessionHandle session, sbyte[] encryptedData, int offset, int len)
		{        
			// The encrypted input is forwarded with its slice limits unchanged.
			CipherResult ret = target.decryptDigestUpdate( session, encryptedData, offset, len );        
			// The encryptedData array prints as its type name, so no ciphertext is written here.
			CryptokiFunctionsLogFilter.cat.debug( "decryptDigestUpdate: called with params:[session=" + session + ",encryptedData=" + encryptedData + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.signEncryptUpdate">signEncryptUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.signEncryptUpdate">session</seealso></param>
		/// <param name="data"><seealso cref="CryptokiFunctions.signEncryptUpdate">data</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.signEncryptUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.signEncryptUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.signEncryptUpdate">signEncryptUpdate</seealso></returns>
		public virtual CipherResult signEncryptUpdate( SessionHandle session, sbyte[] data, int offset, int len)
		{        
			// Signing and encryption are run in one target call; this method only forwards and
			// logs.
			CipherResult ret = target.signEncryptUpdate( session, data, offset, len );        
			// Same layout as the other update calls, with the data shown only as its type name.
			CryptokiFunctionsLogFilter.cat.debug( "signEncryptUpdate: called with params:[session=" + session + ",data=" + data + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}
   
		/// <summary>
		/// <seealso cref="CryptokiFunctions.decryptVerifyUpdate">decryptVerifyUpdate</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.decryptVerifyUpdate">session</seealso></param>
		/// <param name="encryptedData"><seealso cref="CryptokiFunctions.decryptVerifyUpdate">encryptedData</seealso></param>
		/// <param name="offset"><seealso cref="CryptokiFunctions.decryptVerifyUpdate">offset</seealso></param>
		/// <param name="len"><seealso cref="CryptokiFunctions.decryptVerifyUpdate">len</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.decryptVerifyUpdate">decryptVerifyUpdate</seealso></returns>
		public virtual CipherResult decryptVerifyUpdate( SessionHandle session, sbyte[] encryptedData, int offset, int len)
		{        
			// Decryption and verification are run in one target call; the wrapper adds only the
			// log entry.
			CipherResult ret = target.decryptVerifyUpdate( session, encryptedData, offset, len );        
			// The encryptedData array prints as its type name.
			CryptokiFunctionsLogFilter.cat.debug( "decryptVerifyUpdate: called with params:[session=" + session + ",encryptedData=" + encryptedData + ",offset=" + offset + ",len=" + len + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.generateKey">generateKey</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.generateKey">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.generateKey">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.generateKey">params</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.generateKey">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.generateKey">generateKey</seealso></returns>
		public virtual GenerateKeyResult generateKey( SessionHandle session, MechanismType mechanism, sbyte[] @params, TemplateAttribute[] template )
		{
			// The key is generated first; the template is rendered afterwards from the same array.
			GenerateKeyResult ret = target.generateKey( session, mechanism, @params, template );
        
			// The same null-guarded rendering is used as elsewhere. The loop variable is i here,
			// but the result is identical: "[template:]" for null or empty, one space before each
			// entry otherwise.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int i = 0; template != null && i < template.Length; i++ )
				sbtemplate.Append( " " ).Append( template[i] );
			sbtemplate.Append( "]" );
        
			// The parameter bytes are not included; the session, mechanism and template text are.
			// The new key's handle appears only through GenerateKeyResult's string form.
			CryptokiFunctionsLogFilter.cat.debug( "generateKey: called with params:[session=" + session + ",mechanism=" + mechanism + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.generateKeyPair">generateKeyPair</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.generateKeyPair">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.generateKeyPair">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.generateKeyPair">params</seealso></param>
		/// <param name="publicKeyTemplate"><seealso cref="CryptokiFunctions.generateKeyPair">publicKeyTemplate</seealso></param>
		/// <param name="privateKeyTemplate"><seealso cref="CryptokiFunctions.generateKeyPair">privateKeyTemplate</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.generateKeyPair">generateKeyPair</seealso></returns>
		public virtual GenerateKeyPairResult generateKeyPair( SessionHandle session, MechanismType mechanism, sbyte[] @params,
															  TemplateAttribute[] publicKeyTemplate, TemplateAttribute[] privateKeyTemplate )
		{
			// Both templates are forwarded in their original order, public first and private
			// second.
			GenerateKeyPairResult ret = target.generateKeyPair( session, mechanism, @params, publicKeyTemplate, privateKeyTemplate );
        
			// The public template gets its own label so the two attribute lists can be told apart
			// in one line.
			StringBuilder sbpublicTemplate = new StringBuilder( "[public template:" );
			// The loop stops at once for a null public template, leaving "[public template:" to be
			// closed below.
			for( int i = 0; publicKeyTemplate != null && i < publicKeyTemplate.Length; i++ )
				sbpublicTemplate.Append( " " ).Append( publicKeyTemplate[i] );
			sbpublicTemplate.Append( "]" );
        
			// The private template is rendered the same way, independently, so one of the two can
			// be null while the other is printed.
			StringBuilder sbprivateTemplate = new StringBuilder( "[private template:" );
			// With attributes A and B in the private template, the text reads "[private template:
			// A B]".
			for( int i = 0; privateKeyTemplate != null && i < privateKeyTemplate.Length; i++ )
				sbprivateTemplate.Append( " " ).Append( privateKeyTemplate[i] );
			sbprivateTemplate.Append( "]" );
        
			// This message ends with "res=" where the others use "res:". Anything that parses
			// these entries has to accept both forms.
			CryptokiFunctionsLogFilter.cat.debug( "generateKeyPair: called with params:[session=" + session + ",mechanism=" + mechanism + ", " + sbpublicTemplate + ", " + sbprivateTemplate + ")#] res=" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.wrapKey">wrapKey</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.wrapKey">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.wrapKey">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.wrapKey">params</seealso></param>
		/// <param name="wrappingKey"><seealso cref="CryptokiFunctions.wrapKey">wrappingKey</seealso></param>
		/// <param name="key"><seealso cref="CryptokiFunctions.wrapKey">key</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.wrapKey">wrapKey</seealso></returns>
		public virtual WrapKeyResult wrapKey( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle wrappingKey, Handle key )
		{
			// The wrapping key and the key to be wrapped are forwarded in their declared order.
			WrapKeyResult ret = target.wrapKey( session, mechanism, @params, wrappingKey, key );
        
			// Both keys appear only as handles; the parameters and the wrapped bytes in the result
			// are not printed here, except as far as WrapKeyResult's string form shows them.
			CryptokiFunctionsLogFilter.cat.debug( "wrapKey: called with params:[session=" + session + ",mechanism=" + mechanism + ",wrappingKey=" + wrappingKey + ",key=" + key + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.unwrapKey">unwrapKey</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.unwrapKey">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.unwrapKey">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.unwrapKey">params</seealso></param>
		/// <param name="unwrappingKey"><seealso cref="CryptokiFunctions.unwrapKey">unwrappingKey</seealso></param>
		/// <param name="wrappedKey"><seealso cref="CryptokiFunctions.unwrapKey">wrappedKey</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.unwrapKey">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.unwrapKey">unwrapKey</seealso></returns>
		public virtual GenerateKeyResult unwrapKey( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle unwrappingKey, sbyte[] wrappedKey, TemplateAttribute[] template )
		{
		
			// All six arguments are forwarded, and the new key's result is kept for logging and
			// returned.
			GenerateKeyResult ret = target.unwrapKey( session, mechanism, @params, unwrappingKey, wrappedKey, template );
        
			// The template is rendered after the call from the same array the target received.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int i = 0; template != null && i < template.Length; i++ )
				sbtemplate.Append( " " ).Append( template[i] );
			sbtemplate.Append( "]" );
        
			// The wrappedKey array is concatenated directly and prints as its type name. The
			// template text follows it after ", ".
			CryptokiFunctionsLogFilter.cat.debug( "unwrapKey: called with params:[session=" + session + ",mechanism=" + mechanism + ",unwrappingKey=" + unwrappingKey + ",wrappedKey=" + wrappedKey + ", " + sbtemplate + ")#] res:" + ret );
        
			return ret;
		}

		/// <summary>
		///  <seealso cref="CryptokiFunctions.deriveKey">deriveKey</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.deriveKey">session</seealso></param>
		/// <param name="mechanism"><seealso cref="CryptokiFunctions.deriveKey">mechanism</seealso></param>
		/// <param name="params"><seealso cref="CryptokiFunctions.deriveKey">params</seealso></param>
		/// <param name="baseKey"><seealso cref="CryptokiFunctions.deriveKey">baseKey</seealso></param>
		/// <param name="template"><seealso cref="CryptokiFunctions.deriveKey">template</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.deriveKey">deriveKey</seealso></returns>
		public virtual GenerateKeyResult deriveKey( SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle baseKey, TemplateAttribute[] template )
		{        
			// The key is derived first, and only then is the template rendered.
			GenerateKeyResult ret = target.deriveKey( session, mechanism, @params, baseKey, template );        
			// The template is rendered in the same way as generateKey: "[template:]" for null or
			// empty, otherwise each entry is preceded by a space.
			StringBuilder sbtemplate = new StringBuilder( "[template:" );
			for( int i = 0; template != null && i < template.Length; i++ )
				sbtemplate.Append( " " ).Append( template[i] );
			sbtemplate.Append( "]" );        
			// The base key is written as a handle; the parameter bytes are not logged.
			CryptokiFunctionsLogFilter.cat.debug( "deriveKey: called with params:[session=" + session + ",mechanism=" + mechanism + ",baseKey=" + baseKey + ", " + sbtemplate + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.seedRandom">seedRandom</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.seedRandom">session</seealso></param>
		/// <param name="seed"><seealso cref="CryptokiFunctions.seedRandom">seed</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.seedRandom">seedRandom</seealso></returns>
		public virtual ReturnValue seedRandom(SessionHandle session, sbyte[] seed)
		{        
			// The seed bytes reach the target unchanged.
			ReturnValue ret = target.seedRandom( session, seed );        
			// The seed array prints as its type name, so the seed bytes themselves are not
			// written.
			CryptokiFunctionsLogFilter.cat.debug( "seedRandom: called with params:[session=" + session + ",seed=" + seed + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.generateRandom">generateRandom</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.generateRandom">session</seealso></param>
		/// <param name="buf"><seealso cref="CryptokiFunctions.generateRandom">buf</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.generateRandom">generateRandom</seealso></returns>
		public virtual ReturnValue generateRandom(SessionHandle session, sbyte[] buf)
		{        
			// The buffer is passed to the target as the same reference the caller supplied.
			ReturnValue ret = target.generateRandom( session, buf );        
			// The buf array prints as its type name, so none of the bytes it holds after the call
			// appear in the entry.
			CryptokiFunctionsLogFilter.cat.debug( "generateRandom: called with params:[session=" + session + ",buf=" + buf + ")#] res:" + ret );        
			return ret;
		}


		/// <summary>
		/// <seealso cref="CryptokiFunctions.getFunctionStatus">getFunctionStatus</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.getFunctionStatus">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.getFunctionStatus">getFunctionStatus</seealso></returns>
		public virtual ReturnValue getFunctionStatus(SessionHandle session)
		{
			// Forwarded like the other session-only calls; the status comes back in the
			// ReturnValue.
			ReturnValue ret = target.getFunctionStatus( session );
			// Only the session and the returned status are written.
			CryptokiFunctionsLogFilter.cat.debug( "getFunctionStatus: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;

		}

		/// <summary>
		/// <seealso cref="CryptokiFunctions.cancelFunction">cancelFunction</seealso>
		/// </summary>
		/// <param name="session"><seealso cref="CryptokiFunctions.cancelFunction">session</seealso></param>
		/// <returns><seealso cref="CryptokiFunctions.cancelFunction">cancelFunction</seealso></returns>
		public virtual ReturnValue cancelFunction(SessionHandle session)
		{        
			// The cancel request is forwarded for the session, and the entry follows once the
			// target returns.
			ReturnValue ret = target.cancelFunction( session );        
			// The entry has the same layout as getFunctionStatus.
			CryptokiFunctionsLogFilter.cat.debug( "cancelFunction: called with params:[session=" + session + ")#] res:" + ret );        
			return ret;
		}

		/// <summary>
		/// This public virtual MemberwiseClone hides the protected one inherited from System.Object
		/// and is marked as able to throw CloneNotSupportedException.
		/// </summary>
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so if it throws, no copy is made and the exception
			// reaches the caller.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The copy is shallow: the clone refers to the same target as the original, so both
			// route calls to one implementation.
			return base.MemberwiseClone();
		}

		/// <summary>
		/// The string form of the wrapper comes from the runtime's ObjectImpl helper instead of the
		/// CLR default.
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			// Only this is passed to jloToString, so the wrapped target plays no part in the text.
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
