/*
 * Carries a slot record and a token record between managed code and native memory. Each wrapper
 * class keeps public fields that callers read, plus a private helper object whose fields have the
 * same names; the slot helper also has a sequential native layout with fixed-size arrays.
 * toJavaStruct builds a wrapper from an existing helper or from a native pointer, and
 * copyToJavaStruct then moves the helper's values into the public fields. getUrtStruct goes the
 * other way, pushing the public fields into the helper, and getAddr pins the helper and marshals
 * it to a stable address. A status field is set to 1 during each copy and back to 0 afterwards,
 * and a nonzero status makes both copy methods leave the data untouched.
 */
namespace br.com.prinodor.pkcs.pkcs11.jni
{
    public partial class NativeCryptokiFunctions : br.com.prinodor.pkcs.pkcs11.CryptokiFunctions
    {
        private partial class GetSlotInfoRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// Fills this wrapper from a helper object in two passes. First, each helper field is
            /// copied into this wrapper's own _helper_struct. Then each field of _helper_struct is
            /// copied into the matching public field. When toJavaStruct calls this, the argument is
            /// _helper_struct itself, so the first pass assigns each field to itself and only the
            /// second pass changes anything. The sbyte arrays are copied by reference, so
            /// afterwards the wrapper, its helper and the source all share the same array objects.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public virtual void copyToJavaStruct(System.Object _new_data)
            {
                // The type test also rejects null, because is yields false for a null reference,
                // so a null argument reaches the IllegalArgumentException below rather than a
                // NullReferenceException.
                if (_new_data is br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper)
                {
                    // _status_field is 1 only while this method or getUrtStruct is copying fields.
                    // If it is already nonzero, the copy is skipped entirely and the wrapper keeps
                    // its current values.
                    if (_status_field != 0)
                    {
                        
                    }
                    else
                    {
                        // Marks a copy in progress before any field changes, so a nested
                        // copyToJavaStruct or getUrtStruct on this instance sees a nonzero status
                        // and leaves the data alone.
                        this._status_field = 1;
                        // This cast cannot fail, because the type test above has already passed.
                        br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper l_helper = (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper)_new_data;
                        // First pass: argument into _helper_struct. Each assignment is
                        // independent, so their order does not matter.
                        this._helper_struct.firmwareMajorVersion = l_helper.firmwareMajorVersion;
                        this._helper_struct.firmwareMinorVersion = l_helper.firmwareMinorVersion;
                        this._helper_struct.flagsHardwareSlot = l_helper.flagsHardwareSlot;
                        this._helper_struct.flagsRemovableDevice = l_helper.flagsRemovableDevice;
                        this._helper_struct.flagsTokenPresent = l_helper.flagsTokenPresent;
                        this._helper_struct.hardwareMajorVersion = l_helper.hardwareMajorVersion;
                        this._helper_struct.hardwareMinorVersion = l_helper.hardwareMinorVersion;
                        this._helper_struct.manufacturerID = l_helper.manufacturerID;
                        this._helper_struct.returnValue = l_helper.returnValue;
                        this._helper_struct.slotDescription = l_helper.slotDescription;
                        // Second pass: _helper_struct into the public fields that callers read.
                        // For example, a helper returnValue of 0 and flagsTokenPresent of true end
                        // up here as 0 and true, with no conversion.
                        this.firmwareMajorVersion = this._helper_struct.firmwareMajorVersion;
                        this.firmwareMinorVersion = this._helper_struct.firmwareMinorVersion;
                        this.flagsHardwareSlot = this._helper_struct.flagsHardwareSlot;
                        this.flagsRemovableDevice = this._helper_struct.flagsRemovableDevice;
                        this.flagsTokenPresent = this._helper_struct.flagsTokenPresent;
                        this.hardwareMajorVersion = this._helper_struct.hardwareMajorVersion;
                        this.hardwareMinorVersion = this._helper_struct.hardwareMinorVersion;
                        this.manufacturerID = this._helper_struct.manufacturerID;
                        this.returnValue = this._helper_struct.returnValue;
                        this.slotDescription = this._helper_struct.slotDescription;
                        // Clears the in-progress mark so the next copy or refresh on this instance
                        // goes ahead.
                        this._status_field = 0;
                    }
                }
                else
                {
                    // Reached for null or for any object that is not this wrapper's helper type.
                    // The message names the expected nested type.
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetSlotInfoRV+GetSlotInfoRVHelper");
                }
            }
            
