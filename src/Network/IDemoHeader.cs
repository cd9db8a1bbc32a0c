/*
 * Lets managed code call a native type's virtual Length getter and Write method through a proxy
 * holding only a pointer. Each call resolves the override for the object's runtime class, invokes
 * it, and raises any native exception as a managed one. The static constructor looks up the class
 * and the method pointers by token, so it must run before either member is used. Unlike the
 * network wrapper, this class derives from Il2CppObjectBase and has no native constructor call.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.IO;

namespace Network
{
	/// <summary>
	/// Instances are only made by wrapping an existing native pointer.
	/// </summary>
	public class IDemoHeader : Il2CppObjectBase
	{
		public virtual unsafe long Length
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = default(IntPtr);
				// The lookup resolves against the runtime class of the object, so the implementing
				// class's getter is called.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IDemoHeader.NativeMethodInfoPtr_get_Length_Public_Abstract_Virtual_New_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
				// The invoke returns the long boxed as a native object, so it is unboxed and the
				// 64-bit value is read from the payload.
				return *(long*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		[CallerCount(0)]
		public virtual unsafe void Write(BinaryWriter writer)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(writer);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IDemoHeader.NativeMethodInfoPtr_Write_Public_Abstract_Virtual_New_Void_BinaryWriter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static IDemoHeader()
		{
			// Unlike the network wrapper, no native class initialization is run after the lookup.
			Il2CppClassPointerStore<IDemoHeader>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.Network.dll", "Network", "IDemoHeader");
			IDemoHeader.NativeMethodInfoPtr_get_Length_Public_Abstract_Virtual_New_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDemoHeader>.NativeClassPtr, 100663318);
			IDemoHeader.NativeMethodInfoPtr_set_Length_Public_Abstract_Virtual_New_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDemoHeader>.NativeClassPtr, 100663319);
			IDemoHeader.NativeMethodInfoPtr_Write_Public_Abstract_Virtual_New_Void_BinaryWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDemoHeader>.NativeClassPtr, 100663320);
		}

		public IDemoHeader(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_get_Length_Public_Abstract_Virtual_New_Int64_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_Length_Public_Abstract_Virtual_New_Void_Int64_0;

		private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Abstract_Virtual_New_Void_BinaryWriter_0;
	}
}
