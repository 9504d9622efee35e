/*
 * Moves small result records between managed code and native memory. LogoutRV, LoginRV and
 * GetSessionInfoResultRV each keep public fields for callers plus a private helper object that
 * holds the same values in a sequential layout the marshaller can map. getUrtStruct pushes the
 * public fields into the helper, and copyToJavaStruct pulls helper values back into the public
 * fields. getAddr pins the helper and writes it to the pinned address, and toJavaStruct builds a
 * wrapper from either a helper object or a native pointer. A per-wrapper _status_field marks a
 * copy in progress, so the two copy directions never run inside each other.
 */
namespace br.com.prinodor.pkcs.pkcs11.jni
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;
    using global::java.lang;

    public partial class NativeCryptokiFunctions : CryptokiFunctions
    {
        /// <summary>
        /// Wraps a single 64-bit return value. The nested helper is the form that crosses into
        /// native memory, and returnValue is the copy callers read and write.
        /// </summary>
        [JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+LogoutRV+LogoutRVHelper"), InnerAttribute, JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaFlags(0x22)]
        private class LogoutRV : IJavaStruct
        {
            /// <summary>
            /// Set only by the public constructor; the private constructor used by toJavaStruct
            /// leaves it null.
            /// </summary>
            private NativeCryptokiFunctions outerInstance;
            [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
            private LogoutRVHelper _helper_struct;
            [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
            private int _status_field;
            [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
            private global::System.IntPtr _addr_of_struct_fld;
            [JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
            private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            [JavaFlags(0)]
            public long returnValue;
            /// <summary>
            /// Creates an empty wrapper with its own fresh helper, so the field and the helper both
            /// start at 0 until a copy fills them.
            /// </summary>
            [JavaFlags(2)]
            public LogoutRV(NativeCryptokiFunctions outer)
            {
                outerInstance = outer;
                ObjectImpl.getClass(outer);
                _helper_struct = new LogoutRVHelper();
                _status_field = 0;
                this.initStructHelper(_helper_struct);
            }

            /// <summary>
            /// Used by toJavaStruct to adopt an existing helper as is. The public field keeps its
            /// default until copyToJavaStruct runs.
            /// </summary>
            [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
            private LogoutRV(NativeCryptokiFunctions outer, LogoutRVHelper _obj)
            {
                _helper_struct = _obj;
            }

            /// <summary>
            /// base.MemberwiseClone is a shallow copy, so the clone shares the same helper object,
            /// cached address and GC handle as the original.
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
            public new virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }

            /// <summary>
            /// Copies the given helper's returnValue into this wrapper's own helper, then into the
            /// public field, so both views agree afterwards. Anything that is not a LogoutRVHelper
            /// raises IllegalArgumentException; null does too, since `is` is false for null.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                if (_new_data is LogoutRVHelper)
                {
                    // While _status_field is 1 the call returns without copying anything.
                    if (_status_field == 0)
                    {
                        _status_field = 1;
                        LogoutRVHelper helper = (LogoutRVHelper) _new_data;
                        _helper_struct.returnValue = helper.returnValue;
                        returnValue = _helper_struct.returnValue;
                        _status_field = 0;
                    }
                }
                else
                {
                    throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+LogoutRV+LogoutRVHelper");
                }
            }

            /// <summary>
            /// Returns a native address holding the helper's current contents. The first call pins
            /// the helper and caches its address. It writes only what the helper holds, so a
            /// changed returnValue reaches this memory only after getUrtStruct has pushed it into
            /// the helper.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public virtual global::System.IntPtr getAddr()
            {
                if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
                {
                    _gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                // Runs on every call, not just the first, so repeated calls refresh the pinned
                // block with the latest helper values. Passing false means no previous contents
                // are destroyed before writing.
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }

            /// <summary>
            /// Pushes the public returnValue into the helper and returns that same helper object,
            /// not a copy. If a copy is already in progress, the helper is returned unchanged.
            /// Example: set returnValue to 5 and call this; the returned helper's returnValue is 5.
            /// </summary>
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual object getUrtStruct()
            {
                LogoutRVHelper _new_helper;
                if (_status_field != 0)
                {
                    _new_helper = _helper_struct;
                }
                else
                {
                    _status_field = 1;
                    _helper_struct.returnValue = returnValue;
                    _new_helper = _helper_struct;
                    _status_field = 0;
                }
                return _new_helper;
            }

            /// <summary>
            /// Stores the argument after a cast only: a non-helper object fails with
            /// InvalidCastException, and null is stored as is.
            /// </summary>
            [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (LogoutRVHelper) _struct_helper;
            }

            /// <summary>
            /// Builds a wrapper from native data. An IntPtr argument is read into a helper by
            /// JavaStructMarshalHelper.ptrToStruct; any other argument is cast to the helper type.
            /// Example: a pointer to a block holding the 64-bit value 5 yields a wrapper whose
            /// returnValue is 5. A null argument becomes a null helper, and copyToJavaStruct then
            /// throws IllegalArgumentException.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
            public static object toJavaStruct(object _obj)
            {
                LogoutRV rv = new LogoutRV(null, (LogoutRVHelper)((_obj is global::System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LogoutRVHelper)), (global::System.IntPtr) _obj) : _obj));
                // Copying the helper onto itself is what fills the public field; without this step
                // returnValue would stay 0.
                rv.copyToJavaStruct(rv._helper_struct);
                return rv;
            }

            /// <summary>
            /// Fields go in declaration order with 8-byte packing. With one I8 field, the native
            /// block is 8 bytes with returnValue at offset 0.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x802A)]
            internal class LogoutRVHelper
            {
                /// <summary>
                /// Marshalled as a signed 64-bit integer, the same width as the C# long.
                /// </summary>
                [MarshalAs(UnmanagedType.I8), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
                public long returnValue;
                [JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public new virtual object MemberwiseClone()
                {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                [JavaFlags(0x408001)]
                public override string ToString()
                {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        /// <summary>
        /// Same shape as LogoutRV, carrying one 64-bit return value. The nested helper keeps the
        /// native form, and returnValue is the caller-facing copy.
        /// </summary>
        [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+LoginRV+LoginRVHelper"), JavaFlags(0x22), InnerAttribute]
        private class LoginRV : IJavaStruct
        {
            /// <summary>
            /// Pinned by getAddr and reached at the cached address afterwards, so it must stay the
            /// same object once getAddr has run.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
            private LoginRVHelper _helper_struct;
            /// <summary>
            /// Null when the wrapper is built by toJavaStruct.
            /// </summary>
            private NativeCryptokiFunctions outerInstance;
            /// <summary>
            /// Guards the two copy directions: it is 1 during a copy and 0 otherwise.
            /// </summary>
            [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
            private int _status_field;
            /// <summary>
            /// Zero until getAddr first pins the helper, then reused on later calls.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
            private global::System.IntPtr _addr_of_struct_fld;
            [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
            private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            [JavaFlags(0)]
            public long returnValue;
            [JavaFlags(2)]
            public LoginRV(NativeCryptokiFunctions outer)
            {
                outerInstance = outer;
                ObjectImpl.getClass(outer);
                _helper_struct = new LoginRVHelper();
                _status_field = 0;
                this.initStructHelper(_helper_struct);
            }

            [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
            private LoginRV(NativeCryptokiFunctions outer, LoginRVHelper _obj)
            {
                _helper_struct = _obj;
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
            public new virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }

            /// <summary>
            /// Accepts only a LoginRVHelper; null and other types raise IllegalArgumentException.
            /// It copies that helper's returnValue into this wrapper's helper and then into the
            /// public field, and skips the copy while _status_field is 1.
            /// </summary>
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                if (_new_data is LoginRVHelper)
                {
                    if (_status_field == 0)
                    {
                        _status_field = 1;
                        LoginRVHelper helper = (LoginRVHelper) _new_data;
                        _helper_struct.returnValue = helper.returnValue;
                        returnValue = _helper_struct.returnValue;
                        _status_field = 0;
                    }
                }
                else
                {
                    throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+LoginRV+LoginRVHelper");
                }
            }

            /// <summary>
            /// Pins the helper on first use and rewrites the pinned block with the helper's
            /// contents on each call. Public-field changes reach it only after getUrtStruct.
            /// </summary>
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual global::System.IntPtr getAddr()
            {
                if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
                {
                    _gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }

            /// <summary>
            /// Copies returnValue into the helper and returns the helper itself, unless a copy is
            /// already in progress.
            /// </summary>
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual object getUrtStruct()
            {
                LoginRVHelper _new_helper;
                if (_status_field != 0)
                {
                    _new_helper = _helper_struct;
                }
                else
                {
                    _status_field = 1;
                    _helper_struct.returnValue = returnValue;
                    _new_helper = _helper_struct;
                    _status_field = 0;
                }
                return _new_helper;
            }

            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (LoginRVHelper) _struct_helper;
            }

            /// <summary>
            /// An IntPtr is read into a fresh LoginRVHelper and any other argument is cast. The
            /// public field is then filled from that helper.
            /// </summary>
            [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
            public static object toJavaStruct(object _obj)
            {
                LoginRV rv = new LoginRV(null, (LoginRVHelper)((_obj is global::System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LoginRVHelper)), (global::System.IntPtr) _obj) : _obj));
                rv.copyToJavaStruct(rv._helper_struct);
                return rv;
            }

            /// <summary>
            /// One I8 field under sequential layout gives an 8-byte block, with returnValue at
            /// offset 0.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8), JavaFlags(0x802A), EditorBrowsable(EditorBrowsableState.Never)]
            internal class LoginRVHelper
            {
                [EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I8), JavaFlags(0x8001)]
                public long returnValue;
                [JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public new virtual object MemberwiseClone()
                {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                [JavaFlags(0x408001)]
                public override string ToString()
                {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        private partial class CloseSessionRV : IJavaStruct
        {
            /// <summary>
            /// Native form of the close-session result: one sequential I8 field, so the block is 8
            /// bytes with returnValue at offset 0.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x802A)]
            internal class CloseSessionRVHelper
            {
                [MarshalAs(UnmanagedType.I8), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
                public long returnValue;
                [JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public new virtual object MemberwiseClone()
                {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                [JavaFlags(0x408001)]
                public override string ToString()
                {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        /// <summary>
        /// Carries the session-info result: two flags, three 64-bit values and the return value.
        /// The public fields are the caller's copy, and the nested helper holds the native layout.
        /// </summary>
        [JavaFlags(0x22), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), InnerAttribute, JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetSessionInfoResultRV+GetSessionInfoResultRVHelper")]
        private class GetSessionInfoResultRV : IJavaStruct
        {
            private NativeCryptokiFunctions outerInstance;
            [JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
            private GetSessionInfoResultRVHelper _helper_struct;
            [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
            private int _status_field;
            [JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
            private global::System.IntPtr _addr_of_struct_fld;
            [JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
            private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            /// <summary>
            /// Filled from the helper by copyToJavaStruct and pushed back by getUrtStruct. The
            /// declaration order of these public fields does not affect native layout; only the
            /// helper's order does.
            /// </summary>
            [JavaFlags(0)]
            public bool flagsRwSession;
            [JavaFlags(0)]
            public bool flagsSerialSession;
            [JavaFlags(0)]
            public long slotId;
            [JavaFlags(0)]
            public long state;
            [JavaFlags(0)]
            public long ulDeviceError;
            [JavaFlags(0)]
            public long returnValue;
            /// <summary>
            /// Starts with a fresh helper, so all longs are 0 and both flags are false.
            /// </summary>
            [JavaFlags(2)]
            public GetSessionInfoResultRV(NativeCryptokiFunctions outer)
            {
                outerInstance = outer;
                ObjectImpl.getClass(outer);
                _helper_struct = new GetSessionInfoResultRVHelper();
                _status_field = 0;
                this.initStructHelper(_helper_struct);
            }

            [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
            private GetSessionInfoResultRV(NativeCryptokiFunctions outer, GetSessionInfoResultRVHelper _obj)
            {
                _helper_struct = _obj;
            }

            [JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public new virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }

            /// <summary>
            /// Copies all six fields from the given helper into this wrapper's helper, then all six
            /// into the public fields. The list must name every helper field: one left out here
            /// keeps its default in the public view.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public virtual void copyToJavaStruct(object _new_data)
            {
                if (_new_data is GetSessionInfoResultRVHelper)
                {
                    if (_status_field == 0)
                    {
                        _status_field = 1;
                        GetSessionInfoResultRVHelper helper = (GetSessionInfoResultRVHelper) _new_data;
                        _helper_struct.flagsRwSession = helper.flagsRwSession;
                        _helper_struct.flagsSerialSession = helper.flagsSerialSession;
                        _helper_struct.returnValue = helper.returnValue;
                        _helper_struct.slotId = helper.slotId;
                        _helper_struct.state = helper.state;
                        _helper_struct.ulDeviceError = helper.ulDeviceError;
                        flagsRwSession = _helper_struct.flagsRwSession;
                        flagsSerialSession = _helper_struct.flagsSerialSession;
                        returnValue = _helper_struct.returnValue;
                        slotId = _helper_struct.slotId;
                        state = _helper_struct.state;
                        ulDeviceError = _helper_struct.ulDeviceError;
                        _status_field = 0;
                    }
                }
                else
                {
                    throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetSessionInfoResultRV+GetSessionInfoResultRVHelper");
                }
            }

            /// <summary>
            /// Pins the six-field helper on first use, then writes its current contents to the
            /// cached address on each call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public virtual global::System.IntPtr getAddr()
            {
                if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
                {
                    _gc_handle_fld = global::System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                    _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
                }
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                return _addr_of_struct_fld;
            }

            /// <summary>
            /// Pushes all six public fields into the helper before returning it. If _status_field
            /// is 1, the helper is returned holding whatever it last held.
            /// </summary>
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public virtual object getUrtStruct()
            {
                GetSessionInfoResultRVHelper _new_helper;
                if (_status_field != 0)
                {
                    _new_helper = _helper_struct;
                }
                else
                {
                    _status_field = 1;
                    _helper_struct.flagsRwSession = flagsRwSession;
                    _helper_struct.flagsSerialSession = flagsSerialSession;
                    _helper_struct.returnValue = returnValue;
                    _helper_struct.slotId = slotId;
                    _helper_struct.state = state;
                    _helper_struct.ulDeviceError = ulDeviceError;
                    _new_helper = _helper_struct;
                    _status_field = 0;
                }
                return _new_helper;
            }

            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
            public virtual void initStructHelper(object _struct_helper)
            {
                _helper_struct = (GetSessionInfoResultRVHelper) _struct_helper;
            }

            /// <summary>
            /// Builds a wrapper from a pointer or a helper and fills all six public fields from it.
            /// Null input ends in IllegalArgumentException from copyToJavaStruct.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
            public static object toJavaStruct(object _obj)
            {
                GetSessionInfoResultRV rv = new GetSessionInfoResultRV(null, (GetSessionInfoResultRVHelper)((_obj is global::System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(GetSessionInfoResultRVHelper)), (global::System.IntPtr) _obj) : _obj));
                rv.copyToJavaStruct(rv._helper_struct);
                return rv;
            }

            /// <summary>
            /// Sequential layout with 8-byte packing. Each UnmanagedType.Bool takes 4 bytes, so
            /// flagsRwSession sits at offset 0 and flagsSerialSession at 4, then slotId at 8, state
            /// at 16, ulDeviceError at 24 and returnValue at 32, 40 bytes in all. Reordering these
            /// fields moves the offsets native code reads.
            /// </summary>
            [JavaFlags(0x802A), StructLayout(LayoutKind.Sequential, Pack=8), EditorBrowsable(EditorBrowsableState.Never)]
            internal class GetSessionInfoResultRVHelper
            {
                /// <summary>
                /// UnmanagedType.Bool maps to a 4-byte integer in native memory, not a 1-byte
                /// value.
                /// </summary>
                [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.Bool)]
                public bool flagsRwSession;
                [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.Bool)]
                public bool flagsSerialSession;
                [JavaFlags(0x8001), MarshalAs(UnmanagedType.I8), EditorBrowsable(EditorBrowsableState.Never)]
                public long slotId;
                [JavaFlags(0x8001), MarshalAs(UnmanagedType.I8), EditorBrowsable(EditorBrowsableState.Never)]
                public long state;
                [MarshalAs(UnmanagedType.I8), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
                public long ulDeviceError;
                [EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I8), JavaFlags(0x8001)]
                public long returnValue;
                [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
                public new virtual object MemberwiseClone()
                {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                [JavaFlags(0x408001)]
                public override string ToString()
                {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        [InnerAttribute, JavaFlags(0x22), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+CreateObjectNativeRV+CreateObjectNativeRVHelper")]
        private partial class CreateObjectNativeRV : IJavaStruct
        {
            private NativeCryptokiFunctions outerInstance;
            [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
            private CreateObjectNativeRVHelper _helper_struct;
            [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
            private int _status_field;
            [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
            private global::System.IntPtr _addr_of_struct_fld;
            [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
            private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            /// <summary>
            /// Caller copy of a 64-bit handle value returned alongside returnValue.
            /// </summary>
            [JavaFlags(0)]
            public long objectHandle;
            [JavaFlags(0)]
            public long returnValue;
            /// <summary>
            /// Starts with a fresh helper, so objectHandle and returnValue begin at 0.
            /// </summary>
            [JavaFlags(2)]
            public CreateObjectNativeRV(NativeCryptokiFunctions outer)
            {
                outerInstance = outer;
                ObjectImpl.getClass(outer);
                _helper_struct = new CreateObjectNativeRVHelper();
                _status_field = 0;
                this.initStructHelper(_helper_struct);
            }

            /// <summary>
            /// Adopts an existing helper without copying; the public fields keep their defaults.
            /// </summary>
            [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
            private CreateObjectNativeRV(NativeCryptokiFunctions outer, CreateObjectNativeRVHelper _obj)
            {
                _helper_struct = _obj;
            }

            /// <summary>
            /// base.MemberwiseClone is shallow, so the clone shares the helper, the cached address
            /// and the GC handle with the original.
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
            public new virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
