/*
 * Bridges token object, search and signing calls from this class to a native library, reached
 * through the functionsPtr pointer. The public methods turn TemplateAttribute values into bytes
 * with AttributeFilter, return null on null arguments, and then call private static wrappers. Each
 * wrapper takes an RV object, hands its helper struct to an Import call, and copies the results
 * back, so callers read returnValue, lengths and counts from RV fields. Reads and signatures use
 * two phases: a first native call reports the sizes, managed buffers are allocated, and a second
 * call fills them. The encrypt, decrypt, digest, verify and several object methods throw
 * UnsatisfiedLinkError when called.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using java.lang;

using org.apache.log4j;

using br.com.prinodor.debug;
using br.com.prinodor.pkcs.pkcs11;

using Logger = org.apache.log4j.Logger;
using Debug = br.com.prinodor.debug.Debug;

namespace br.com.prinodor.pkcs.pkcs11.jni
{
	public partial class NativeCryptokiFunctions : CryptokiFunctions
	{

	    /// <summary>
	    /// Every static wrapper here has the same shape: get the helper struct from the RV object,
	    /// pass it to the Import call, then copy the helper's fields back into the RV object so the
	    /// caller can read them.
	    /// </summary>
	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("createObjectNative<PInvokeHelper>wcryptoki_dll")]
	    private static void createObjectNative(long functionsPtr, long session, long templatesHandle, int templatesLength, NativeCryptokiFunctions.CreateObjectNativeRV createObjectNativeRV) {
		// With a null RV object, the Import call gets a null helper and nothing is copied back.
		CreateObjectNativeRV.CreateObjectNativeRVHelper helper = null;
		if(createObjectNativeRV != null) {
		    helper = (CreateObjectNativeRV.CreateObjectNativeRVHelper) createObjectNativeRV.getUrtStruct();
		}
		createObjectNativeImport(functionsPtr, session, templatesHandle, templatesLength, helper);
		if(createObjectNativeRV != null) {
		    // Without this copy the caller's RV object would keep its initial field values,
		    // whatever the native side wrote.
		    createObjectNativeRV.copyToJavaStruct(helper);
		}
	    }

	    /// <summary>
	    /// Converts the template values to bytes before delegating. The delegate, copyObjectNative,
	    /// throws UnsatisfiedLinkError on every call, so this method never returns normally.
	    /// </summary>
	    public virtual CopyObjectResult copyObject(SessionHandle session, Handle sourceHandle, TemplateAttribute[] template) {
		AttributeFilter filter = new AttributeFilter(this.getLocalEncoder());
		filter.filterToByteArray(template);

		return copyObjectNative(session, sourceHandle, template);
	    }

	    /// <summary>
	    /// This method and the others that contain only a throw raise UnsatisfiedLinkError whenever
	    /// they are called.
	    /// </summary>
	    [JavaFlags(257)]
	    public virtual CopyObjectResult copyObjectNative(SessionHandle session, Handle sourceHandle, TemplateAttribute[] template) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue destroyObject(SessionHandle session, Handle @object) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual GetObjectSizeResult getObjectSize(SessionHandle session, Handle @object) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    /// <summary>
	    /// Reads attribute values from a token object into the caller's template. On success, every
	    /// template entry is replaced by an entry holding the value read, converted back from
	    /// bytes.
	    /// </summary>
	    public virtual ReturnValue getAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template) {
		AttributeFilter filter;
		int i, len;
		ReturnValue rv;
		TemplateAttribute[] newTemplate;
		TemplateAttribute oldAttr;
		TemplateAttribute newAttr;
		int i2;
		Debug.checkParam(session != null, "session cannot be null");
		Debug.checkParam(@object != null, "object cannot be null");
		Debug.checkParam(template != null, "template cannot be null");

		len = template.Length;
		if(len < 0) {
		    throw new java.lang.NegativeArraySizeException();
		}
		// The copy keeps only each attribute's type, with a null value, so the native read starts
		// from empty buffers rather than from the caller's values.
		newTemplate = new TemplateAttribute[len];
		for(i = 0; i < newTemplate.Length; i++) {
		    oldAttr = template[i];
		    newAttr = new TemplateAttribute(oldAttr.getType(), null);
		    newTemplate[i] = newAttr;
		}

		rv = this.getAttributeValueNative(session, @object, newTemplate);
		// The caller's array changes only on a zero return value. On any other code, the template
		// is left as it was passed in.
		if(rv.getValue() == 0) {
		    for(i2 = 0; i2 < newTemplate.Length; i2++) {
			template[i2] = newTemplate[i2];
		    }
		    filter = new AttributeFilter(getLocalEncoder());
		    // Converts the raw byte values just read back into the attributes' typed forms, using
		    // the same encoder as the write paths.
		    filter.filterFromByteArray(template);
		}

		return rv;
	    }

	    /// <summary>
	    /// Returns null when any argument is null. Otherwise runs a sizing call, grows the value
	    /// buffers, reads each attribute one call at a time, and then rebuilds the template from
	    /// the native data.
	    /// </summary>
	    public virtual ReturnValue getAttributeValueNative(SessionHandle session, Handle @object, TemplateAttribute[] template) {
		if((session == null) || (@object == null) || (template == null)) {
		    return null;
		}

		NativeTemplateAttribute nta = new NativeTemplateAttribute(this, template);
		GetAttributeValueNativeRV innerRV = new GetAttributeValueNativeRV(this);
		// First phase: the native side writes each attribute's value length into uValueLens, and
		// the attribute count into innerRV.len.
		preGetAttributeValueNative(functionsPtr, session.getHandle(), @object.getValue(), nta.length, nta.types, nta.uValueLens, innerRV);

		int attrCount = innerRV.len;
		// The template is rebuilt from index 0 up to attrCount, so a count larger than the
		// template would overrun it. In that case the method logs an error and returns null.
		if(attrCount > template.Length) {
		    cat.error("existem mais atributos no token do que o maximo comportado em TemplateAttribute");
		    return null;
		}

		// Sizes each buffer to its reported length. If uValueLens[i] is 20 and pValues[i] is null,
		// a new 20-byte array is made. If pValues[i] holds 8 bytes, it becomes a 20-byte array
		// whose first 8 bytes are the old ones.
		if(innerRV.returnValue == 0) {
		    for(int i = 0; i < innerRV.len; i++) {
			if(nta.pValues[i] == null) {
			    int newLength = nta.uValueLens[i];
			    if(newLength < 0) {
				throw new java.lang.NegativeArraySizeException();
			    }
			    nta.pValues[i] = new sbyte[newLength];
			} else if(nta.pValues[i].Length < nta.uValueLens[i]) {
			    sbyte[] oldValue = nta.pValues[i];
			    nta.pValues[i] = new sbyte[nta.uValueLens[i]];
			    java.lang.System.arraycopy(oldValue, 0, nta.pValues[i], 0, oldValue.Length);
			}
		    }
		}

		// Second phase: one native call per attribute fills pValues[i] in place. The loop stops at
		// the first nonzero return code, leaving that code in innerRV.
		for(int i = 0; i < nta.length; i++) {
		    getAttributeValueNative(functionsPtr, session.getHandle(), @object.getValue(), nta.types[i], nta.pValues[i], nta.uValueLens[i], innerRV);
		    if(innerRV.returnValue != 0) {
			break;
		    }
		    // When an attribute of type 272 or 273 comes back with no bytes and a zero length, it
		    // gets the first 8 characters of the current time as formatted by uctTimeParser, and
		    // its length is set to match.
		    if(((nta.types[i] == 272) || (nta.types[i] == 273))
			&& ((nta.pValues[i] == null) || (nta.pValues[i].Length == 0))
			&& (nta.uValueLens[i] == 0)) {
			string now = uctTimeParser.format(new java.util.Date());
			nta.pValues[i] = StringImpl.getBytes(StringImpl.substring(now, 0, 8));
			nta.uValueLens[i] = nta.pValues[i].Length;
		    }
		}

		// The template is rebuilt only when the last native call returned zero. Otherwise the
		// caller's template is left untouched.
		if(innerRV.returnValue == 0) {
		    this.fillTemplateAttributeType(nta, attrCount, template);
		}
		return new ReturnValue(innerRV.returnValue);
	    }

	    /// <summary>
	    /// The In, Out marshalling on types and uValueLens lets the native side write the lengths
	    /// back into these managed arrays.
	    /// </summary>
	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("preGetAttributeValueNative<PInvokeHelper>wcryptoki_dll")]
	    private static bool preGetAttributeValueNative(long functionsPtr, long session, long objHandle, int len, [In, Out] long[] types, [In, Out] int[] uValueLens, GetAttributeValueNativeRV getAttributeValueNativeRV) {
		GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper helper = null;
		if(getAttributeValueNativeRV != null) {
		    helper = (GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper) getAttributeValueNativeRV.getUrtStruct();
		}
		bool ok = preGetAttributeValueNativeImport(functionsPtr, session, objHandle, len, types, uValueLens, helper);
		if(getAttributeValueNativeRV != null) {
		    getAttributeValueNativeRV.copyToJavaStruct(helper);
		}
		return ok;
	    }

	    /// <summary>
	    /// Reads one attribute. pValue is marshalled In, Out so its contents are written back into
	    /// the managed buffer.
	    /// </summary>
	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("getAttributeValueNative<PInvokeHelper>wcryptoki_dll")]
	    private static bool getAttributeValueNative(long functionsPtr, long session, long objHandle, long type, [In, Out] sbyte[] pValue, int uValueLen, GetAttributeValueNativeRV getAttributeValueNativeRV) {
		GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper helper = null;
		if(getAttributeValueNativeRV != null) {
		    helper = (GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper) getAttributeValueNativeRV.getUrtStruct();
		}
		bool ok = getAttributeValueNativeImport(functionsPtr, session, objHandle, type, pValue, uValueLen, helper);
		if(getAttributeValueNativeRV != null) {
		    getAttributeValueNativeRV.copyToJavaStruct(helper);
		}
		return ok;
	    }


	    /// <summary>
	    /// The template values must be in byte form before the native call, so the filter converts
	    /// them first.
	    /// </summary>
	    public virtual ReturnValue setAttributeValue(SessionHandle session, Handle @object, TemplateAttribute[] template) {
		AttributeFilter filter = new AttributeFilter(this.getLocalEncoder());
		filter.filterToByteArray(template);

		return setAttributeValueNative(session, @object, template);
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue setAttributeValueNative(SessionHandle session, Handle @object, TemplateAttribute[] template) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }


	    /// <summary>
	    /// Overwrites template[0] through template[ntaLen - 1] with new TemplateAttribute objects
	    /// built from the native types and raw byte values. Entries at ntaLen or beyond keep their
	    /// old contents.
	    /// </summary>
	    private void fillTemplateAttributeType(NativeTemplateAttribute nta, int ntaLen, TemplateAttribute[] template) {
		int i;
		AttributeType type;
		sbyte[] value;

		for(i = 0; i < ntaLen; i++) {
		    type = new AttributeType(nta.types[i]);
		    value = nta.pValues[i];
		    template[i] = new TemplateAttribute(type, value);
		}
	    }

	    /// <summary>
	    /// Starts a search for objects matching the template, after converting its values to bytes.
	    /// Results are read with findObjects, and the search is ended with findObjectsFinal on the
	    /// same session.
	    /// </summary>
	    public virtual ReturnValue findObjectsInit(SessionHandle session, TemplateAttribute[] template) {
		AttributeFilter filter = new AttributeFilter(this.getLocalEncoder());
		filter.filterToByteArray(template);

		// The concatenation loop runs only when debug logging is on, so normal calls do no string
		// building.
		if(cat.isDebugEnabled()) {
		    java.lang.StringBuffer b = new java.lang.StringBuffer("[");
		    for(int i=0;i< template.Length; i++) {
			b.append(template[i] + ",");
		    }
		    b.append("]");

		    cat.debug("template:"+b);
		}
		
		return this.findObjectsInitNative(session, template);
	    }

	    /// <summary>
	    /// Returns null when session or template is null.
	    /// </summary>
	    public virtual ReturnValue findObjectsInitNative(SessionHandle session, TemplateAttribute[] template) {
		if((session == null) || (template == null)) {
		    return null;
		}

		NativeTemplateAttribute nta = new NativeTemplateAttribute(this, template);

		FindObjectsInitNativeRV findObjectsInitNativeRV = new FindObjectsInitNativeRV(this);
		for(int i = 0; i < nta.length; i++) {
		    // Sends one attribute per native call, all of them sharing the same RV object. A false
		    // result from the wrapper returns null; a nonzero return code stops the loop and
		    // becomes the result.
		    if(!findObjectsInitNative(functionsPtr, session.getHandle(), nta.types[i], nta.pValues[i], nta.uValueLens[i], findObjectsInitNativeRV)) {
			return null;
		    }
		    if(findObjectsInitNativeRV.returnValue != 0) {
			break;
		    }
		}
		return new ReturnValue(findObjectsInitNativeRV.returnValue);
	    }

	    /// <summary>
	    /// Passes one attribute's type, value bytes and length for the current search.
	    /// </summary>
	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("findObjectsInitNative<PInvokeHelper>wcryptoki_dll")]
	    private static bool findObjectsInitNative(long functionsPtr, long session, long type, [In, Out] sbyte[] pValue, int uValueLen, FindObjectsInitNativeRV findObjectsInitNativeRV) {
		FindObjectsInitNativeRV.FindObjectsInitNativeRVHelper helper = null;
		if(findObjectsInitNativeRV != null) {
		    helper = (FindObjectsInitNativeRV.FindObjectsInitNativeRVHelper) findObjectsInitNativeRV.getUrtStruct();
		}
		bool ok = findObjectsInitNativeImport(functionsPtr, session, type, pValue, uValueLen, helper);
		if(findObjectsInitNativeRV != null) {
		    findObjectsInitNativeRV.copyToJavaStruct(helper);
		}
		return ok;
	    }

	    /// <summary>
	    /// Fetches up to handles.Length object handles for the active search. The caller's array
	    /// serves both as the size limit and as the output.
	    /// </summary>
	    public virtual FindObjectsResult findObjects(SessionHandle session, Handle[] handles) {
		if((session == null) || (handles == null)) {
		    return null;
		}

		FindObjectsRV innerRV = new FindObjectsRV(this);
		long[] handlesNative;

		int handlesLen = handles.Length;
		if(handlesLen < 0) {
		    throw new java.lang.NegativeArraySizeException();
		}
		handlesNative = new long[handlesLen];
		for(int i = 0; i < handlesNative.Length; i++) {
		    // Null entries are sent as 0 in the native array.
		    if(handles[i]!=null) handlesNative[i] = handles[i].getValue();
		}

		if(findObjects(functionsPtr, session.getHandle(), handlesNative, handlesNative.Length, innerRV)) {
		    // Replaces only the first count entries. For example, with 10 slots and a count of 3,
		    // handles[0..2] get new Handle objects and handles[3..9] keep their previous contents.
		    for(int i=0;i<innerRV.count;i++) {
			handles[i]=new Handle(handlesNative[i]);
		    }
		}
		// The result is built even when the wrapper returned false, using whatever count and
		// return code the RV object holds.
		return new FindObjectsResult(innerRV.count, new ReturnValue(innerRV.returnValue));
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("findObjects<PInvokeHelper>wcryptoki_dll")]
	    private static bool findObjects(long functionsPtr, long session, [In, Out] long[] handles, int handlesLen, FindObjectsRV findObjectsRV) {
		FindObjectsRV.FindObjectsRVHelper helper = null;
		if(findObjectsRV != null) {
		    helper = (FindObjectsRV.FindObjectsRVHelper) findObjectsRV.getUrtStruct();
		}
		bool ok = findObjectsImport(functionsPtr, session, handles, handlesLen, helper);
		if(findObjectsRV != null) {
		    findObjectsRV.copyToJavaStruct(helper);
		}
		return ok;
	    }

	    /// <summary>
	    /// Ends the search started by findObjectsInit. Returns null for a null session; otherwise
	    /// returns the native return code.
	    /// </summary>
	    public virtual ReturnValue findObjectsFinal(SessionHandle session) {
		if(session == null) {
		    return null;
		}

		FindObjectsFinalRV innerRV = new FindObjectsFinalRV(this);
		findObjectsFinal(functionsPtr, session.getHandle(), innerRV);
		return new ReturnValue(innerRV.returnValue);
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("findObjectsFinal<PInvokeHelper>wcryptoki_dll")]
	    private static void findObjectsFinal(long functionsPtr, long session, FindObjectsFinalRV findObjectsFinalRV) {
		FindObjectsFinalRV.FindObjectsFinalRVHelper helper = null;
		if(findObjectsFinalRV != null) {
		    helper = (FindObjectsFinalRV.FindObjectsFinalRVHelper) findObjectsFinalRV.getUrtStruct();
		}
		findObjectsFinalImport(functionsPtr, session, helper);
		if(findObjectsFinalRV != null) {
		    findObjectsFinalRV.copyToJavaStruct(helper);
		}
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue encryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult encrypt(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult encryptUpdate(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult encryptFinal(SessionHandle session) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue decryptInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult decrypt(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult decryptUpdate(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual CipherResult decryptFinal(SessionHandle session) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue digestInit(SessionHandle session, MechanismType mechanism, sbyte[] @params) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual DigestResult digest(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue digestUpdate(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue digestKey(SessionHandle handle, Handle keyHandle) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual DigestResult digestFinal(SessionHandle session) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    /// <summary>
	    /// Prepares a signing operation with the given mechanism and key. Returns null if session,
	    /// mechanism or key is null.
	    /// </summary>
	    public virtual ReturnValue signInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		int paramsLength;
		if((session == null) || (mechanism == null) || (key == null)) {
		    return null;
		}
		// A null params array is allowed and is passed with length 0.
		paramsLength = (@params != null) ? @params.Length : 0;
		SignInitRV innerRV = new SignInitRV(this);
		signInit(functionsPtr, session.getHandle(), mechanism.getType(), @params, paramsLength, key.getValue(), innerRV);
		return new ReturnValue(innerRV.returnValue);
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("signInit<PInvokeHelper>wcryptoki_dll")]
	    private static void signInit(long functionsPtr, long session, long mechanismType, [In, Out] sbyte[] @params, int paramsLength, long keyValue, SignInitRV signInitRV) {
		SignInitRV.SignInitRVHelper helper = null;
		if(signInitRV != null) {
		    helper = (SignInitRV.SignInitRVHelper) signInitRV.getUrtStruct();
		}
		signInitImport(functionsPtr, session, mechanismType, @params, paramsLength, keyValue, helper);
		if(signInitRV != null) {
		    signInitRV.copyToJavaStruct(helper);
		}
	    }

	    /// <summary>
	    /// Signs data[offset, offset + len) in one shot. Returns null on a null argument, an
	    /// out-of-range slice, a failed sizing call or a nonzero sizing return code.
	    /// </summary>
	    public virtual SignResult sign(SessionHandle session, sbyte[] data, int offset, int len) {
		if((session == null) || (data == null)) {
		    return null;
		}
		SignRV innerRV = new SignRV(this);
		// The slice is copied so the native calls get an array that starts at index 0 and has
		// exactly len bytes.
		sbyte[] dataToBeSigned = this.getArrayCopy(data, offset, len);
		if(dataToBeSigned == null) {
		    return null;
		}
		// Sizing call: the native side reports the signature size in innerRV.outputLength.
		bool ok = preSign(functionsPtr, session.getHandle(), dataToBeSigned, dataToBeSigned.Length, innerRV);
		if((ok == false) || (innerRV.returnValue != 0)) {
		    return null;
		}
		sbyte[] signature= null;
		// A reported size of 0 or less still yields a 1-byte buffer, so the buffer passed to the
		// native sign call is never empty.
		if(innerRV.outputLength > 0) {
		    int newLength = innerRV.outputLength;
		    if(newLength < 0) {
			throw new java.lang.NegativeArraySizeException();
		    }
		    signature = new sbyte[newLength];
		} else {
		    int newLength = 1;
		    if(newLength < 0) {
			throw new java.lang.NegativeArraySizeException();
		    }
		    signature = new sbyte[newLength];
		}
		// The signature buffer is returned exactly as allocated, together with the return code of
		// this second call.
		sign(functionsPtr, session.getHandle(), dataToBeSigned, dataToBeSigned.Length,
			signature, signature.Length, innerRV);
		return new SignResult(signature, new ReturnValue(innerRV.returnValue));
	    }

	    /// <summary>
	    /// Asks the native side for the signature length of the given data without producing the
	    /// signature.
	    /// </summary>
	    [JavaFlags(265)]
	    [DebuggerHidden]
	    [PInvokeHelperName("preSign<PInvokeHelper>wcryptoki_dll")]
	    private static bool preSign(long functionsPtr, long session, [In, Out] sbyte[] data, int dataLength, SignRV signRV) {
		SignRV.SignRVHelper helper = null;
		if(signRV != null) {
		    helper = (SignRV.SignRVHelper) signRV.getUrtStruct();
		}
		bool ok = preSignImport(functionsPtr, session, data, dataLength, helper);
		if(signRV != null) {
		    signRV.copyToJavaStruct(helper);
		}
		return ok;
	    }

	    [JavaFlags(265)]
	    [DebuggerHidden]
	    [PInvokeHelperName("sign<PInvokeHelper>wcryptoki_dll")]
	    private static void sign(long functionsPtr, long session, [In, Out] sbyte[] data, int dataLength, [In, Out] sbyte[] signature, int signatureLength, SignRV signRV) {
		SignRV.SignRVHelper helper = null;
		if(signRV != null) {
		    helper = (SignRV.SignRVHelper) signRV.getUrtStruct();
		}
		signImport(functionsPtr, session, data, dataLength, signature, signatureLength, helper);
		if(signRV != null) {
		    signRV.copyToJavaStruct(helper);
		}
	    }

	    /// <summary>
	    /// Returns a new array holding len bytes starting at offset, or null when data is null or
	    /// too short. With a 10-byte array, offset 4 and len 6 give 6 bytes, while offset 4 and len
	    /// 7 give null. A negative len that passes the length check, such as offset 2 and len -1,
	    /// throws NegativeArraySizeException.
	    /// </summary>
	    private sbyte[] getArrayCopy(sbyte[] data, int offset, int len) {
		if((data == null) || (data.Length < offset + len)) {
		    return null;
		}
		int newLength = len;
		if(newLength < 0) {
		    throw new java.lang.NegativeArraySizeException();
		}
		sbyte[] carbonCopy = new sbyte[newLength];
		java.lang.System.arraycopy(data, offset, carbonCopy, 0, len);
		return carbonCopy;
	    }

	    /// <summary>
	    /// Feeds one chunk of data to a running signing operation. Unlike sign, it passes the whole
	    /// array with offset and len and makes no copy. A false result from the wrapper returns
	    /// null.
	    /// </summary>
	    public virtual ReturnValue signUpdate(SessionHandle session, sbyte[] data, int offset, int len) {
		int dataLength;
		if((session == null) || (data == null)) {
		    return null;
		}
		SignUpdateRV innerRV = new SignUpdateRV(this);
		dataLength = (data != null) ? data.Length : 0;
		if(!signUpdate(functionsPtr, session.getHandle(), data, dataLength, offset, len, innerRV)) {
		    return null;
		}
		return new ReturnValue(innerRV.returnValue);
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("signUpdate<PInvokeHelper>wcryptoki_dll")]
	    private static bool signUpdate(long functionsPtr, long session, [In, Out] sbyte[] data, int dataLength, int offset, int len, SignUpdateRV signUpdateRV) {
		SignUpdateRV.SignUpdateRVHelper helper = null;
		if(signUpdateRV != null) {
		    helper = (SignUpdateRV.SignUpdateRVHelper) signUpdateRV.getUrtStruct();
		}
		bool ok = signUpdateImport(functionsPtr, session, data, dataLength, offset, len, helper);
		if(signUpdateRV != null) {
		    signUpdateRV.copyToJavaStruct(helper);
		}
		return ok;
	    }

	    /// <summary>
	    /// Finishes a multi-part signature in two phases. The signature is null when the sizing
	    /// call returns a nonzero code.
	    /// </summary>
	    public virtual SignResult signFinal(SessionHandle session) {
		if(session == null) {
		    return null;
		}
		SignFinalRV innerRV = new SignFinalRV(this);
		long sessionHandle = session.getHandle();
		// Sizing call: innerRV.signLen receives the length the native side needs.
		preSignFinal(functionsPtr, sessionHandle, innerRV);
		sbyte[] signature = null;
		if(innerRV.returnValue == 0) {
		    int newLength = innerRV.signLen;
		    if(newLength < 0) {
			throw new java.lang.NegativeArraySizeException();
		    }
		    signature = new sbyte[newLength];
		    signFinal(functionsPtr, sessionHandle, signature, signature.Length, innerRV);
		    // If the second call reports a length different from the buffer, the signature is
		    // resized to signLen, copying the smaller of the two lengths. A 256-byte buffer with
		    // signLen 128 becomes a 128-byte array holding its first 128 bytes.
		    if((innerRV.returnValue == 0) && (innerRV.signLen != signature.Length)) {
			sbyte[] tempSignature = signature;
			int cpLength = (signature.Length >= innerRV.signLen) ? innerRV.signLen : signature.Length;
			newLength = innerRV.signLen;
			if(newLength < 0) {
			    throw new java.lang.NegativeArraySizeException();
			}
			signature = new sbyte[newLength];
			java.lang.System.arraycopy(tempSignature, 0, signature, 0, cpLength);
		    }
		}
		return new SignResult(signature, new ReturnValue(innerRV.returnValue));
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("preSignFinal<PInvokeHelper>wcryptoki_dll")]
	    private static void preSignFinal(long functionsPtr, long session, SignFinalRV signFinalRV) {
		SignFinalRV.SignFinalRVHelper helper = null;
		if(signFinalRV != null) {
		    helper = (SignFinalRV.SignFinalRVHelper) signFinalRV.getUrtStruct();
		}
		preSignFinalImport(functionsPtr, session, helper);
		if(signFinalRV != null) {
		    signFinalRV.copyToJavaStruct(helper);
		}
	    }

	    [JavaFlags(266)]
	    [DebuggerHidden]
	    [PInvokeHelperName("signFinal<PInvokeHelper>wcryptoki_dll")]
	    private static void signFinal(long functionsPtr, long session, [In, Out] sbyte[] signature, int sigLen, SignFinalRV signFinalRV) {
		SignFinalRV.SignFinalRVHelper helper = null;
		if(signFinalRV != null) {
		    helper = (SignFinalRV.SignFinalRVHelper) signFinalRV.getUrtStruct();
		}
		signFinalImport(functionsPtr, session, signature, sigLen, helper);
		if(signFinalRV != null) {
		    signFinalRV.copyToJavaStruct(helper);
		}
	    }

	    /// <summary>
	    /// These signRecover and verify entries also throw UnsatisfiedLinkError whenever they are
	    /// called.
	    /// </summary>
	    [JavaFlags(257)]
	    public virtual ReturnValue signRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual SignResult signRecover(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue verifyInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue verify(SessionHandle session, sbyte[] data, int offset, int len, sbyte[] signature) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue verifyUpdate(SessionHandle session, sbyte[] data, int offset, int len) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue verifyFinal(SessionHandle session, sbyte[] signature) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }

	    [JavaFlags(257)]
	    public virtual ReturnValue verifyRecoverInit(SessionHandle session, MechanismType mechanism, sbyte[] @params, Handle key) {
		throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
	    }
	}
}
