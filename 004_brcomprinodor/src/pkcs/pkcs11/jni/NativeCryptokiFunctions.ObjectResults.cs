/*
 * Wraps the results of native object calls (a created object's handle, an attribute value length,
 * a found-object count, each with a return code) in classes that expose public fields while
 * holding a sequential-layout helper object for marshalling. Data moves two ways. getUrtStruct and
 * getAddr push the public fields into the helper, and getAddr also writes it to a pinned address.
 * toJavaStruct and copyToJavaStruct pull helper values, read from a pointer or passed as an
 * object, back into the public fields. A per-wrapper status flag keeps the two directions from
 * overwriting each other, and NativeTemplateAttribute separately flattens a template into parallel
 * arrays.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using br.com.prinodor.pkcs.pkcs11;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace br.com.prinodor.pkcs.pkcs11.jni
{
	public partial class NativeCryptokiFunctions : CryptokiFunctions
	{
		private partial class CreateObjectNativeRV : IJavaStruct
		{
			/// <summary>
			/// Pulls values from a helper into this wrapper: first into the wrapper's own helper,
			/// then into the public fields. Anything that is not a CreateObjectNativeRVHelper
			/// raises IllegalArgumentException, and null does too, since the is test fails on null.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is CreateObjectNativeRVHelper)
				{
					// A nonzero status means a copy is already running on this wrapper, so the
					// call returns without copying anything.
					if (_status_field == 0)
					{
						// The flag is held at 1 for the copy, so a getUrtStruct reached meanwhile
						// hands back the helper instead of overwriting it with half-updated
						// fields. It is reset to 0 at the end.
						_status_field = 1;
						CreateObjectNativeRVHelper createObjectNativeRVHelper = (CreateObjectNativeRVHelper)_new_data;
						_helper_struct.objectHandle = createObjectNativeRVHelper.objectHandle;
						_helper_struct.returnValue = createObjectNativeRVHelper.returnValue;
						objectHandle = _helper_struct.objectHandle;
						returnValue = _helper_struct.returnValue;
						_status_field = 0;
					}
				}
				else
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+CreateObjectNativeRV+CreateObjectNativeRVHelper");
				}
			}

			/// <summary>
			/// Hands native code an address holding the current helper values. The first call pins
			/// the helper and caches its address, and later calls reuse that address and only
			/// rewrite its contents.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual IntPtr getAddr()
			{
				// IntPtr.Zero is the field's default, so a zero address means the helper has not
				// been pinned yet.
				if (_addr_of_struct_fld.Equals(IntPtr.Zero))
				{
					_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
				// Writes the helper's fields into the pinned address. fDeleteOld is false, so
				// nothing already at that address is released first.
				Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
				return _addr_of_struct_fld;
			}

			/// <summary>
			/// Pushes the public fields into the helper and returns that same helper instance, not
			/// a copy. Changes the caller makes to it therefore reach this wrapper's helper.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public virtual object getUrtStruct()
			{
				// While a copy holds the status flag, the helper is returned as it stands, so the
				// copy in progress is not overwritten.
				if (_status_field != 0)
				{
					return _helper_struct;
				}
				_status_field = 1;
				_helper_struct.objectHandle = objectHandle;
				_helper_struct.returnValue = returnValue;
				CreateObjectNativeRVHelper helper_struct = _helper_struct;
				_status_field = 0;
				return helper_struct;
			}

			/// <summary>
			/// Replaces the helper. A helper of any other type fails the cast with
			/// InvalidCastException.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				_helper_struct = (CreateObjectNativeRVHelper)_struct_helper;
			}

			/// <summary>
			/// Builds a wrapper from native data. An IntPtr is read into a helper by
			/// JavaStructMarshalHelper.ptrToStruct, and any other object is cast to the helper
			/// type. The wrapper, which has no owner, then copies its helper into its public
			/// fields: a helper holding objectHandle 7 and returnValue 0 gives a wrapper with
			/// objectHandle 7 and returnValue 0.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32777)]
			public static object toJavaStruct(object _obj)
			{
				// A non-IntPtr argument that is not a CreateObjectNativeRVHelper fails this cast
				// with InvalidCastException before any wrapper exists.
				CreateObjectNativeRV createObjectNativeRV = new CreateObjectNativeRV(null, (CreateObjectNativeRVHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CreateObjectNativeRV)), (IntPtr)_obj)));
				// Copying the helper onto itself is what fills the public fields, and the helper's
				// own values stay the same.
				createObjectNativeRV.copyToJavaStruct(createObjectNativeRV._helper_struct);
				return createObjectNativeRV;
			}

			/// <summary>
			/// With two I8 fields in sequential order, objectHandle sits at offset 0 and
			/// returnValue at offset 8, 16 bytes in all.
			/// </summary>
			[JavaFlags(32810)]
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal class CreateObjectNativeRVHelper
			{
				[MarshalAs(UnmanagedType.I8)]
				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public long objectHandle;

				[MarshalAs(UnmanagedType.I8)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public long returnValue;

				/// <summary>
				/// ObjectImpl.clone runs first, so anything it throws stops the shallow copy made
				/// by base.MemberwiseClone.
				/// </summary>
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[JavaFlags(4227076)]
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
			}
		}

		/// <summary>
		/// Holds an attribute-value call's result, a length and a return code, with the same
		/// helper, status-flag and pinning scheme as CreateObjectNativeRV.
		/// </summary>
		[InnerAttribute]
		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetAttributeValueNativeRV+GetAttributeValueNativeRVHelper")]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		[JavaFlags(34)]
		private class GetAttributeValueNativeRV : IJavaStruct
		{
			/// <summary>
			/// Mirrors helper.len: copyToJavaStruct fills it and getUrtStruct pushes it back.
			/// </summary>
			[JavaFlags(0)]
			public int len;

			[JavaFlags(0)]
			public long returnValue;

			/// <summary>
			/// The object that is actually marshalled and pinned. The public fields are mirrors of
			/// it.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			[NonSerialized]
			private GetAttributeValueNativeRVHelper _helper_struct;

			/// <summary>
			/// Status flag: 0 when idle, 1 while a copy between the public fields and the helper is
			/// running.
			/// </summary>
			[NonSerialized]
			[JavaFlags(32898)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			private int _status_field;

			/// <summary>
			/// Cached address of the pinned helper, zero until the first getAddr.
			/// </summary>
			[NonSerialized]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			private IntPtr _addr_of_struct_fld;

			/// <summary>
			/// Handle that keeps the helper pinned at the cached address. It is set on the first
			/// getAddr only.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			[NonSerialized]
			private GCHandle _gc_handle_fld;

			/// <summary>
			/// The NativeCryptokiFunctions this wrapper was made for. It stays null for wrappers
			/// built by toJavaStruct.
			/// </summary>
			private NativeCryptokiFunctions owner;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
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
			/// Gives the wrapper a fresh helper with zeroed fields and an idle flag, assigned
			/// through initStructHelper.
			/// </summary>
			[JavaFlags(2)]
			public GetAttributeValueNativeRV(NativeCryptokiFunctions functions)
			{
				owner = functions;
				global::com.ms.vjsharp.lang.ObjectImpl.getClass(functions);
				_helper_struct = new GetAttributeValueNativeRVHelper();
				_status_field = 0;
				initStructHelper(_helper_struct);
			}

			/// <summary>
			/// Adopts the given helper without setting owner, leaving owner null and the flag at 0.
			/// toJavaStruct uses it.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32772)]
			private GetAttributeValueNativeRV(NativeCryptokiFunctions functions, GetAttributeValueNativeRVHelper _obj)
			{
				_helper_struct = _obj;
			}

			/// <summary>
			/// Copies len and returnValue from the given helper into this helper and then into the
			/// public fields. Null or a wrong type throws IllegalArgumentException, and a busy flag
			/// makes the call do nothing.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is GetAttributeValueNativeRVHelper)
				{
					if (_status_field == 0)
					{
						_status_field = 1;
						GetAttributeValueNativeRVHelper getAttributeValueNativeRVHelper = (GetAttributeValueNativeRVHelper)_new_data;
						_helper_struct.len = getAttributeValueNativeRVHelper.len;
						_helper_struct.returnValue = getAttributeValueNativeRVHelper.returnValue;
						len = _helper_struct.len;
						returnValue = _helper_struct.returnValue;
						_status_field = 0;
					}
				}
				else
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+GetAttributeValueNativeRV+GetAttributeValueNativeRVHelper");
				}
			}

			/// <summary>
			/// Pins this wrapper's helper on the first call, then writes len and returnValue into
			/// the cached address on each call.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public virtual IntPtr getAddr()
			{
				if (_addr_of_struct_fld.Equals(IntPtr.Zero))
				{
					_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
				return _addr_of_struct_fld;
			}

			/// <summary>
			/// Pushes len and returnValue into the helper and returns that helper itself, or
			/// returns it untouched while a copy holds the flag.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual object getUrtStruct()
			{
				if (_status_field != 0)
				{
					return _helper_struct;
				}
				_status_field = 1;
				_helper_struct.len = len;
				_helper_struct.returnValue = returnValue;
				GetAttributeValueNativeRVHelper helper_struct = _helper_struct;
				_status_field = 0;
				return helper_struct;
			}

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				_helper_struct = (GetAttributeValueNativeRVHelper)_struct_helper;
			}

			/// <summary>
			/// If a pointer refers to a helper with len 20 and returnValue 0, the wrapper returned
			/// has len 20 and returnValue 0. A non-IntPtr argument of the wrong type fails the
			/// cast.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32777)]
			public static object toJavaStruct(object _obj)
			{
				GetAttributeValueNativeRV getAttributeValueNativeRV = new GetAttributeValueNativeRV(null, (GetAttributeValueNativeRVHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(GetAttributeValueNativeRV)), (IntPtr)_obj)));
				getAttributeValueNativeRV.copyToJavaStruct(getAttributeValueNativeRV._helper_struct);
				return getAttributeValueNativeRV;
			}

			/// <summary>
			/// The I4 len sits at offset 0. With Pack 8 the I8 returnValue aligns to offset 8,
			/// leaving 4 padding bytes, 16 bytes in all.
			/// </summary>
			[JavaFlags(32810)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			internal class GetAttributeValueNativeRVHelper
			{
				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[MarshalAs(UnmanagedType.I4)]
				public int len;

				[MarshalAs(UnmanagedType.I8)]
				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public long returnValue;

				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[JavaFlags(4227076)]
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
			}
		}

		/// <summary>
		/// Holds a template as parallel arrays indexed alike. Unlike the result wrappers it has no
		/// marshalling helper.
		/// </summary>
		[InnerAttribute]
		[JavaFlags(34)]
		private class NativeTemplateAttribute
		{
			/// <summary>
			/// Equals the template's entry count and is the size of each of the three arrays.
			/// </summary>
			[JavaFlags(0)]
			public int length;

			[JavaFlags(0)]
			public long[] types;

			/// <summary>
			/// Each entry is the template's value array itself, since the cast does not copy it.
			/// </summary>
			[JavaFlags(0)]
			public sbyte[][] pValues;

			/// <summary>
			/// uValueLens[i] is the byte count of pValues[i], or 0 where that value is null.
			/// </summary>
			[JavaFlags(0)]
			public int[] uValueLens;

			private NativeCryptokiFunctions owner;

			/// <summary>
			/// Splits the template into the arrays; a value must be null or already an sbyte
			/// array (a null value has length 0).
			/// </summary>
			public NativeTemplateAttribute(NativeCryptokiFunctions owner, TemplateAttribute[] template)
			{
				// A null template throws NullReferenceException at template.Length. An empty
				// template gives length 0 and three empty arrays.
				this.owner = owner;
				this.length = template.Length;
				this.types = new long[length];
				this.pValues = new sbyte[length][];
				this.uValueLens = new int[length];
				for (int i = 0; i < length; i++)
				{
					// Stores the code that the entry's getType().getCode() returns.
					types[i] = template[i].getType().getCode();
					// A value that is neither null nor an sbyte array throws InvalidCastException
					// here.
					pValues[i] = (sbyte[]) template[i].getValue();
					// A template whose first value has 3 bytes and whose second value is null
					// gives uValueLens {3, 0}.
					uValueLens[i] = pValues[i] == null ? 0 : pValues[i].Length;
				}
			}

			/// <summary>
			/// As in the other classes, ObjectImpl.clone runs before the shallow base copy.
			/// </summary>
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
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
		}

		/// <summary>
		/// Holds a find-objects-init call's result, just a return code, using the same helper, flag
		/// and pinning scheme.
		/// </summary>
		[InnerAttribute]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsInitNativeRV+FindObjectsInitNativeRVHelper")]
		[JavaFlags(34)]
		private class FindObjectsInitNativeRV : IJavaStruct
		{
			/// <summary>
			/// Mirrors helper.returnValue in both directions.
			/// </summary>
			[JavaFlags(0)]
			public long returnValue;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			[NonSerialized]
			private FindObjectsInitNativeRVHelper _helper_struct;

			[NonSerialized]
			[JavaFlags(32898)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			private int _status_field;

			[JavaFlags(32898)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[NonSerialized]
			private IntPtr _addr_of_struct_fld;

			[JavaFlags(32898)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[NonSerialized]
			private GCHandle _gc_handle_fld;

			private NativeCryptokiFunctions owner;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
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
			/// Gives the wrapper its own fresh helper and an idle flag, so getAddr later pins an
			/// object made for this wrapper.
			/// </summary>
			[JavaFlags(2)]
			public FindObjectsInitNativeRV(NativeCryptokiFunctions functions)
			{
				owner = functions;
				global::com.ms.vjsharp.lang.ObjectImpl.getClass(functions);
				_helper_struct = new FindObjectsInitNativeRVHelper();
				_status_field = 0;
				initStructHelper(_helper_struct);
			}

			/// <summary>
			/// Used by toJavaStruct. Owner stays null.
			/// </summary>
			[JavaFlags(32772)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			private FindObjectsInitNativeRV(NativeCryptokiFunctions functions, FindObjectsInitNativeRVHelper _obj)
			{
				_helper_struct = _obj;
			}

			/// <summary>
			/// Copies returnValue alone. A wrong type or null throws IllegalArgumentException, and
			/// a busy flag skips the copy.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is FindObjectsInitNativeRVHelper)
				{
					if (_status_field == 0)
					{
						_status_field = 1;
						FindObjectsInitNativeRVHelper findObjectsInitNativeRVHelper = (FindObjectsInitNativeRVHelper)_new_data;
						_helper_struct.returnValue = findObjectsInitNativeRVHelper.returnValue;
						returnValue = _helper_struct.returnValue;
						_status_field = 0;
					}
				}
				else
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsInitNativeRV+FindObjectsInitNativeRVHelper");
				}
			}

			/// <summary>
			/// The first call pins the helper and caches the address. Every call rewrites
			/// returnValue there.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual IntPtr getAddr()
			{
				if (_addr_of_struct_fld.Equals(IntPtr.Zero))
				{
					_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
				return _addr_of_struct_fld;
			}

			/// <summary>
			/// Pushes returnValue into the helper and returns the helper instance itself.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual object getUrtStruct()
			{
				if (_status_field != 0)
				{
					return _helper_struct;
				}
				_status_field = 1;
				_helper_struct.returnValue = returnValue;
				FindObjectsInitNativeRVHelper helper_struct = _helper_struct;
				_status_field = 0;
				return helper_struct;
			}

			[JavaFlags(32772)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual void initStructHelper(object _struct_helper)
			{
				_helper_struct = (FindObjectsInitNativeRVHelper)_struct_helper;
			}

			/// <summary>
			/// An IntPtr is read through ptrToStruct and any other object is cast. The copy then
			/// fills returnValue, so a helper with returnValue 0 gives a wrapper with returnValue
			/// 0.
			/// </summary>
			[JavaFlags(32777)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public static object toJavaStruct(object _obj)
			{
				FindObjectsInitNativeRV findObjectsInitNativeRV = new FindObjectsInitNativeRV(null, (FindObjectsInitNativeRVHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FindObjectsInitNativeRV)), (IntPtr)_obj)));
				findObjectsInitNativeRV.copyToJavaStruct(findObjectsInitNativeRV._helper_struct);
				return findObjectsInitNativeRV;
			}

			/// <summary>
			/// A single I8 field at offset 0, 8 bytes in all.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[JavaFlags(32810)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal class FindObjectsInitNativeRVHelper
			{
				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				[MarshalAs(UnmanagedType.I8)]
				public long returnValue;

				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[JavaFlags(4227076)]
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
			}
		}

		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsRV+FindObjectsRVHelper")]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		[JavaFlags(34)]
		[InnerAttribute]
		private partial class FindObjectsRV : IJavaStruct
		{
			/// <summary>
			/// Holds a find-objects call's result, a count and a return code, using the same
			/// helper, flag and pinning scheme. count mirrors the helper's count.
			/// </summary>
			[JavaFlags(0)]
			public int count;

			[JavaFlags(0)]
			public long returnValue;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			[NonSerialized]
			private FindObjectsRVHelper _helper_struct;

			[JavaFlags(32898)]
			[NonSerialized]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			private int _status_field;

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32898)]
			[NonSerialized]
			private IntPtr _addr_of_struct_fld;

			[JavaFlags(32898)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[NonSerialized]
			private GCHandle _gc_handle_fld;

			private NativeCryptokiFunctions owner;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227076)]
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
			/// Starts with a new zeroed helper, so count and returnValue read 0 until a copy fills
			/// them.
			/// </summary>
			[JavaFlags(2)]
			public FindObjectsRV(NativeCryptokiFunctions functions)
			{
				owner = functions;
				global::com.ms.vjsharp.lang.ObjectImpl.getClass(functions);
				_helper_struct = new FindObjectsRVHelper();
				_status_field = 0;
				initStructHelper(_helper_struct);
			}

			/// <summary>
			/// Adopts the given helper and leaves owner null. toJavaStruct uses it.
			/// </summary>
			[JavaFlags(32772)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			private FindObjectsRV(NativeCryptokiFunctions functions, FindObjectsRVHelper _obj)
			{
				_helper_struct = _obj;
			}

			/// <summary>
			/// Copies count and returnValue through this helper into the public fields, on the same
			/// flag and type rules as the other wrappers.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is FindObjectsRVHelper)
				{
					if (_status_field == 0)
					{
						_status_field = 1;
						FindObjectsRVHelper findObjectsRVHelper = (FindObjectsRVHelper)_new_data;
						_helper_struct.count = findObjectsRVHelper.count;
						_helper_struct.returnValue = findObjectsRVHelper.returnValue;
						count = _helper_struct.count;
						returnValue = _helper_struct.returnValue;
						_status_field = 0;
					}
				}
				else
				{
					throw new java.lang.IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsRV+FindObjectsRVHelper");
				}
			}

			/// <summary>
			/// Pins on first use, then writes count and returnValue into the cached address on each
			/// call.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public virtual IntPtr getAddr()
			{
				if (_addr_of_struct_fld.Equals(IntPtr.Zero))
				{
					_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
					_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
				return _addr_of_struct_fld;
			}

			/// <summary>
			/// Writes count and returnValue into the helper and returns that same instance, or
			/// returns it untouched while a copy is running.
			/// </summary>
			[JavaFlags(32769)]
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			public virtual object getUrtStruct()
			{
				if (_status_field != 0)
				{
					return _helper_struct;
				}
				_status_field = 1;
				_helper_struct.count = count;
				_helper_struct.returnValue = returnValue;
				FindObjectsRVHelper helper_struct = _helper_struct;
				_status_field = 0;
				return helper_struct;
			}

			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				_helper_struct = (FindObjectsRVHelper)_struct_helper;
			}

			/// <summary>
			/// A pointer to a helper with count 2 and returnValue 0 yields a wrapper whose count is
			/// 2 and returnValue 0.
			/// </summary>
			[EditorBrowsableAttribute(EditorBrowsableState.Never)]
			[JavaFlags(32777)]
			public static object toJavaStruct(object _obj)
			{
				FindObjectsRV findObjectsRV = new FindObjectsRV(null, (FindObjectsRVHelper)((!(_obj is IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FindObjectsRV)), (IntPtr)_obj)));
				findObjectsRV.copyToJavaStruct(findObjectsRV._helper_struct);
				return findObjectsRV;
			}

			[JavaFlags(32810)]
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			internal partial class FindObjectsRVHelper
			{
				/// <summary>
				/// Same layout as GetAttributeValueNativeRVHelper: the I4 count at offset 0, 4
				/// padding bytes, and the I8 returnValue at offset 8.
				/// </summary>
				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[MarshalAs(UnmanagedType.I4)]
				public int count;

				[JavaFlags(32769)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				[MarshalAs(UnmanagedType.I8)]
				public long returnValue;
			}
		}
	}
}
