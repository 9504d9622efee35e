/*
 * Moves result values between native memory and managed objects, and encodes unsigned longs,
 * booleans and dates as byte arrays. SignFinalRV and GenerateKeyPairNativeRV each keep public
 * fields, tagged with java-names, next to a sequential-layout helper object. getUrtStruct copies
 * the public fields into the helper, and getAddr pins that helper and writes it to its pinned
 * address. toJavaStruct goes the other way: it reads a helper from a pointer or takes a given
 * helper object, then copies it into the public fields of a new wrapper. NativeLocalEncoder sizes
 * its arrays from the outer class's static size queries, and its decoders reject input of the
 * wrong length.
 */
using System;
using System.Runtime.InteropServices;
using br.com.prinodor.pkcs.pkcs11;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11.jni {
    public partial class NativeCryptokiFunctions : CryptokiFunctions {
        /// <summary>
        /// Holds returnValue and signLen in two places, the public fields and a SignFinalRVHelper,
        /// and its methods move values between the two. A wrapper built with the public constructor
        /// starts with both fields zero.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignFinalRV+SignFinalRVHelper")]
        private class SignFinalRV : global::com.ms.vjsharp.@struct.IJavaStruct {
            // *****************************Implements the methods to convert .NET structure to Java struct ********************/
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private SignFinalRVHelper _helper_struct;
            /// <summary>
            /// Copy guard: copyToJavaStruct and getUrtStruct set it to 1 while copying and reset it
            /// to 0 afterwards. While it is nonzero they skip copying, so a nested call made during
            /// a copy leaves the fields as they are.
            /// </summary>
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Int32 _status_field;
            /// <summary>
            /// Address of the pinned helper, cached by the first getAddr call. IntPtr.Zero means
            /// the helper has not been pinned yet.
            /// </summary>
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            /// <summary>
            /// Pinning handle for _helper_struct, allocated together with _addr_of_struct_fld in
            /// getAddr.
            /// </summary>
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]			
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            private NativeCryptokiFunctions outer;
            
            /// <summary>
            /// Gives the wrapper a fresh helper of its own, so every value starts at zero and no
            /// other wrapper shares the helper at construction.
            /// </summary>
            public SignFinalRV(NativeCryptokiFunctions a) {
                this.outer = a;
                System.Object oa;
                oa = a;
                System.Type ta = oa.@GetType();
                _helper_struct = new SignFinalRVHelper();
                _status_field = 0;
                this.initStructHelper((System.Object)_helper_struct);
            }

            /// <summary>
            /// Used only by toJavaStruct. It adopts an existing helper as it is, leaving outer null
            /// and _status_field at 0 so that the copyToJavaStruct call that follows runs.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]			
            private SignFinalRV(NativeCryptokiFunctions a, SignFinalRVHelper _obj) {
                this._helper_struct = _obj;
            }

            /// <summary>
            /// base.MemberwiseClone makes a shallow copy, so a clone shares the helper object, the
            /// cached address and the pinning handle with the original. Changes made to the helper
            /// through one are seen by the other.
            /// </summary>
            public virtual System.Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            public override System.String ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

            /// <summary>
            /// Copies a helper's returnValue and signLen first into this wrapper's own helper, then
            /// into the public fields. Anything that is not a SignFinalRVHelper, null included,
            /// throws IllegalArgumentException. When given the wrapper's own helper, as
            /// toJavaStruct does, the first copy changes nothing and only the public fields are
            /// refreshed.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(System.Object _new_data) {
                if (_new_data is SignFinalRVHelper) {
                    // Nonzero only while another copy on this wrapper is running; in that case the
                    // incoming data is ignored without any error.
                    if (this._status_field != 0) {
                    }
                    else {
                        this._status_field = 1;
                        SignFinalRVHelper _tmp = (SignFinalRVHelper)_new_data;
                        this._helper_struct.returnValue = _tmp.returnValue;
                        this._helper_struct.signLen = _tmp.signLen;
                        this.returnValue = this._helper_struct.returnValue;
                        this.signLen = this._helper_struct.signLen;
                        this._status_field = 0;
                    }
                }
                else
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignFinalRV+SignFinalRVHelper");
            }

            /// <summary>
            /// Returns a native address that holds the helper's current values. The helper is
            /// pinned once and the address is reused, so native code sees the same address on every
            /// call. This method does not read the public fields; call getUrtStruct first if they
            /// changed after the last copy into the helper.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr() {
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
                {			
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                // Rewrites the helper's fields at the pinned address on every call, so values put
                // into the helper after the first pin are still written out.
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }

            /// <summary>
            /// Pushes the public fields into the helper and returns the helper itself, not a copy,
            /// so later writes to it by the caller reach this wrapper's helper too. If a copy is
            /// already running, it returns the helper untouched.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.Object getUrtStruct() {
                System.Object _urt_struct;
                if (this._status_field != 0) {
                    _urt_struct = (System.Object)(this._helper_struct);
                }
                else {
                    this._status_field = 1;
                    this._helper_struct.returnValue = this.returnValue;
                    this._helper_struct.signLen = this.signLen;
                    _urt_struct = (System.Object)(this._helper_struct);
                    this._status_field = 0;
                }
                return _urt_struct;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void initStructHelper(System.Object _struct_helper) {
                this._helper_struct = (SignFinalRVHelper)_struct_helper;
            }

            /// <summary>
            /// Builds a new wrapper from native data. An IntPtr is read into a helper through the
            /// vjsharp marshal helper, and any other object is cast to SignFinalRVHelper; the
            /// helper's values then land in the public fields. A non-helper object fails the cast
            /// with InvalidCastException. Null passes the cast and then fails in copyToJavaStruct
            /// with IllegalArgumentException.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static System.Object toJavaStruct(System.Object _obj) {
                SignFinalRV __new = new NativeCryptokiFunctions.SignFinalRV(null, (SignFinalRVHelper)((_obj is System.IntPtr)?((System.Object)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NativeCryptokiFunctions.SignFinalRV)), (System.IntPtr)_obj))):(_obj)));
                __new.copyToJavaStruct(__new._helper_struct);
                return __new;
            }

            /// <java-name>
            /// returnValue
            /// </java-name>
            public long returnValue;
            /// <java-name>
            /// signLen
            /// </java-name>
            public int signLen;

            /// <summary>
            /// Native image of the wrapper. With sequential layout and 8-byte packing, signLen
            /// takes bytes 0 to 3, four padding bytes follow, and returnValue takes bytes 8 to 15,
            /// 16 bytes in all. Native code sees this order, not the order of the public fields.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal class SignFinalRVHelper {
                [MarshalAs(UnmanagedType.I4)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public int signLen;
                [MarshalAs(UnmanagedType.I8)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long returnValue;

                public virtual System.Object MemberwiseClone() {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                public override System.String ToString() {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }

        private partial class SignUpdateRV {
            /// <summary>
            /// One-field native image: returnValue as an 8-byte integer at offset 0.
            /// </summary>
            [ StructLayout(LayoutKind.Sequential,  Pack=8)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal class SignUpdateRVHelper {
                [MarshalAs(UnmanagedType.I8)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long returnValue;

                public virtual System.Object MemberwiseClone() {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                public override System.String ToString() {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }

        /// <summary>
        /// Uses the same two-way scheme as SignFinalRV, with three 8-byte values: publicHandle,
        /// privateHandle and returnValue. The same copy guard, pinning, null and cloning rules
        /// apply.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GenerateKeyPairNativeRV+GenerateKeyPairNativeRVHelper")]
        private class GenerateKeyPairNativeRV : global::com.ms.vjsharp.@struct.IJavaStruct {
            // *****************************Implements the methods to convert .NET structure to Java struct ********************/
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private GenerateKeyPairNativeRVHelper _helper_struct;
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Int32 _status_field;
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            [NonSerialized]            
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]			
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            private NativeCryptokiFunctions outer;
            
            public GenerateKeyPairNativeRV(NativeCryptokiFunctions a) {
                this.outer = a;
                System.Object oa;
                oa = a;
                System.Type ta = oa.@GetType();
                _helper_struct = new GenerateKeyPairNativeRVHelper();
                _status_field = 0;
                this.initStructHelper((System.Object)_helper_struct);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]			
            private GenerateKeyPairNativeRV(NativeCryptokiFunctions a, GenerateKeyPairNativeRVHelper _obj) {
                this._helper_struct = _obj;
            }

            public virtual System.Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            public override System.String ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }

            /// <summary>
            /// Copies privateHandle, publicHandle and returnValue first into the own helper, then
            /// into the public fields. Any input that is not a GenerateKeyPairNativeRVHelper, null
            /// included, throws IllegalArgumentException.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(System.Object _new_data) {
                if (_new_data is GenerateKeyPairNativeRVHelper) {
                    if (this._status_field != 0) {
                    }
                    else {
                        this._status_field = 1;
                        GenerateKeyPairNativeRVHelper _tmp = (GenerateKeyPairNativeRVHelper)_new_data;
                        this._helper_struct.privateHandle = _tmp.privateHandle;
                        this._helper_struct.publicHandle = _tmp.publicHandle;
                        this._helper_struct.returnValue = _tmp.returnValue;
                        this.privateHandle = this._helper_struct.privateHandle;
                        this.publicHandle = this._helper_struct.publicHandle;
                        this.returnValue = this._helper_struct.returnValue;
                        this._status_field = 0;
                    }
                }
                else
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GenerateKeyPairNativeRV+GenerateKeyPairNativeRVHelper");
            }

            /// <summary>
            /// Pins the helper on first use and rewrites all 24 bytes at the cached address on each
            /// call. The public fields are not read here.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr() {
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
                {			
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }

            /// <summary>
            /// Moves all three public fields into the helper and returns that same helper object,
            /// unless a copy is already running.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.Object getUrtStruct() {
                System.Object _urt_struct;
                if (this._status_field != 0) {
                    _urt_struct = (System.Object)(this._helper_struct);
                }
                else {
                    this._status_field = 1;
                    this._helper_struct.privateHandle = this.privateHandle;
                    this._helper_struct.publicHandle = this.publicHandle;
                    this._helper_struct.returnValue = this.returnValue;
                    _urt_struct = (System.Object)(this._helper_struct);
                    this._status_field = 0;
                }
                return _urt_struct;
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void initStructHelper(System.Object _struct_helper) {
                this._helper_struct = (GenerateKeyPairNativeRVHelper)_struct_helper;
            }

            /// <summary>
            /// Reads an IntPtr through the marshal helper or casts any other object, then fills the
            /// public fields of a new wrapper whose outer is null.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static System.Object toJavaStruct(System.Object _obj) {
                GenerateKeyPairNativeRV __new = new NativeCryptokiFunctions.GenerateKeyPairNativeRV(null, (GenerateKeyPairNativeRVHelper)((_obj is System.IntPtr)?((System.Object)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NativeCryptokiFunctions.GenerateKeyPairNativeRV)), (System.IntPtr)_obj))):(_obj)));
                __new.copyToJavaStruct(__new._helper_struct);
                return __new;
            }

            /// <java-name>
            /// publicHandle
            /// </java-name>
            public long publicHandle;
            /// <java-name>
            /// privateHandle
            /// </java-name>
            public long privateHandle;
            /// <java-name>
            /// returnValue
            /// </java-name>
            public long returnValue;

            /// <summary>
            /// Three 8-byte integers with no padding: publicHandle at offset 0, privateHandle at 8
            /// and returnValue at 16, 24 bytes in all.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal class GenerateKeyPairNativeRVHelper {
                [MarshalAs(UnmanagedType.I8)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long publicHandle;
                [MarshalAs(UnmanagedType.I8)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long privateHandle;
                [MarshalAs(UnmanagedType.I8)]            
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long returnValue;

                public virtual System.Object MemberwiseClone() {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }

                public override System.String ToString() {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }

        /// <summary>
        /// Converts values to and from byte arrays whose sizes come from the outer class's static
        /// size queries, so lengths follow whatever those queries report. Encoders allocate the
        /// array and let a static method of the outer class fill it. Decoders check the length
        /// before handing the bytes over.
        /// </summary>
        [global::com.ms.vjsharp.cor.InnerAttribute]
        public class NativeLocalEncoder : br.com.prinodor.pkcs.pkcs11.LocalEncoder {
			private NativeCryptokiFunctions outer;

            /// <summary>
            /// Returns a new array of getULongSize bytes filled by the static encodeULong, and logs
            /// the value with its hex form at debug level. The whole message, hex dump included, is
            /// built before debug is called.
            /// </summary>
            public virtual sbyte[] encodeULong(long v) {
                sbyte[] ma;
                int na = NativeCryptokiFunctions.getULongSize();
                // A negative size from the size query throws NegativeArraySizeException before any
                // allocation.
                if (na < 0)
                    throw new java.lang.NegativeArraySizeException();
                else
                    ma = new sbyte[na];
                NativeCryptokiFunctions.encodeULong(v, ma);
                ((org.apache.log4j.Category)NativeCryptokiFunctions.cat).debug(new java.lang.StringBuffer(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("encoding long ").append(v).ToString()).append(" -> ").ToString()).append(HexTool.toHex(ma)).ToString());
                return ma;
            }

            /// <summary>
            /// Follows the same steps as encodeULong, using the boolean size and encoder.
            /// </summary>
            public virtual sbyte[] encodeBool(bool value) {
                sbyte[] ma;
                int na = NativeCryptokiFunctions.getBoolSize();
                if (na < 0)
                    throw new java.lang.NegativeArraySizeException();
                else
                    ma = new sbyte[na];
                NativeCryptokiFunctions.encodeBool(value, ma);
                ((org.apache.log4j.Category)NativeCryptokiFunctions.cat).debug(new java.lang.StringBuffer(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("encoding bool ").append(value).ToString()).append(" -> ").ToString()).append(HexTool.toHex(ma)).ToString());
                return ma;
            }

            /// <summary>
            /// Accepts only arrays of exactly getULongSize bytes; null or any other length throws
            /// IllegalArgumentException. As a result, the static decoder never sees a short or an
            /// overlong array.
            /// </summary>
            public virtual long decodeULong(sbyte[] v) {
                if (v == null || v.Length != NativeCryptokiFunctions.getULongSize())
                    throw new java.lang.IllegalArgumentException("Invalid argument");
                return NativeCryptokiFunctions.decodeULong(v);
            }

            /// <summary>
            /// Applies the same length check as decodeULong, against getBoolSize.
            /// </summary>
            public virtual bool decodeBool(sbyte[] v) {
                if (v == null || v.Length != NativeCryptokiFunctions.getBoolSize())
                    throw new java.lang.IllegalArgumentException("Invalid argument");
                return NativeCryptokiFunctions.decodeBool(v);
            }

            /// <summary>
            /// Allocates getDateSize bytes and lets the static encodeDate write the three strings
            /// into them. Nothing here checks the strings or logs the result.
            /// </summary>
            public virtual sbyte[] encodeDate(System.String day, System.String month, System.String year) {
                int na = NativeCryptokiFunctions.getDateSize();
                sbyte[] ma;
                if (na < 0)
                    throw new java.lang.NegativeArraySizeException();
                else
                    ma = new sbyte[na];
                NativeCryptokiFunctions.encodeDate(day, month, year, ma);
                return ma;
            }

            /// <summary>
            /// Splits an eight-byte value into three strings without calling the outer class.
            /// Element 0 gets bytes 0 to 3, element 1 gets bytes 4 and 5, and element 2 gets bytes
            /// 6 and 7. The required length is fixed at 8 and does not depend on getDateSize.
            /// </summary>
            public virtual System.String[] decodeDate(sbyte[] value) {
                System.String[] ma;
                int na = 3;
                if (na < 0)
                    throw new java.lang.NegativeArraySizeException();
                else
                    ma = new System.String[na];
                // Null or any length other than 8 is rejected before any byte is read.
                if (value == null || value.Length != 8)
                    throw new java.lang.IllegalArgumentException("A date value must have 8 bytes.");
                // Masking with 0xff turns each signed byte into a char from 0 to 255, so a byte of
                // -48 becomes char 208 instead of a negative code.
                ma[0] = new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("").append((char)(value[0] & 0xff)).ToString()).append((char)(value[1] & 0xff)).ToString()).append((char)(value[2] & 0xff)).ToString()).append((char)(value[3] & 0xff)).ToString();
                ma[1] = new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("").append((char)(value[4] & 0xff)).ToString()).append((char)(value[5] & 0xff)).ToString();
                ma[2] = new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("").append((char)(value[6] & 0xff)).ToString()).append((char)(value[7] & 0xff)).ToString();
                return ma;
            }

            /// <summary>
            /// Binds the encoder to its outer instance; the encode and decode methods use only
            /// static members of the outer class.
            /// </summary>
            public NativeLocalEncoder(NativeCryptokiFunctions a) {
                this.outer = a;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(a);
            }

            public virtual System.Object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            public override System.String ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
