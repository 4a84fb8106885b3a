/*
 * Holds the startup and shutdown state of a C++ module's managed side, declares the native
 * functions it calls, and supplies small helpers that those native functions work alongside.
 * Loading runs through InitializeNativeModule, which stores a failure message in a GC handle kept
 * in the caller's frame and counts the module in. If loading throws, HandleUnloadException undoes
 * that count before the stored message is reported. Teardown goes through OnAppDomainUnload and
 * RunExitCallbacks, where Interlocked operations decide which caller runs the exit callback and
 * the final step. An object created by EnsureStoredObject and reached through apx serves as a
 * monitor and as the depth-counted guard for the exit-list setup. The rest are thin wrappers over
 * 8-byte links and 40-byte elements, log-based constants, unit scaling and ANSI string copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Threading;



internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType pins each static value-type field below at one address for the life of
    /// the app domain, so native code can keep a pointer to it. ResetInitState writes 0 back into
    /// this field.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State InitState;

    /// <summary>
    /// Cleared to false by ResetIsInitialized.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsInitialized;

    /// <summary>
    /// ResetExitState writes 0 back into this field.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State ExitState;

    /// <summary>
    /// ResetRegisterState writes 0 back into this field.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State RegisterState;

    /// <summary>
    /// One-shot gate read by OnAppDomainUnload: Interlocked.Exchange stores 1, and only the caller
    /// that got 0 back goes on to run the exit callback. ResetAppExitSignal sets it to 0 again, so
    /// the next qualifying unload runs the callback once more.
    /// </summary>
    [FixedAddressValueType]
    internal static int AppExitSignaled;

    /// <summary>
    /// OnAppDomainUnload does nothing while this is 0, whatever AppExitSignaled holds;
    /// ResetExitPending returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitPending;

    /// <summary>
    /// ResetUnloadState writes 0 back into this field.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State UnloadState;

    /// <summary>
    /// Set to 32 by _initatexit_app_domain, the number of eight-byte slots that fit in the 256-byte
    /// block it allocates.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Receives the _encode_pointer form of the block address from _initatexit_app_domain, so any
    /// reader must apply _decode_pointer before dereferencing.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Starts equal to __onexitbegin_app_domain, so a begin equal to end describes a list that
    /// holds no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Nesting count for the stored lock object: EnsureStoredObject adds one on every call, while
    /// DecrementLockDepth and ReleaseLockDepth take one away and call apy when the count reaches 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockDepth;

    /// <summary>
    /// Raw GCHandle value read by GetStoredValueType, where null means there is nothing to return;
    /// StoreValue and EnsureStoredObject set it to null before calling apw.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* StoredObjectHandle;

    /// <summary>
    /// Declared with MethodImplOptions.Unmanaged and PreserveSig rather than DllImport, so the call
    /// goes straight to a native body and no HRESULT translation happens on return.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  _getFiberPtrId();
    
    /// <summary>
    /// Takes an int code; like the other DllImport declarations here it uses Cdecl and
    /// SetLastError, so Marshal.GetLastWin32Error reflects the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  __security_init_cookie();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  Sleep(uint p0);
    
    /// <summary>
    /// InitializeNativeModule calls this overload with the message stored in the frame's GC handle
    /// and the exception caught, which may be null.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  ThrowModuleLoadException(string p0, global::System.Exception p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  ThrowModuleLoadException(string p0);
    
    /// <summary>
    /// A third form that takes neither a message nor an exception.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  ThrowModuleLoadFailure();
    
    /// <summary>
    /// HandleUnloadException uses this to report a cleanup failure together with the exception that
    /// started the cleanup; the second argument is null when the caught object was not an
    /// Exception.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  ThrowNestedModuleLoadException(global::System.Exception p0, global::System.Exception p1);
    
    /// <summary>
    /// RegisterUnloadEvents passes OnAppDomainUnload through this, so that handler's signature has
    /// to stay compatible with EventHandler.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  RegisterDomainUnloadHandler(global::System.EventHandler p0);
    
    /// <summary>
    /// Called by RunExitCallbacks only while pr is true, and followed by clearing
    /// __native_startup_state and pr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  _cexit();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
    
    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store only the result of this call, never the raw
    /// AllocHGlobal address.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  _encode_pointer(void*  p0);
    
    /// <summary>
    /// Counterpart of _encode_pointer, needed before any pointer written by the two exit-list
    /// initialisers is used.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  _decode_pointer(void*  p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  _encoded_null();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale.facet*  RegisterFacet(std.locale.facet* p0);
    
    /// <summary>
    /// SetEvFromBuffer calls this with its 40-byte block as the first argument and the source block
    /// as the second.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeBufferHandle*  ConstructBuffer(std.NativeBufferHandle* p0, std.NativeBufferHandle* p1);
    
    /// <summary>
    /// DestroyEv routes every 40-byte element teardown through this call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyBuffer(std.NativeBufferHandle* p0);
    
    /// <summary>
    /// GetEvCString returns this result unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte*  GetBufferCString(std.NativeBufferHandle* p0);
    
    /// <summary>
    /// The leading @ lets the C# keyword new serve as the method name; the ulong argument is a byte
    /// count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  @new(ulong p0);
    
    /// <summary>
    /// DestroyFacNode, DestroyJnNode, DestroyEvNode and the node deallocators hand memory back
    /// through this overload; the two-argument overload declared later in this class has an empty
    /// body.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  delete(void*  p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  FreeBlock(void*  p0);
    
    /// <summary>
    /// _Fac_tidy_m pairs this with LockitLeave using the same int argument, and the leave runs only
    /// if the enter completed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  LockitEnter(int p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  LockitLeave(int p0);
    
    /// <summary>
    /// The std.exception overloads differ only in their second parameter: another exception, a
    /// pointer to an sbyte string pointer, or none.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception*  ConstructException(std.exception* p0, std.exception* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyException(std.exception* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  abort();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    
    /// <summary>
    /// The AString overloads of ConstructAString take a source AString, an ANSI string, a UTF-16
    /// string, or nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ConstructAString(AString* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  AssignAString(AString* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyAString(AString* p0);
    
    /// <summary>
    /// Three AString pointers; which of them receives the result is not visible from the
    /// declaration alone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ConcatAString(AString* p0, AString* p1, AString* p2);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe FixedBlock40B*  ConvertAStringToBlock(AString* p0, FixedBlock40B* p1);
    
    /// <summary>
    /// InitConstantB, InitConstantD and InitConstantF copy this value into their fields.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double GetNativeConstantB();
    
    /// <summary>
    /// InitConstantA, InitConstantC and InitConstantE copy this value into their fields.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double GetNativeConstantA();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyStreamioObject(io.CStreamio_object* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyStreamioBlockObject(io.CStreamio_block_object* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CAbstract_ostream*  WriteStreamioObject(io.CAbstract_ostream* p0, io.CStreamio_object* p1);
    
    /// <summary>
    /// The two int arguments follow the matrix pointer and select one double element from it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe double  GetMatrixElement(CMatrix3x3* p0, int p1, int p2);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe CMatrix3x3*  GetTransformRotation(CTransf3D* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe EvaluationState*  GetTransformTranslation(CTransf3D* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  ConstructBlockItem(io.CBlock_item* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyBlockItem(io.CBlock_item* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int  GetBlockItemType(io.CBlock_item* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CStreamio_object*  ConstructStreamioObject(io.CStreamio_object* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CAbstract_istream*  ReadStreamioObject(io.CAbstract_istream* p0, io.CStreamio_object* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyBlock(io.CBlock* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.fp.fr*  GetBlockBegin(io.CBlock* p0, std.fp.fr* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.fp.fr*  GetBlockEnd(io.CBlock* p0, std.fp.fr* p1);
    
    /// <summary>
    /// MarshalAs U1 makes the bool travel as a single byte, the size a native bool return occupies,
    /// instead of the four-byte Win32 BOOL default.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool  IsBlockEmpty(io.CBlock* p0);
    
    /// <summary>
    /// Overload of ConstructBuffer that takes an ANSI string pointer instead of another buffer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeBufferHandle*  ConstructBuffer(std.NativeBufferHandle* p0, sbyte* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringBuffer*  CopyStringBuffer(std.NativeStringBuffer* p0, std.NativeStringBuffer* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyStringBuffer(std.NativeStringBuffer* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char*  GetStringBufferChars(std.NativeStringBuffer* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeBufferHandle*  AssignBuffer(std.NativeBufferHandle* p0, std.NativeBufferHandle* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeMap*  CopyNativeMap(std.NativeMap* p0, std.NativeMap* p1);
    
    /// <summary>
    /// The uint flags argument matches the pattern used by DestroyFacNode, where bit 1 decides
    /// whether memory is released after destruction.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  DeleteAString(AString* p0, uint p1);
    
    /// <summary>
    /// The two int arguments distinguish this overload from the two-argument form below it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ReadStreamioString(io.CStreamio_object* p0, AString* p1, int p2, int p3);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ReadStreamioString(io.CStreamio_object* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  GetStreamioValue(io.CStreamio_object* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool HasStreamioValue(io.CStreamio_object* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WriteStreamioObjectTo(io.CStreamio_object* p0, io.CAbstract_ostream* p1);
    
    /// <summary>
    /// ConstructBlock comes in two forms: one taking an AString and one taking only the block
    /// pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CBlock*  ConstructBlock(io.CBlock* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CBlock*  ConstructBlock(io.CBlock* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  ResetBlock(io.CBlock* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CBlock*  CopyBlock(io.CBlock* p0, io.CBlock* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CToken_istream*  OpenTokenInput(io.CToken_istream* p0, LongFileName* p1, int p2);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyTokenInput(io.CToken_istream* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  CloseTokenInput(io.CToken_istream* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CBlock_item*  GetBlockItem(io.hx* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.CToken_ostream*  OpenTokenOutput(io.CToken_ostream* p0, LongFileName* p1, int p2);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyTokenOutput(io.CToken_ostream* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  CloseTokenOutput(io.CToken_ostream* p0);
    
    /// <summary>
    /// The bool parameter is also marshalled as a single byte, matching the U1 returns elsewhere in
    /// this class.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.ReadError  ReadBlockEntry(io.CBlock* p0, [MarshalAs(UnmanagedType.U1)] bool p1, AString* p2, AString* p3, io.TExcRq p4);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe io.ReadError  ReadBlockObject(io.CStreamio_block_object* p0, io.CBlock* p1);
    
    /// <summary>
    /// These geometry and part declarations use MethodImplOptions.Unmanaged with PreserveSig
    /// instead of DllImport, like _getFiberPtrId.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe CAnsoftGeometryMetaData*  ConstructGeometryMetaData(CAnsoftGeometryMetaData* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyGeometryMetaData(CAnsoftGeometryMetaData* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  GetGeometryParts(CAnsoftGeometryMetaData* p0, std.ik* p1);
    
    /// <summary>
    /// The __Cxx functions declared in this group belong to the C++ exception runtime: sizing,
    /// rethrow detection, filters and registering exception objects.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int  __CxxQueryExceptionSize();
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);
    
    /// <summary>
    /// C runtime absolute value for a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double fabs(double p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool LFN_DeleteFile(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    

    /// <summary>
    /// Takes two sbyte string pointers, an int and a bool pointer through which the native side can
    /// write a flag back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  ProcessAssertFailure_G(sbyte* p0, int p1, sbyte* p2, bool* p3);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyPartData(CAnsoftPartData* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  GetPartName(CAnsoftPartData* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ConstructAString(AString* p0, sbyte* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ConstructAString(AString* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe CAnsoftBodyData*  ConstructBodyData(CAnsoftBodyData* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  __CxxUnregisterExceptionObject(void* p0, int p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool LFN_Delete(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool LFN_IsExistingDirectory(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsIdentityTransform(CTransf3D* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool LFN_CreateDirectory(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    
    /// <summary>
    /// The five arguments follow the C++ runtime's dynamic_cast helper: object pointer, offset,
    /// source and target type descriptors, and a flag.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);
    
    /// <summary>
    /// C runtime sleep taking a uint, in addition to the Sleep declaration above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void  _sleep(uint p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe LongFileName*  ConstructLongFileName(LongFileName* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyLongFileName(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe LongFileName*  CopyLongFileName(LongFileName* p0, LongFileName* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  GetFileNamePath(LongFileName* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  GetFileNameString(LongFileName* p0, AString* p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  ClearLongFileName(LongFileName* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetLongFileNameStatus(LongFileName* p0);
    
    /// <summary>
    /// C runtime natural logarithm; each of the Init methods built on it evaluates log(10.0), about
    /// 2.302585.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double log(double p0);
    
    /// <summary>
    /// ConvertStringToAnsi allocates its output buffer through this, so the caller owns that memory
    /// afterwards.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void*  AllocateArray(ulong p0);
    
    
    /// <summary>
    /// Takes a library pointer, an opaque context pointer, a severity value and an ANSI message.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  LogMessage(OBTADORFunctionLib* p0, void* p1, UDPMessageSeverity p2, sbyte* p3);
    
    /// <summary>
    /// DeleteOptions, DeleteDefinition and DeleteParameters take the same uint flags argument as
    /// the other deleting destructors in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DeleteOptions(OBTADOROptions* p0, uint p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DeleteDefinition(OBTADORDefinition* p0, uint p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DestroyParameters(OBTADORParameters* p0);
    
    /// <summary>
    /// The result and the bool written through the first pointer are separate outputs; the sbyte
    /// pointer names the option to look up.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool TryGetOptionFlag(bool* p0, OBTADOROptions* p1, sbyte* p2);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetParamString(UDPParam* p0, sbyte* p1);
    
    /// <summary>
    /// C runtime putenv taking an ANSI name=value string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int putenv(sbyte* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte*  GetExceptionMessage(std.exception* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool AreStringBuffersEqual(std.NativeStringBuffer* p0, std.NativeStringBuffer* p1);
    
    /// <summary>
    /// The third int argument follows the output pointer; the bool return is marshalled as one
    /// byte.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool TryParseInt(AString* p0, int* p1, int p2);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString*  ConstructAString(AString* p0, char* p1);
    
    /// <summary>
    /// C runtime lookup of a wide-character environment variable; it returns null when the variable
    /// is not set, and GetWideEnvironmentVar passes that result through.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* _wgetenv(char* p0);
    
    /// <summary>
    /// The two ints select a matrix element inside the transform and the double is written there.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetTransformElement(CTransf3D* p0, int p1, int p2, double p3);
    
    /// <summary>
    /// SetTranslationX, SetTranslationY and SetTranslationZ each take one double for a single axis.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetTranslationX(CTransf3D* p0, double p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetTranslationY(CTransf3D* p0, double p1);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetTranslationZ(CTransf3D* p0, double p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  AddPartData(CAnsoftGeometryMetaData* p0, CAnsoftPartData* p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe CAnsoftPartData*  ConstructPartData(CAnsoftPartData* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetPartName(CAnsoftPartData* p0, AString* p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetPartTransform(CAnsoftPartData* p0, CTransf3D* p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetPartState(CAnsoftPartData* p0, EvaluationState* p1);
    
    /// <summary>
    /// Takes only the storage pointer, so whatever it writes there is a fixed starting value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe CTransf3D*  ConstructTransform(CTransf3D* p0);
    
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe LongFileName*  ConstructLongFileName(LongFileName* p0, AString* p1, AString* p2);
    
    /// <summary>
    /// C runtime strcpy: copies bytes up to and including the terminating zero, with no bound on
    /// length, so the destination must be large enough.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("", EntryPoint="", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte*  strcpy(sbyte* p0, sbyte* p1);
    
    /// <summary>
    /// Checked on its own, apart from the getters below it.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsParamValueSet(UDPParam* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte*  GetParamString(UDPParam* p0);
    
    /// <summary>
    /// GetParamString, GetParamInt and GetParamDouble read the same parameter as different types.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetParamInt(UDPParam* p0);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  DeleteParameters(OBTADORParameters* p0, uint p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void  SetParamDouble(UDPParam* p0, double p1);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetParamDouble(UDPParam* p0);
    
    
    /// <summary>
    /// Returns true for every value of __native_dllmain_reason except uint.MaxValue; for example 0
    /// and 1 both give true.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllReasonUnset() => __native_dllmain_reason != uint.MaxValue;
    
    /// <summary>
    /// True only when __native_dllmain_reason equals 1; comparing with true does not change the
    /// result.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessAttach() => (__native_dllmain_reason == 1) == true;
    
    /// <summary>
    /// True only when __native_dllmain_reason equals 0.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllProcessDetach() => (__native_dllmain_reason == 0) == true;
    
    /// <summary>
    /// True for any __native_vcclrit_reason other than uint.MaxValue.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet() => __native_vcclrit_reason != uint.MaxValue;
    

    /// <summary>
    /// True when the dllmain reason is still uint.MaxValue, when a vcclrit reason has been set, or
    /// when the dllmain reason is neither 1 nor 0. For example, a dllmain reason of 2 gives true,
    /// and a dllmain reason of 1 with the vcclrit reason at uint.MaxValue gives false.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeReasonUnknown()
    {
        return (__native_dllmain_reason == uint.MaxValue) == true 
            || (__native_vcclrit_reason != uint.MaxValue) == true 
            || (__native_dllmain_reason == 1) == false && (__native_dllmain_reason == 0) == false;
    }
    
    /// <summary>
    /// Matches the void* to int shape of RunExitCallbacks; the cookie is never read, and the boxed
    /// constant handed to GC.KeepAlive is not tied to any other state.
    /// </summary>
    internal static unsafe int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(2147483647);
        return 0;
    }
    
    /// <summary>
    /// True in two cases: aoo() holds while pe is false, or aop() holds while pi is false and
    /// __native_startup_state is 0. RunExitCallbacks clears pe and pi, so after it runs the answer
    /// depends only on aoo, aop and the startup state.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStartupIncomplete() 
    {
        return (aoo() == true && pe == false) || (aop() == true && pi == false && __native_startup_state == 0);
    }
    
    /// <summary>
    /// Returns ph unchanged.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsPhaseActive() => ph;
    

    /// <summary>
    /// These reset helpers are plain writes, unlike the Interlocked accesses OnAppDomainUnload
    /// makes to ExitPending's neighbour AppExitSignaled.
    /// </summary>
    internal static void ResetExitPending() => ExitPending = 0;
    
    /// <summary>
    /// Re-arms the one-shot gate in OnAppDomainUnload.
    /// </summary>
    internal static void ResetAppExitSignal() => AppExitSignaled = 0;
    
    internal static void ResetIsInitialized() => IsInitialized = false;
    
    internal static void ResetInitState() => InitState = 0;
    
    internal static void ResetRegisterState() => RegisterState = 0;
    
    internal static void ResetUnloadState() => UnloadState = 0;
    
    internal static void ResetExitState() => ExitState = 0;
    

    /// <summary>
    /// The frame's first eight bytes must already hold a handle from AllocGcHandle, because
    /// SetGcHandleTarget converts them to a GCHandle and a zero value throws
    /// InvalidOperationException. The message is stored before aos runs, so a failure read back
    /// later through GetGcHandleTarget names this step.
    /// </summary>
    internal static unsafe void FailAppDomainInit(b.LanguageSupport* _this)
    {
        SetGcHandleTarget((FrameHeader*)_this, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        aos();
    }

    /// <summary>
    /// The message is replaced before the handler is registered, so if RegisterDomainUnloadHandler
    /// fails, the text read back from the frame describes this registration step and not an earlier
    /// one.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* A_0)
    {
        SetGcHandleTarget((FrameHeader*)A_0, "The C++ module failed to load during registration for the unload events.\n");
        RegisterDomainUnloadHandler(OnAppDomainUnload);
    }

    /// <summary>
    /// Named wrapper so HandleUnloadException can run the app exit callback as one step inside its
    /// try block.
    /// </summary>
    internal static void RunAppExitCallback() => _app_exit_callback();

    /// <summary>
    /// Runs the exit callback first and then clears pe. The _cexit path, which also sets
    /// __native_startup_state to 0 and clears pr, runs only while pr is true, so a second call
    /// skips it. pi is cleared on both paths, and the result is always 0.
    /// </summary>
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        pe = false;
        
        if (pr == true)
        {
            _cexit();
            __native_startup_state = 0;
            pr = false;
        }
        
        pi = false;
        return 0;
    }

    /// <summary>
    /// The reliability attributes declare that this handler leaves state consistent if it fails and
    /// ask for it to be prepared ahead of time, because it runs during unload.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnAppDomainUnload(object source, EventArgs arguments)
    {
        // While ExitPending is 0 the handler returns at once, and neither the gate nor the counter
        // changes.
        if (ExitPending != 0)
        {
            // Exchange writes 1 and returns the previous value, so when two unload notifications
            // race only the one that sees 0 enters.
            if (Interlocked.Exchange(ref AppExitSignaled, 1) == 0)
            {
                // Decrement returns the new value: with pj at 1 it becomes 0 and this caller is
                // the last. The result is captured before the callback runs, so apj fires only for
                // the caller that brought the count to zero, even if pj changes meanwhile.
                bool isLastThread = Interlocked.Decrement(ref pj) == 0;
                _app_exit_callback();
                
                // apj runs only after _app_exit_callback has returned.
                if (isLastThread == true)
                    apj();
            }
        }
    }

    /// <summary>
    /// Undoes the increment InitializeNativeModule made to pj, runs the app exit callback, and
    /// calls apj if this decrement reached zero. Anything thrown during that cleanup is reported
    /// together with innerException, so the original load failure is not lost.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void HandleUnloadException(b.LanguageSupport* _this, Exception innerException)
    {
        try
        {
            // Same last-caller test as OnAppDomainUnload: moving pj from 1 to 0 makes isLastThread
            // true.
            bool isLastThread = (Interlocked.Decrement(ref pj) == 0) == true;
            RunAppExitCallback();
            
            if (isLastThread == true)
                apj();
        }
        catch (Exception exception)
        {
            // Both exceptions are handed on: the load failure that started the cleanup first, then
            // the failure raised by the cleanup itself.
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch
        {
            // Catches thrown objects that are not Exception instances, so there is no second
            // exception to pass along and null is used instead.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Loads the module under a constrained region. The frame's GC handle is first given a general
    /// failure message, then pj is increased, then apg does the work. On failure, the increment is
    /// undone through HandleUnloadException only if it actually happened, and the message currently
    /// held by the frame's handle is reported with the exception.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void InitializeNativeModule(b.LanguageSupport* _this)
    {
        // Records whether pj was incremented, so the catch blocks undo only a count that was
        // actually taken.
        bool hadRefCount = false;
        
        // PrepareConstrainedRegions must come directly before the try so the runtime prepares its
        // handlers in advance and they can run even under resource pressure.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetGcHandleTarget((FrameHeader*)_this, "The C++ module failed to load.\n");
            
            RuntimeHelpers.PrepareConstrainedRegions();
            // An empty try with the work placed in finally keeps a thread abort from landing
            // between the increment and setting hadRefCount, so the flag always matches pj.
            try {}
            finally
            {
                Interlocked.Increment(ref pj);
                hadRefCount = true;
            }
            
            // Any message apg or code it calls stores with SetGcHandleTarget replaces the general
            // one, and the catch blocks report that latest text.
            apg(_this);
        }
        catch (Exception exception)
        {
            // Cleanup comes before the report, because ThrowModuleLoadException is expected to
            // leave by throwing.
            if (hadRefCount == true)
                HandleUnloadException(_this, exception);
            
            // The message is read at failure time, so it names whichever step last stored a
            // message on this frame.
            ThrowModuleLoadException(GetGcHandleTarget((FrameHeader*)_this), exception);
        }
        catch
        {
            if (hadRefCount == true)
                HandleUnloadException(_this, null);
            
            ThrowModuleLoadException(GetGcHandleTarget((FrameHeader*)_this), null);
        }
    }

    /// <summary>
    /// Returns the same pointer so callers can chain the call, in the way C++ constructors return
    /// this.
    /// </summary>
    internal static unsafe b.LanguageSupport* AllocGcHandleForModule(b.LanguageSupport* A_0)
    {
        AllocGcHandle((FrameHeader*)A_0);
        return A_0;
    }

    /// <summary>
    /// Must run only after AllocGcHandleForModule on the same frame; it zeroes the slot afterwards.
    /// </summary>
    internal static unsafe void FreeGcHandleForModule(b.LanguageSupport* A_0) => FreeGcHandle((FrameHeader*)A_0);

    /// <summary>
    /// Allocates a normal handle with a null target and writes its 64-bit value into the first
    /// eight bytes of the frame. SetGcHandleTarget and GetGcHandleTarget read that slot back, so
    /// this must run first.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe FrameHeader* AllocGcHandle(FrameHeader* A_0)
    {
        IntPtr methodTable = (IntPtr)GCHandle.Alloc(null);
        *(long*)A_0 = (long)methodTable.ToPointer();
        return A_0;
    }

    /// <summary>
    /// Frees the handle stored in the frame and writes 0 to the slot, so a later lookup fails on a
    /// zero handle instead of reaching a freed one.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(FrameHeader* A_0)
    {
        IntPtr methodTable = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)methodTable;
        gCHandle.Free();
        *(long*)A_0 = 0;
    }

    /// <summary>
    /// Replaces the handle's target with the message string; the handle keeps the string alive
    /// until it is replaced or freed.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe FrameHeader* SetGcHandleTarget(FrameHeader* A_0, string installationMessage)
    {
        IntPtr methodTable = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)methodTable;
        gCHandle.Target = installationMessage;
        return A_0;
    }

    /// <summary>
    /// Casts the target to string, so it returns null for a null target and throws
    /// InvalidCastException if something other than a string was stored.
    /// </summary>
    internal static unsafe string GetGcHandleTarget(FrameHeader* A_0)
    {
        IntPtr methodTable = new IntPtr(*(long*)A_0);
        GCHandle gCHandle = (GCHandle)methodTable;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Rebuilds a GCHandle from the raw pointer and returns that struct boxed as ValueType, not the
    /// handle's target; a null StoredObjectHandle returns null.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetStoredValueType()
    {
        if (StoredObjectHandle != null)
        {
            IntPtr methodTable = new IntPtr(StoredObjectHandle);
            return (ValueType)GCHandle.FromIntPtr(methodTable);
        }
        return null;
    }

    /// <summary>
    /// Clears the raw handle field before apw receives the new value, so GetStoredValueType does
    /// not return the previous handle in the meantime.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void StoreValue(object value)
    {
        StoredObjectHandle = null;
        apw(value);
    }

    /// <summary>
    /// Presence is judged only by apx returning a non-null object.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasStoredObject() => apx() != null;

    /// <summary>
    /// Creates a fresh lock object only when HasStoredObject reports none and restarts LockDepth at
    /// 0 in that case alone; every call then adds one. A first call leaves the depth at 1 and a
    /// second at 2. Increments are not interlocked, and unchecked lets the count wrap past
    /// int.MaxValue.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void EnsureStoredObject()
    {
        if (HasStoredObject() == false)
        {
            object lockObject = new object();
            StoredObjectHandle = null;
            apw(lockObject);
            LockDepth = 0;
        }
        
        unchecked
        {
            LockDepth++;
        }
    }

    /// <summary>
    /// Subtracts one and calls apy when the count reaches exactly 0: going from 2 to 1 does
    /// nothing, going from 1 to 0 calls apy. Starting from 0 gives -1, and apy is not called.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementLockDepth()
    {
        unchecked
        {
            LockDepth--;
        }
        
        if (LockDepth == 0)
            apy();
    }

    /// <summary>
    /// Monitor.Enter throws ArgumentNullException if apx returns null, so this needs
    /// HasStoredObject to be true.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterStoredMonitor() => Monitor.Enter(apx());

    /// <summary>
    /// Must be paired with an earlier enter on the same object by this thread, or Monitor.Exit
    /// throws SynchronizationLockException.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ExitStoredMonitor() => Monitor.Exit(apx());

    /// <summary>
    /// The "try" concerns only whether the object exists: if it does, Monitor.Enter blocks until
    /// the lock is taken, and the method returns true.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterStoredMonitor()
    {
        bool lockTaken = false;
        
        if (HasStoredObject() == true)
        {
            Monitor.Enter(apx());
            lockTaken = true;
        }
        
        return lockTaken;
    }

    /// <summary>
    /// Returns true after exiting whenever the object exists; exiting a monitor this thread does
    /// not hold still throws.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitStoredMonitor()
    {
        bool gotLock = false;
        
        if (HasStoredObject() == true)
        {
            Monitor.Exit(apx());
            gotLock = true;
        }
        
        return gotLock;
    }

    /// <summary>
    /// Raises LockDepth through EnsureStoredObject even when the result is false, so callers rely
    /// on the depth being balanced elsewhere.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AcquireStoredObject()
    {
        EnsureStoredObject();
        return HasStoredObject();
    }

    /// <summary>
    /// Same body as DecrementLockDepth: at a depth of 1 it drops to 0 and apy runs.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseLockDepth()
    {
        unchecked
        {
            LockDepth--;
        }
        
        if (LockDepth == 0)
            apy();
    }

    /// <summary>
    /// Same sequence as _initatexit_app_domain, but writes rg, rh and rf, and returns 1 only when
    /// AcquireStoredObject reports true, otherwise 0 with those fields untouched.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool lockTaken = true;
        int result = 0;
        
        if (AcquireStoredObject() == lockTaken)
        {
            // 256 bytes holds 32 eight-byte function pointers, which matches the 32 stored in rf.
            IntPtr unmanagedAddr = Marshal.AllocHGlobal(256);
            rg = (delegate*<void>*)_encode_pointer(unmanagedAddr.ToPointer());
            // Both fields start from the same encoded value, so the list begins with no entries.
            rh = rg;
            rf = 32uL;
            result = 1;
        }
        
        return result;
    }

    /// <summary>
    /// Unlike _initatexit_m it returns 1 even when AcquireStoredObject is false, and in that case
    /// the three app-domain exit-list fields keep their previous values.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool lockTaken = true;
        
        if (AcquireStoredObject() == lockTaken)
        {
            // 256 bytes gives the 32 eight-byte slots recorded in __exit_list_size_app_domain.
            IntPtr unmanagedAddr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(unmanagedAddr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        
        return 1;
    }

    /// <summary>
    /// Returns its first argument and ignores the second.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base_aux* IdentityContainerBase(std._Container_base_aux* _this, std._Container_base_aux* A_1) => _this;

    /// <summary>
    /// Any nonzero result from _atexit_m_appdomain ends the process through abort instead of
    /// returning an error.
    /// </summary>
    internal static unsafe void _AtModuleExit_m(delegate*<void> pf)
    {
        int exitCode = _atexit_m_appdomain(pf);
        
        if (exitCode != 0)
            abort();
    }

    /// <summary>
    /// Empties the node list headed by ua while holding the lock taken through LockitEnter(0). Each
    /// node is unlinked before it is destroyed, and the lock is released in finally only if it was
    /// actually taken.
    /// </summary>
    internal static unsafe void _Fac_tidy_m()
    {
        std._Fac_node* currentNode;
        int doFree;
        bool isLocked = false;
        doFree = 0;
        
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            // Empty try with the work in finally, so the lock call and isLocked cannot be
            // separated by a thread abort.
            try {}
            finally
            {
                LockitEnter(doFree);
                isLocked = true;
            }
            
            // Runs until ua is null; an empty list skips the loop, and only the lock and unlock
            // happen.
            while (ua != null)
            {
                currentNode = ua;
                // The first eight bytes of each node hold the next link, so it must be read before
                // DestroyFacNode frees the node.
                ua = (std._Fac_node*)*(long*)ua;
                // Flag 1 makes DestroyFacNode free the node's memory as well as run ara on it.
                DestroyFacNode(currentNode, 1u);
            }
        }
        finally
        {
            if (isLocked == true)
                LockitLeave(doFree);
        }
    }

    /// <summary>
    /// Runs ara on the node, then frees its memory only when bit 1 of _Flags is set: 1 frees, 0
    /// leaves the storage to its owner. The same address is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyFacNode(std._Fac_node* _this, uint _Flags)
    {
        ara(_this);
        
        if ((_Flags & 1u) != 0)
            delete((void*)_this);
        
        return (void*)_this;
    }

    /// <summary>
    /// Returns its first argument and ignores the second.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeRange* IdentityAz(std.NativeRange* _this, std.NativeRange* A_1) => _this;

    /// <summary>
    /// The handle of the module that defines the type given to typeof, so tokens resolved against
    /// it must come from that module's metadata.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() => typeof(b.ThisModule).Module.ModuleHandle;

    /// <summary>
    /// Treats the function-pointer value as a metadata method token, resolves it in this module,
    /// and returns the method's native entry point.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The value is cast through nint to int, so only its low 32 bits reach
        // ResolveMethodHandle.
        RuntimeMethodHandle methodHandle = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Placement-style allocation: the size is ignored and the given address is returned, so
    /// constructing into existing storage performs no allocation.
    /// </summary>
    internal static unsafe void* AllocateAt(ulong __unnamed000, void* _Where) => _Where;

    /// <summary>
    /// Empty partner of AllocateAt; storage placed that way is released by its owner, not here.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1) {}

    /// <summary>
    /// A 40-byte element is torn down by handing its address to DestroyBuffer as a buffer.
    /// </summary>
    internal static unsafe void DestroyEv(FixedBlock40B* A_0) => DestroyBuffer((std.NativeBufferHandle*)A_0);

    /// <summary>
    /// ln 10, about 2.302585.
    /// </summary>
    internal static void InitLogTen() => zq = log(10.0);

    /// <summary>
    /// 1 / ln 10, about 0.434294, which turns a natural log into a base-10 log.
    /// </summary>
    internal static void InitInverseLog10() => yx = 1.0 / log(10.0);

    /// <summary>
    /// 20 / ln 10, about 8.685889; multiplying a natural log by it gives decibels, so a ratio of 10
    /// has ln 10 = 2.302585, times 8.685889, which is 20 dB.
    /// </summary>
    internal static void InitDecibelFactor() => zt = 20.0 / log(10.0);

    /// <summary>
    /// Copies the native value once into zl so later reads do not call back into native code.
    /// </summary>
    internal static void InitConstantA() => zl = GetNativeConstantA();

    internal static void InitConstantB() => aad = GetNativeConstantB();

    /// <summary>
    /// Returns true for every call.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool OBTADORIsAttachedToExternalEditor() => true;

    /// <summary>
    /// Returns false and writes nothing through numDefNames or defNames, so callers must not read
    /// those outputs after this call.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OBTADORShouldAttachDefinitionFilesToProject(int* numDefNames, sbyte*** defNames) => false;

    /// <summary>
    /// Removes the instance id and, once a pending shutdown finds no instances left, stops the
    /// server helper. Any exception makes the result false.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool OBTADORReleaseInstance(int instanceId)
    {
        bool result;
        
        try
        {
            // Remove returns false for an id that is not present, but the shutdown check below
            // still runs.
            result = Global.InstanceDataDic.Remove(instanceId);
            
            // Shutdown waits until ShutdownSC has been set and the last instance is gone; Count <=
            // 0 covers an empty collection.
            if (Global.ShutdownSC == true && Global.InstanceDataDic.Count <= 0)
            {
                // The flag is cleared before ShutdownServer runs, so even if that call throws the
                // shutdown is not attempted again.
                Global.ShutdownSC = false;
                
                // SCHelper is set to null whether or not it was present, and when ShutdownServer
                // throws, the catch below skips that assignment.
                if (Global.SCHelper != null)
                    Global.SCHelper.ShutdownServer();
                
                Global.SCHelper = null;
            }
        }
        catch (Exception)
        {
            // Any failure during removal or shutdown gives false.
            result = false;
        }
        
        return result;
    }
    
    /// <summary>
    /// The body-data pointer is destroyed as a block object, so this depends on that object sitting
    /// at the start of the body data.
    /// </summary>
    internal static unsafe void DestroyBodyData(CAnsoftBodyData* A_0) => DestroyStreamioBlockObject((io.CStreamio_block_object*)A_0);
    
    /// <summary>
    /// Returns false for any argument; the block is never read.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEyEmpty(FixedBlock32B* A_0)
    {
        bool result = false;
        return result;
    }
    
    /// <summary>
    /// The first eight bytes of the iterator are passed to atf as a 64-bit value.
    /// </summary>
    internal static unsafe io.hx* GetHxFromFq(std.fp.fq* A_0) => atf(*(long*)A_0);

    internal static unsafe io.hx* GetHxHandle(std.fp.fq* A_0) => GetHxFromFq(A_0);

    /// <summary>
    /// Two iterators are equal when their first eight bytes match, that is, when they hold the same
    /// pointer.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreFqEqual(std.fp.fq* A_0, std.fp.fq* _Right) => *(long*)A_0 == *(long*)_Right;

    /// <summary>
    /// Negation of AreFqEqual, so it uses the same eight-byte comparison.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreFqNotEqual(std.fp.fq* A_0, std.fp.fq* _Right) => AreFqEqual(A_0, _Right) == false;

    /// <summary>
    /// Empty when asu returns 0.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFvEmpty(std.fv* _this) => asu(_this) == 0ul;

    /// <summary>
    /// The two iterator types share a layout, so the pointer is passed to GetIlPartData cast to the
    /// other type.
    /// </summary>
    internal static unsafe CAnsoftPartData* GetImPartData(std.ik.im* A_0) => GetIlPartData((std.ik.il*)A_0);

    /// <summary>
    /// Forwards through ClearJiContainer and ClearJnContainer to ClearKmContainer, whose body is
    /// empty, so the whole chain changes nothing.
    /// </summary>
    internal static unsafe void ClearJaContainer(std.ja* A_0) => ClearJiContainer((std.ji*)A_0);

    /// <summary>
    /// Ends at ClearKoContainer, which has an empty body.
    /// </summary>
    internal static unsafe void ClearJdContainer(std.jd* A_0) => ClearKoContainer((std.ko*)A_0);
    
    internal static unsafe void ClearJiContainer(std.ji* A_0) => ClearJnContainer((std.jn*)A_0);
    
    internal static unsafe void ClearJnContainer(std.jn* A_0) => ClearKmContainer((std.km*)A_0);
    
    /// <summary>
    /// Reinterprets the node as a pointer to its first field, the eight-byte link.
    /// </summary>
    internal static unsafe std.jj._Node** GetJjNodeHead(std.jj._Node* _Pnode)
    {
        std.jj._Node** ppptVar1 = (std.jj._Node**)_Pnode;
        return ppptVar1;
    }
    
    /// <summary>
    /// Replaces the stored node pointer with the link held in that node's first eight bytes, moving
    /// the iterator one node along; the iterator must not be at a null node.
    /// </summary>
    internal static unsafe std.fp.fq* AssignFqToHead(std.fp.fq* A_0)
    {
        *(long*)A_0 = *(long*)GetJjNodeHead((std.jj._Node*)*(long*)A_0);
        std.fp.fq* pfqVar1 = A_0;
        return pfqVar1;
    }
    
    /// <summary>
    /// Same reinterpretation as GetJjNodeHead, for the other node type.
    /// </summary>
    internal static unsafe std.jn._Node** GetJnNodeHead(std.jn._Node* _Pnode)
    {
        std.jn._Node** p_NodeVar1 = (std.jn._Node**)_Pnode;
        return p_NodeVar1;
    }

    /// <summary>
    /// Empty body; the clear chains end here.
    /// </summary>
    internal static unsafe void ClearKmContainer(std.km* A_0) {}
    
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.NativeIterator* IdentityIw(std.NativeIterator* A_0) => A_0;

    /// <summary>
    /// Returns the first argument; the second is ignored.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeIterator* IdentityIwOp(std.NativeIterator* A_0, std.NativeIterator* A_1) => A_0;
    
    /// <summary>
    /// Empty body; ClearJdContainer ends here.
    /// </summary>
    internal static unsafe void ClearKoContainer(std.ko* A_0) {}
    
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.NativeVector* IdentityJb(std.NativeVector* A_0) => A_0;

    /// <summary>
    /// Returns the first argument; the second is ignored.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeVector* IdentityJbOp(std.NativeVector* A_0, std.NativeVector* A_1) => A_0;

    /// <summary>
    /// Stores the node address in the iterator's first eight bytes through AssignIlNode and returns
    /// the iterator.
    /// </summary>
    internal static unsafe std.ik.im* AssignImFromNode(std.ik.im* A_0, std.jn._Node* _Pnode)
    {
        AssignIlNode((std.ik.il*)A_0, _Pnode);
        return A_0;
    }

    /// <summary>
    /// The node address stored in the first eight bytes is passed to aub to get the part data.
    /// </summary>
    internal static unsafe CAnsoftPartData* GetIlPartData(std.ik.il* A_0) => aub(*(long*)A_0);
    
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeList* IdentityKe(std.NativeList* A_0, std.NativeList* A_1) => A_0;

    /// <summary>
    /// The count is ignored, so the memory goes back to delete in a single call however many nodes
    /// it held.
    /// </summary>
    internal static unsafe void DeallocateLbNodes(std.lb* A_0, std.jn._Node* _Ptr, ulong _Count) => delete(_Ptr);
    
    /// <summary>
    /// Passes the count and a 0 to avx and returns what avx gives back.
    /// </summary>
    internal static unsafe std.jn._Node* AllocateLbNodes(std.lb* A_0, ulong _Count)
    {
        std.jn._Node* nodeVar1 = avx(_Count, 0);
        return nodeVar1;
    }
    
    /// <summary>
    /// The container argument is unused; the work is a placement store of *_Val into *_Ptr.
    /// </summary>
    internal static unsafe void AssignLcPointers(std.lc* A_0, std.jn._Node** _Ptr, std.jn._Node** _Val) => AssignNodePointers(_Ptr, _Val);
    
    /// <summary>
    /// Ends at ReleaseNodePointers, which has an empty body.
    /// </summary>
    internal static unsafe void ReleaseLcNodes(std.lc* A_0, std.jn._Node** _Ptr) => ReleaseNodePointers(_Ptr);
    
    /// <summary>
    /// Gives the fixed limit from GetJbMaxSize, with the container pointer reinterpreted.
    /// </summary>
    internal static unsafe ulong GetFvMaxSize(std.fv* A_0)
    {
        ulong num = GetJbMaxSize((std.NativeVector*)A_0);
        return num;
    }

    /// <summary>
    /// Argument order changes on the way to awa: range first, container last.
    /// </summary>
    internal static unsafe void AppendFvRange(std.fv* A_0, FixedBlock40B* _First, FixedBlock40B* _Last) => awa(_First, _Last, (std.NativeVector*)A_0);

    /// <summary>
    /// Returns the first argument; the second is ignored.
    /// </summary>
    internal static unsafe std.ko* IdentityKo(std.ko* A_0, std.NativeVector* A_1) => A_0;

    /// <summary>
    /// The count is ignored; the block is freed with one delete.
    /// </summary>
    internal static unsafe void DeallocateJbNodes(std.NativeVector* A_0, FixedBlock40B* _Ptr, ulong _Count) => delete((void*)_Ptr);

    /// <summary>
    /// Passes the count and a 0 to awe and returns what awe gives back.
    /// </summary>
    internal static unsafe FixedBlock40B* AllocateJbNodes(std.NativeVector* A_0, ulong _Count)
    {
        FixedBlock40B* evVar1 = awe(_Count, 0);
        return evVar1;
    }
    
    /// <summary>
    /// Writes the node address into the iterator's first eight bytes.
    /// </summary>
    internal static unsafe std.ik.il* AssignIlNode(std.ik.il* A_0, std.jn._Node* _Pnode)
    {
        *(long*)A_0 = (long)_Pnode;
        return A_0;
    }
    
    /// <summary>
    /// Stores the element pointer through AssignEmPointer, with the iterator reinterpreted.
    /// </summary>
    internal static unsafe std.kn* AssignKnFromEm(std.kn* A_0, FixedBlock40B* _Ptr)
    {
        AssignEmPointer((std.em*)A_0, _Ptr);
        return A_0;
    }
    
    /// <summary>
    /// The byte difference is divided by the 40-byte element size: pointers 120 bytes apart give 3,
    /// and a left pointer before the right one gives a negative count.
    /// </summary>
    internal static unsafe long GetEmDistance(std.em* A_0, std.em* _Right)
    {
        long num = (*(long*)A_0 - *(long*)_Right) / 40L;
        return num;
    }

    /// <summary>
    /// Negation of AreEmEqual's eight-byte comparison.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEmDifferent(std.em* A_0, std.em* _Right) => AreEmEqual(A_0, _Right) == false;

    /// <summary>
    /// Destroys the node through FreeJnNode, which passes flag 0, so the node's memory is not freed
    /// here.
    /// </summary>
    internal static unsafe void FreeLbNode(std.lb* A_0, std.jn._Node* _Ptr) => FreeJnNode(_Ptr);
    
    /// <summary>
    /// The constant is positive, so the comparison always picks it and the method returns that
    /// fixed value.
    /// </summary>
    internal static unsafe ulong GetJbMaxSize(std.NativeVector* A_0)
    {
        ulong maxSize = 461168601842738790uL;
        ulong maxSizeAvailable;
        
        if (0 < maxSize)
            maxSizeAvailable = maxSize;
        else
            maxSizeAvailable = 1uL;
        
        ulong num = maxSizeAvailable;
        return num;
    }

    /// <summary>
    /// Moves the iterator by _Off elements through AdvanceEm and returns it.
    /// </summary>
    internal static unsafe std.kn* AdvanceKn(std.kn* A_0, long _Off)
    {
        AdvanceEm((std.em*)A_0, _Off);
        std.kn* knVar1 = A_0;
        return knVar1;
    }

    /// <summary>
    /// Writes the element address into the iterator's first eight bytes.
    /// </summary>
    internal static unsafe std.em* AssignEmPointer(std.em* A_0, FixedBlock40B* _Ptr)
    {
        *(long*)A_0 = (long)_Ptr;
        return A_0;
    }

    /// <summary>
    /// Equal when both iterators hold the same address in their first eight bytes.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEmEqual(std.em* A_0, std.em* _Right) => *(long*)A_0 == *(long*)_Right;

    internal static unsafe std.km* IdentityKm(std.km* A_0, std.NativeIterator* A_1) => A_0;

    /// <summary>
    /// Moves the stored address by _Off whole 40-byte elements: an _Off of 2 adds 80 bytes and -1
    /// subtracts 40. No bounds are checked.
    /// </summary>
    internal static unsafe std.em* AdvanceEm(std.em* A_0, long _Off)
    {
        *(long*)A_0 = *(long*)A_0 + _Off * 40L;
        std.em* emVar1 = A_0;
        return emVar1;
    }

    /// <summary>
    /// Calls ConstructBuffer where CopyEvToBuffer calls AssignBuffer, and returns the destination,
    /// not the result of the native call.
    /// </summary>
    [SpecialName]
    internal static unsafe FixedBlock40B* SetEvFromBuffer(FixedBlock40B* A_0, FixedBlock40B* buf)
    {
        ConstructBuffer((std.NativeBufferHandle*)A_0, (std.NativeBufferHandle*)buf);
        return A_0;
    }

    /// <summary>
    /// Reads the buffer's C string through GetBufferCString; the pointer points into the element's
    /// own data.
    /// </summary>
    internal static unsafe sbyte* GetEvCString(FixedBlock40B* _this)
    {
        sbyte* num = GetBufferCString((std.NativeBufferHandle*)_this);
        return num;
    }
    
    /// <summary>
    /// whichComp selects the component; awm returns a pointer to it, which callers can write
    /// through.
    /// </summary>
    internal static unsafe double* GetEyComponent(FixedBlock32B* A_0, int whichComp)
    {
        double* num = awm(A_0, whichComp);
        return num;
    }

    /// <summary>
    /// Returns the first argument; the second is ignored.
    /// </summary>
    internal static unsafe std.lc* IdentityLc(std.lc* A_0, std.NativeIterator* A_1) => A_0;

    /// <summary>
    /// Places *_Val into the slot at _Ptr through AllocateAt. AllocateAt returns _Ptr, so the null
    /// check fails only when _Ptr itself is null, and then nothing is written.
    /// </summary>
    internal static unsafe void AssignNodePointers(std.jn._Node** _Ptr, std.jn._Node** _Val)
    {
        std.jn._Node** ppptVar1 = (std.jn._Node**)AllocateAt(8uL, (void*)_Ptr);
        std.jn._Node** ppptVar2;
        
        if (ppptVar1 != null)
        {
            *(long*)ppptVar1 = *(long*)_Val;
            ppptVar2 = ppptVar1;
        }
        else
            ppptVar2 = null;
    }

    /// <summary>
    /// Empty body; ReleaseLcNodes ends here.
    /// </summary>
    internal static unsafe void ReleaseNodePointers(std.jn._Node** _Ptr) {}

    /// <summary>
    /// Argument order changes on the way to aww, with the container last, and aww's result is
    /// returned.
    /// </summary>
    internal static unsafe FixedBlock40B* InsertFvRange(std.fv* A_0, FixedBlock40B* _First, FixedBlock40B* _Last, FixedBlock40B* _Ptr)
    {
        FixedBlock40B* evVar1 = aww(_First, _Last, _Ptr, (std.NativeVector*)A_0);
        return evVar1;
    }

    /// <summary>
    /// Forwards the range and the value to awx unchanged.
    /// </summary>
    internal static unsafe void AssignEvRange(FixedBlock40B* _First, FixedBlock40B* _Last, FixedBlock40B* _Val) => awx(_First, _Last, _Val);

    /// <summary>
    /// Returns the first argument; the second is ignored.
    /// </summary>
    internal static unsafe std.lb* IdentityLb(std.lb* A_0, std.NativeIterator* A_1) => A_0;

    /// <summary>
    /// Flag 0 runs the node's teardown through awk but leaves its memory to the container.
    /// </summary>
    internal static unsafe void FreeJnNode(std.jn._Node* _Ptr) => DestroyJnNode(_Ptr, 0u);

    /// <summary>
    /// Runs awk on the node, then frees it only when bit 1 of _Flags is set; the address comes back
    /// either way.
    /// </summary>
    internal static unsafe void* DestroyJnNode(std.jn._Node* _this, uint _Flags)
    {
        awk(_this);
        
        if ((_Flags & 1u) != 0)
            delete((void*)_this);
        
        void* voidVar1 = (void*)_this;
        return voidVar1;
    }
    
    /// <summary>
    /// Multiplies the value by itself: 3.0 gives 9.0.
    /// </summary>
    internal static double SquareValue(double t)
    {
        double num = t * t;
        return num;
    }
    
    /// <summary>
    /// Returns the first argument; both range pointers are ignored.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IdentityRandomAccessTag(std.random_access_iterator_tag* A_0, FixedBlock40B** A_1, FixedBlock40B** A_2)
    {
        std.random_access_iterator_tag* tagVar1 = A_0;
        return tagVar1;
    }
    
    /// <summary>
    /// Returns a default tag; neither argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetPtrIteratorTag(FixedBlock40B** A_0, FixedBlock40B** A_1)
    {
        std._Nonscalar_ptr_iterator_tag tag = default;
        std._Nonscalar_ptr_iterator_tag tag2 = tag;
        return tag2;
    }
    
    /// <summary>
    /// Returns a default tag; the argument is not read.
    /// </summary>
    internal static unsafe std._Undefined_move_tag GetUndefinedMoveTag(FixedBlock40B** A_0)
    {
        std._Undefined_move_tag tag = default;
        std._Undefined_move_tag tag2 = tag;
        return tag2;
    }
    
    /// <summary>
    /// The container argument is not used; axj receives the slot and the value.
    /// </summary>
    internal static unsafe void AssignJbValue(std.NativeVector* A_0, FixedBlock40B* _Ptr, FixedBlock40B* _Val) => axj(_Ptr, _Val);
    
    /// <summary>
    /// Destroys the element through FreeEvNode with flag 0, so the container keeps its memory.
    /// </summary>
    internal static unsafe void ReleaseJbNode(std.NativeVector* A_0, FixedBlock40B* _Ptr) => FreeEvNode(_Ptr);
    
    /// <summary>
    /// Reads the first eight bytes as a signed value and reinterprets them as unsigned, so a
    /// negative stored value becomes a very large size.
    /// </summary>
    internal static unsafe ulong GetLoSize(lo* _this)
    {
        ulong num = (ulong)(*(long*)_this);
        return num;
    }

    /// <summary>
    /// Assigns into an element that is already constructed and returns the destination.
    /// </summary>
    internal static unsafe FixedBlock40B* CopyEvToBuffer(FixedBlock40B* A_0, FixedBlock40B* buf)
    {
        AssignBuffer((std.NativeBufferHandle*)A_0, (std.NativeBufferHandle*)buf);
        FixedBlock40B* evVar1 = A_0;
        return evVar1;
    }

    /// <summary>
    /// Both tag arguments are ignored; the range, destination and container go to axn.
    /// </summary>
    internal static unsafe FixedBlock40B* MoveEvRange(FixedBlock40B* _First, FixedBlock40B* _Last, FixedBlock40B* _Dest, std.NativeVector* _Al, std._Undefined_move_tag A_4, std._Range_checked_iterator_tag A_5)
    {
        FixedBlock40B* evVar1 = axn(_First, _Last, _Dest, _Al);
        return evVar1;
    }

    /// <summary>
    /// Flag 0 destroys the buffer in place and keeps the storage.
    /// </summary>
    internal static unsafe void FreeEvNode(FixedBlock40B* _Ptr) => DestroyEvNode(_Ptr, 0u);
    
    /// <summary>
    /// Destroys the element's buffer, then frees the element only when bit 1 of _Flags is set.
    /// </summary>
    internal static unsafe void* DestroyEvNode(FixedBlock40B* _this, uint _Flags)
    {
        DestroyEv(_this);
        
        if ((_Flags & 1u) != 0)
            delete((void*)_this);
        
        void* voidVar1 = (void*)_this;
        return voidVar1;
    }
    
    /// <summary>
    /// Returns the pointer from _wgetenv unchanged, null when the variable is not set.
    /// </summary>
    internal static unsafe char* GetWideEnvironmentVar(char* name)
    {
        char* num = _wgetenv(name);
        return num;
    }
    
    /// <summary>
    /// Same ln 10 value as InitLogTen, stored in aje.
    /// </summary>
    internal static void InitLogTenB() => aje = log(10.0);
    
    /// <summary>
    /// Same 1 / ln 10 value as InitInverseLog10, stored in aja.
    /// </summary>
    internal static void InitInverseLogB() => aja = 1.0 / log(10.0);
    
    /// <summary>
    /// Same 20 / ln 10 decibel factor as InitDecibelFactor, stored in ajg.
    /// </summary>
    internal static void InitDecibelB() => ajg = 20.0 / log(10.0);
    
    /// <summary>
    /// Reads GetNativeConstantA, like InitConstantA, into ajc.
    /// </summary>
    internal static void InitConstantC() => ajc = GetNativeConstantA();

    /// <summary>
    /// Reads GetNativeConstantB, like InitConstantB, into aji.
    /// </summary>
    internal static void InitConstantD() => aji = GetNativeConstantB();

    /// <summary>
    /// Both arguments are ignored; the domain unloaded is the one this handler runs in. On .NET
    /// Framework, AppDomain.Unload throws CannotUnloadAppDomainException for the default domain.
    /// </summary>
    internal static void OnDomainUnloadRequested(object sender, EventArgs e)
    {
        _ = AppDomain.CurrentDomain;
        AppDomain.Unload(AppDomain.CurrentDomain);
    }
    
    /// <summary>
    /// Same ln 10 value again, stored in ale.
    /// </summary>
    internal static void InitLogTenC() => ale = log(10.0);
    
    /// <summary>
    /// Same 1 / ln 10 value, stored in aky.
    /// </summary>
    internal static void InitInverseLogC() => aky = 1.0 / log(10.0);
    
    /// <summary>
    /// Same decibel factor, stored in ali.
    /// </summary>
    internal static void InitDecibelC() => ali = 20.0 / log(10.0);
    
    /// <summary>
    /// GetNativeConstantA again, stored in alb.
    /// </summary>
    internal static void InitConstantE() => alb = GetNativeConstantA();
    
    /// <summary>
    /// GetNativeConstantB again, stored in alo.
    /// </summary>
    internal static void InitConstantF() => alo = GetNativeConstantB();

    /// <summary>
    /// Returns true for any argument.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEzValid(EvaluationState* _this) => true;
    
    /// <summary>
    /// Returns how many meters one unit is. Matching is exact and case-sensitive, so "Meter", "mm "
    /// or null fall through to 0.001, the same as "mm". For example "in" gives 0.0254, so 10 inches
    /// scale to 0.254 m.
    /// </summary>
    internal static double GetUnitScale(string units)
    {
        double num = 0.001;
        
        if (units == "meter")
            num = 1.0;
        else if (units == "cm")
            num = 0.01;
        else if (units == "mm")
            num = 0.001;
        else if (units == "ft")
            num = 0.30479999999999996;
        else if (units == "in")
            num = 0.0254;
        
        double num2 = num;
        return num2;
    }
    
    /// <summary>
    /// The string is converted to ANSI in unmanaged memory, copied into buffer up to and including
    /// its terminator, and the temporary memory is freed again. The caller must size buffer for the
    /// converted bytes plus one.
    /// </summary>
    internal static unsafe sbyte* CopyStringToBuffer(string text, sbyte* buffer)
    {
        sbyte* ptr2;

        // StringToHGlobalAnsi returns IntPtr.Zero for a null string, so callers pass a non-null
        // text, as ConvertStringToAnsi does.
        IntPtr mem = Marshal.StringToHGlobalAnsi(text);
        strcpy(buffer, (sbyte*)mem.ToPointer());
        // Freed straight after the copy; only buffer holds the text afterwards.
        Marshal.FreeHGlobal(mem);

        ptr2 = buffer;

        return ptr2;
    }
    
    /// <summary>
    /// Returns null for null text. Otherwise it allocates Length + 1 bytes through AllocateArray,
    /// so "abc" gets 4 bytes including the terminator, and the caller owns the returned memory.
    /// </summary>
    internal static unsafe sbyte* ConvertStringToAnsi(string text)
    {
        sbyte* ptr;
        
        if (text == null)
            ptr = null;
        else
        {
            // One byte for each UTF-16 character plus the terminating zero.
            sbyte* ptr2 = (sbyte*)AllocateArray((ulong)(text.Length + 1));
            ptr = CopyStringToBuffer(text, ptr2);
        }
        
        return ptr;
    }

    /// <summary>
    /// Every forward slash becomes a backslash, so "a/b/c" becomes "a\b\c"; a null text throws
    /// NullReferenceException.
    /// </summary>
    internal static string NormalizePathSeparators(string text)
    {
        text = text.Replace('/', '\\');
        string result = text;

        return result;
    }

    /// <summary>
    /// Removes any number of double quotes from both ends but keeps those inside, so "\"C:\\x\""
    /// becomes C:\x. A null text throws NullReferenceException.
    /// </summary>
    internal static string TrimQuotes(string text)
    {
        string ch = null;
        ch = "\"";
        string result = text.Trim(ch.ToCharArray());

        return result;
    }
}
