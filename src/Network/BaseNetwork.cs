/*
 * Lets managed code drive a native IL2CPP networking object through a proxy that holds only a
 * pointer to it. Each property or method puts its arguments in a stack array of native pointers
 * and calls il2cpp_runtime_invoke with a method pointer. It then turns any native exception into a
 * managed one and wraps or converts the result. The static constructor looks up and stores every
 * class, field and method pointer, so it must finish before any member is used. The backing-field
 * properties skip the native accessors and read or write object memory directly at offsets taken
 * from field info.
 */
using System;
using System.Runtime.CompilerServices;
using Facepunch;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.IO;

namespace Network
{
	/// <summary>
	/// A wrapper is either created by the parameterless constructor, which allocates and constructs
	/// a new native object, or by the IntPtr constructor, which adopts an existing one.
	/// </summary>
	public class BaseNetwork : Il2CppSystem.Object
	{
		public unsafe Network.NetRead read
		{
			[CallerCount(7)]
			[CachedScanResults(RefRangeStart = 12441, RefRangeEnd = 12448, XrefRangeStart = 12441, XrefRangeEnd = 12448, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				// The discarded result still matters: the NotNull conversion fails at once on a
				// wrapper with no native object, before any native call is made.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				// The getter takes no arguments, so the argument array is null.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_get_read_Public_NetRead_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				// A native exception is written into exception rather than thrown, so this call is
				// what turns it into a managed exception.
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
				// A zero pointer means the native property holds null, so null is returned rather
				// than a wrapper around an empty pointer.
				return (result == IntPtr.Zero) ? null : new Network.NetRead(result);
			}
			[CallerCount(16)]
			[CachedScanResults(RefRangeStart = 12449, RefRangeEnd = 12465, XrefRangeStart = 12449, XrefRangeEnd = 12465, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				// The native invoke takes a pointer to an array of argument pointers, so even one
				// argument needs a one-slot array.
				IntPtr* ptr = stackalloc IntPtr[1];
				*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_set_read_Private_Void_NetRead_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		public unsafe NetWrite write
		{
			[CallerCount(7)]
			[CachedScanResults(RefRangeStart = 12320, RefRangeEnd = 12327, XrefRangeStart = 12320, XrefRangeEnd = 12327, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				// Uses the same call pattern as the read getter, with the write getter's method
				// pointer.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_get_write_Public_NetWrite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
				// A zero result becomes null, as in the read getter.
				return (result == IntPtr.Zero) ? null : new Network.NetWrite(result);
			}
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 12440, RefRangeEnd = 12441, XrefRangeStart = 12440, XrefRangeEnd = 12441, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				IntPtr* ptr = stackalloc IntPtr[1];
				*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
				IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_set_write_Private_Void_NetWrite_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 557182, RefRangeEnd = 557185, XrefRangeStart = 557158, XrefRangeEnd = 557182, MetadataInitTokenRva = 37331956L, MetadataInitFlagRva = 47762311L)]
		public unsafe BaseNetwork() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr))
		{
			IntPtr exception = default(IntPtr);
			// Without this call the native object would exist but its fields would never be set up
			// by its own constructor.
			IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(7491)]
		[CachedScanResults(RefRangeStart = 1321, RefRangeEnd = 8812, XrefRangeStart = 1321, XrefRangeEnd = 8812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual unsafe void Send(SendInfo sendinfo, MemoryStream data)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(sendinfo));
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(data);
			// Send is virtual, so the method is first resolved against the runtime class of this;
			// a native subclass's override is called instead of the base method.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), BaseNetwork.NativeMethodInfoPtr_Send_Public_Virtual_New_Void_SendInfo_MemoryStream_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(4)]
		[CachedScanResults(RefRangeStart = 557205, RefRangeEnd = 557209, XrefRangeStart = 557195, XrefRangeEnd = 557205, MetadataInitTokenRva = 37331832L, MetadataInitFlagRva = 47762313L)]
		public unsafe void Decrypt(Connection connection, Network.NetRead read)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			// Both arguments use the plain conversion, so either may be null. Decrypt is not
			// virtual, so the stored method pointer is invoked directly.
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(connection);
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(read);
			IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_Decrypt_Public_Void_Connection_NetRead_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 557220, RefRangeEnd = 557223, XrefRangeStart = 557219, XrefRangeEnd = 557220, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Record(Connection connection, global::Il2CppSystem.IO.Stream stream)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(connection);
			ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(stream);
			IL2CPP.il2cpp_runtime_invoke(BaseNetwork.NativeMethodInfoPtr_Record_Public_Void_Connection_Stream_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(940)]
		[CachedScanResults(RefRangeStart = 36109, RefRangeEnd = 37049, XrefRangeStart = 36109, XrefRangeEnd = 37049, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public virtual unsafe string GetDebug(Connection connection)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(connection);
			// GetDebug is virtual, so like Send it resolves the override for the object's runtime
			// class before invoking.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), BaseNetwork.NativeMethodInfoPtr_GetDebug_Public_Virtual_New_String_Connection_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
			// The native result is a string object pointer and must be converted into a managed
			// string before it is returned.
			return IL2CPP.Il2CppStringToManaged(result);
		}

		static BaseNetwork()
		{
			// Finds the native class by assembly, namespace and type name; every later lookup in
			// this constructor depends on this pointer.
			Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "BaseNetwork");
			// Runs the native class's static initialization so the first use of a member doesn't
			// see an uninitialized native class.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr);
			// The backing-field names are the native runtime's names for the storage behind read
			// and write.
			BaseNetwork.NativeFieldInfoPtr__read_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, "<read>k__BackingField");
			BaseNetwork.NativeFieldInfoPtr__write_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, "<write>k__BackingField");
			BaseNetwork.NativeFieldInfoPtr_cryptography = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, "cryptography");
			// Method pointers are found by metadata token, so each token must match the native
			// metadata; a mismatched token binds the wrong method.
			BaseNetwork.NativeMethodInfoPtr_get_read_Public_NetRead_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663306);
			BaseNetwork.NativeMethodInfoPtr_set_read_Private_Void_NetRead_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663307);
			BaseNetwork.NativeMethodInfoPtr_get_write_Public_NetWrite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663308);
			BaseNetwork.NativeMethodInfoPtr_set_write_Private_Void_NetWrite_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663309);
			BaseNetwork.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663310);
			BaseNetwork.NativeMethodInfoPtr_Send_Public_Virtual_New_Void_SendInfo_MemoryStream_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663311);
			BaseNetwork.NativeMethodInfoPtr_StartMessage_Protected_Message_Type_Connection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663312);
			BaseNetwork.NativeMethodInfoPtr_Decrypt_Public_Void_Connection_NetRead_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663313);
			BaseNetwork.NativeMethodInfoPtr_Encrypt_Public_Void_Connection_byref_MemoryStream_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663314);
			BaseNetwork.NativeMethodInfoPtr_Record_Public_Void_Connection_Stream_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663315);
			BaseNetwork.NativeMethodInfoPtr_GetDebug_Public_Virtual_New_String_Connection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663316);
			BaseNetwork.NativeMethodInfoPtr_GetStat_Public_Virtual_New_UInt64_Connection_StatTypeLong_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BaseNetwork>.NativeClassPtr, 100663317);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor; the getters use
		/// it for returned pointers.
		/// </summary>
		public BaseNetwork(IntPtr pointer) : base(pointer)
		{
		}

		public unsafe Network.NetRead _read_k__BackingField
		{
			get
			{
				// Finds the field's address by adding its native offset to the object's base
				// address; no native method runs and no exception check happens.
				IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr__read_k__BackingField));
				// The field stores an object reference, so the value read is another native object
				// pointer.
				IntPtr objPtr = *(IntPtr*)valuePtr;
				return (objPtr == IntPtr.Zero) ? null : new Network.NetRead(objPtr);
			}
			set
			{
				IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the garbage collector's write barrier rather than a plain
				// pointer write, so the collector learns of the new reference held by this object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr__read_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe NetWrite _write_k__BackingField
		{
			get
			{
				IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr__write_k__BackingField));
				IntPtr objPtr = *(IntPtr*)valuePtr;
				// A zero pointer in the field becomes null, as in the read backing field.
				return (objPtr == IntPtr.Zero) ? null : new Network.NetWrite(objPtr);
			}
			set
			{
				IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr__write_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe INetworkCryptocraphy cryptography
		{
			get
			{
				// Same direct offset read as the backing fields, for the cryptography field.
				IntPtr valuePtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr_cryptography));
				IntPtr objPtr = *(IntPtr*)valuePtr;
				return (objPtr == IntPtr.Zero) ? null : new INetworkCryptocraphy(objPtr);
			}
			set
			{
				IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Also stored through the write barrier; a null value is stored as a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(BaseNetwork.NativeFieldInfoPtr_cryptography)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Set once in the static constructor; only used to look up field offsets.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr__read_k__BackingField;

		private static readonly IntPtr NativeFieldInfoPtr__write_k__BackingField;

		private static readonly IntPtr NativeFieldInfoPtr_cryptography;

		/// <summary>
		/// Method pointers used by il2cpp_runtime_invoke or, for virtual members, as the base
		/// method for override lookup.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_read_Public_NetRead_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_read_Private_Void_NetRead_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_write_Public_NetWrite_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_write_Private_Void_NetWrite_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Send_Public_Virtual_New_Void_SendInfo_MemoryStream_0;

		private static readonly IntPtr NativeMethodInfoPtr_StartMessage_Protected_Message_Type_Connection_0;

		private static readonly IntPtr NativeMethodInfoPtr_Decrypt_Public_Void_Connection_NetRead_0;

		private static readonly IntPtr NativeMethodInfoPtr_Encrypt_Public_Void_Connection_byref_MemoryStream_0;

		private static readonly IntPtr NativeMethodInfoPtr_Record_Public_Void_Connection_Stream_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetDebug_Public_Virtual_New_String_Connection_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetStat_Public_Virtual_New_UInt64_Connection_StatTypeLong_0;

		/// <summary>
		/// Members take consecutive values from zero in declaration order, so BytesSent is 0 and
		/// ThrottleBytes is 10; reordering members changes their numeric values.
		/// </summary>
		public enum StatTypeLong
		{
			BytesSent,
			BytesSent_LastSecond,
			BytesReceived,
			BytesReceived_LastSecond,
			MessagesInSendBuffer,
			BytesInSendBuffer,
			MessagesInResendBuffer,
			BytesInResendBuffer,
			PacketLossAverage,
			PacketLossLastSecond,
			ThrottleBytes
		}
	}
}