            /// <summary>
            /// Returns a native address holding the current helper contents. The first call pins
            /// _helper_struct with a GCHandle, so the garbage collector cannot move it, and caches
            /// its address; later calls reuse that address. Every call re-marshals the helper's
            /// present field values to the address, so values written into the helper since the
            /// previous call are visible there.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public virtual System.IntPtr getAddr()
            {
                // IntPtr.Zero is the field's default, so this branch runs only while no address
                // has been cached.
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
                {
                    // The handle is kept in _gc_handle_fld so the pin lasts beyond this call.
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    // AddrOfPinnedObject supplies the address that the cached field holds for
                    // later calls.
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                // fDeleteOld is false, so nothing already at the address is freed before writing.
                // The helper is written using the layout given by its StructLayout and MarshalAs
                // attributes.
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }
            /// <summary>
            /// The reverse of copyToJavaStruct: brings the helper up to date from the public fields
            /// and returns it. When the status is nonzero, meaning a copy is already in progress on
            /// this instance, the helper is returned as it stands without the refresh. The returned
            /// object is _helper_struct itself, not a copy, so a caller's changes to it are seen by
            /// getAddr and by later copies.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.Object getUrtStruct()
            {
                br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper rv;
                if (_status_field != 0)
                {
                    rv = _helper_struct;
                }
                else
                {
                    // Sets the in-progress mark for the length of the field copy, as
                    // copyToJavaStruct does.
                    this._status_field = 1;
                    // Each public field overwrites the helper field of the same name. Array fields
                    // pass their references, so the helper and the wrapper end up sharing the same
                    // arrays.
                    _helper_struct.firmwareMajorVersion = this.firmwareMajorVersion;
                    _helper_struct.firmwareMinorVersion = this.firmwareMinorVersion;
                    _helper_struct.flagsHardwareSlot = this.flagsHardwareSlot;
                    _helper_struct.flagsRemovableDevice = this.flagsRemovableDevice;
                    _helper_struct.flagsTokenPresent = this.flagsTokenPresent;
                    _helper_struct.hardwareMajorVersion = this.hardwareMajorVersion;
                    _helper_struct.hardwareMinorVersion = this.hardwareMinorVersion;
                    _helper_struct.manufacturerID = this.manufacturerID;
                    _helper_struct.returnValue = this.returnValue;
                    _helper_struct.slotDescription = this.slotDescription;
                    rv = _helper_struct;
                    // Status returns to 0 so the next call refreshes again.
                    this._status_field = 0;
                }
                return rv;
            }
            /// <summary>
            /// Replaces the helper object this wrapper uses. The cast throws InvalidCastException
            /// for an object of another type. Null passes the cast and leaves _helper_struct null.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void initStructHelper(System.Object _struct_helper)
            {
                _helper_struct = (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper)_struct_helper;
            }
            /// <summary>
            /// Builds a wrapper from either a helper object or a native pointer. An IntPtr argument
            /// is read through ptrToStruct using this wrapper's class, and any other argument is
            /// cast directly to the helper type. The wrapper is then created around that helper
            /// with a null outer reference. Finally, copyToJavaStruct fills the public fields from
            /// the helper, so the returned object's fields and helper agree.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32777)]
            public static System.Object toJavaStruct(System.Object _obj)
            {
                br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV result;
                // The conditional picks the source. A boxed IntPtr goes through ptrToStruct, while
                // an existing helper instance is used as is. An argument of any other non-null
                // type fails the cast with InvalidCastException.
                result = new br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV(((br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions)null), (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV.GetSlotInfoRVHelper)(!(_obj is System.IntPtr) ? _obj : (System.Object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetSlotInfoRV)), (System.IntPtr)_obj)));
                // The wrapper's own helper is passed in, so only the helper-to-public pass has an
                // effect.
                result.copyToJavaStruct(result._helper_struct);
                return result;
            }
            /// <summary>
            /// Native form of the slot record. Sequential layout with Pack = 8 places the fields in
            /// declaration order: slotDescription at offset 0 (64 bytes), manufacturerID at 64 (32
            /// bytes), and the three bools as 4-byte values at 96, 100 and 104. The four Int32
            /// values follow at 108, 112, 116 and 120. returnValue needs 8-byte alignment, so it
            /// moves from 124 to 128, giving a marshaled size of 136 bytes.
            /// </summary>
            [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32810)]
            internal class GetSlotInfoRVHelper
            {
                /// <summary>
                /// Marshaled inline as a block of 64 one-byte elements at the start of the record,
                /// not as a pointer to an array.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public sbyte[] slotDescription;
                /// <summary>
                /// Inline block of 32 one-byte elements directly after slotDescription.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 32)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public sbyte[] manufacturerID;
                /// <summary>
                /// UnmanagedType.Bool marshals as a 4-byte integer, where zero is false and any
                /// nonzero value is true, so each flag takes 4 bytes rather than 1.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public bool flagsTokenPresent;
                /// <summary>
                /// Same 4-byte boolean form, immediately after flagsTokenPresent.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public bool flagsRemovableDevice;
                /// <summary>
                /// Last of the three 4-byte flags; it ends at offset 108.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public bool flagsHardwareSlot;
                /// <summary>
                /// First of four Int32 values marshaled as 4-byte signed integers, in the order
                /// hardware major, hardware minor, firmware major, firmware minor.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public System.Int32 hardwareMajorVersion;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public System.Int32 hardwareMinorVersion;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public System.Int32 firmwareMajorVersion;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public System.Int32 firmwareMinorVersion;
                /// <summary>
                /// Marshaled as an 8-byte signed integer. Its alignment forces 4 padding bytes
                /// before it.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I8)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                public System.Int64 returnValue;
                
                /// <summary>
                /// Declares a public MemberwiseClone that hides the inherited protected one. It
                /// calls ObjectImpl.clone, discards that result, and returns a shallow copy, so the
                /// clone shares the same array objects as the original.
                /// </summary>
                [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
                [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public virtual System.Object MemberwiseClone()
                {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
                public override System.String ToString()
                {
                    // Formatting is left to ObjectImpl.jloToString instead of the default object
                    // ToString.
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
                /// <summary>
                /// Leaves every field at its default: null arrays, false flags and zero numbers.
                /// </summary>
                public GetSlotInfoRVHelper()
                {
                    
                }
                
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        [global::com.ms.vjsharp.cor.JavaFlags(34)]
        [global::com.ms.vjsharp.cor.InnerAttribute()]
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetTokenInfoResultRV+GetTokenInfoResultRVHelper")]
        private partial class GetTokenInfoResultRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// Public fields that callers read after a token query. Each has a same-named field in
            /// the helper, and copyToJavaStruct and getUrtStruct move values between the two sets
            /// one name at a time.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] label;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] manufacturerID;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] model;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] serialNumber;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsRandomNumberGenerator;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsWriteProtected;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsLoginRequired;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsUserPINInitialized;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsRestoreKeyNotNeeded;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsClockOnToken;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsProtectedAuthenticationPath;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsDoDualOperations;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsTokenInitialized;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsSecondaryAuthentication;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsUserPINCountLow;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsUserPINFinalTry;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsUserPINLocked;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsUserPINToBeChanged;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsSOPinCountLow;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsSOPinFinalTry;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsSOPinLocked;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsSOPinToBeChanged;
            /// <summary>
            /// Session counts, PIN length limits and memory sizes are plain copies of the helper
            /// values, with no range check or unit conversion applied here.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 maxSessionCount;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 sessionCount;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 maxReadWriteSessionCount;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 readWriteSessionCount;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 maxPinLen;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 minPinLen;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 totalPublicMemory;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 freePublicMemory;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 totalPrivateMemory;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 freePrivateMemory;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 hardwareMajorVersion;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 hardwareMinorVersion;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 firmwareMajorVersion;
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int32 firmwareMinorVersion;
            /// <summary>
            /// Kept as a raw sbyte array and passed by reference, like the other array fields.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] utcTime;
            /// <summary>
            /// Copied along with the data; nothing in this class inspects it.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public System.Int64 returnValue;
            /// <summary>
            /// The helper object that getAddr pins and marshals and that getUrtStruct returns.
            /// NonSerialized keeps it, along with the bookkeeping fields below, out of serialized
            /// output.
            /// </summary>
            [System.NonSerialized()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            private br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper _helper_struct;
            /// <summary>
            /// 0 when idle and 1 while copyToJavaStruct or getUrtStruct is moving fields. A nonzero
            /// value makes both skip their copy.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Int32 _status_field;
            /// <summary>
            /// Address cached by the first getAddr call; IntPtr.Zero until then.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            /// <summary>
            /// Pinning handle whose target is the helper held at the first getAddr call.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            /// <summary>
            /// Enclosing instance passed to the public constructor. toJavaStruct supplies null, and
            /// the private constructor never assigns this field.
            /// </summary>
            private br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public GetTokenInfoResultRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer) {
                this.outer = outer;
                // The result of getClass is not used.
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                // Each wrapper gets a fresh helper, so wrappers share a helper only when
                // initStructHelper or MemberwiseClone makes them do so.
                _helper_struct = new br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper();
                // Starting at 0 lets the first copy or refresh run.
                _status_field = 0;
                // Goes through the virtual initStructHelper, which stores the same helper again. A
                // subclass override would run here, before the constructor finishes.
                initStructHelper(_helper_struct);
            }
            /// <summary>
            /// Wraps an existing helper without creating a new one. outer is left null, and
            /// _status_field keeps its default of 0, so copies run normally.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private GetTokenInfoResultRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer,br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper _obj) {
                // Null is stored as is, leaving the wrapper with no helper.
                this._helper_struct = _obj;
            }
            /// <summary>
            /// Shallow copy, like the helper's MemberwiseClone. The clone shares _helper_struct,
            /// the cached address and the GCHandle with the original, so writes through one
            /// wrapper's helper are seen by the other.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual System.Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override System.String ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
            /// <summary>
            /// The same two-pass copy as the slot wrapper's, over the token fields: the argument's
            /// values go into _helper_struct, then _helper_struct's values go into the public
            /// fields.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public virtual void copyToJavaStruct(System.Object _new_data) {
                if (_new_data is br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper) {
                    // Skips the copy when another copy or refresh on this instance has already set
                    // the status.
                    if (_status_field != 0) {
                        
                    } else {
                        this._status_field = 1;
                        br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper l_helper = (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper)_new_data;
                        // First pass, argument into helper. A field added to the token record must
                        // be added here, in the second pass and in getUrtStruct; otherwise it will
                        // keep its old value in one direction.
                        this._helper_struct.firmwareMajorVersion = l_helper.firmwareMajorVersion;
                        this._helper_struct.firmwareMinorVersion = l_helper.firmwareMinorVersion;
                        this._helper_struct.flagsClockOnToken = l_helper.flagsClockOnToken;
                        this._helper_struct.flagsDoDualOperations = l_helper.flagsDoDualOperations;
                        this._helper_struct.flagsLoginRequired = l_helper.flagsLoginRequired;
                        this._helper_struct.flagsProtectedAuthenticationPath = l_helper.flagsProtectedAuthenticationPath;
                        this._helper_struct.flagsRandomNumberGenerator = l_helper.flagsRandomNumberGenerator;
                        this._helper_struct.flagsRestoreKeyNotNeeded = l_helper.flagsRestoreKeyNotNeeded;
                        this._helper_struct.flagsSOPinCountLow = l_helper.flagsSOPinCountLow;
                        this._helper_struct.flagsSOPinFinalTry = l_helper.flagsSOPinFinalTry;
                        this._helper_struct.flagsSOPinLocked = l_helper.flagsSOPinLocked;
                        this._helper_struct.flagsSOPinToBeChanged = l_helper.flagsSOPinToBeChanged;
                        this._helper_struct.flagsSecondaryAuthentication = l_helper.flagsSecondaryAuthentication;
                        this._helper_struct.flagsTokenInitialized = l_helper.flagsTokenInitialized;
                        this._helper_struct.flagsUserPINCountLow = l_helper.flagsUserPINCountLow;
                        this._helper_struct.flagsUserPINFinalTry = l_helper.flagsUserPINFinalTry;
                        this._helper_struct.flagsUserPINInitialized = l_helper.flagsUserPINInitialized;
                        this._helper_struct.flagsUserPINLocked = l_helper.flagsUserPINLocked;
                        this._helper_struct.flagsUserPINToBeChanged = l_helper.flagsUserPINToBeChanged;
                        this._helper_struct.flagsWriteProtected = l_helper.flagsWriteProtected;
                        this._helper_struct.freePrivateMemory = l_helper.freePrivateMemory;
                        this._helper_struct.freePublicMemory = l_helper.freePublicMemory;
                        this._helper_struct.hardwareMajorVersion = l_helper.hardwareMajorVersion;
                        this._helper_struct.hardwareMinorVersion = l_helper.hardwareMinorVersion;
                        this._helper_struct.label = l_helper.label;
                        this._helper_struct.manufacturerID = l_helper.manufacturerID;
                        this._helper_struct.maxPinLen = l_helper.maxPinLen;
                        this._helper_struct.maxReadWriteSessionCount = l_helper.maxReadWriteSessionCount;
                        this._helper_struct.maxSessionCount = l_helper.maxSessionCount;
                        this._helper_struct.minPinLen = l_helper.minPinLen;
                        this._helper_struct.model = l_helper.model;
                        this._helper_struct.readWriteSessionCount = l_helper.readWriteSessionCount;
                        this._helper_struct.returnValue = l_helper.returnValue;
                        this._helper_struct.serialNumber = l_helper.serialNumber;
                        this._helper_struct.sessionCount = l_helper.sessionCount;
                        this._helper_struct.totalPrivateMemory = l_helper.totalPrivateMemory;
                        this._helper_struct.totalPublicMemory = l_helper.totalPublicMemory;
                        this._helper_struct.utcTime = l_helper.utcTime;
                        // Second pass, helper into public fields. For example, a helper maxPinLen
                        // of 8 and minPinLen of 4 come out unchanged as 8 and 4.
                        this.firmwareMajorVersion = this._helper_struct.firmwareMajorVersion;
                        this.firmwareMinorVersion = this._helper_struct.firmwareMinorVersion;
                        this.flagsClockOnToken = this._helper_struct.flagsClockOnToken;
                        this.flagsDoDualOperations = this._helper_struct.flagsDoDualOperations;
                        this.flagsLoginRequired = this._helper_struct.flagsLoginRequired;
                        this.flagsProtectedAuthenticationPath = this._helper_struct.flagsProtectedAuthenticationPath;
                        this.flagsRandomNumberGenerator = this._helper_struct.flagsRandomNumberGenerator;
                        this.flagsRestoreKeyNotNeeded = this._helper_struct.flagsRestoreKeyNotNeeded;
                        this.flagsSOPinCountLow = this._helper_struct.flagsSOPinCountLow;
                        this.flagsSOPinFinalTry = this._helper_struct.flagsSOPinFinalTry;
                        this.flagsSOPinLocked = this._helper_struct.flagsSOPinLocked;
                        this.flagsSOPinToBeChanged = this._helper_struct.flagsSOPinToBeChanged;
                        this.flagsSecondaryAuthentication = this._helper_struct.flagsSecondaryAuthentication;
                        this.flagsTokenInitialized = this._helper_struct.flagsTokenInitialized;
                        this.flagsUserPINCountLow = this._helper_struct.flagsUserPINCountLow;
                        this.flagsUserPINFinalTry = this._helper_struct.flagsUserPINFinalTry;
                        this.flagsUserPINInitialized = this._helper_struct.flagsUserPINInitialized;
                        this.flagsUserPINLocked = this._helper_struct.flagsUserPINLocked;
                        this.flagsUserPINToBeChanged = this._helper_struct.flagsUserPINToBeChanged;
                        this.flagsWriteProtected = this._helper_struct.flagsWriteProtected;
                        this.freePrivateMemory = this._helper_struct.freePrivateMemory;
                        this.freePublicMemory = this._helper_struct.freePublicMemory;
                        this.hardwareMajorVersion = this._helper_struct.hardwareMajorVersion;
                        this.hardwareMinorVersion = this._helper_struct.hardwareMinorVersion;
                        this.label = this._helper_struct.label;
                        this.manufacturerID = this._helper_struct.manufacturerID;
                        this.maxPinLen = this._helper_struct.maxPinLen;
                        this.maxReadWriteSessionCount = this._helper_struct.maxReadWriteSessionCount;
                        this.maxSessionCount = this._helper_struct.maxSessionCount;
                        this.minPinLen = this._helper_struct.minPinLen;
                        this.model = this._helper_struct.model;
                        this.readWriteSessionCount = this._helper_struct.readWriteSessionCount;
                        this.returnValue = this._helper_struct.returnValue;
                        this.serialNumber = this._helper_struct.serialNumber;
                        this.sessionCount = this._helper_struct.sessionCount;
                        this.totalPrivateMemory = this._helper_struct.totalPrivateMemory;
                        this.totalPublicMemory = this._helper_struct.totalPublicMemory;
                        this.utcTime = this._helper_struct.utcTime;
                        // Back to idle so later copies and refreshes take effect.
                        this._status_field = 0;
                    }
                } else {
                    // Thrown for null or for any argument that is not a token helper.
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetTokenInfoResultRV+GetTokenInfoResultRVHelper");
                }
            }
            /// <summary>
            /// Pins the helper on first use and returns the cached address, re-marshaling the
            /// helper's current values there on every call, as the slot wrapper does.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr() {
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                // Runs even when the address was cached earlier, so values set in the helper
                // between calls reach the address.
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }
            /// <summary>
            /// Pushes the public fields into the helper and returns the helper itself. When the
            /// status is nonzero, the helper is returned without being refreshed.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public virtual System.Object getUrtStruct() {
                br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper rv;
                if (_status_field != 0) {
                    rv = this._helper_struct;
                } else {
                    this._status_field = 1;
                    // The same field list as copyToJavaStruct, in the reverse direction. Arrays
                    // are shared by reference, not duplicated.
                    this._helper_struct.firmwareMajorVersion = this.firmwareMajorVersion;
                    this._helper_struct.firmwareMinorVersion = this.firmwareMinorVersion;
                    this._helper_struct.flagsClockOnToken = this.flagsClockOnToken;
                    this._helper_struct.flagsDoDualOperations = this.flagsDoDualOperations;
                    this._helper_struct.flagsLoginRequired = this.flagsLoginRequired;
                    this._helper_struct.flagsProtectedAuthenticationPath = this.flagsProtectedAuthenticationPath;
                    this._helper_struct.flagsRandomNumberGenerator = this.flagsRandomNumberGenerator;
                    this._helper_struct.flagsRestoreKeyNotNeeded = this.flagsRestoreKeyNotNeeded;
                    this._helper_struct.flagsSOPinCountLow = this.flagsSOPinCountLow;
                    this._helper_struct.flagsSOPinFinalTry = this.flagsSOPinFinalTry;
                    this._helper_struct.flagsSOPinLocked = this.flagsSOPinLocked;
                    this._helper_struct.flagsSOPinToBeChanged = this.flagsSOPinToBeChanged;
                    this._helper_struct.flagsSecondaryAuthentication = this.flagsSecondaryAuthentication;
                    this._helper_struct.flagsTokenInitialized = this.flagsTokenInitialized;
                    this._helper_struct.flagsUserPINCountLow = this.flagsUserPINCountLow;
                    this._helper_struct.flagsUserPINFinalTry = this.flagsUserPINFinalTry;
                    this._helper_struct.flagsUserPINInitialized = this.flagsUserPINInitialized;
                    this._helper_struct.flagsUserPINLocked = this.flagsUserPINLocked;
                    this._helper_struct.flagsUserPINToBeChanged = this.flagsUserPINToBeChanged;
                    this._helper_struct.flagsWriteProtected = this.flagsWriteProtected;
                    this._helper_struct.freePrivateMemory = this.freePrivateMemory;
                    this._helper_struct.freePublicMemory = this.freePublicMemory;
                    this._helper_struct.hardwareMajorVersion = this.hardwareMajorVersion;
                    this._helper_struct.hardwareMinorVersion = this.hardwareMinorVersion;
                    this._helper_struct.label = this.label;
                    this._helper_struct.manufacturerID = this.manufacturerID;
                    this._helper_struct.maxPinLen = this.maxPinLen;
                    this._helper_struct.maxReadWriteSessionCount = this.maxReadWriteSessionCount;
                    this._helper_struct.maxSessionCount = this.maxSessionCount;
                    this._helper_struct.minPinLen = this.minPinLen;
                    this._helper_struct.model = this.model;
                    this._helper_struct.readWriteSessionCount = this.readWriteSessionCount;
                    this._helper_struct.returnValue = this.returnValue;
                    this._helper_struct.serialNumber = this.serialNumber;
                    this._helper_struct.sessionCount = this.sessionCount;
                    this._helper_struct.totalPrivateMemory = this.totalPrivateMemory;
                    this._helper_struct.totalPublicMemory = this.totalPublicMemory;
                    this._helper_struct.utcTime = this.utcTime;
                    rv = this._helper_struct;
                    this._status_field = 0;
                }
                return rv;
            }
            /// <summary>
            /// Swaps in a different helper. Non-helper objects throw InvalidCastException. Null is
            /// accepted and leaves the wrapper without a helper until another is set.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            public virtual void initStructHelper(System.Object _struct_helper) {
                this._helper_struct = (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper)_struct_helper;
            }
            /// <summary>
            /// Same construction path as the slot wrapper's toJavaStruct: get a helper from the
            /// argument or from native memory, wrap it with a null outer, then fill the public
            /// fields.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32777)]
            public static System.Object toJavaStruct(System.Object _obj) {
                br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV result;
                // A null argument is not an IntPtr, so it is cast straight to the helper type and
                // gives a null helper. copyToJavaStruct then throws IllegalArgumentException,
                // because null fails its type test.
                result = new br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV(((br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions)null), (br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV.GetTokenInfoResultRVHelper)(!(_obj is System.IntPtr) ? _obj : (System.Object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GetTokenInfoResultRV)), (System.IntPtr)_obj)));
                // Self-copy: the first pass assigns the helper's fields to themselves, and the
                // second fills the public fields.
                result.copyToJavaStruct(result._helper_struct);
                return result;
            }
        }
    }
}
