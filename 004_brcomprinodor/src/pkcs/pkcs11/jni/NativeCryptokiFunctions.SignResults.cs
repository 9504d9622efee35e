/*
 * Holds the values that native calls hand back in small wrapper objects that implement
 * IJavaStruct. Each wrapper carries a long returnValue, and SignRV also carries an int
 * outputLength. Each wrapper is paired with a sequential-layout helper class, and that helper is
 * the form actually marshaled to and from unmanaged memory. Managed code reads and writes the
 * public fields, and getUrtStruct copies them into the helper. getAddr pins the helper once and
 * writes it to that pinned address, while toJavaStruct builds a wrapper from a helper or a native
 * pointer and copies the helper back into the public fields. A per-instance _status_field is set
 * to 1 during each copy, and while it is set a nested copy does nothing.
 */
using br.com.prinodor.pkcs.pkcs11;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace br.com.prinodor.pkcs.pkcs11.jni
{
	public partial class NativeCryptokiFunctions : CryptokiFunctions
	{
		/// <summary>
		/// Wraps one long returnValue. Instances made by the public constructor own a fresh helper
		/// and an enclosing instance; those made by toJavaStruct adopt the helper they are given
		/// and have no enclosing instance.
		/// </summary>
		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsFinalRV+FindObjectsFinalRVHelper")]
		[JavaFlags(34), Inner]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		private class FindObjectsFinalRV : IJavaStruct
		{
			/// <summary>
			/// Managed copy of the helper's returnValue. A change here reaches native memory only
			/// after getUrtStruct copies it into _helper_struct and getAddr writes the helper out.
			/// </summary>
			[JavaFlags(0)]
			public long returnValue;
			/// <summary>
			/// The marshaled twin of this object, and every copy in either direction goes through
			/// it. getAddr pins this exact instance, so replacing it through initStructHelper after
			/// getAddr has run leaves the cached address pointing at the earlier helper.
			/// </summary>
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper _helper_struct;
			/// <summary>
			/// Stays IntPtr.Zero until the first getAddr call; after that it caches the pinned
			/// address so later calls reuse it instead of pinning again.
			/// </summary>
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private IntPtr _addr_of_struct_fld;
			/// <summary>
			/// Pinned handle that keeps _helper_struct at a fixed address for as long as the handle
			/// is held.
			/// </summary>
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private GCHandle _gc_handle_fld;
			/// <summary>
			/// 0 when idle and 1 while a copy between the public fields and the helper is running.
			/// While it is 1, copyToJavaStruct changes nothing and getUrtStruct returns the helper
			/// as it stands.
			/// </summary>
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private int _status_field;
			/// <summary>
			/// Enclosing instance taken from the public constructor; the private constructor used
			/// by toJavaStruct leaves it null.
			/// </summary>
			private NativeCryptokiFunctions outer;

			/// <summary>
			/// base.MemberwiseClone makes a shallow copy, so the clone shares the same helper
			/// object, pinned handle and cached address with the original. A change to one helper
			/// is seen through both wrappers.
			/// </summary>
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			/// <summary>
			/// Copies a helper's returnValue first into _helper_struct and then into the public
			/// field. A null argument fails the type test and throws the same exception as an
			/// argument of the wrong type.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper)
				{
					// When a copy is already marked as running, the method returns without
					// changing anything.
					if (this._status_field == 0)
					{
						this._status_field = 1;
						NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper data = (NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper)_new_data;
						// When toJavaStruct passes the wrapper's own helper, this line writes the
						// value onto itself, and only the next line has an effect.
						this._helper_struct.returnValue = data.returnValue;
						this.returnValue = this._helper_struct.returnValue;
						this._status_field = 0;
					}
				}
				else
				{
					throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+FindObjectsFinalRV+FindObjectsFinalRVHelper");
				}
			}

			/// <summary>
			/// Returns an unmanaged address holding the helper's current contents. The public
			/// returnValue is not copied in here, so a caller that changed it must call
			/// getUrtStruct first.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual IntPtr getAddr()
			{
				if (this._addr_of_struct_fld == IntPtr.Zero)
				{
					// Pinning happens only on the first call, and later calls reuse the same
					// pinned helper and address.
					this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
					this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
				}
				// Rewrites the helper into its pinned storage on every call; the false argument
				// means no old contents at that address are released first.
				Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
				return this._addr_of_struct_fld;
			}

			/// <summary>
			/// Refreshes the helper from the public field and returns it, so the helper reflects
			/// the latest managed value unless a copy is running.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual object getUrtStruct()
			{
				NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper result;
				if (this._status_field != 0)
				{
					result = this._helper_struct;
				}
				else
				{
					this._status_field = 1;
					this._helper_struct.returnValue = this.returnValue;
					result = this._helper_struct;
					this._status_field = 0;
				}
				return result;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				// Throws InvalidCastException for any object that is not this wrapper's helper
				// type; a null argument is stored as given.
				this._helper_struct = (NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper)_struct_helper;
			}

			/// <summary>
			/// Records the enclosing instance and creates a new, zeroed helper. initStructHelper
			/// then stores that same helper a second time.
			/// </summary>
			[JavaFlags(2)]
			public FindObjectsFinalRV(NativeCryptokiFunctions _fwd_param_1)
			{
				this.outer = _fwd_param_1;
				ObjectImpl.getClass(_fwd_param_1);
				this._helper_struct = new NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper();
				this._status_field = 0;
				this.initStructHelper(this._helper_struct);
			}

			/// <summary>
			/// Adopts an existing helper without setting outer or _status_field. The field's
			/// default of 0 lets the copy in toJavaStruct go ahead.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			private FindObjectsFinalRV(NativeCryptokiFunctions _fwd_param_1, NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper _obj)
			{
				this._helper_struct = _obj;
			}

			/// <summary>
			/// Accepts either a helper object or an IntPtr to native memory; for a pointer,
			/// JavaStructMarshalHelper.ptrToStruct reads the memory into a helper first. The new
			/// wrapper's public field is then filled from that helper, so a returnValue of 5 at the
			/// pointer ends up as result.returnValue 5.
			/// </summary>
			[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
			public static object toJavaStruct(object _obj)
			{
				// Any object other than an IntPtr that is not a FindObjectsFinalRVHelper fails
				// this cast with InvalidCastException.
				NativeCryptokiFunctions.FindObjectsFinalRV result = new NativeCryptokiFunctions.FindObjectsFinalRV(null, (NativeCryptokiFunctions.FindObjectsFinalRV.FindObjectsFinalRVHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NativeCryptokiFunctions.FindObjectsFinalRV)), (IntPtr)_obj)));
				// Without this call the public returnValue would stay 0, because the private
				// constructor only stores the helper.
				result.copyToJavaStruct(result._helper_struct);
				return result;
			}

			/// <summary>
			/// With sequential layout and Pack = 8, the single eight-byte returnValue sits at
			/// offset 0, and the marshaled form is 8 bytes long.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[JavaFlags(32810), EditorBrowsable(EditorBrowsableState.Never)]
			internal class FindObjectsFinalRVHelper
			{
				[MarshalAs(UnmanagedType.I8), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
				public long returnValue;

				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
				public virtual object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return ObjectImpl.jloToString(this);
				}
			}
		}

		private partial class FindObjectsRV : IJavaStruct
		{
			internal partial class FindObjectsRVHelper
			{
				/// <summary>
				/// Same clone and string behavior as the other helpers: the clone is a shallow copy
				/// made by base.MemberwiseClone.
				/// </summary>
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
				public virtual object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return ObjectImpl.jloToString(this);
				}
			}
		}

		/// <summary>
		/// Same single-long wrapper as FindObjectsFinalRV. Every member below follows the same
		/// rules, with SignInitRVHelper as the marshaled form.
		/// </summary>
		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignInitRV+SignInitRVHelper")]
		[JavaFlags(34), Inner]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		private class SignInitRV : IJavaStruct
		{
			[JavaFlags(0)]
			public long returnValue;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private NativeCryptokiFunctions.SignInitRV.SignInitRVHelper _helper_struct;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private IntPtr _addr_of_struct_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private GCHandle _gc_handle_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private int _status_field;
			private NativeCryptokiFunctions outer;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is NativeCryptokiFunctions.SignInitRV.SignInitRVHelper)
				{
					// As in FindObjectsFinalRV, a copy that is already running makes this call a
					// no-op.
					if (this._status_field == 0)
					{
						this._status_field = 1;
						NativeCryptokiFunctions.SignInitRV.SignInitRVHelper data = (NativeCryptokiFunctions.SignInitRV.SignInitRVHelper)_new_data;
						this._helper_struct.returnValue = data.returnValue;
						this.returnValue = this._helper_struct.returnValue;
						this._status_field = 0;
					}
				}
				else
				{
					throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignInitRV+SignInitRVHelper");
				}
			}

			[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public virtual IntPtr getAddr()
			{
				// Pins the helper once and caches its address; later calls only rewrite the
				// helper's contents there.
				if (this._addr_of_struct_fld == IntPtr.Zero)
				{
					this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
					this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
				return this._addr_of_struct_fld;
			}

			[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public virtual object getUrtStruct()
			{
				NativeCryptokiFunctions.SignInitRV.SignInitRVHelper result;
				if (this._status_field != 0)
				{
					result = this._helper_struct;
				}
				else
				{
					// The flag is raised around the copy so that a nested copyToJavaStruct during
					// it changes nothing.
					this._status_field = 1;
					this._helper_struct.returnValue = this.returnValue;
					result = this._helper_struct;
					this._status_field = 0;
				}
				return result;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				this._helper_struct = (NativeCryptokiFunctions.SignInitRV.SignInitRVHelper)_struct_helper;
			}

			[JavaFlags(2)]
			public SignInitRV(NativeCryptokiFunctions _fwd_param_1)
			{
				this.outer = _fwd_param_1;
				ObjectImpl.getClass(_fwd_param_1);
				this._helper_struct = new NativeCryptokiFunctions.SignInitRV.SignInitRVHelper();
				this._status_field = 0;
				this.initStructHelper(this._helper_struct);
			}

			[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
			private SignInitRV(NativeCryptokiFunctions _fwd_param_1, NativeCryptokiFunctions.SignInitRV.SignInitRVHelper _obj)
			{
				// Leaves outer null and _status_field at its default of 0, which the copy in
				// toJavaStruct relies on.
				this._helper_struct = _obj;
			}

			[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
			public static object toJavaStruct(object _obj)
			{
				// A pointer is read into a SignInitRVHelper first; any other object must already
				// be one, or the cast throws.
				NativeCryptokiFunctions.SignInitRV result = new NativeCryptokiFunctions.SignInitRV(null, (NativeCryptokiFunctions.SignInitRV.SignInitRVHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NativeCryptokiFunctions.SignInitRV)), (IntPtr)_obj)));
				result.copyToJavaStruct(result._helper_struct);
				return result;
			}

			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[JavaFlags(32810), EditorBrowsable(EditorBrowsableState.Never)]
			internal class SignInitRVHelper
			{
				[MarshalAs(UnmanagedType.I8), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
				public long returnValue;

				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
				public virtual object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return ObjectImpl.jloToString(this);
				}
			}
		}

		/// <summary>
		/// Carries two values, outputLength and returnValue, and both move together in every copy.
		/// Adding a field therefore means adding it to copyToJavaStruct, getUrtStruct and
		/// SignRVHelper alike.
		/// </summary>
		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignRV+SignRVHelper")]
		[JavaFlags(34), Inner]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		private class SignRV : IJavaStruct
		{
			/// <summary>
			/// Managed copy of the helper's outputLength. Like returnValue, it reaches native
			/// memory only through getUrtStruct followed by getAddr.
			/// </summary>
			[JavaFlags(0)]
			public int outputLength;
			[JavaFlags(0)]
			public long returnValue;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private NativeCryptokiFunctions.SignRV.SignRVHelper _helper_struct;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private IntPtr _addr_of_struct_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private GCHandle _gc_handle_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private int _status_field;
			private NativeCryptokiFunctions outer;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			[JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is NativeCryptokiFunctions.SignRV.SignRVHelper)
				{
					if (this._status_field == 0)
					{
						this._status_field = 1;
						NativeCryptokiFunctions.SignRV.SignRVHelper data = (NativeCryptokiFunctions.SignRV.SignRVHelper)_new_data;
						// Both helper fields are written before either public field, so the public
						// pair always comes from a single helper.
						this._helper_struct.outputLength = data.outputLength;
						this._helper_struct.returnValue = data.returnValue;
						this.outputLength = this._helper_struct.outputLength;
						this.returnValue = this._helper_struct.returnValue;
						this._status_field = 0;
					}
				}
				else
				{
					throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignRV+SignRVHelper");
				}
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual IntPtr getAddr()
			{
				if (this._addr_of_struct_fld == IntPtr.Zero)
				{
					// Pins the two-field helper once; the cached address then covers all 16 bytes
					// of its marshaled form.
					this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
					this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
				return this._addr_of_struct_fld;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual object getUrtStruct()
			{
				NativeCryptokiFunctions.SignRV.SignRVHelper result;
				if (this._status_field != 0)
				{
					result = this._helper_struct;
				}
				else
				{
					this._status_field = 1;
					// Both public values go into the helper together. For example, outputLength 32
					// and returnValue 0 leave the helper holding 32 and 0 before it is returned.
					this._helper_struct.outputLength = this.outputLength;
					this._helper_struct.returnValue = this.returnValue;
					result = this._helper_struct;
					this._status_field = 0;
				}
				return result;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				this._helper_struct = (NativeCryptokiFunctions.SignRV.SignRVHelper)_struct_helper;
			}

			[JavaFlags(2)]
			public SignRV(NativeCryptokiFunctions _fwd_param_1)
			{
				this.outer = _fwd_param_1;
				ObjectImpl.getClass(_fwd_param_1);
				this._helper_struct = new NativeCryptokiFunctions.SignRV.SignRVHelper();
				this._status_field = 0;
				this.initStructHelper(this._helper_struct);
			}

			[JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
			private SignRV(NativeCryptokiFunctions _fwd_param_1, NativeCryptokiFunctions.SignRV.SignRVHelper _obj)
			{
				this._helper_struct = _obj;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
			public static object toJavaStruct(object _obj)
			{
				// A pointer is read into a SignRVHelper, and copyToJavaStruct then fills both
				// outputLength and returnValue from it.
				NativeCryptokiFunctions.SignRV result = new NativeCryptokiFunctions.SignRV(null, (NativeCryptokiFunctions.SignRV.SignRVHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NativeCryptokiFunctions.SignRV)), (IntPtr)_obj)));
				result.copyToJavaStruct(result._helper_struct);
				return result;
			}

			/// <summary>
			/// With Pack = 8, outputLength takes 4 bytes at offset 0 and four padding bytes follow.
			/// returnValue then starts at offset 8, so the marshaled form is 16 bytes, and data
			/// written at a pointer must match that layout.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack = 8)]
			[JavaFlags(32810), EditorBrowsable(EditorBrowsableState.Never)]
			internal class SignRVHelper
			{
				/// <summary>
				/// Marshaled as a four-byte integer, so its value range is that of int.
				/// </summary>
				[MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
				public int outputLength;
				[MarshalAs(UnmanagedType.I8), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
				public long returnValue;

				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
				public virtual object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return ObjectImpl.jloToString(this);
				}
			}
		}

		[JavaStruct("br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignUpdateRV+SignUpdateRVHelper")]
		[JavaFlags(34), Inner]
		[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
		private partial class SignUpdateRV : IJavaStruct
		{
			/// <summary>
			/// SignUpdateRV repeats the single-long pattern of FindObjectsFinalRV, with
			/// SignUpdateRVHelper as the marshaled form. This field is the managed returnValue.
			/// </summary>
			[JavaFlags(0)]
			public long returnValue;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper _helper_struct;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private IntPtr _addr_of_struct_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private GCHandle _gc_handle_fld;
			[NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
			private int _status_field;
			private NativeCryptokiFunctions outer;

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227076)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual void copyToJavaStruct(object _new_data)
			{
				if (_new_data is NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper)
				{
					// A running copy, marked by _status_field being 1, makes this call return
					// without changing anything.
					if (this._status_field == 0)
					{
						this._status_field = 1;
						NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper data = (NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper)_new_data;
						this._helper_struct.returnValue = data.returnValue;
						this.returnValue = this._helper_struct.returnValue;
						this._status_field = 0;
					}
				}
				else
				{
					throw new IllegalArgumentException("_new_data doesn't match with br.com.prinodor.pkcs.pkcs11.jni.NativeCryptokiFunctions+SignUpdateRV+SignUpdateRVHelper");
				}
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual IntPtr getAddr()
			{
				if (this._addr_of_struct_fld == IntPtr.Zero)
				{
					// The pin is taken only on the first call, while _addr_of_struct_fld is still
					// IntPtr.Zero.
					this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
					this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
				}
				Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
				return this._addr_of_struct_fld;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
			public virtual object getUrtStruct()
			{
				NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper result;
				if (this._status_field != 0)
				{
					result = this._helper_struct;
				}
				else
				{
					this._status_field = 1;
					// The public returnValue is pushed into the helper here, which is the step
					// getAddr relies on to see managed changes.
					this._helper_struct.returnValue = this.returnValue;
					result = this._helper_struct;
					this._status_field = 0;
				}
				return result;
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			public virtual void initStructHelper(object _struct_helper)
			{
				this._helper_struct = (NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper)_struct_helper;
			}

			[JavaFlags(2)]
			public SignUpdateRV(NativeCryptokiFunctions _fwd_param_1)
			{
				this.outer = _fwd_param_1;
				ObjectImpl.getClass(_fwd_param_1);
				this._helper_struct = new NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper();
				this._status_field = 0;
				this.initStructHelper(this._helper_struct);
			}

			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
			private SignUpdateRV(NativeCryptokiFunctions _fwd_param_1, NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper _obj)
			{
				// Takes the helper as given, with outer left null and _status_field at 0.
				this._helper_struct = _obj;
			}

			[JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
			public static object toJavaStruct(object _obj)
			{
				// Turns a pointer into a helper through JavaStructMarshalHelper.ptrToStruct, or
				// casts a helper object directly. The next line copies that helper's returnValue
				// into the new wrapper.
				NativeCryptokiFunctions.SignUpdateRV result = new NativeCryptokiFunctions.SignUpdateRV(null, (NativeCryptokiFunctions.SignUpdateRV.SignUpdateRVHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NativeCryptokiFunctions.SignUpdateRV)), (IntPtr)_obj)));
				result.copyToJavaStruct(result._helper_struct);
				return result;
			}
		}
	}
}
