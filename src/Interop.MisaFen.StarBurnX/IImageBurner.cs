/*
 * Declares the image burner. IImageBurner burns, cancels and verifies, with a settable Drive and
 * ImageFileName. ImageBurner adds IImageBurnerEvents_Event and maps `new` to ImageBurnerClass.
 * IImageBurnerEvents and its four delegates define the callbacks, which include a separate
 * OnVerify progress callback.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("789D9D34-3C1C-4B72-95DA-4F72D6FF419A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IImageBurner
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Burn([In] bool TestBurn);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Verify();
        /// <summary>
        /// BurnEx takes three bools where Burn takes only TestBurn, and callers must pass them in
        /// the declared order.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void BurnEx([In] bool TestBurn, [In] bool IsMDSImage, [In] bool IsXA);
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// ImageFileName is read-write and crosses as a BSTR, with both accessors under DispId 2.
        /// </summary>
        [DispId(2)]
        string ImageFileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("789D9D34-3C1C-4B72-95DA-4F72D6FF419A"), CoClass(typeof(ImageBurnerClass))]
    public interface ImageBurner : IImageBurner, IImageBurnerEvents_Event
    {
    }

    /// <summary>
    /// This is a dispatch-only source, and the COM object raises its callbacks by DispId 1 to 4, so
    /// the ids must match its outgoing interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BB6DE82D-AFE8-4D8D-947D-53E9CB566F71"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IImageBurnerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnBuffer([In] int Percent);
        /// <summary>
        /// The [In, Out] ref lets a handler's change to CancelBurning reach the COM caller.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnVerify([In] int Percent, [In] int TimeRemaining);
    }

    /// <summary>
    /// The delegates mirror the source method parameters one for one, and ComVisible(false) keeps
    /// them out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    /// <summary>
    /// OnVerify has the same shape as OnProgress but its own delegate type, so its handlers are
    /// attached separately.
    /// </summary>
    [ComVisible(false)]
    public delegate void IImageBurnerEvents_OnVerifyEventHandler([In] int Percent, [In] int TimeRemaining);
}
