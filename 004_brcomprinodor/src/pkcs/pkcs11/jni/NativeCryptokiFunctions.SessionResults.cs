/*
 * Three result holders, GetMechanismInfoRV, OpenSessionRV and CloseSessionRV, each pair public
 * fields with a helper object that has a sequential native layout, so results can move between
 * managed objects and native memory through the IJavaStruct contract. Outgoing data takes two
 * steps: getUrtStruct copies the public fields into the helper, and getAddr pins the helper once
 * and marshals it to the pinned address. Incoming data arrives through toJavaStruct, which reads a
 * helper from a pointer or takes one directly, then calls copyToJavaStruct to fill the public
 * fields. While a copy runs, a per-instance _status_field is set to 1, and a nested copy returns
 * early. The helper's field declaration order, not the order of the copy statements, fixes the
 * native layout.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.jni
{
    public partial class NativeCryptokiFunctions : br.com.prinodor.pkcs.pkcs11.CryptokiFunctions
    {
        private partial class GetMechanismInfoRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// Fills the public fields from a helper in two passes. Each value goes from the
            /// argument into _helper_struct, then from _helper_struct into the matching public
            /// field, so the two agree afterwards. The statements run in alphabetical order, which
            /// does not affect native memory; the helper's declaration order sets that.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                // Only a GetMechanismInfoRVHelper is accepted. Any other object, and also null
                // because the is test is false for null, falls through to the
                // IllegalArgumentException below.
                if (_new_data is GetMechanismInfoRV.GetMechanismInfoRVHelper)
                {
                    // A nonzero status means a copy into or out of this instance is already under
                    // way, so the call returns without changing any field.
                    if (_status_field != 0)
                        return ;
                    // Marks a copy as in progress. If getUrtStruct runs during this copy, it
                    // returns _helper_struct as it stands instead of refilling it from the public
                    // fields halfway through.
                    _status_field = 1;
                    GetMechanismInfoRV.GetMechanismInfoRVHelper _helper_struct_local = (GetMechanismInfoRV.GetMechanismInfoRVHelper
                        )_new_data;
                    // When toJavaStruct passes the instance's own _helper_struct as the argument,
                    // this pass copies each field onto itself, and only the second pass has an
                    // effect.
                    _helper_struct.ckf_decrypt = _helper_struct_local.ckf_decrypt;
                    _helper_struct.ckf_derive = _helper_struct_local.ckf_derive;
                    _helper_struct.ckf_digest = _helper_struct_local.ckf_digest;
                    _helper_struct.ckf_ec_compress = _helper_struct_local.ckf_ec_compress;
                    _helper_struct.ckf_ec_ecparameters = _helper_struct_local.ckf_ec_ecparameters;
                    _helper_struct.ckf_ec_f_2m = _helper_struct_local.ckf_ec_f_2m;
                    _helper_struct.ckf_ec_f_p = _helper_struct_local.ckf_ec_f_p;
                    _helper_struct.ckf_ec_namedcurve = _helper_struct_local.ckf_ec_namedcurve;
                    _helper_struct.ckf_ec_uncompress = _helper_struct_local.ckf_ec_uncompress;
                    _helper_struct.ckf_encrypt = _helper_struct_local.ckf_encrypt;
                    _helper_struct.ckf_extension = _helper_struct_local.ckf_extension;
                    _helper_struct.ckf_generate = _helper_struct_local.ckf_generate;
                    _helper_struct.ckf_generate_key_pair = _helper_struct_local.ckf_generate_key_pair;
                    _helper_struct.ckf_hw = _helper_struct_local.ckf_hw;
                    _helper_struct.ckf_sign = _helper_struct_local.ckf_sign;
                    _helper_struct.ckf_sign_recover = _helper_struct_local.ckf_sign_recover;
                    _helper_struct.ckf_unwrap = _helper_struct_local.ckf_unwrap;
                    _helper_struct.ckf_verify = _helper_struct_local.ckf_verify;
                    _helper_struct.ckf_verify_recover = _helper_struct_local.ckf_verify_recover;
                    _helper_struct.ckf_wrap = _helper_struct_local.ckf_wrap;
                    _helper_struct.returnValue = _helper_struct_local.returnValue;
                    // Second pass: the public fields read from _helper_struct, not from the
                    // argument, so they end up equal to what getAddr would marshal.
                    ckf_decrypt = _helper_struct.ckf_decrypt;
                    ckf_derive = _helper_struct.ckf_derive;
                    ckf_digest = _helper_struct.ckf_digest;
                    ckf_ec_compress = _helper_struct.ckf_ec_compress;
                    ckf_ec_ecparameters = _helper_struct.ckf_ec_ecparameters;
                    ckf_ec_f_2m = _helper_struct.ckf_ec_f_2m;
                    ckf_ec_f_p = _helper_struct.ckf_ec_f_p;
                    ckf_ec_namedcurve = _helper_struct.ckf_ec_namedcurve;
                    ckf_ec_uncompress = _helper_struct.ckf_ec_uncompress;
                    ckf_encrypt = _helper_struct.ckf_encrypt;
                    ckf_extension = _helper_struct.ckf_extension;
                    ckf_generate = _helper_struct.ckf_generate;
                    ckf_generate_key_pair = _helper_struct.ckf_generate_key_pair;
                    ckf_hw = _helper_struct.ckf_hw;
                    ckf_sign = _helper_struct.ckf_sign;
                    ckf_sign_recover = _helper_struct.ckf_sign_recover;
                    ckf_unwrap = _helper_struct.ckf_unwrap;
                    ckf_verify = _helper_struct.ckf_verify;
                    ckf_verify_recover = _helper_struct.ckf_verify_recover;
                    ckf_wrap = _helper_struct.ckf_wrap;
                    returnValue = _helper_struct.returnValue;
                    // Resetting the flag to 0 lets the next copyToJavaStruct or getUrtStruct do
                    // its work again.
                    _status_field = 0;
                    return ;
                }
                // Example: passing an OpenSessionRVHelper, or null, to this method ends here with
                // this message.
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetMechanismInfoRV+GetMechanismInfoRVHelper");
            }
            /// <summary>
            /// Returns a native address that holds the helper's current values in marshaled form.
            /// The helper is pinned on the first call, and the address is cached for all later
            /// calls.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public virtual System.IntPtr getAddr()
            {
                // IntPtr.Zero means no pin exists yet. Only the first call enters this block;
                // later calls reuse the stored address.
                if (_addr_of_struct_fld == System.IntPtr.Zero)
                {
                    // A pinned handle stops the garbage collector from moving _helper_struct, so
                    // the address given to native code keeps pointing at the same object.
                    _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                // Runs on every call and writes the helper's current values into the pinned
                // address. Because fDeleteOld is false, nothing at that address is freed first.
                // The public fields are not read here, so a change to them reaches this memory
                // only after getUrtStruct or copyToJavaStruct has updated _helper_struct. For this
                // helper that is 88 bytes.
                System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }
            /// <summary>
            /// Works in the reverse direction of copyToJavaStruct: it copies the public fields into
            /// the helper and returns the helper object itself, not a copy.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public virtual object getUrtStruct()
            {
                GetMechanismInfoRV.GetMechanismInfoRVHelper retHelper;
                // During a copy, the helper is returned without syncing, so a nested call cannot
                // overwrite values that are still being copied.
                if (_status_field != 0)
                {
                    retHelper = _helper_struct;
                }
                else
                {
                    // Guards the sync below. If copyToJavaStruct re-enters during it, that call
                    // returns early because the status is now 1.
                    _status_field = 1;
                    _helper_struct.ckf_decrypt = ckf_decrypt;
                    _helper_struct.ckf_derive = ckf_derive;
                    _helper_struct.ckf_digest = ckf_digest;
                    _helper_struct.ckf_ec_compress = ckf_ec_compress;
                    _helper_struct.ckf_ec_ecparameters = ckf_ec_ecparameters;
                    _helper_struct.ckf_ec_f_2m = ckf_ec_f_2m;
                    _helper_struct.ckf_ec_f_p = ckf_ec_f_p;
                    _helper_struct.ckf_ec_namedcurve = ckf_ec_namedcurve;
                    _helper_struct.ckf_ec_uncompress = ckf_ec_uncompress;
                    _helper_struct.ckf_encrypt = ckf_encrypt;
                    _helper_struct.ckf_extension = ckf_extension;
                    _helper_struct.ckf_generate = ckf_generate;
                    _helper_struct.ckf_generate_key_pair = ckf_generate_key_pair;
                    _helper_struct.ckf_hw = ckf_hw;
                    _helper_struct.ckf_sign = ckf_sign;
                    _helper_struct.ckf_sign_recover = ckf_sign_recover;
                    _helper_struct.ckf_unwrap = ckf_unwrap;
                    _helper_struct.ckf_verify = ckf_verify;
                    _helper_struct.ckf_verify_recover = ckf_verify_recover;
                    _helper_struct.ckf_wrap = ckf_wrap;
                    _helper_struct.returnValue = returnValue;
                    // The same helper object is returned on every call, so later changes to it
                    // show up in whatever the caller holds.
                    retHelper = _helper_struct;
                    _status_field = 0;
                }
                return retHelper;
            }
            /// <summary>
            /// Replaces the helper object by a cast: any other type throws InvalidCastException,
            /// and null leaves _helper_struct null. A pin already taken in getAddr keeps its cached
            /// address and is not moved to the new object.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32772)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (GetMechanismInfoRV.GetMechanismInfoRVHelper
                    )_struct_helper;
            }
            /// <summary>
            /// Builds a new instance from native data. An IntPtr is read into a fresh helper
            /// through JavaStructMarshalHelper.ptrToStruct; any other argument is cast straight to
            /// the helper type.
            /// </summary>
            [JavaFlags(32777)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public static object toJavaStruct(object _obj)
            {
                // The cast runs before construction, so an argument that is neither an IntPtr nor
                // this helper type throws InvalidCastException and no instance is created. The
                // private constructor stores the helper with no outer instance, which leaves
                // outerThis null and _status_field at 0.
                NativeCryptokiFunctions.GetMechanismInfoRV _juVal = new NativeCryptokiFunctions.GetMechanismInfoRV((NativeCryptokiFunctions
                    )null, (NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper
                    )(_obj is System.IntPtr ? (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NativeCryptokiFunctions.GetMechanismInfoRV)), (System.IntPtr
                    )_obj) : _obj));
                // Passing the instance its own helper fills the public fields from that helper.
                // For example, a null _obj gives a null helper, the is test fails, and an
                // IllegalArgumentException is thrown.
                _juVal.copyToJavaStruct(_juVal._helper_struct);
                return _juVal;
            }
            /// <summary>
            /// Sequential layout with Pack = 8 sets native offsets by declaration order.
            /// Reordering, adding or removing a field changes every offset after it.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Ansi)]
            [JavaFlags(32810)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal class GetMechanismInfoRVHelper
            {
                /// <summary>
                /// Each flag is marshaled as a 4-byte Win32 BOOL, and any nonzero value reads back
                /// as true. The twenty flags take offsets 0 to 79.
                /// </summary>
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_hw;
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                public bool ckf_encrypt;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_decrypt;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_digest;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_sign;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_sign_recover;
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                public bool ckf_verify;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_verify_recover;
                [JavaFlags(32769)]
                [MarshalAs(UnmanagedType.Bool)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_generate;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_generate_key_pair;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_wrap;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_unwrap;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_derive;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_ec_f_p;
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public bool ckf_ec_f_2m;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_ec_ecparameters;
                [MarshalAs(UnmanagedType.Bool)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [JavaFlags(32769)]
                public bool ckf_ec_namedcurve;
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_ec_uncompress;
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.Bool)]
                [JavaFlags(32769)]
                public bool ckf_ec_compress;
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [JavaFlags(32769)]
                [MarshalAs(UnmanagedType.Bool)]
                public bool ckf_extension;
                /// <summary>
                /// An 8-byte signed integer at offset 80, which is already 8-aligned, so no padding
                /// is added and the structure is 88 bytes in all.
                /// </summary>
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                [MarshalAs(UnmanagedType.I8)]
                public long returnValue;
                /// <summary>
                /// A public method that hides object.MemberwiseClone. ObjectImpl.clone runs first,
                /// so if it throws, no copy is returned; otherwise the result is a shallow copy.
                /// </summary>
                [JavaFlags(4227076)]
                [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public virtual object MemberwiseClone()
                {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                /// <summary>
                /// Gets its text from ObjectImpl.jloToString instead of the default type name.
                /// </summary>
                [JavaFlags(4227073)]
                public override string ToString()
                {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }
        /// <summary>
        /// Holds the two 64-bit results of opening a session, handle and returnValue.
        /// OpenSessionRVHelper mirrors them for marshaling through the same copy, sync and pin
        /// steps as GetMechanismInfoRV.
        /// </summary>
        [JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+OpenSessionRV+OpenSessionRVHelper")]
        [JavaFlags(34)]
        [InnerAttribute]
        [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        private class OpenSessionRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// The value the caller reads; it is filled by copyToJavaStruct and pushed to the
            /// helper by getUrtStruct.
            /// </summary>
            [JavaFlags(0)]
            public long handle;
            [JavaFlags(0)]
            public long returnValue;
            /// <summary>
            /// The marshaling state is NonSerialized, so .NET serialization of this object carries
            /// only handle and returnValue.
            /// </summary>
            [NonSerialized]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32898)]
            private NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper _helper_struct;
            /// <summary>
            /// 0 when idle, 1 while copyToJavaStruct or getUrtStruct is copying between the fields
            /// and the helper.
            /// </summary>
            [JavaFlags(32898)]
            [NonSerialized]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            private int _status_field;
            /// <summary>
            /// IntPtr.Zero until the first getAddr call pins the helper; after that it holds the
            /// helper's pinned address.
            /// </summary>
            [NonSerialized]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32898)]
            private System.IntPtr _addr_of_struct_fld;
            /// <summary>
            /// The pin taken by the first getAddr call. It is kept here so that the address stays
            /// pinned while the instance lives.
            /// </summary>
            [JavaFlags(32898)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [NonSerialized]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            /// <summary>
            /// Set only by the public constructor; the private constructor used by toJavaStruct
            /// leaves it null.
            /// </summary>
            private NativeCryptokiFunctions outerThis;
            /// <summary>
            /// Creates the single helper object that later copies and getAddr use, and starts in
            /// the idle state.
            /// </summary>
            [JavaFlags(2)]
            public OpenSessionRV(NativeCryptokiFunctions outer)
            {
                outerThis = outer;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                _helper_struct = new NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper();
                _status_field = 0;
                // Receives the object just stored, so _helper_struct is unchanged, but the
                // assignment now goes through the same virtual path as other callers.
                initStructHelper(_helper_struct);
            }
            /// <summary>
            /// Used only by toJavaStruct. It stores the given helper and sets nothing else, so a
            /// null helper is kept as null.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32772)]
            private OpenSessionRV(NativeCryptokiFunctions outer, NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper _obj)
            {
                _helper_struct = _obj;
            }
            /// <summary>
            /// A shallow copy shares _helper_struct, the pin handle and the cached address with the
            /// original, so getAddr on either instance writes to the same memory.
            /// </summary>
            [JavaFlags(4227076)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
            /// <summary>
            /// The same two-pass copy as in GetMechanismInfoRV: argument into _helper_struct, then
            /// _helper_struct into handle and returnValue.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                if (_new_data is NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper)
                {
                    // Re-entry guard: while a copy runs, the call leaves both the helper and the
                    // public fields as they are.
                    if (_status_field != 0)
                        return ;
                    _status_field = 1;
                    NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper _helper_struct_local = (NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper
                        )_new_data;
                    // First pass, taking the native results into the stored helper; when
                    // toJavaStruct calls this, the argument and _helper_struct are the same
                    // object.
                    _helper_struct.handle = _helper_struct_local.handle;
                    _helper_struct.returnValue = _helper_struct_local.returnValue;
                    // Second pass, giving the caller the values that the helper now holds.
                    handle = _helper_struct.handle;
                    returnValue = _helper_struct.returnValue;
                    _status_field = 0;
                    return ;
                }
                // Reached for a null argument or any type other than OpenSessionRVHelper.
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+OpenSessionRV+OpenSessionRVHelper");
            }
            /// <summary>
            /// Marshals 16 bytes, handle at offset 0 and returnValue at offset 8, into the address
            /// of the helper, which is pinned once.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr()
            {
                // Only the first call pins; later calls reuse the cached address.
                if (_addr_of_struct_fld == System.IntPtr.Zero)
                {
                    _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                // Writes the helper's current values on each call. Assign handle or returnValue
                // and then call getUrtStruct before getAddr, or the native side sees the old
                // values.
                System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }
            /// <summary>
            /// Pushes handle and returnValue into the helper and returns the helper object itself.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual object getUrtStruct()
            {
                NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper retHelper;
                // A nonzero status means a copy is running, so the helper is returned without
                // being overwritten.
                if (_status_field != 0)
                {
                    retHelper = _helper_struct;
                }
                else
                {
                    // Sets the status for the sync and clears it once the helper has been updated.
                    _status_field = 1;
                    _helper_struct.handle = handle;
                    _helper_struct.returnValue = returnValue;
                    retHelper = _helper_struct;
                    _status_field = 0;
                }
                return retHelper;
            }
            /// <summary>
            /// Swaps in a helper by a cast. An object of another type throws InvalidCastException,
            /// and a pin already taken stays on the earlier helper.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32772)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper
                    )_struct_helper;
            }
            /// <summary>
            /// Turns an IntPtr or an OpenSessionRVHelper into a new OpenSessionRV whose public
            /// fields hold the helper's values.
            /// </summary>
            [JavaFlags(32777)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public static object toJavaStruct(object _obj)
            {
                // An IntPtr is read with ptrToStruct into a fresh helper; any other argument is
                // cast. An argument that is neither throws InvalidCastException here.
                NativeCryptokiFunctions.OpenSessionRV _juVal = new NativeCryptokiFunctions.OpenSessionRV((NativeCryptokiFunctions
                    )null, (NativeCryptokiFunctions.OpenSessionRV.OpenSessionRVHelper
                    )(_obj is System.IntPtr ? (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NativeCryptokiFunctions.OpenSessionRV)), (System.IntPtr
                    )_obj) : _obj));
                // The helper is copied onto itself and then into handle and returnValue. For a
                // null _obj, this call throws IllegalArgumentException.
                _juVal.copyToJavaStruct(_juVal._helper_struct);
                return _juVal;
            }
            /// <summary>
            /// The native layout is handle then returnValue, each an 8-byte I8, giving 16 bytes
            /// with no padding. Swapping the declarations swaps their places in native memory.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Ansi)]
            [JavaFlags(32810)]
            internal class OpenSessionRVHelper
            {
                [MarshalAs(UnmanagedType.I8)]
                [JavaFlags(32769)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public long handle;
                [JavaFlags(32769)]
                [MarshalAs(UnmanagedType.I8)]
                [EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public long returnValue;
                /// <summary>
                /// Runs ObjectImpl.clone first and then returns a shallow copy of the two values.
                /// </summary>
                [JavaFlags(4227076)]
                [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public virtual object MemberwiseClone()
                {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                /// <summary>
                /// Delegates the text form to ObjectImpl.jloToString.
                /// </summary>
                [JavaFlags(4227073)]
                public override string ToString()
                {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }
        [JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+CloseSessionRV+CloseSessionRVHelper")]
        [InnerAttribute]
        [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        [JavaFlags(34)]
        private partial class CloseSessionRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// The only result of closing a session. copyToJavaStruct fills it, and getUrtStruct
            /// copies it into the helper.
            /// </summary>
            [JavaFlags(0)]
            public long returnValue;
            /// <summary>
            /// The object that getAddr pins and marshals; it is created in the public constructor
            /// or handed in by toJavaStruct.
            /// </summary>
            [JavaFlags(32898)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [NonSerialized]
            private NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper _helper_struct;
            [JavaFlags(32898)]
            [NonSerialized]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            private int _status_field;
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [NonSerialized]
            [JavaFlags(32898)]
            private System.IntPtr _addr_of_struct_fld;
            [NonSerialized]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32898)]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            private NativeCryptokiFunctions outerThis;
            /// <summary>
            /// Creates the helper and starts idle. initStructHelper then receives the same helper
            /// object, so the stored reference does not change.
            /// </summary>
            [JavaFlags(2)]
            public CloseSessionRV(NativeCryptokiFunctions outer)
            {
                outerThis = outer;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                _helper_struct = new NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper();
                _status_field = 0;
                initStructHelper(_helper_struct);
            }
            /// <summary>
            /// Used only by toJavaStruct. It stores the helper and leaves outerThis null and
            /// _status_field at 0.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32772)]
            private CloseSessionRV(NativeCryptokiFunctions outer, NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper _obj)
            {
                _helper_struct = _obj;
            }
            [JavaFlags(4227076)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
            /// <summary>
            /// A two-pass copy of the single returnValue: argument into _helper_struct, then
            /// _helper_struct into the public field.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                if (_new_data is NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper)
                {
                    // While another copy is running, the call returns and returnValue keeps its
                    // old value.
                    if (_status_field != 0)
                        return ;
                    _status_field = 1;
                    NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper _helper_struct_local = (NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper
                        )_new_data;
                    // The argument's value is stored in the helper first, so getAddr marshals the
                    // same value the caller sees in returnValue.
                    _helper_struct.returnValue = _helper_struct_local.returnValue;
                    returnValue = _helper_struct.returnValue;
                    _status_field = 0;
                    return ;
                }
                // Thrown for null and for any type other than CloseSessionRVHelper.
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+CloseSessionRV+CloseSessionRVHelper");
            }
            /// <summary>
            /// Pins the helper on the first call, caches its address, and on every call marshals
            /// the helper's current value to that address.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr()
            {
                if (_addr_of_struct_fld == System.IntPtr.Zero)
                {
                    _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                // Uses the helper as it stands. An assignment to returnValue reaches native memory
                // only after getUrtStruct has copied it into the helper.
                System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }
            /// <summary>
            /// Copies returnValue into the helper unless a copy is already running, and returns the
            /// helper object itself.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public virtual object getUrtStruct()
            {
                NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper retHelper;
                // A nonzero status skips the sync, so the helper keeps the values from the copy in
                // progress.
                if (_status_field != 0)
                {
                    retHelper = _helper_struct;
                }
                else
                {
                    _status_field = 1;
                    _helper_struct.returnValue = returnValue;
                    retHelper = _helper_struct;
                    _status_field = 0;
                }
                return retHelper;
            }
            /// <summary>
            /// Replaces the helper by a cast that throws InvalidCastException for any other type.
            /// An existing pin is not moved to the new object.
            /// </summary>
            [JavaFlags(32772)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper
                    )_struct_helper;
            }
            /// <summary>
            /// Creates a CloseSessionRV from a native pointer or a helper and fills returnValue
            /// from it.
            /// </summary>
            [JavaFlags(32777)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public static object toJavaStruct(object _obj)
            {
                // An IntPtr is read into a new helper with ptrToStruct; any other argument is
                // cast, and an unsuitable type throws InvalidCastException before construction.
                NativeCryptokiFunctions.CloseSessionRV _juVal = new NativeCryptokiFunctions.CloseSessionRV((NativeCryptokiFunctions
                    )null, (NativeCryptokiFunctions.CloseSessionRV.CloseSessionRVHelper
                    )(_obj is System.IntPtr ? (object)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NativeCryptokiFunctions.CloseSessionRV)), (System.IntPtr
                    )_obj) : _obj));
                // Copies the helper onto itself and then into returnValue. A null _obj makes this
                // call throw IllegalArgumentException.
                _juVal.copyToJavaStruct(_juVal._helper_struct);
                return _juVal;
            }
        }
    }
}
