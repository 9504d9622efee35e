/*
 * Wraps PKCS#11-style key operations and the marshalling records that native calls fill in. The
 * key-creating entry points (generateKey, generateKeyPair, unwrapKey, deriveKey) first run their
 * attribute templates through an AttributeFilter built from getLocalEncoder(), then hand off to a
 * matching *Native method. generateKeyPair copies both templates into native template arrays,
 * calls the static bridge with a GenerateKeyPairNativeRV result record, frees the arrays and wraps
 * the returned handles and return value. Each nested *RV class keeps public managed fields
 * mirrored into a sequential-layout helper object. getUrtStruct copies managed to helper before a
 * call, copyToJavaStruct copies helper back to managed after it, and _status_field guards both
 * copies.
 */
namespace br.com.prinodor.pkcs.pkcs11.jni {
    
    
    public partial class NativeCryptokiFunctions : br.com.prinodor.pkcs.pkcs11.CryptokiFunctions {
        /// <summary>
        /// Result record for an initialize step, following the vjsharp IJavaStruct protocol. The
        /// three public fields are the managed view. _helper_struct is the marshallable copy, and
        /// values move between them only through getUrtStruct and copyToJavaStruct.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(34)]
        [global::com.ms.vjsharp.cor.InnerAttribute()]
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+DoInitializeRV+DoInitializeRVHelper")]
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        private class DoInitializeRV : global::com.ms.vjsharp.@struct.IJavaStruct {
            /// <summary>
            /// Managed copy of the helper's functionsPtr. getUrtStruct pushes it into the helper,
            /// and copyToJavaStruct refreshes it from native results.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public long functionsPtr;
            
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public long libraryHandlePtr;
            
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool waitForSlotEventSupported;
            
            /// <summary>
            /// Marshallable mirror of the public fields. It is also what getAddr pins and what
            /// toJavaStruct reads native memory into.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            private DoInitializeRVHelper _helper_struct;
            
            /// <summary>
            /// Copy guard: 0 means idle and 1 means a copy is running. While it is 1,
            /// copyToJavaStruct returns without copying and getUrtStruct returns the helper without
            /// refreshing it. Both copy methods reset it to 0 when they finish.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private int _status_field;
            
            /// <summary>
            /// Stays IntPtr.Zero until the first getAddr call pins the helper. After that it holds
            /// the pinned address, which later calls reuse.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            
            /// <summary>
            /// Pinning handle for _helper_struct, allocated in getAddr the first time the address
            /// is needed.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            
            private br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer;
            
            /// <summary>
            /// Starts with an empty helper and status 0, so the first getUrtStruct call copies the
            /// current managed fields. initStructHelper stores the same helper instance again
            /// through the virtual path.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public DoInitializeRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer) {
                this.outer = outer;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                this._helper_struct = new DoInitializeRVHelper();
                this._status_field = 0;
                this.initStructHelper(this._helper_struct);
            }
            
            /// <summary>
            /// Used by toJavaStruct with a null outer. It only adopts the given helper, so the
            /// public fields keep their default values until copyToJavaStruct runs.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private DoInitializeRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer, DoInitializeRV.DoInitializeRVHelper _obj) {
                this._helper_struct = _obj;
            }
            
