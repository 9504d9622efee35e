/*
 * Holds the objects that carry the results of native token-information and mechanism queries. Each
 * result pairs a wrapper object with public fields and a sequential-layout helper class that the
 * interop marshaler maps to native memory. For the mechanism list, native data arrives as a
 * pointer or as a helper instance. toJavaStruct turns it into a wrapper, and copyToJavaStruct
 * fills the public fields. getUrtStruct copies the public fields back into the helper, and getAddr
 * pins the helper and writes it out with Marshal.StructureToPtr. A private _status_field in each
 * wrapper guards these copies, and every result carries the native return code in returnValue
 * beside its data.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11.jni 
{
    public partial class NativeCryptokiFunctions : CryptokiFunctions
    {
    
        private partial class GetTokenInfoResultRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
      
            /// <summary>
            /// Sequential layout with Pack=8 makes the marshaler place the fields in declaration
            /// order, each aligned to at most 8 bytes. Reordering, adding or retyping a field
            /// changes every later offset and breaks the match with the native data.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [ JavaFlags( 32810 ) ]
            internal class GetTokenInfoResultRVHelper
            {
                /// <summary>
                /// ByValArray embeds exactly SizeConst elements inline rather than a pointer, so
                /// label takes 32 bytes and manufacturerID the next 32.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=32)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public SByte[] label;
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=32)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public SByte[] manufacturerID;
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=16)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public SByte[] model;
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=16)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public SByte[] serialNumber;
                /// <summary>
                /// UnmanagedType.Bool maps each flag to a 4-byte integer, where zero reads as false
                /// and any non-zero value as true. That makes the seventeen flags 68 bytes, not 17.
                /// </summary>
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsRandomNumberGenerator;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsWriteProtected;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsLoginRequired;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsUserPINInitialized;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsRestoreKeyNotNeeded;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsClockOnToken;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsProtectedAuthenticationPath;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsDoDualOperations;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsTokenInitialized;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsSecondaryAuthentication;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsUserPINCountLow;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsUserPINFinalTry;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsUserPINLocked;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsUserPINToBeChanged;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsSOPinCountLow;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsSOPinFinalTry;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsSOPinLocked;
                [MarshalAs(UnmanagedType.Bool)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public bool flagsSOPinToBeChanged;
                /// <summary>
                /// I8 keeps the session counts 64 bits wide on every platform, so the native side
                /// must supply 8-byte values here.
                /// </summary>
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long maxSessionCount;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long sessionCount;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long maxReadWriteSessionCount;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long readWriteSessionCount;
                /// <summary>
                /// The two PIN lengths are 4-byte fields placed between 8-byte ones. Together they
                /// fill 8 bytes, so totalPublicMemory stays 8-aligned with no extra padding.
                /// </summary>
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int maxPinLen;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int minPinLen;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long totalPublicMemory;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long freePublicMemory;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long totalPrivateMemory;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long freePrivateMemory;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int hardwareMajorVersion;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int hardwareMinorVersion;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int firmwareMajorVersion;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int firmwareMinorVersion;
                /// <summary>
                /// utcTime is another inline array, 16 bytes, read as raw signed bytes with no text
                /// conversion here.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=16)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public SByte[] utcTime;
                /// <summary>
                /// The native return code is carried last, in the same block as the token data, so
                /// one marshaling pass yields both.
                /// </summary>
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long returnValue;
                /// <summary>
                /// The arrays stay null until the marshaler fills them. Marshal.PtrToStructure
                /// allocates each ByValArray at its SizeConst length.
                /// </summary>
                public  GetTokenInfoResultRVHelper(){}
                [ JavaFlags( 4227076 ) ] [ JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
                public virtual object MemberwiseClone() {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                [ JavaFlags( 4227073 ) ]
                public override System.String ToString() {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        /// <summary>
        /// Wraps the result of a mechanism-list query. The public fields are what callers read,
        /// while _helper_struct is the form the marshaler reads and writes.
        /// </summary>
        [InnerAttribute]
        [JavaFlags( 34 )]
        [JavaStruct( "br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetMechanismListRV+GetMechanismListRVHelper" )]
        [JavaInterfaces( "1;com/ms/vjsharp/struct/IJavaStruct;" )]
        private class GetMechanismListRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// After copyToJavaStruct this refers to the same array object as the helper; elements
            /// are not copied.
            /// </summary>
            [ JavaFlags( 0 ) ]
            public long[] mechanismTypes;
            /// <summary>
            /// Number of meaningful entries in mechanismTypes. The array itself is 256 long when it
            /// comes from native memory.
            /// </summary>
            [ JavaFlags( 0 ) ]
            public int mechanismTypesLength;
            [ JavaFlags( 0 ) ]
            public long returnValue;
            /// <summary>
            /// Marshaling form of this result; every copy method reads from or writes to this
            /// instance.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper _helper_struct;
            /// <summary>
            /// Zero when idle. The copy methods set it to 1 while copying and back to 0 afterwards,
            /// and they skip copying when it is not zero.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private int _status_field;
            /// <summary>
            /// Stays IntPtr.Zero until the first getAddr call, then holds the pinned helper's
            /// address for all later calls.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private IntPtr _addr_of_struct_fld;
            /// <summary>
            /// Pinned handle on _helper_struct, allocated once by getAddr and not freed in this
            /// class.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            private NativeCryptokiFunctions outerInstance;

            [ JavaFlags( 2 ) ]
            public GetMechanismListRV( NativeCryptokiFunctions outer ){
                this.outerInstance = outer;
                ObjectImpl.getClass( outer );
                this._helper_struct = new NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper();
                this._status_field = 0;
                // Reassigns the helper just created through the same cast every helper passes
                // through, so the stored helper always has the expected type.
                this.initStructHelper( this._helper_struct );
            }

            /// <summary>
            /// Used only by toJavaStruct. It stores the given helper and leaves outerInstance null
            /// and _status_field at its default 0, so the first copy is not skipped.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32772 ) ]
            private GetMechanismListRV( NativeCryptokiFunctions outer, NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper _obj ) {
                this._helper_struct = _obj;
            }

            /// <summary>
            /// Shallow copy from base.MemberwiseClone. The clone shares the helper, the pinned
            /// address and the handle with the original.
            /// </summary>
            [ JavaFlags( 4227076 ) ] [ JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [ JavaFlags( 4227073 ) ]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }

            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32769 ) ]
            public virtual void copyToJavaStruct( Object _new_data ) {
                if (_new_data is NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper)
                { 
                    if ( ( this._status_field == 0 ) )
                    {
                        this._status_field = 1;
                        NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper helper = ( NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper ) _new_data;
                        // Only the array reference is copied. Later changes to the source array's
                        // elements show through both the helper and mechanismTypes.
                        this._helper_struct.mechanismTypes = helper.mechanismTypes;
                        this._helper_struct.mechanismTypesLength = helper.mechanismTypesLength;
                        this._helper_struct.returnValue = helper.returnValue;
                        this.mechanismTypes = this._helper_struct.mechanismTypes;
                        this.mechanismTypesLength = this._helper_struct.mechanismTypesLength;
                        this.returnValue = this._helper_struct.returnValue;
                        this._status_field = 0;
                    }
                }
                else
                {
                    throw new java.lang.IllegalArgumentException( "_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetMechanismListRV+GetMechanismListRVHelper" );
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32769 ) ]
            public virtual nint getAddr() {
                if ( this._addr_of_struct_fld.Equals( (Object) IntPtr.Zero ) )
                {
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc( this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned );
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                // Passing false to StructureToPtr tells it not to release anything already stored
                // at the destination before writing.
                System.Runtime.InteropServices.Marshal.StructureToPtr( this._helper_struct, this._addr_of_struct_fld, (bool)false );
                return this._addr_of_struct_fld;
            }

            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32769 ) ]
            public virtual Object getUrtStruct() {
                 if ( ( this._status_field == 0 ) )
                {
                    this._status_field = 1;
                    this._helper_struct.mechanismTypes = this.mechanismTypes;
                    this._helper_struct.mechanismTypesLength = this.mechanismTypesLength;
                    this._helper_struct.returnValue = this.returnValue;
                    NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper helper = this._helper_struct;
                    this._status_field = 0;
                    return (Object) helper;
                }
                // When a copy is in progress, the helper is returned as it stands, without the
                // public fields copied in.
                return (Object) this._helper_struct;
            }

            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32772 ) ]
            public virtual void initStructHelper( Object _struct_helper ) {
                this._helper_struct = ( NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper ) _struct_helper;
            }

            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32777 ) ]
            public static Object toJavaStruct( Object _obj ) {
                NativeCryptokiFunctions.GetMechanismListRV javaStruct = new NativeCryptokiFunctions.GetMechanismListRV( ( NativeCryptokiFunctions ) null, _obj is IntPtr ? ( NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper ) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct( java.lang.Class.FromType( typeof( NativeCryptokiFunctions.GetMechanismListRV ) ), ( (IntPtr) _obj ) ) : ( NativeCryptokiFunctions.GetMechanismListRV.GetMechanismListRVHelper ) _obj );
                // Fills the public fields from the helper the wrapper already holds. Without this
                // step they would stay at their defaults.
                javaStruct.copyToJavaStruct( javaStruct._helper_struct );
                return javaStruct;
            }

            /// <summary>
            /// Native layout of the mechanism list with Pack=8. The 256 inline 8-byte entries fill
            /// offsets 0 to 2047, and mechanismTypesLength sits at 2048. Four bytes of padding
            /// follow, returnValue sits at 2056, and the block is 2064 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Pack=8)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [ JavaFlags( 32810 ) ]
            internal class GetMechanismListRVHelper
            {
                /// <summary>
                /// A fixed 256 slots, whatever the real count. Only the first mechanismTypesLength
                /// entries are meaningful: a length of 3 means indexes 0 to 2.
                /// </summary>
                [MarshalAs(UnmanagedType.ByValArray,SizeConst=256)] [ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long[] mechanismTypes;
                [MarshalAs(UnmanagedType.I4)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public int mechanismTypesLength;
                [MarshalAs(UnmanagedType.I8)][ JavaFlags( 32769 ) ] [EditorBrowsable(EditorBrowsableState.Never)]
                public long returnValue;
                /// <summary>
                /// Leaves mechanismTypes null. A pointer-built helper gets its 256-element array
                /// from the marshaler.
                /// </summary>
                public  GetMechanismListRVHelper(){}
                [ JavaFlags( 4227076 ) ] [ JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
                public virtual object MemberwiseClone() {
                    ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                [ JavaFlags( 4227073 ) ]
                public override System.String ToString() {
                    return ObjectImpl.jloToString(this);
                }
            }
        }

        [InnerAttribute]
        [JavaFlags( 34 )]
        [JavaStruct( "br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetMechanismInfoRV+GetMechanismInfoRVHelper" )]
        [JavaInterfaces( "1;com/ms/vjsharp/struct/IJavaStruct;" )]
        private partial class GetMechanismInfoRV : global::com.ms.vjsharp.@struct.IJavaStruct
        {
            /// <summary>
            /// Capability flags for one mechanism, one bool per capability, read from the native
            /// mechanism-information result.
            /// </summary>
            [ JavaFlags( 0 ) ]
            public bool ckf_hw;
            [ JavaFlags( 0 ) ]
            public bool ckf_encrypt;
            [ JavaFlags( 0 ) ]
            public bool ckf_decrypt;
            [ JavaFlags( 0 ) ]
            public bool ckf_digest;
            [ JavaFlags( 0 ) ]
            public bool ckf_sign;
            [ JavaFlags( 0 ) ]
            public bool ckf_sign_recover;
            [ JavaFlags( 0 ) ]
            public bool ckf_verify;
            [ JavaFlags( 0 ) ]
            public bool ckf_verify_recover;
            [ JavaFlags( 0 ) ]
            public bool ckf_generate;
            [ JavaFlags( 0 ) ]
            public bool ckf_generate_key_pair;
            [ JavaFlags( 0 ) ]
            public bool ckf_wrap;
            [ JavaFlags( 0 ) ]
            public bool ckf_unwrap;
            [ JavaFlags( 0 ) ]
            public bool ckf_derive;
            /// <summary>
            /// Flags in the ckf_ec_ group are kept apart from the operation flags above them.
            /// </summary>
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_f_p;
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_f_2m;
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_ecparameters;
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_namedcurve;
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_uncompress;
            [ JavaFlags( 0 ) ]
            public bool ckf_ec_compress;
            [ JavaFlags( 0 ) ]
            public bool ckf_extension;
            /// <summary>
            /// Native return code of the mechanism-information call, carried with the flags.
            /// </summary>
            [ JavaFlags( 0 ) ]
            public long returnValue;
            /// <summary>
            /// Marshaling counterpart of the public flag fields.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper _helper_struct;
            /// <summary>
            /// Copy guard that follows the same 0 and 1 scheme as in GetMechanismListRV.
            /// </summary>
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private int _status_field;
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private IntPtr _addr_of_struct_fld;
            [NonSerialized] [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32898 ) ]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            private NativeCryptokiFunctions outerInstance;

            /// <summary>
            /// Creates a fresh helper with _status_field at 0, then routes it through
            /// initStructHelper like the mechanism-list wrapper.
            /// </summary>
            [ JavaFlags( 2 ) ]
            public GetMechanismInfoRV( NativeCryptokiFunctions outer ){
                this.outerInstance = outer;
                ObjectImpl.getClass( outer );
                this._helper_struct = new NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper();
                this._status_field = 0;
                this.initStructHelper( this._helper_struct );
            }

            /// <summary>
            /// Keeps only the given helper. outerInstance is left null.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)] [ JavaFlags( 32772 ) ]
            private GetMechanismInfoRV( NativeCryptokiFunctions outer, NativeCryptokiFunctions.GetMechanismInfoRV.GetMechanismInfoRVHelper _obj ) {
                this._helper_struct = _obj;
            }

            /// <summary>
            /// Shallow copy from base.MemberwiseClone. The clone shares the helper and the pinning
            /// fields with the original.
            /// </summary>
            [ JavaFlags( 4227076 ) ] [ JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Text form comes from ObjectImpl.jloToString.
            /// </summary>
            [ JavaFlags( 4227073 ) ]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
