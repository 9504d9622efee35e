/*
 * Wraps the PKCS#11 (Cryptoki) function set as methods that take SlotId, SessionHandle and Handle
 * values and return either a ReturnValue or a result object per call. Calls follow the PKCS#11
 * order: initialize first, then slot and token queries, then openSession and an optional login.
 * Object and cryptographic calls run on that session, which ends with logout and closeSession. A
 * cryptographic operation is staged per session: an Init call fixes the mechanism, parameter bytes
 * and key. It is followed by one single-part call, or by a run of Update calls closed by Final.
 * getLocalEncoder supplies the converter for the byte forms of CK values.
 */
using System;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11
{
	[JavaInterface()]
	public interface CryptokiFunctions
	{
		LocalEncoder getLocalEncoder();
		
		void initialize();
		
		GetInfoResult getInfo();
		
		SlotListResult getSlotList(bool onlyIfTokenPresent);
		
		GetSlotInfoResult getSlotInfo(SlotId slotId);
		
		GetTokenInfoResult getTokenInfo(SlotId slotId);
		
		/// <summary>
		/// block chooses between waiting until a slot event occurs and returning at once when none
		/// is pending.
		/// </summary>
		WaitForSlotEventResult waitForSlotEvent(bool block);
		
		GetMechanismListResult getMechanismList(SlotId id);

		GetMechanismInfoResult getMechanismInfo(SlotId slotId, MechanismType type);
		
		ReturnValue initToken(SlotId slotId, System.String pin, System.String label);

		ReturnValue initPIN(SessionHandle sessionHandle, System.String pin);

		ReturnValue setPIN(SessionHandle sessionHandle, System.String oldPin, System.String newPin);
		
		/// <summary>
		/// This overload registers a NotifyEventHandler callback for the new session; the
		/// two-argument form opens a session without one.
		/// </summary>
		OpenSessionResult openSession(SlotId id, OpenSessionFlags flags, NotifyEventHandler handler);
		
		OpenSessionResult openSession(SlotId id, OpenSessionFlags flags);
		
		ReturnValue closeSession(SessionHandle handle);
		
		ReturnValue closeAllSessions(SlotId slotId);
		
		GetSessionInfoResult getSessionInfo(SessionHandle handle);
		
		GetOperationStateResult getOperationState(SessionHandle session);
		
		/// <summary>
		/// Restores state bytes saved by getOperationState; the two key handles name the encryption
		/// and authentication keys that the saved operation needs.
		/// </summary>
		ReturnValue setOperationState(SessionHandle handle, sbyte[] stateCrt, Handle encryptionKeyHandle, Handle authenticationKeyHandle);

		ReturnValue login(SessionHandle session, UserType userType, System.String pin);

		ReturnValue logout(SessionHandle session);
		
		CreateObjectResult createObject(SessionHandle session, TemplateAttribute[] template);

		CopyObjectResult copyObject(SessionHandle session, Handle sourceHandle, TemplateAttribute[] template);

		ReturnValue destroyObject(SessionHandle session, Handle @object);
		
		GetObjectSizeResult getObjectSize(SessionHandle session, Handle @object);

		/// <summary>
		/// Fills the values of the template's attributes from the object.
		/// </summary>
		ReturnValue getAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template);

		ReturnValue setAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template);

		/// <summary>
		/// Starts a search for the objects that match the template; findObjects returns them.
		/// </summary>
		ReturnValue findObjectsInit(SessionHandle session, TemplateAttribute[] template);
		
		/// <summary>
		/// Called between findObjectsInit and findObjectsFinal, as C_FindObjects is. The length of
		/// the caller's Handle array bounds how many handles one call can deliver, so the call is
		/// repeated until no more come back.
		/// </summary>
		FindObjectsResult findObjects(SessionHandle session, Handle[] handles);
		
		ReturnValue findObjectsFinal(SessionHandle session);
		
		ReturnValue encryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		/// <summary>
		/// offset and len select the slice of data to process. This single-part form both consumes
		/// the input and ends the operation begun by encryptInit, so it is not mixed with
		/// encryptUpdate.
		/// </summary>
		CipherResult encrypt(SessionHandle session, sbyte[] data, int offset, int len);

		CipherResult encryptUpdate(SessionHandle session, sbyte[] data, int offset, int len);

		/// <summary>
		/// Returns any output held back across the Update calls and closes the operation.
		/// </summary>
		CipherResult encryptFinal(SessionHandle session);
		
		ReturnValue decryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		CipherResult decrypt(SessionHandle session, sbyte[] data, int offset, int len);
		
		CipherResult decryptUpdate(SessionHandle session, sbyte[] data, int offset, int len);
		
		CipherResult decryptFinal(SessionHandle session);
		
		ReturnValue digestInit(SessionHandle session, MechanismType mechanism, sbyte[] @params);
		
		DigestResult digest(SessionHandle session, sbyte[] data, int offset, int len);
		
		ReturnValue digestUpdate(SessionHandle session, sbyte[] data, int offset, int len);
		
		/// <summary>
		/// Feeds the value of the key behind keyHandle into the digest begun by digestInit; it can
		/// sit between digestUpdate calls.
		/// </summary>
		ReturnValue digestKey(SessionHandle handle, Handle keyHandle);
		
		DigestResult digestFinal(SessionHandle session);
		
		ReturnValue signInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		SignResult sign(SessionHandle session, sbyte[] data, int offset, int len);
		
		ReturnValue signUpdate(SessionHandle session, sbyte[] data, int offset, int len);
		
		SignResult signFinal(SessionHandle session);
		
		ReturnValue signRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		SignResult signRecover(SessionHandle session, sbyte[] data, int offset, int len);
		
		ReturnValue verifyInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		/// <summary>
		/// No boolean is returned, so a valid signature and a rejected one can be told apart only
		/// through the ReturnValue.
		/// </summary>
		ReturnValue verify(SessionHandle session, sbyte[] data, int offset, int len, sbyte[] signature);
		
		ReturnValue verifyUpdate(SessionHandle session, sbyte[] data, int offset, int len);
		
		ReturnValue verifyFinal(SessionHandle session, sbyte[] signature);
		
		ReturnValue verifyRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key);
		
		CipherResult verifyRecover(SessionHandle session, sbyte[] signature);
		
		/// <summary>
		/// This is a dual-function update: both digestInit and encryptInit must be active on the
		/// session, and each part passes through both operations in one call.
		/// </summary>
		CipherResult digestEncryptUpdate(SessionHandle session, sbyte[] part, int offset, int len);
		
		CipherResult decryptDigestUpdate(SessionHandle session, sbyte[] encryptedData, int offset, int len);
		
		CipherResult signEncryptUpdate(SessionHandle session, sbyte[] data, int offset, int len);
		
		CipherResult decryptVerifyUpdate(SessionHandle session, sbyte[] encryptedData, int offset, int len);
		
		GenerateKeyResult generateKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, TemplateAttribute[] template);

		GenerateKeyPairResult generateKeyPair(SessionHandle session, MechanismType mechanism, sbyte[] @params, TemplateAttribute[] publicKeyTemplate, TemplateAttribute[] privateKeyTemplate);

		WrapKeyResult wrapKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle wrappingKey, Handle key);

		GenerateKeyResult unwrapKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle unwrappingKey, sbyte[] wrappedKey, TemplateAttribute[] template);

		GenerateKeyResult deriveKey(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle baseKey, TemplateAttribute[] template);

		ReturnValue seedRandom(SessionHandle session, sbyte[] seed);
		
		/// <summary>
		/// Besides the ReturnValue, buf is the only output channel, so the random bytes are written
		/// into the caller's array and its length sets how many are produced.
		/// </summary>
		ReturnValue generateRandom(SessionHandle session, sbyte[] buf);
		
		ReturnValue getFunctionStatus(SessionHandle session);
		
		ReturnValue cancelFunction(SessionHandle session);
	} //interface CryptokiFunctions
} //namespace br.com.prinodor.pkcs.pkcs11
