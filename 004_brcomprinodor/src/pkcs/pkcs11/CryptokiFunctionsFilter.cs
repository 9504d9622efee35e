/*
 * Wraps another CryptokiFunctions implementation and passes each call straight to it, returning
 * the target's result or return value unchanged. The wrapped target is the only state; the
 * constructor fixes it and every forwarding method reads it. Each method calls the target, not
 * another method of this class, so overriding one entry point in a subclass leaves the others
 * untouched. A subclass that wants to intercept both single-part and multi-part encryption must
 * therefore override encrypt, encryptUpdate and encryptFinal separately. Call order for multi-step
 * operations is not checked here and is left to the target.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	using System.Resources;
	using System.Security.Cryptography;
	using System.Web;
	using System.Web.Caching;
	using System.Web.SessionState;

	using java.io;
	using java.util;

	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.cor;
	/// <remarks>	Filter over a Cryptoki module.
	/// All functions just forward the calls to underlying CryptokiFunctions
	/// object.
	/// </remarks>
	public abstract class CryptokiFunctionsFilter : CryptokiFunctions
	{
        /// <summary>
        /// No null check is made here; with a null target, construction succeeds and every later
        /// forwarding call fails with a NullReferenceException.
        /// </summary>
        public CryptokiFunctionsFilter(CryptokiFunctions target)
		{
			this.target = target;
		}

        /// <summary>
        /// Returns nothing, so a failure in the target can surface only as an exception; unlike
        /// most calls here, there is no ReturnValue to inspect.
        /// </summary>
        public virtual void  initialize()
		{
			target.initialize();
		}

        /// <summary>
        /// Returns the target's own encoder; the filter does not wrap or replace it.
        /// </summary>
        public virtual LocalEncoder getLocalEncoder()
		{
			return target.getLocalEncoder();
		}

        public virtual GetInfoResult getInfo()
		{
			return target.getInfo();
		}

        /// <summary>
        /// The flag is passed through unchanged, so any narrowing of the slot list by token
        /// presence is done by the target.
        /// </summary>
        public virtual SlotListResult getSlotList(bool onlyIfTokenPresent)
		{
			return target.getSlotList(onlyIfTokenPresent);
		}

        public virtual GetSlotInfoResult getSlotInfo(SlotId slotId)
		{
			return target.getSlotInfo(slotId);
		}

        public virtual GetTokenInfoResult getTokenInfo(SlotId slotId)
		{
			return target.getTokenInfo(slotId);
		}

        /// <summary>
        /// The filter adds no thread or timeout of its own, so whatever waiting the target does for
        /// a given block value happens on the caller's thread.
        /// </summary>
        public virtual WaitForSlotEventResult waitForSlotEvent(bool block)
		{
			return target.waitForSlotEvent(block);
		}

        public virtual GetMechanismListResult getMechanismList(SlotId id)
		{
			return target.getMechanismList(id);
		}

        public virtual GetMechanismInfoResult getMechanismInfo(SlotId slotId, MechanismType type)
		{
			return target.getMechanismInfo(slotId, type);
		}

        /// <summary>
        /// The PIN and label reach the target as the same string arguments; the filter neither
        /// stores nor inspects them.
        /// </summary>
        public virtual ReturnValue initToken(SlotId slotId, System.String pin, System.String label)
		{
			return target.initToken(slotId, pin, label);
		}

        public virtual ReturnValue initPIN(SessionHandle sessionHandle, System.String pin)
		{
			return target.initPIN(sessionHandle, pin);
		}

        public virtual ReturnValue setPIN(SessionHandle sessionHandle, System.String oldPin, System.String newPin)
		{
			return target.setPIN(sessionHandle, oldPin, newPin);
		}

        /// <summary>
        /// Each overload forwards to the target's matching overload rather than to the other one
        /// here. Overriding only one of them leaves the other path unchanged; the handler is passed
        /// through as given.
        /// </summary>
        public virtual OpenSessionResult openSession(SlotId id, OpenSessionFlags flags, NotifyEventHandler handler)
		{
			return target.openSession(id, flags, handler);
		}

        public virtual OpenSessionResult openSession(SlotId id, OpenSessionFlags flags)
		{
			return target.openSession(id, flags);
		}

        public virtual ReturnValue closeSession(SessionHandle handle)
		{
			return target.closeSession(handle);
		}

        public virtual ReturnValue closeAllSessions(SlotId slotId)
		{
			return target.closeAllSessions(slotId);
		}

        public virtual GetSessionInfoResult getSessionInfo(SessionHandle handle)
		{
			return target.getSessionInfo(handle);
		}

        public virtual GetOperationStateResult getOperationState(SessionHandle session)
		{
			return target.getOperationState(session);
		}

        /// <summary>
        /// The state array goes to the target as the same instance, without a copy, together with
        /// both key handles.
        /// </summary>
        public virtual ReturnValue setOperationState(SessionHandle handle, sbyte[] stateCrt, Handle encryptionKeyHandle, Handle authenticationKeyHandle)
		{
			return target.setOperationState(handle, stateCrt, encryptionKeyHandle, authenticationKeyHandle);
		}

        public virtual ReturnValue login(SessionHandle session, UserType userType, System.String pin)
		{
			return target.login(session, userType, pin);
		}

        public virtual ReturnValue logout(SessionHandle session)
		{
			return target.logout(session);
		}

        /// <summary>
        /// The same template array instance reaches the target, and the CreateObjectResult it
        /// returns comes back to the caller as is.
        /// </summary>
        public virtual CreateObjectResult createObject(SessionHandle session, TemplateAttribute[] template)
		{
			return target.createObject(session, template);
		}

        public virtual CopyObjectResult copyObject(SessionHandle session, Handle sourceHandle, TemplateAttribute[] template)
		{
			return target.copyObject(session, sourceHandle, template);
		}

        public virtual ReturnValue destroyObject(SessionHandle session, Handle @object)
		{
			return target.destroyObject(session, @object);
		}

        public virtual GetObjectSizeResult getObjectSize(SessionHandle session, Handle @object)
		{
			return target.getObjectSize(session, @object);
		}

        /// <summary>
        /// The template array is not copied, so anything the target writes into its elements is
        /// visible to the caller after return.
        /// </summary>
        public virtual ReturnValue getAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template)
		{
			return target.getAttributeValue(session, @object, template);
		}

        public virtual ReturnValue setAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template)
		{
			return target.setAttributeValue(session, @object, template);
		}

        /// <summary>
        /// findObjectsInit, findObjects and findObjectsFinal are forwarded one call at a time with
        /// no tracking here. An unbalanced sequence is therefore reported, if at all, by the
        /// target.
        /// </summary>
        public virtual ReturnValue findObjectsInit(SessionHandle session, TemplateAttribute[] template)
		{
			return target.findObjectsInit(session, template);
		}

        /// <summary>
        /// The caller's handles array goes to the target as the same instance; the filter reads
        /// neither it nor the returned result.
        /// </summary>
        public virtual FindObjectsResult findObjects(SessionHandle session, Handle[] handles)
		{
			return target.findObjects(session, handles);
		}

        public virtual ReturnValue findObjectsFinal(SessionHandle session)
		{
			return target.findObjectsFinal(session);
		}

        /// <summary>
        /// The init, single-part, update and final steps are separate pass-throughs. The filter
        /// keeps no per-session state, so it cannot tell which step a session is in.
        /// </summary>
        public virtual ReturnValue encryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.encryptInit(session, mechanism, @params, key);
		}

        /// <summary>
        /// offset and len are not checked against data.Length here; any range error comes from the
        /// target.
        /// </summary>
        public virtual CipherResult encrypt(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.encrypt(session, data, offset, len);
		}

        public virtual CipherResult encryptUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.encryptUpdate(session, data, offset, len);
		}

        public virtual CipherResult encryptFinal(SessionHandle session)
		{
			return target.encryptFinal(session);
		}

        public virtual ReturnValue decryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.decryptInit(session, mechanism, @params, key);
		}

        public virtual CipherResult decrypt(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.decrypt(session, data, offset, len);
		}

        public virtual CipherResult decryptUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.decryptUpdate(session, data, offset, len);
		}

        public virtual CipherResult decryptFinal(SessionHandle session)
		{
			return target.decryptFinal(session);
		}

        public virtual ReturnValue digestInit(SessionHandle session, MechanismType mechanism, sbyte[] @params)
		{
			return target.digestInit(session, mechanism, @params);
		}

        public virtual DigestResult digest(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.digest(session, data, offset, len);
		}

        public virtual ReturnValue digestUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.digestUpdate(session, data, offset, len);
		}

        public virtual ReturnValue digestKey(SessionHandle handle, Handle keyHandle)
		{
			return target.digestKey(handle, keyHandle);
		}

        public virtual DigestResult digestFinal(SessionHandle session)
		{
			return target.digestFinal(session);
		}

        public virtual ReturnValue signInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.signInit(session, mechanism, @params, key);
		}

        public virtual SignResult sign(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.sign(session, data, offset, len);
		}

        public virtual ReturnValue signUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.signUpdate(session, data, offset, len);
		}

        public virtual SignResult signFinal(SessionHandle session)
		{
			return target.signFinal(session);
		}

        public virtual ReturnValue signRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.signRecoverInit(session, mechanism, @params, key);
		}

        public virtual SignResult signRecover(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.signRecover(session, data, offset, len);
		}

        public virtual ReturnValue verifyInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.verifyInit(session, mechanism, @params, key);
		}

        /// <summary>
        /// The signature array is forwarded next to the data range; the verification outcome comes
        /// only from the target's ReturnValue.
        /// </summary>
        public virtual ReturnValue verify(SessionHandle session, sbyte[] data, int offset, int len, sbyte[] signature)
		{
			return target.verify(session, data, offset, len, signature);
		}

        public virtual ReturnValue verifyUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.verifyUpdate(session, data, offset, len);
		}

        public virtual ReturnValue verifyFinal(SessionHandle session, sbyte[] signature)
		{
			return target.verifyFinal(session, signature);
		}

        public virtual ReturnValue verifyRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key)
		{
			return target.verifyRecoverInit(session, mechanism, @params, key);
		}

        public virtual CipherResult verifyRecover(SessionHandle session, sbyte[] signature)
		{
			return target.verifyRecover(session, signature);
		}

        /// <summary>
        /// The dual-function updates return a CipherResult, like encryptUpdate, and forward offset
        /// and len with the same lack of checks.
        /// </summary>
        public virtual CipherResult digestEncryptUpdate(SessionHandle session, sbyte[] part, int offset, int len)
		{
			return target.digestEncryptUpdate(session, part, offset, len);
		}

        public virtual CipherResult decryptDigestUpdate(SessionHandle session, sbyte[] encryptedData, int offset, int len)
		{
			return target.decryptDigestUpdate(session, encryptedData, offset, len);
		}

        public virtual CipherResult signEncryptUpdate(SessionHandle session, sbyte[] data, int offset, int len)
		{
			return target.signEncryptUpdate(session, data, offset, len);
		}

        public virtual CipherResult decryptVerifyUpdate(SessionHandle session, sbyte[] encryptedData, int offset, int len)
		{
			return target.decryptVerifyUpdate(session, encryptedData, offset, len);
		}

        public virtual GenerateKeyResult generateKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, TemplateAttribute[] template)
		{
			return target.generateKey(session, mechanism, @params, template);
		}

        public virtual GenerateKeyPairResult generateKeyPair(SessionHandle session, MechanismType mechanism, sbyte[] @params, TemplateAttribute[] publicKeyTemplate, TemplateAttribute[] privateKeyTemplate)
		{
			return target.generateKeyPair(session, mechanism, @params, publicKeyTemplate, privateKeyTemplate);
		}

        public virtual WrapKeyResult wrapKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle wrappingKey, Handle key)
		{
			return target.wrapKey(session, mechanism, @params, wrappingKey, key);
		}

        /// <summary>
        /// unwrapKey and deriveKey use GenerateKeyResult as their result type and return the
        /// target's instance untouched.
        /// </summary>
        public virtual GenerateKeyResult unwrapKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle unwrappingKey, sbyte[] wrappedKey, TemplateAttribute[] template)
		{
			return target.unwrapKey(session, mechanism, @params, unwrappingKey, wrappedKey, template);
		}

        public virtual GenerateKeyResult deriveKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle baseKey, TemplateAttribute[] template)
		{
			return target.deriveKey(session, mechanism, @params, baseKey, template);
		}

        public virtual ReturnValue seedRandom(SessionHandle session, sbyte[] seed)
		{
			return target.seedRandom(session, seed);
		}

        /// <summary>
        /// buf is passed as the same array instance, so any bytes the target writes into it are
        /// seen by the caller.
        /// </summary>
        public virtual ReturnValue generateRandom(SessionHandle session, sbyte[] buf)
		{
			return target.generateRandom(session, buf);
		}

        public virtual ReturnValue getFunctionStatus(SessionHandle session)
		{
			return target.getFunctionStatus(session);
		}

        public virtual ReturnValue cancelFunction(SessionHandle session)
		{
			return target.cancelFunction(session);
		}

        
        /// <summary>
        /// The text comes from ObjectImpl.jloToString applied to this filter, not from the target's
        /// ToString.
        /// </summary>
        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
        
        
        /// <summary>
        /// After ObjectImpl.clone(this), returns the base runtime's shallow copy, so a clone shares
        /// the same target object with the original filter.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
        public virtual System.Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Being readonly, the reference cannot be re-pointed at another module after construction,
        /// which keeps every call of one filter going to the same target.
        /// </summary>
        private readonly CryptokiFunctions target;
	} //class CryptokiFunctionsFilter
} //namespace br.com.prinodor.pkcs.pkcs11