            /// <summary>
            /// Sequential layout with Pack = 8, so declaration order fixes the native offsets:
            /// functionsPtr at 0, libraryHandlePtr at 8, then the Bool at 16. Reordering or
            /// retyping these fields changes what native code reads.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32810)]
            internal class DoInitializeRVHelper {
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I8)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long functionsPtr;
                
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I8)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long libraryHandlePtr;
                
                /// <summary>
                /// UnmanagedType.Bool marshals this as a 4-byte Win32 BOOL, where any nonzero value
                /// reads back as true.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public bool waitForSlotEventSupported;
                
                public DoInitializeRVHelper() {
                }
                
                /// <summary>
                /// Calls ObjectImpl.clone(this) and discards its result, then returns the shallow
                /// copy from base.MemberwiseClone. Reference fields are shared with the original.
                /// </summary>
                [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
                [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public virtual object MemberwiseClone() {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                
                /// <summary>
                /// Delegates text formatting to ObjectImpl.jloToString.
                /// </summary>
                [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
                public override string ToString() {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
            
            /// <summary>
            /// Copies native results back: the argument's fields go into _helper_struct, then the
            /// helper's fields go into the public fields. When the argument is the helper itself,
            /// as in toJavaStruct, the first copy is a self-assignment and only the second one
            /// changes anything.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data) {
                // Rejects any other type, including null, with IllegalArgumentException before the
                // guard is touched.
                if (!(_new_data is DoInitializeRV.DoInitializeRVHelper)) {
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunc" +
                            "tions+DoInitializeRV+DoInitializeRVHelper");
                }
                // A copy is already running (status 1), so this call leaves both field sets
                // unchanged.
                if (this._status_field != 0) {
                    return;
                }
                this._status_field = 1;
                DoInitializeRV.DoInitializeRVHelper _old_data = ((DoInitializeRV.DoInitializeRVHelper)(_new_data));
                this._helper_struct.functionsPtr = _old_data.functionsPtr;
                this._helper_struct.libraryHandlePtr = _old_data.libraryHandlePtr;
                this._helper_struct.waitForSlotEventSupported = _old_data.waitForSlotEventSupported;
                // Managed fields are refreshed only after the helper holds the new values, so they
                // always match the helper at exit.
                this.functionsPtr = this._helper_struct.functionsPtr;
                this.libraryHandlePtr = this._helper_struct.libraryHandlePtr;
                this.waitForSlotEventSupported = this._helper_struct.waitForSlotEventSupported;
                this._status_field = 0;
            }
            
            /// <summary>
            /// On the first call, pins _helper_struct and caches its address. Every call then
            /// writes the helper's current fields to that address with StructureToPtr, using
            /// fDeleteOld false, and returns the same address each time.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr() {
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }
            
            /// <summary>
            /// Prepares the helper for a native call by copying the public fields into it, and
            /// returns the helper. If the status is nonzero, it returns the helper as it stands
            /// without copying.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual object getUrtStruct() {
                if (this._status_field == 0) {
                    this._status_field = 1;
                    this._helper_struct.functionsPtr = this.functionsPtr;
                    this._helper_struct.libraryHandlePtr = this.libraryHandlePtr;
                    this._helper_struct.waitForSlotEventSupported = this.waitForSlotEventSupported;
                    DoInitializeRV.DoInitializeRVHelper temp_ret = this._helper_struct;
                    this._status_field = 0;
                    return temp_ret;
                }
                return this._helper_struct;
            }
            
            /// <summary>
            /// Casts the argument, so passing anything other than a DoInitializeRVHelper throws
            /// InvalidCastException.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void initStructHelper(object _struct_helper) {
                this._helper_struct = ((DoInitializeRV.DoInitializeRVHelper)(_struct_helper));
            }
            
            /// <summary>
            /// Builds a managed record from either a native pointer or a helper object. An IntPtr
            /// is first read into a new helper through ptrToStruct. Any other value is cast
            /// directly. copyToJavaStruct then fills the public fields, so functionsPtr in memory
            /// ends up in the returned record's functionsPtr.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32777)]
            public static object toJavaStruct(object _obj) {
                DoInitializeRV _ret_tmp_value = new DoInitializeRV(null, ((DoInitializeRV.DoInitializeRVHelper)(((_obj is System.IntPtr)
                                    ? ((object)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DoInitializeRV)), ((System.IntPtr)(_obj)))))
                                    : _obj))));
                _ret_tmp_value.copyToJavaStruct(_ret_tmp_value._helper_struct);
                return _ret_tmp_value;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.CipherResult verifyRecover(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] signature) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.CipherResult digestEncryptUpdate(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] part, int offset, int len) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.CipherResult decryptDigestUpdate(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] encryptedData, int offset, int len) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.CipherResult signEncryptUpdate(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] data, int offset, int len) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.CipherResult decryptVerifyUpdate(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] encryptedData, int offset, int len) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        /// <summary>
        /// Filters the template with the session-independent local encoder before delegating. The
        /// same template array is then passed on to generateKeyNative.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult generateKey(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            br.com.prinodor.pkcs.pkcs11.AttributeFilter f = new br.com.prinodor.pkcs.pkcs11.AttributeFilter(this.getLocalEncoder());
            f.filterToByteArray(template);
            return this.generateKeyNative(session, mechanism, @params, template);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult generateKeyNative(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        /// <summary>
        /// Static bridge to the import. It takes the helper snapshot from the result record, passes
        /// it to generateKeyPairNativeImport, then copies whatever the import wrote back into the
        /// record's public fields. A null record means a null helper is passed and nothing is
        /// copied back.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName("generateKeyPairNative<PInvokeHelper>wcryptoki_dll")]
        private static void generateKeyPairNative(long functionsPtr, long session, long mechanismType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] sbyte[] @params, int paramsLength, long publicKeyTemplateHandle, int publicKeyTemplateLength, long privateKeyTemplateHandle, int privateKeyTemplateLength, GenerateKeyPairNativeRV generateKeyPairNativeRV) {
            br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GenerateKeyPairNativeRV.GenerateKeyPairNativeRVHelper resultHelper;
            if (generateKeyPairNativeRV == null) {
                resultHelper = null;
            }
            else {
                resultHelper = ((br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.GenerateKeyPairNativeRV.GenerateKeyPairNativeRVHelper)(generateKeyPairNativeRV.getUrtStruct()));
            }
            br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions.generateKeyPairNativeImport(functionsPtr, session, mechanismType, @params, paramsLength, publicKeyTemplateHandle, publicKeyTemplateLength, privateKeyTemplateHandle, privateKeyTemplateLength, resultHelper);
            // Copy-back happens only for a non-null record, matching the null check that chose the
            // helper.
            if (generateKeyPairNativeRV != null) {
                generateKeyPairNativeRV.copyToJavaStruct(resultHelper);
            }
        }
        
        /// <summary>
        /// Filters both templates with one AttributeFilter, public first and then private, before
        /// the native path. This matters because createNativeTemplateArray later casts every
        /// template value to sbyte[].
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyPairResult generateKeyPair(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] publicKeyTemplate, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] privateKeyTemplate) {
            br.com.prinodor.pkcs.pkcs11.AttributeFilter f = new br.com.prinodor.pkcs.pkcs11.AttributeFilter(this.getLocalEncoder());
            f.filterToByteArray(publicKeyTemplate);
            f.filterToByteArray(privateKeyTemplate);
            return this.generateKeyPairNative(session, mechanism, @params, publicKeyTemplate, privateKeyTemplate);
        }
        
        /// <summary>
        /// Any null session, mechanism or template returns null before native memory is allocated,
        /// so callers must check for null. A null params is allowed and is sent with length 0.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyPairResult generateKeyPairNative(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] publicKeyTemplate, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] privateKeyTemplate) {
            if (mechanism == null) {
                return null;
            }
            if (session == null) {
                return null;
            }
            if (privateKeyTemplate == null) {
                return null;
            }
            if (publicKeyTemplate == null) {
                return null;
            }
            // Both native arrays are created before the call and destroyed after it, using the
            // same array lengths they were created with.
            long publicKeyTemplateHandle = this.createNativeTemplateArray(publicKeyTemplate);
            long privateKeyTemplateHandle = this.createNativeTemplateArray(privateKeyTemplate);
            // Passing this as the outer instance ties the result record to this wrapper. Its
            // fields stay at defaults until the bridge copies results back.
            GenerateKeyPairNativeRV generateKeyPairNativeRV = new GenerateKeyPairNativeRV(this);
            // The length comes from the array itself. For example, 16 bytes of mechanism
            // parameters send 16, and null params send 0.
            int paramsLength = ((@params != null)
                        ? @params.Length
                        : 0);
            // Session and mechanism are reduced to their raw numeric handle and type before
            // crossing into native code, together with this instance's functionsPtr.
            generateKeyPairNative(this.functionsPtr, session.getHandle(), mechanism.getType(), @params, paramsLength, publicKeyTemplateHandle, publicKeyTemplate.Length, privateKeyTemplateHandle, privateKeyTemplate.Length, generateKeyPairNativeRV);
            // Frees the native templates once the call returns. The handles written into the
            // result record are plain numbers, so they do not depend on these arrays.
            destroyNativeTemplateArray(publicKeyTemplateHandle, publicKeyTemplate.Length);
            destroyNativeTemplateArray(privateKeyTemplateHandle, privateKeyTemplate.Length);
            // GenerateKeyPairResult takes the private handle before the public one. The raw
            // returnValue is wrapped in a ReturnValue without being checked here.
            return new br.com.prinodor.pkcs.pkcs11.GenerateKeyPairResult(new br.com.prinodor.pkcs.pkcs11.Handle(generateKeyPairNativeRV.privateHandle), new br.com.prinodor.pkcs.pkcs11.Handle(generateKeyPairNativeRV.publicHandle), new br.com.prinodor.pkcs.pkcs11.ReturnValue(generateKeyPairNativeRV.returnValue));
        }
        
        /// <summary>
        /// Allocates a native array sized to the template count, then fills one slot per attribute
        /// in order. For example, three attributes fill positions 0, 1 and 2, each with its
        /// attribute code, value bytes and byte length.
        /// </summary>
        private long createNativeTemplateArray(br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] templates) {
            long temp = createNativeTemplateArray(templates.Length);
            for (int pos = 0; (pos < templates.Length); pos++) {
                br.com.prinodor.pkcs.pkcs11.AttributeType type = templates[pos].getType();
                // Each value must already be an sbyte[]. The public entry points run
                // filterToByteArray on the templates before this point.
                sbyte[] value_ = ((sbyte[])(templates[pos].getValue()));
                // The value's own length is passed, so a zero-length value is sent as 0 bytes at
                // this position.
                setNativeTemplateElement(temp, pos, type.getCode(), value_, value_.Length);
            }
            return temp;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.WrapKeyResult wrapKey(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.Handle wrappingKey, br.com.prinodor.pkcs.pkcs11.Handle key) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        /// <summary>
        /// Same filter-then-delegate pattern as generateKey, applied to the template for the
        /// unwrapped key. The wrapped bytes themselves are passed through unchanged.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult unwrapKey(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.Handle unwrappingKey, sbyte[] wrappedKey, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            br.com.prinodor.pkcs.pkcs11.AttributeFilter f = new br.com.prinodor.pkcs.pkcs11.AttributeFilter(this.getLocalEncoder());
            f.filterToByteArray(template);
            return this.unwrapKeyNative(session, mechanism, @params, unwrappingKey, wrappedKey, template);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult unwrapKeyNative(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.Handle unwrappingKey, sbyte[] wrappedKey, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        /// <summary>
        /// Filters the template for the derived key, then delegates with the base key handle
        /// unchanged.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult deriveKey(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.Handle baseKey, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            br.com.prinodor.pkcs.pkcs11.AttributeFilter f = new br.com.prinodor.pkcs.pkcs11.AttributeFilter(this.getLocalEncoder());
            f.filterToByteArray(template);
            return this.deriveKeyNative(session, mechanism, @params, baseKey, template);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.GenerateKeyResult deriveKeyNative(br.com.prinodor.pkcs.pkcs11.SessionHandle session, br.com.prinodor.pkcs.pkcs11.MechanismType mechanism, sbyte[] @params, br.com.prinodor.pkcs.pkcs11.Handle baseKey, br.com.prinodor.pkcs.pkcs11.TemplateAttribute[] template) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue seedRandom(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] seed) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue generateRandom(br.com.prinodor.pkcs.pkcs11.SessionHandle session, sbyte[] buf) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue getFunctionStatus(br.com.prinodor.pkcs.pkcs11.SessionHandle session) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(257)]
        public virtual br.com.prinodor.pkcs.pkcs11.ReturnValue cancelFunction(br.com.prinodor.pkcs.pkcs11.SessionHandle session) {
            throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
        }
        
        /// <summary>
        /// Calls ObjectImpl.clone(this) and discards its result, then returns a shallow copy of
        /// this wrapper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Text form comes from ObjectImpl.jloToString.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Result record for a slot-list query, using the same helper, guard and pinning protocol
        /// as DoInitializeRV. It has an array field in place of the pointers.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(34)]
        [global::com.ms.vjsharp.cor.InnerAttribute()]
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetSlotListRV+GetSlotListRVHelper" +
            "")]
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        private class GetSlotListRV : global::com.ms.vjsharp.@struct.IJavaStruct {
            /// <summary>
            /// Slot identifiers as returned. After either copy direction, this field and the
            /// helper's field refer to the same array object, not separate copies.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public long[] slotIds;
            
            /// <summary>
            /// Count carried as its own field and copied alongside slotIds in both directions.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public int slotIdsLength;
            
            /// <summary>
            /// Raw native status for the query.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public long returnValue;
            
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private GetSlotListRVHelper _helper_struct;
            
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private int _status_field;
            
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            
            private br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer;
            
            /// <summary>
            /// Fresh helper and status 0, so the first getUrtStruct call copies the current managed
            /// fields.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public GetSlotListRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer) {
                this.outer = outer;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                this._helper_struct = new GetSlotListRVHelper();
                this._status_field = 0;
                this.initStructHelper(this._helper_struct);
            }
            
            /// <summary>
            /// Adopts the given helper. The public fields stay at defaults until copyToJavaStruct
            /// runs, as toJavaStruct does next.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private GetSlotListRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer, GetSlotListRV.GetSlotListRVHelper _obj) {
                this._helper_struct = _obj;
            }
            
            /// <summary>
            /// Shallow copy: the clone shares the slotIds array with this record.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
            
            /// <summary>
            /// Same two-step copy as DoInitializeRV. Here slotIds is copied by reference, so the
            /// managed record and the helper end up holding one shared array.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void copyToJavaStruct(object _new_data) {
                // Non-helper or null input throws IllegalArgumentException before the guard is
                // checked.
                if (!(_new_data is GetSlotListRV.GetSlotListRVHelper)) {
                    throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunc" +
                            "tions+GetSlotListRV+GetSlotListRVHelper");
                }
                if (this._status_field != 0) {
                    return;
                }
                this._status_field = 1;
                GetSlotListRV.GetSlotListRVHelper _old_data = ((GetSlotListRV.GetSlotListRVHelper)(_new_data));
                this._helper_struct.returnValue = _old_data.returnValue;
                this._helper_struct.slotIds = _old_data.slotIds;
                this._helper_struct.slotIdsLength = _old_data.slotIdsLength;
                this.returnValue = this._helper_struct.returnValue;
                this.slotIds = this._helper_struct.slotIds;
                this.slotIdsLength = this._helper_struct.slotIdsLength;
                this._status_field = 0;
            }
            
            /// <summary>
            /// Pins the helper on the first call. Each call rewrites its fields into that memory
            /// with StructureToPtr and returns the cached address.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual System.IntPtr getAddr() {
                if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                    this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                    this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
                }
                System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
                return this._addr_of_struct_fld;
            }
            
            /// <summary>
            /// Pushes returnValue, slotIds and slotIdsLength into the helper and returns it. When
            /// the guard is set, it returns the helper unchanged.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual object getUrtStruct() {
                if (this._status_field == 0) {
                    this._status_field = 1;
                    this._helper_struct.returnValue = this.returnValue;
                    this._helper_struct.slotIds = this.slotIds;
                    this._helper_struct.slotIdsLength = this.slotIdsLength;
                    GetSlotListRV.GetSlotListRVHelper temp_ret = this._helper_struct;
                    this._status_field = 0;
                    return temp_ret;
                }
                return this._helper_struct;
            }
            
            /// <summary>
            /// The cast throws InvalidCastException for anything that is not a GetSlotListRVHelper.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public virtual void initStructHelper(object _struct_helper) {
                this._helper_struct = ((GetSlotListRV.GetSlotListRVHelper)(_struct_helper));
            }
            
            /// <summary>
            /// Reads an IntPtr into a new helper through ptrToStruct, or casts a helper object. It
            /// then copies the helper into the public fields of a record with a null outer.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32777)]
            public static object toJavaStruct(object _obj) {
                GetSlotListRV _ret_tmp_value = new GetSlotListRV(null, ((GetSlotListRV.GetSlotListRVHelper)(((_obj is System.IntPtr)
                                    ? ((object)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(GetSlotListRV)), ((System.IntPtr)(_obj)))))
                                    : _obj))));
                _ret_tmp_value.copyToJavaStruct(_ret_tmp_value._helper_struct);
                return _ret_tmp_value;
            }
            
            /// <summary>
            /// Sequential layout with Pack = 8. slotIds is an inline block of 30 longs (bytes 0 to
            /// 239), slotIdsLength is at 240 followed by 4 padding bytes, and returnValue is
            /// aligned to offset 248, giving 256 bytes in total.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32810)]
            internal class GetSlotListRVHelper {
                /// <summary>
                /// ByValArray with SizeConst 30 marshals the array inline as exactly 30 longs
                /// rather than as a pointer.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=30)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long[] slotIds;
                
                /// <summary>
                /// Marshalled as a 4-byte integer, I4.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public int slotIdsLength;
                
                /// <summary>
                /// Marshalled as an 8-byte integer, I8, and placed on an 8-byte boundary because of
                /// Pack = 8.
                /// </summary>
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I8)]
                [global::com.ms.vjsharp.cor.JavaFlags(32769)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public long returnValue;
                
                public GetSlotListRVHelper() {
                }
                
                /// <summary>
                /// Shallow copy through base.MemberwiseClone, so it shares the slotIds array.
                /// </summary>
                [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
                [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
                public virtual object MemberwiseClone() {
                    global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                    return base.MemberwiseClone();
                }
                
                [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
                public override string ToString() {
                    return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(34)]
        [global::com.ms.vjsharp.cor.InnerAttribute()]
        [global::com.ms.vjsharp.cor.JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetSlotInfoRV+GetSlotInfoRVHelper" +
            "")]
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
        private partial class GetSlotInfoRV : global::com.ms.vjsharp.@struct.IJavaStruct {
            /// <summary>
            /// Slot description bytes, kept as a raw sbyte array.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] slotDescription;
            
            /// <summary>
            /// Manufacturer identifier bytes, kept as a raw sbyte array.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public sbyte[] manufacturerID;
            
            /// <summary>
            /// True when a token is present in the slot.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsTokenPresent;
            
            /// <summary>
            /// True when the slot reports a removable device.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsRemovableDevice;
            
            /// <summary>
            /// True when the slot reports a hardware slot.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public bool flagsHardwareSlot;
            
            /// <summary>
            /// Hardware and firmware versions are each held as separate major and minor ints.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public int hardwareMajorVersion;
            
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public int hardwareMinorVersion;
            
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public int firmwareMajorVersion;
            
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public int firmwareMinorVersion;
            
            /// <summary>
            /// Raw native status of the slot-info query.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(0)]
            public long returnValue;
            
            /// <summary>
            /// Marshallable mirror of the slot-info fields, of type GetSlotInfoRVHelper.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private GetSlotInfoRVHelper _helper_struct;
            
            /// <summary>
            /// Same 0/1 copy guard as the other records.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private int _status_field;
            
            /// <summary>
            /// Zero until the helper is first pinned.
            /// </summary>
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.IntPtr _addr_of_struct_fld;
            
            [System.NonSerialized()]
            [global::com.ms.vjsharp.cor.JavaFlags(32898)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
            
            /// <summary>
            /// Set only by the public constructor. The helper-adopting constructor leaves it null.
            /// </summary>
            private br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer;
            
            /// <summary>
            /// Starts with an empty helper and status 0, then stores the helper through
            /// initStructHelper.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public GetSlotInfoRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer) {
                this.outer = outer;
                global::com.ms.vjsharp.lang.ObjectImpl.getClass(outer);
                this._helper_struct = new GetSlotInfoRVHelper();
                this._status_field = 0;
                this.initStructHelper(this._helper_struct);
            }
            
            /// <summary>
            /// Adopts an existing helper, leaving outer null and the public fields at defaults.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32772)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private GetSlotInfoRV(br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions outer, GetSlotInfoRV.GetSlotInfoRVHelper _obj) {
                this._helper_struct = _obj;
            }
            
            /// <summary>
            /// Calls ObjectImpl.clone(this) and discards its result, then returns a shallow copy,
            /// so the byte arrays are shared with the original.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            /// <summary>
            /// Text form comes from ObjectImpl.jloToString.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
