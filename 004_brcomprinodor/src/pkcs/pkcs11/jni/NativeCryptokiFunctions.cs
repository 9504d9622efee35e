/*
 * Implements the CryptokiFunctions interface on top of the bridge DLL wcryptoki.dll, which in turn
 * loads the PKCS#11 library named at construction. The constructor calls doInitialize, which
 * stores the bridge's function-table pointer in functionsPtr; most native calls take that pointer,
 * so they depend on construction having succeeded. Most public calls follow one pattern: allocate
 * a per-call RV object, pass it through a private static wrapper that marshals it to a helper
 * struct for the DllImport entry point and copies the output back, then build the interface's
 * result types from the RV fields, with a ReturnValue carrying the native return code.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.pkcs.pkcs11.jni{
	/// <summary>
	/// Esta classe é uma implementação da interface br.com.prinodor.pkcs.pkcs11.CryptokiFunctions
	/// que faz a ligação com o arquivo wcryptoki.dll, que por sua vez carrega uma dll
	/// PKCS#11.
	/// Uma vez feita a ligação, esta classe faz o trabalho chamando o arquivo
	/// wcryptoki.dll e extraindo desse arquivo o resultado esperado por cada método
	/// de CryptokiFunctions.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs11/CryptokiFunctions;")]
	public partial class NativeCryptokiFunctions : CryptokiFunctions
	{
		/// <summary>
		/// One log4j logger is shared by all instances; the constructor uses it to log which
		/// library is being loaded.
		/// </summary>
		private static readonly org.apache.log4j.Logger cat = org.apache.log4j.Logger.getLogger(typeof(NativeCryptokiFunctions));
		/// <summary>
		/// Names of PKCS#11 functions, such as "C_WaitForSlotEvent", that this instance must not
		/// call; the constructor creates it and doInitialize fills it. Public methods check it
		/// before making the native call.
		/// </summary>
		private java.util.Set unsupportedFunctions;
		/// <summary>
		/// Parses the token clock text returned by getTokenInfo. The pattern expects exactly 14
		/// digits: four for the year, then two each for month, day, hour, minute and second. The
		/// instance is static, so every NativeCryptokiFunctions object uses the same one.
		/// </summary>
		private static java.text.SimpleDateFormat uctTimeParser = new java.text.SimpleDateFormat("yyyyMMddHHmmss");
		/// <summary>
		/// Opaque pointer to the loaded library's function table, copied from DoInitializeRV during
		/// construction. Most native wrappers below take it as their first argument, and it is only
		/// meaningful on the native side.
		/// </summary>
		private long functionsPtr;
		private int tokenType;
		/// <summary>
		/// Native handle of the loaded PKCS#11 library, copied from DoInitializeRV next to
		/// functionsPtr.
		/// </summary>
		private long libraryHandlePtr;

		///<summary>
		///<para>STATIC : void setDebug(boolean);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="setDebug", CharSet=CharSet.Ansi), JavaFlags(0x109)]public static extern  void setDebug(bool enabled)
			;
	
		//////////////////////////////////////////////////////////////
		////////////////// Método Privados de Interface /////////////
		//////////////////////////////////////////////////////////////
	
		///<summary>
		///<para>STATIC : int getULongSize();
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="getULongSize", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  int getULongSize()
			;

		///<summary>
		///<para>STATIC : void encodeULong(long, signed char&#47;*[]*&#47;);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="encodeULong", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  void encodeULong(long v, [In, Out]sbyte[] dest)
			;

		///<summary>
		///<para>STATIC : long decodeULong(signed char&#47;*[]*&#47;);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="decodeULong", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  long decodeULong([In, Out]sbyte[] value)
			;

		///<summary>
		///<para>STATIC : int getBoolSize();
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="getBoolSize", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  int getBoolSize()
			;
		///<summary>
		///<para>STATIC : void encodeBool(boolean, signed char&#47;*[]*&#47;);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="encodeBool", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  void encodeBool(bool v, [In, Out]sbyte[] dest)
			;

		///<summary>
		///<para>STATIC : boolean decodeBool(signed char&#47;*[]*&#47;);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="decodeBool", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  bool decodeBool([In, Out]sbyte[] value)
			;

		///<summary>
		///<para>STATIC : int getDateSize();
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="getDateSize", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  int getDateSize()
			;

		///<summary>
		///<para>STATIC : void check();
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="check", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  void check()
			;

		///<summary>
		///<para>STATIC : boolean doInitialize();
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="doInitialize", CharSet=CharSet.Ansi), JavaFlags(0x109)]public static extern  bool doInitialize()
			;

		///<summary>
		///<para>STATIC : void encodeDate(java.lang.String, java.lang.String, java.lang.String, byte[]);
		///</para>
		///</summary>
        [DllImport("wcryptoki.dll", EntryPoint="encodeDate", CharSet=CharSet.Ansi), JavaFlags(0x810A), EditorBrowsable(EditorBrowsableState.Never)]private static extern  void encodeDateNative(string day, string month, string year, [In, Out]sbyte[] target)
            ;
        /// <summary>
        /// Converts day, month and year with marshalToSystemString before passing them to the
        /// native encodeDate entry point. The native side writes the encoded date into target in
        /// place, so the caller must size that array first.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("encodeDate<PInvokeHelper>wcryptoki_dll")]private static void encodeDate(string day, string month, string year, [In, Out]sbyte[] target){encodeDateNative(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(day), global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(month), global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(year), target);
        }



		///<summary>
		///<para>STATIC : void decodeDate(byte[], java.lang.Object[]);
		///</para>
		///</summary>
		[JavaFlags(0x10A)]private static void decodeDate(sbyte[] value, char[][] target)
		{
            throw new java.lang.UnsatisfiedLinkError(" @dll.import() method has unsupported parameters");
 		}




		/// <summary>
		/// Returns a new NativeLocalEncoder bound to this instance on every call. createObject uses
		/// it so the AttributeFilter encodes values with the same native type sizes as this bridge.
		/// </summary>
		public virtual LocalEncoder getLocalEncoder()
		{
			return new NativeLocalEncoder(this);
		}

	
		/// <summary>
		/// Marks a PKCS#11 function as unavailable. The set is a HashSet, so adding the same name
		/// twice has no further effect.
		/// </summary>
		private void setUnsupported(string funcName)
		{
			unsupportedFunctions.add(funcName);
		}
		/// <summary>
		/// Reports whether funcName can be called, meaning it is not in the unsupported set.
		/// </summary>
		private bool isSupported(string funcName)
		{ bool a = true;
			// contains gives true for an unsupported name; the negation then turns it into false,
			// and comparing with a (true) leaves that unchanged. A name never added therefore
			// yields true.
			return !(unsupportedFunctions.contains(funcName))==a;
		}
		///<summary>
		///<para>CONSTRUCTOR : NativeCryptokiFunctions(java.lang.String);
		///</para>
		///</summary>
		[JavaThrownExceptions("1;br/com/prinodor/pkcs/pkcs11/jni/NativeCryptokiException;")]public NativeCryptokiFunctions(string libname)
		{
			// The set is created first because doInitialize, called below, may add
			// "C_WaitForSlotEvent" to it.
			this.unsupportedFunctions = new java.util.HashSet();
			// The license check runs before any logging or native loading. If it throws, no
			// library is loaded and the object is never built.
			br.com.prinodor.j128.License.checkJ128SmartCardLicense();
			global::br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.cat.info(new java.lang.StringBuffer().append("Initializing ").append(libname).ToString());

			// A false result from the bridge turns into a NativeCryptokiException that carries the
			// library name. Any exception thrown here means the caller never gets an object with
			// an unset functionsPtr.
			if(!(this.doInitialize(libname)))
			{
				throw new NativeCryptokiException(new java.lang.StringBuffer().append("Could not load library ").append(libname).ToString());
			}

		}
		/// <summary>
		/// Does nothing: all native setup happens in the constructor through doInitialize.
		/// </summary>
		public virtual void initialize(){ }

		/// <summary>
		/// Esta chamada deve carregar a dll wcryptoki.dll, que por sua vez fará a ligação
		/// com a dll PKCS#11 desejada.
		/// </summary>
		public virtual bool doInitialize(string libname)
		{
			// Loads the PKCS#11 library through the bridge and keeps what it reports. The static
			// overload fills a DoInitializeRV; both pointers are then copied into fields for later
			// calls. If the bridge reports no wait-for-slot-event support, that function is marked
			// unsupported. The bridge's boolean result is returned unchanged, and the constructor
			// treats false as failure.
			NativeCryptokiFunctions c = this;
			DoInitializeRV doInitializeRV = new DoInitializeRV(this);
			bool returnValue;
			// This resolves to the private static two-argument overload, which does the
			// marshalling.
			returnValue = doInitialize(libname, doInitializeRV);
			functionsPtr = doInitializeRV.functionsPtr;
			libraryHandlePtr = doInitializeRV.libraryHandlePtr;
			// waitForSlotEvent reads the set entry added here and, once it is present, answers
			// without any native call.
			if(!doInitializeRV.waitForSlotEventSupported)
			{
				c.setUnsupported("C_WaitForSlotEvent");
			}
			// The pointers and the unsupported entry are recorded even when returnValue is false.
			return returnValue;
		}
		/// <summary>
		/// Marshalling wrapper, the same shape as the other PInvokeHelper methods. It converts
		/// libname to a system string and takes the blittable helper struct from the RV object via
		/// getUrtStruct. After calling the import, it copies the struct back with copyToJavaStruct
		/// so the RV's public fields show what native code wrote. A null RV passes a null struct
		/// and skips the copy-back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("doInitialize<PInvokeHelper>wcryptoki_dll")]private static bool doInitialize(string libname, DoInitializeRV doInitializeRV){string marshalToSystemString_libname=global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(libname);NativeCryptokiFunctions.DoInitializeRV.DoInitializeRVHelper _DoInitializeRVHelper_doInitializeRV=doInitializeRV==null?null:(NativeCryptokiFunctions.DoInitializeRV.DoInitializeRVHelper)doInitializeRV.getUrtStruct();bool returnValue=doInitializeImport(marshalToSystemString_libname, _DoInitializeRVHelper_doInitializeRV);if(doInitializeRV!=null) {doInitializeRV.copyToJavaStruct(_DoInitializeRVHelper_doInitializeRV);}return returnValue;}

		///<summary>
		///<para>PUBLIC : GetInfoResult getInfo();
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual GetInfoResult getInfo()
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : SlotListResult getSlotList(boolean);
		///</para>
		///</summary>
		public virtual SlotListResult getSlotList(bool onlyIfTokenPresent)
		{
			// Lists slot ids through the bridge. The ids are only read when the native call
			// returns true; otherwise slotIds stays null.
			GetSlotListRV getSlotListRV = new GetSlotListRV(this);
			bool status;
			status = getSlotList(functionsPtr, onlyIfTokenPresent, getSlotListRV);
			SlotId[] slotIds = null;
			if(status)
			{
				int i;
				// The native count is cast to int. For example, a slotIdsLength of 2 produces an
				// array of two SlotIds, wrapping slotIds[0] and slotIds[1].
				int slotCount = (int) getSlotListRV.slotIdsLength;
				// This mirrors a Java array-creation check: a negative count raises
				// NegativeArraySizeException, not the .NET overflow error.
				if(slotCount >=0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				slotIds = new SlotId[slotCount];
				// The loop reads one entry per counted slot, so the native slotIds array must hold
				// at least slotIdsLength entries.
				for(i = 0; i < slotIds.Length; i++)
				{
					slotIds[i] = new SlotId(getSlotListRV.slotIds[i]);
				}
			}
			// A ReturnValue is built even on failure. Callers then get a null slot array together
			// with whatever native code the bridge left in returnValue.
			return new SlotListResult(slotIds, new ReturnValue(getSlotListRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for getSlotList. It forwards functionsPtr and the flag, copies the
		/// helper struct back into the RV, and returns the bridge's success flag.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getSlotList<PInvokeHelper>wcryptoki_dll")]private static bool getSlotList(long functionsPtr, bool onlyIfTokenPresent, GetSlotListRV getSlotListRV){NativeCryptokiFunctions.GetSlotListRV.GetSlotListRVHelper _GetSlotListRVHelper_getSlotListRV=getSlotListRV==null?null:(NativeCryptokiFunctions.GetSlotListRV.GetSlotListRVHelper)getSlotListRV.getUrtStruct();bool returnValue=getSlotListImport(functionsPtr, onlyIfTokenPresent, _GetSlotListRVHelper_getSlotListRV);if(getSlotListRV!=null) {getSlotListRV.copyToJavaStruct(_GetSlotListRVHelper_getSlotListRV);}return returnValue;}

		///<summary>
		///<para>PUBLIC : GetSlotInfoResult getSlotInfo(SlotId);
		///</para>
		///</summary>
		public virtual GetSlotInfoResult getSlotInfo(SlotId slotId)
		{
			// A null slot gets a null result with no native call, unlike the ReturnValue-carrying
			// answers given for native failures.
			if(slotId == null)
			{
				return null;
			}
			GetSlotInfoRV getSlotInfoRV = new GetSlotInfoRV(this);
			getSlotInfo(functionsPtr, slotId.getId(), getSlotInfoRV);
			// Description and manufacturer are fixed-width character fields, so they are converted
			// to strings and trimmed; trailing padding spaces would otherwise stay in the text.
			string slotDescription = StringImpl.trim(StringImpl.createString(getSlotInfoRV.slotDescription));
			string manufacturerID = StringImpl.trim(StringImpl.createString(getSlotInfoRV.manufacturerID));
			// The three slot flags are passed in order: token present, removable device, hardware
			// slot.
			SlotInformationFlags flags = new SlotInformationFlags(getSlotInfoRV.flagsTokenPresent, getSlotInfoRV.flagsRemovableDevice, getSlotInfoRV.flagsHardwareSlot);
			Version hardwareVersion = new Version(getSlotInfoRV.hardwareMajorVersion, getSlotInfoRV.hardwareMinorVersion);
			Version firmwareVersion = new Version(getSlotInfoRV.firmwareMajorVersion, getSlotInfoRV.firmwareMinorVersion);
			SlotInformation si = new SlotInformation(slotDescription, manufacturerID, flags, hardwareVersion, firmwareVersion);
			// Unlike getSlotList, no success flag is checked here; the result is always built from
			// the RV fields and the native return code.
			return new GetSlotInfoResult(si, new ReturnValue(getSlotInfoRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for getSlotInfo. It forwards functionsPtr and the slot id and copies
		/// the helper struct back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getSlotInfo<PInvokeHelper>wcryptoki_dll")]private static void getSlotInfo(long functionsPtr, long slotId, GetSlotInfoRV getSlotInfoRV){NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper _GetSlotInfoRVHelper_getSlotInfoRV=getSlotInfoRV==null?null:(NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper)getSlotInfoRV.getUrtStruct();getSlotInfoImport(functionsPtr, slotId, _GetSlotInfoRVHelper_getSlotInfoRV);if(getSlotInfoRV!=null) {getSlotInfoRV.copyToJavaStruct(_GetSlotInfoRVHelper_getSlotInfoRV);}}


		///<summary>
		///<para>PUBLIC : GetTokenInfoResult getTokenInfo(SlotId);
		///</para>
		///</summary>
		public virtual GetTokenInfoResult getTokenInfo(SlotId slotId)
		{
			// As in getSlotInfo, a null slot returns null before any native call.
			if(slotId == null)
			{
				return null;
			}
			GetTokenInfoResultRV getTokenInfoResultRV = new GetTokenInfoResultRV(this);
			getTokenInfo(functionsPtr, slotId.getId(), getTokenInfoResultRV);
			// Label, manufacturer, model and serial number are padded fixed-width fields; each is
			// turned into a string and trimmed.
			string label = StringImpl.trim(StringImpl.createString(getTokenInfoResultRV.label));
			string manufacturerID = StringImpl.trim(StringImpl.createString(getTokenInfoResultRV.manufacturerID));
			string model = StringImpl.trim(StringImpl.createString(getTokenInfoResultRV.model));
			string serialNumber = StringImpl.trim(StringImpl.createString(getTokenInfoResultRV.serialNumber));
			// All eighteen token flags go to TokenInformationFlags in the order shown. Changing
			// the order would silently swap meanings, because they are all plain booleans.
			TokenInformationFlags flags = new TokenInformationFlags(getTokenInfoResultRV.flagsRandomNumberGenerator, getTokenInfoResultRV.flagsWriteProtected, getTokenInfoResultRV.flagsLoginRequired, getTokenInfoResultRV.flagsUserPINInitialized, getTokenInfoResultRV.flagsRestoreKeyNotNeeded, getTokenInfoResultRV.flagsClockOnToken, getTokenInfoResultRV.flagsProtectedAuthenticationPath, getTokenInfoResultRV.flagsDoDualOperations, getTokenInfoResultRV.flagsTokenInitialized, getTokenInfoResultRV.flagsSecondaryAuthentication, getTokenInfoResultRV.flagsUserPINCountLow, getTokenInfoResultRV.flagsUserPINFinalTry, getTokenInfoResultRV.flagsUserPINLocked, getTokenInfoResultRV.flagsUserPINToBeChanged, getTokenInfoResultRV.flagsSOPinCountLow, getTokenInfoResultRV.flagsSOPinFinalTry, getTokenInfoResultRV.flagsSOPinLocked, getTokenInfoResultRV.flagsSOPinToBeChanged);
			Version hardwareVersion = new Version(getTokenInfoResultRV.hardwareMajorVersion, getTokenInfoResultRV.hardwareMinorVersion);
			Version firmwareVersion = new Version(getTokenInfoResultRV.firmwareMajorVersion, getTokenInfoResultRV.firmwareMinorVersion);
			java.util.Date utcTime = null;
			try
			{
				// The token clock is parsed without trimming. With the 14-digit pattern, text
				// shorter than the pattern raises ParseException.
				utcTime = uctTimeParser.parse(StringImpl.createString(getTokenInfoResultRV.utcTime));
			}
			catch(java.text.ParseException)	{ utcTime = new java.util.Date();}
			// Session counts, PIN lengths and memory sizes go into TokenInformation exactly as the
			// RV fields hold them, with no conversion.
			TokenInformation ti = new TokenInformation(label, manufacturerID, model, serialNumber, flags, getTokenInfoResultRV.maxSessionCount, getTokenInfoResultRV.sessionCount, getTokenInfoResultRV.maxReadWriteSessionCount, getTokenInfoResultRV.readWriteSessionCount, getTokenInfoResultRV.maxPinLen, getTokenInfoResultRV.minPinLen, getTokenInfoResultRV.totalPublicMemory, getTokenInfoResultRV.freePublicMemory, getTokenInfoResultRV.totalPrivateMemory, getTokenInfoResultRV.freePrivateMemory, hardwareVersion, firmwareVersion, utcTime);
			return new GetTokenInfoResult(ti, new ReturnValue(getTokenInfoResultRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for getTokenInfo. It has the same shape as getSlotInfo's, using the
		/// token RV helper struct.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getTokenInfo<PInvokeHelper>wcryptoki_dll")]private static void getTokenInfo(long functionsPtr, long slotId, GetTokenInfoResultRV getTokenInfoResultRV){NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper _GetTokenInfoResultRVHelper_getTokenInfoResultRV=getTokenInfoResultRV==null?null:(NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper)getTokenInfoResultRV.getUrtStruct();getTokenInfoImport(functionsPtr, slotId, _GetTokenInfoResultRVHelper_getTokenInfoResultRV);if(getTokenInfoResultRV!=null) {getTokenInfoResultRV.copyToJavaStruct(_GetTokenInfoResultRVHelper_getTokenInfoResultRV);}}



		///<summary>
		///<para>PUBLIC : WaitForSlotEventResult waitForSlotEvent(boolean);
		///</para>
		///</summary>
		public virtual WaitForSlotEventResult waitForSlotEvent(bool block)
		{
			NativeCryptokiFunctions c = this;
			// The set entry is only added by doInitialize when the bridge reports no support.
			// Without that entry, the native path is taken.
			if(c.isSupported("C_WaitForSlotEvent"))
			{
				return c._waitForSlotEvent(block);
			}
			else
			{
				// When the function is marked unsupported, no native call is made and the result
				// holds a null event and a ReturnValue of 5.
				return new WaitForSlotEventResult(null, new ReturnValue(5L));
			}
		}
		///<summary>
		///<para>PRIVATE : native WaitForSlotEventResult _waitForSlotEvent(boolean);
		///</para>
		///</summary>
		[JavaFlags(0x102)]private WaitForSlotEventResult _waitForSlotEvent(bool block)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : GetMechanismListResult getMechanismList(SlotId);
		///</para>
		///</summary>
		public virtual GetMechanismListResult getMechanismList(SlotId slotId)
		{
			// Lists the mechanisms of a slot. A null slot returns null, and the array is only
			// built when the native call reports success.
			if(slotId == null)
			{
				return null;
			}
			GetMechanismListRV getMechanismListRV = new GetMechanismListRV(this);
			bool status;
			status = getMechanismList(functionsPtr, slotId.getId(), getMechanismListRV);
			MechanismType[] mechanisms = null;
			if(status)
			{
				int i;
				// The same rule as the slot count applies: a negative value throws, and the loop
				// below reads that many entries from mechanismTypes.
				int mechanismCount = (int) getMechanismListRV.mechanismTypesLength;
				if(mechanismCount >=0)
				{
				}
				else
				{
					throw new java.lang.NegativeArraySizeException();
				}
				mechanisms = new MechanismType[mechanismCount];
				for(i = 0; i < mechanisms.Length; i++)
				{
					// Each raw mechanism code is wrapped as a MechanismType, keeping the order the
					// bridge returned.
					mechanisms[i] = new MechanismType(getMechanismListRV.mechanismTypes[i]);
				}
			}
			// On failure, mechanisms is null but the native return code is still passed on.
			return new GetMechanismListResult(mechanisms, new ReturnValue(getMechanismListRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for getMechanismList. It forwards the slot id and returns the
		/// bridge's success flag after copying the struct back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getMechanismList<PInvokeHelper>wcryptoki_dll")]private static bool getMechanismList(long functionsPtr, long id, GetMechanismListRV getMechanismListRV){NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper _GetMechanismListRVHelper_getMechanismListRV=getMechanismListRV==null?null:(NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper)getMechanismListRV.getUrtStruct();bool returnValue=getMechanismListImport(functionsPtr, id, _GetMechanismListRVHelper_getMechanismListRV);if(getMechanismListRV!=null) {getMechanismListRV.copyToJavaStruct(_GetMechanismListRVHelper_getMechanismListRV);}return returnValue;}

		///<summary>
		///<para>PRIVATE : ReturnValue getMechanismInfo(SlotId, MechanismType, java.lang.Object[], int[]);
		///</para>
		///</summary>
		private ReturnValue getMechanismInfo(SlotId slotId, MechanismType type, object[] flagsArray, int[] keySizes)
		{
			// Out-parameter helper for the public getMechanismInfo. slotId and type must not be
			// null, because getId and getType are called on them directly. The native call writes
			// into keySizes in place, and flagsArray[0] is set only on success.
			GetMechanismInfoRV getMechanismInfoRV = new GetMechanismInfoRV(this);
			bool status;
			status = getMechanismInfo(functionsPtr, slotId.getId(), type.getType(), keySizes, getMechanismInfoRV);
			if(status)
			{
				// The twenty mechanism flags are passed in the order of the RV fields shown, from
				// hardware through extension.
				MechanismInformationFlags flags = new MechanismInformationFlags(getMechanismInfoRV.ckf_hw, getMechanismInfoRV.ckf_encrypt, getMechanismInfoRV.ckf_decrypt, getMechanismInfoRV.ckf_digest, getMechanismInfoRV.ckf_sign, getMechanismInfoRV.ckf_sign_recover, getMechanismInfoRV.ckf_verify, getMechanismInfoRV.ckf_verify_recover, getMechanismInfoRV.ckf_generate, getMechanismInfoRV.ckf_generate_key_pair, getMechanismInfoRV.ckf_wrap, getMechanismInfoRV.ckf_unwrap, getMechanismInfoRV.ckf_derive, getMechanismInfoRV.ckf_ec_f_p, getMechanismInfoRV.ckf_ec_f_2m, getMechanismInfoRV.ckf_ec_ecparameters, getMechanismInfoRV.ckf_ec_namedcurve, getMechanismInfoRV.ckf_ec_uncompress, getMechanismInfoRV.ckf_ec_compress, getMechanismInfoRV.ckf_extension);
				// On failure this slot is not written, so it stays null in the array the caller
				// passed in.
				flagsArray[0] = flags;
			}
			// The ReturnValue comes from the RV's native code whatever the status.
			return new ReturnValue(getMechanismInfoRV.returnValue);	
		}
		/// <summary>
		/// Marshalling wrapper for the mechanism-info call. keySizes is marshalled In/Out so native
		/// writes reach the caller's array, and the RV helper struct is copied back as in the other
		/// wrappers.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getMechanismInfo<PInvokeHelper>wcryptoki_dll")]private static bool getMechanismInfo(long functionsPtr, long slotId, long mechanismType, [In, Out]int[] keySizes, GetMechanismInfoRV getMechanismInfoRV){NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper _GetMechanismInfoRVHelper_getMechanismInfoRV=getMechanismInfoRV==null?null:(NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper)getMechanismInfoRV.getUrtStruct();bool returnValue=getMechanismInfoImport(functionsPtr, slotId, mechanismType, keySizes, _GetMechanismInfoRVHelper_getMechanismInfoRV);if(getMechanismInfoRV!=null) {getMechanismInfoRV.copyToJavaStruct(_GetMechanismInfoRVHelper_getMechanismInfoRV);}return returnValue;}

		///<summary>
		///<para>PUBLIC : GetMechanismInfoResult getMechanismInfo(SlotId, MechanismType);
		///</para>
		///</summary>
		public virtual GetMechanismInfoResult getMechanismInfo(SlotId slotId, MechanismType type)
		{
			// Builds a one-element flags array and a two-element key size array as out parameters,
			// then calls the private overload, which fills both.
			var f = this;
			MechanismInformationFlags[] flagsArray;
			int[] keySizes;
			ReturnValue returnValue;
			MechanismInformation mi;
			// The length checks below always pass, since the sizes are the constants 1 and 2.
			int flagsArrayLength = 1;
			if(flagsArrayLength >=0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			flagsArray = new MechanismInformationFlags[flagsArrayLength];
			int keySizesLength = 2;
			if(keySizesLength >=0)
			{
			}
			else
			{
				throw new java.lang.NegativeArraySizeException();
			}
			keySizes = new int[keySizesLength];
			// After this call, keySizes holds the native values and flagsArray[0] holds flags or
			// null.
			returnValue = f.getMechanismInfo(slotId, type, flagsArray, keySizes);
			// keySizes[0] and keySizes[1] become MechanismInformation's first two arguments, in
			// that order. If the native call failed, the flags argument is null.
			mi = new MechanismInformation((int) keySizes[0], (int) keySizes[1], flagsArray[0]);
			return new GetMechanismInfoResult(mi, returnValue);
		}


		///<summary>
		///<para>PUBLIC : native ReturnValue initToken(SlotId, java.lang.String, java.lang.String);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual ReturnValue initToken(SlotId slotId, string pin, string label)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : native ReturnValue initPIN(SessionHandle, java.lang.String);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual ReturnValue initPIN(SessionHandle sessionHandle, string pin)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : native ReturnValue setPIN(SessionHandle, java.lang.String, java.lang.String);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual ReturnValue setPIN(SessionHandle sessionHandle, string oldPin, string newPin)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : native OpenSessionResult openSession(SlotId, OpenSessionFlags, NotifyEventHandler);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual OpenSessionResult openSession(SlotId id, OpenSessionFlags flags, NotifyEventHandler handler)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : OpenSessionResult openSession(SlotId, OpenSessionFlags);
		///</para>
		///</summary>
		public virtual OpenSessionResult openSession(SlotId slotId, OpenSessionFlags flags)
		{
			// A null slot returns null. flags is not checked, so a null flags object fails on
			// getFlags.
			if(slotId == null)
			{
				return null;
			}
			OpenSessionRV opensessionRV = new OpenSessionRV(this);
			// The flags object is reduced to its numeric form with getFlags before it crosses to
			// native code.
			openSession(functionsPtr, slotId.getId(), flags.getFlags(), opensessionRV);
			// A SessionHandle is always built from the RV's handle field, even when the return
			// code shows failure.
			return new OpenSessionResult(new SessionHandle(opensessionRV.handle), new ReturnValue(opensessionRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for openSession. It forwards the slot id and numeric flags and
		/// copies the helper struct back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("openSession<PInvokeHelper>wcryptoki_dll")]private static void openSession(long functionsPtr, long id, long flags, OpenSessionRV openSessionRV){NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper _OpenSessionRVHelper_openSessionRV=openSessionRV==null?null:(NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper)openSessionRV.getUrtStruct();openSessionImport(functionsPtr, id, flags, _OpenSessionRVHelper_openSessionRV);if(openSessionRV!=null) {openSessionRV.copyToJavaStruct(_OpenSessionRVHelper_openSessionRV);}}


		///<summary>
		///<para>PUBLIC : ReturnValue closeSession(SessionHandle);
		///</para>
		///</summary>
		public virtual ReturnValue closeSession(SessionHandle handle)
		{
			// A null handle returns null, not a ReturnValue, so callers must handle both.
			if(handle == null)
			{
				return null;
			}
			CloseSessionRV closeSessionRV = new CloseSessionRV(this);
			closeSession(functionsPtr, handle.getHandle(), closeSessionRV);
			// Only the native return code is reported; closeSession produces no other output.
			return new ReturnValue(closeSessionRV.returnValue);
		}
		/// <summary>
		/// Marshalling wrapper for closeSession. It passes the raw session handle and copies the RV
		/// helper struct back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("closeSession<PInvokeHelper>wcryptoki_dll")]private static void closeSession(long functionsPtr, long session, CloseSessionRV closeSessionRV){NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper _CloseSessionRVHelper_closeSessionRV=closeSessionRV==null?null:(NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper)closeSessionRV.getUrtStruct();closeSessionImport(functionsPtr, session, _CloseSessionRVHelper_closeSessionRV);if(closeSessionRV!=null) {closeSessionRV.copyToJavaStruct(_CloseSessionRVHelper_closeSessionRV);}}


		///<summary>
		///<para>PUBLIC : native ReturnValue closeAllSessions(SlotId);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual ReturnValue closeAllSessions(SlotId slotId)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : GetSessionInfoResult getSessionInfo(SessionHandle);
		///</para>
		///</summary>
		public virtual GetSessionInfoResult getSessionInfo(SessionHandle handle)
		{
			// A null handle returns null before the native call.
			if(handle == null)
			{
				return null;
			}
			GetSessionInfoResultRV getSessionInfoResultRV = new GetSessionInfoResultRV(this);
			getSessionInfo(functionsPtr, handle.getHandle(), getSessionInfoResultRV);
			SessionInformationFlags flags = new SessionInformationFlags(getSessionInfoResultRV.flagsRwSession, getSessionInfoResultRV.flagsSerialSession);
			// The native session state is cast to int for SessionState. The slot id and device
			// error go through as the RV fields hold them.
			SessionInformation info = new SessionInformation(new SlotId(getSessionInfoResultRV.slotId), new SessionState((int) getSessionInfoResultRV.state), flags, getSessionInfoResultRV.ulDeviceError);
			return new GetSessionInfoResult(info, new ReturnValue(getSessionInfoResultRV.returnValue));
		}
		/// <summary>
		/// Marshalling wrapper for getSessionInfo, in the same shape as closeSession's with the
		/// session-info helper struct.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("getSessionInfo<PInvokeHelper>wcryptoki_dll")]private static void getSessionInfo(long functionsPtr, long session, GetSessionInfoResultRV getSessionInfoResultRV){NativeCryptokiFunctions.GetSessionInfoResultRV.GetSessionInfoResultRVHelper _GetSessionInfoResultRVHelper_getSessionInfoResultRV=getSessionInfoResultRV==null?null:(NativeCryptokiFunctions.GetSessionInfoResultRV.GetSessionInfoResultRVHelper)getSessionInfoResultRV.getUrtStruct();getSessionInfoImport(functionsPtr, session, _GetSessionInfoResultRVHelper_getSessionInfoResultRV);if(getSessionInfoResultRV!=null) {getSessionInfoResultRV.copyToJavaStruct(_GetSessionInfoResultRVHelper_getSessionInfoResultRV);}}


		///<summary>
		///<para>PUBLIC : native GetOperationStateResult getOperationState(SessionHandle);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual GetOperationStateResult getOperationState(SessionHandle session)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : native ReturnValue setOperationState(SessionHandle, signed char&#47;*[]*&#47;, Handle, Handle);
		///</para>
		///</summary>
		[JavaFlags(0x101)]public virtual ReturnValue setOperationState(SessionHandle handle, sbyte[] stateCrt, Handle encryptionKeyHandle, Handle authenticationKeyHandle)
		{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
		}

		///<summary>
		///<para>PUBLIC : ReturnValue login(SessionHandle, UserType, java.lang.String);
		///</para>
		///</summary>
		public virtual ReturnValue login(SessionHandle session, UserType userType, string pin)
		{
			// If the session, user type or PIN is null, the method returns null and makes no
			// native call.
			if(session == null || userType == null || pin == null)
			{
				return null;
			}
			LoginRV loginRV = new LoginRV(this);
			// pinSize is the PIN's character count; for example "1234" gives 4. The wrapper
			// marshals the string as ANSI, so that count matches the byte length only for
			// single-byte characters.
			login(functionsPtr, session.getHandle(), userType.getNum(), pin, pin.Length, loginRV);
			return new ReturnValue(loginRV.returnValue);
		}
		/// <summary>
		/// Marshalling wrapper for login. The PIN is converted with marshalToSystemString before it
		/// reaches the import, and the RV helper struct is copied back afterwards.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("login<PInvokeHelper>wcryptoki_dll")]private static void login(long functionsPtr, long session, int userType, string pin, int pinSize, LoginRV loginRV){NativeCryptokiFunctions.LoginRV.LoginRVHelper _LoginRVHelper_loginRV=loginRV==null?null:(NativeCryptokiFunctions.LoginRV.LoginRVHelper)loginRV.getUrtStruct();loginImport(functionsPtr, session, userType, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(pin), pinSize, _LoginRVHelper_loginRV);if(loginRV!=null) {loginRV.copyToJavaStruct(_LoginRVHelper_loginRV);}}


		///<summary>
		///<para>PUBLIC : ReturnValue logout(SessionHandle);
		///</para>
		///</summary>
		public virtual ReturnValue logout(SessionHandle session)
		{
			// A null session returns null without calling native code.
			if(session == null)
			{
				return null;
			}
			LogoutRV logoutRV = new LogoutRV(this);
			logout(functionsPtr, session.getHandle(), logoutRV);
			return new ReturnValue(logoutRV.returnValue);
		}
		/// <summary>
		/// Marshalling wrapper for logout. It passes the raw session handle and copies the helper
		/// struct back.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(266)][global::System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.PInvokeHelperName("logout<PInvokeHelper>wcryptoki_dll")]private static void logout(long functionsPtr, long session, LogoutRV logoutRV){NativeCryptokiFunctions.LogoutRV.LogoutRVHelper _LogoutRVHelper_logoutRV=logoutRV==null?null:(NativeCryptokiFunctions.LogoutRV.LogoutRVHelper)logoutRV.getUrtStruct();logoutImport(functionsPtr, session, _LogoutRVHelper_logoutRV);if(logoutRV!=null) {logoutRV.copyToJavaStruct(_LogoutRVHelper_logoutRV);}}
        
        
		///<summary>
		///<para>PUBLIC : CreateObjectResult createObject(SessionHandle, TemplateAttribute[]);
		///</para>
		///</summary>
		public virtual CreateObjectResult createObject(SessionHandle session, TemplateAttribute[] template)
		{
			// The template goes through an AttributeFilter built on this instance's local encoder
			// first. The same array is then handed to createObjectNative.
			AttributeFilter af = new AttributeFilter(getLocalEncoder());
			af.filterToByteArray(template);
			return createObjectNative(session, template);
		}
		///<summary>
		///<para>PUBLIC : CreateObjectResult createObjectNative(SessionHandle, TemplateAttribute[]);
		///</para>
		///</summary>
		public virtual CreateObjectResult createObjectNative(SessionHandle session, TemplateAttribute[] template)
		{
            // Creates a token object from a template. A null session or template returns null.
            NativeCryptokiFunctions c = this;
              if(session == null || template == null)
              {
                  return null;
              }
              CreateObjectNativeRV createObjectNativeRV = new CreateObjectNativeRV(this);
              long nativeTemplatesHandle;
              // Builds a native array mirroring the template and returns a handle to it.
              nativeTemplatesHandle = c.createNativeTemplateArray(template);
              // The native template array must be live during this call, which is why it is freed
              // only afterwards.
              createObjectNative(functionsPtr, session.getHandle(), nativeTemplatesHandle, template.Length, createObjectNativeRV);
              // The same length used when building the array is passed when freeing it, so the
              // native side can release each element.
              destroyNativeTemplateArray(nativeTemplatesHandle, template.Length);
              // The object handle is wrapped even when the return code reports failure; check the
              // ReturnValue before using it.
              return new CreateObjectResult(new Handle(createObjectNativeRV.objectHandle), 
                  new ReturnValue(createObjectNativeRV.returnValue));
		}




		///<summary>
		///<para>private STATIC : native long createNativeTemplateArray(int);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="createNativeTemplateArray", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern long createNativeTemplateArray(int length)			;
        ///<summary>
        ///<para>private STATIC : native void setNativeTemplateElement(long, int, long, signed char&#47;*[]*&#47;, int);
        ///</para>
        ///</summary>
        [DllImport("wcryptoki.dll", EntryPoint="setNativeTemplateElement", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern  void setNativeTemplateElement(long nativeTemplatesHandle, int pos, long type, [In, Out]sbyte[] pValue, int ulValueLen)
			;
		///<summary>
		///<para>private STATIC : native void destroyNativeTemplateArray(long, int);
		///</para>
		///</summary>
		[DllImport("wcryptoki.dll", EntryPoint="destroyNativeTemplateArray", CharSet=CharSet.Ansi), JavaFlags(0x10A)]private static extern void destroyNativeTemplateArray(long nativeTemplatesHandle, int length)			;

		// The bridge entry points the PInvokeHelper methods above call; each fills the helper struct.
		[DllImport("wcryptoki.dll", EntryPoint="doInitialize", CharSet=CharSet.Ansi)]private static extern bool doInitializeImport(string libname, [In, Out]DoInitializeRV.DoInitializeRVHelper rv);
		/// <summary>
		/// The import entry points below take functionsPtr as their first argument and fill an [In,
		/// Out] helper struct, which the wrappers above copy back into the RV objects.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="getSlotList", CharSet=CharSet.Ansi)]private static extern bool getSlotListImport(long functionsPtr, bool onlyIfTokenPresent, [In, Out]GetSlotListRV.GetSlotListRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="getSlotInfo", CharSet=CharSet.Ansi)]private static extern void getSlotInfoImport(long functionsPtr, long slotId, [In, Out]GetSlotInfoRV.GetSlotInfoRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="getTokenInfo", CharSet=CharSet.Ansi)]private static extern void getTokenInfoImport(long functionsPtr, long slotId, [In, Out]GetTokenInfoResultRV.GetTokenInfoResultRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="getMechanismList", CharSet=CharSet.Ansi)]private static extern bool getMechanismListImport(long functionsPtr, long id, [In, Out]GetMechanismListRV.GetMechanismListRVHelper rv);
		/// <summary>
		/// keySizes is an [In, Out] int array, so native writes into it are copied back to the
		/// managed array after the call.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="getMechanismInfo", CharSet=CharSet.Ansi)]private static extern bool getMechanismInfoImport(long functionsPtr, long slotId, long mechanismType, [In, Out]int[] keySizes, [In, Out]GetMechanismInfoRV.GetMechanismInfoRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="openSession", CharSet=CharSet.Ansi)]private static extern void openSessionImport(long functionsPtr, long id, long flags, [In, Out]OpenSessionRV.OpenSessionRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="closeSession", CharSet=CharSet.Ansi)]private static extern void closeSessionImport(long functionsPtr, long session, [In, Out]CloseSessionRV.CloseSessionRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="getSessionInfo", CharSet=CharSet.Ansi)]private static extern void getSessionInfoImport(long functionsPtr, long session, [In, Out]GetSessionInfoResultRV.GetSessionInfoResultRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="login", CharSet=CharSet.Ansi)]private static extern void loginImport(long functionsPtr, long session, int userType, string pin, int pinSize, [In, Out]LoginRV.LoginRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="logout", CharSet=CharSet.Ansi)]private static extern void logoutImport(long functionsPtr, long session, [In, Out]LogoutRV.LogoutRVHelper rv);
		/// <summary>
		/// Both key templates are passed as a native template handle plus an element count, the
		/// same form createObjectNative uses. Mechanism parameters go as a byte array and its
		/// length.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="generateKeyPairNative", CharSet=CharSet.Ansi)]private static extern void generateKeyPairNativeImport(long functionsPtr, long session, long mechanismType, [In, Out]sbyte[] @params, int paramsLength, long publicKeyTemplateHandle, int publicKeyTemplateLength, long privateKeyTemplateHandle, int privateKeyTemplateLength, [In, Out]GenerateKeyPairNativeRV.GenerateKeyPairNativeRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="createObjectNative", CharSet=CharSet.Ansi)]private static extern void createObjectNativeImport(long functionsPtr, long session, long templatesHandle, int templatesLength, [In, Out]CreateObjectNativeRV.CreateObjectNativeRVHelper rv);
		/// <summary>
		/// types and uValueLens are parallel arrays of len entries; both are [In, Out], so the
		/// native side may write lengths back into uValueLens.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="preGetAttributeValueNative", CharSet=CharSet.Ansi)]private static extern bool preGetAttributeValueNativeImport(long functionsPtr, long session, long objHandle, int len, [In, Out]long[] types, [In, Out]int[] uValueLens, [In, Out]GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper rv);
		/// <summary>
		/// Reads one attribute, identified by type, into pValue, whose length is given by
		/// uValueLen.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="getAttributeValueNative", CharSet=CharSet.Ansi)]private static extern bool getAttributeValueNativeImport(long functionsPtr, long session, long objHandle, long type, [In, Out]sbyte[] pValue, int uValueLen, [In, Out]GetAttributeValueNativeRV.GetAttributeValueNativeRVHelper rv);
		/// <summary>
		/// The search criterion is a single attribute type plus its encoded value and length.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="findObjectsInitNative", CharSet=CharSet.Ansi)]private static extern bool findObjectsInitNativeImport(long functionsPtr, long session, long type, [In, Out]sbyte[] pValue, int uValueLen, [In, Out]FindObjectsInitNativeRV.FindObjectsInitNativeRVHelper rv);
		/// <summary>
		/// handles is a caller-sized [In, Out] array; handlesLen tells the native side how many
		/// entries it may write.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="findObjects", CharSet=CharSet.Ansi)]private static extern bool findObjectsImport(long functionsPtr, long session, [In, Out]long[] handles, int handlesLen, [In, Out]FindObjectsRV.FindObjectsRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="findObjectsFinal", CharSet=CharSet.Ansi)]private static extern void findObjectsFinalImport(long functionsPtr, long session, [In, Out]FindObjectsFinalRV.FindObjectsFinalRVHelper rv);
		/// <summary>
		/// Starts a signing operation on the session with a mechanism type, its encoded parameters,
		/// and the key given as keyValue.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="signInit", CharSet=CharSet.Ansi)]private static extern void signInitImport(long functionsPtr, long session, long mechanismType, [In, Out]sbyte[] @params, int paramsLength, long keyValue, [In, Out]SignInitRV.SignInitRVHelper rv);
		/// <summary>
		/// preSign and sign both take the data and its length and share SignRV's helper struct.
		/// sign also takes a signature buffer and its length.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="preSign", CharSet=CharSet.Ansi)]private static extern bool preSignImport(long functionsPtr, long session, [In, Out]sbyte[] data, int dataLength, [In, Out]SignRV.SignRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="sign", CharSet=CharSet.Ansi)]private static extern void signImport(long functionsPtr, long session, [In, Out]sbyte[] data, int dataLength, [In, Out]sbyte[] signature, int signatureLength, [In, Out]SignRV.SignRVHelper rv);
		/// <summary>
		/// Besides the whole buffer and its length, signUpdate takes an offset and len that select
		/// a part of data.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="signUpdate", CharSet=CharSet.Ansi)]private static extern bool signUpdateImport(long functionsPtr, long session, [In, Out]sbyte[] data, int dataLength, int offset, int len, [In, Out]SignUpdateRV.SignUpdateRVHelper rv);
		/// <summary>
		/// preSignFinal and signFinal share SignFinalRV's helper struct. signFinal also takes the
		/// signature buffer and its length as sigLen.
		/// </summary>
		[DllImport("wcryptoki.dll", EntryPoint="preSignFinal", CharSet=CharSet.Ansi)]private static extern void preSignFinalImport(long functionsPtr, long session, [In, Out]SignFinalRV.SignFinalRVHelper rv);
		[DllImport("wcryptoki.dll", EntryPoint="signFinal", CharSet=CharSet.Ansi)]private static extern void signFinalImport(long functionsPtr, long session, [In, Out]sbyte[] signature, int sigLen, [In, Out]SignFinalRV.SignFinalRVHelper rv);
	}
}
