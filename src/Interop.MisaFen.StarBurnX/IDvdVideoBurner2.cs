/*
 * Declares the DVD-video burner. IDvdVideoBurner2 holds the burn, cancel and image-save calls
 * along with a settable Drive and DirName. DVDVideoBurner joins it with
 * IDvdVideoBurnerEvents_Event and maps `new` to DVDVideoBurnerClass. IDvdVideoBurnerEvents and the
 * three delegates define the callbacks a caller can handle.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9FBFF530-FD90-4C69-A665-2346B43B5D4A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDvdVideoBurner2
    {
        /// <summary>
        /// The three name strings cross as BSTRs in the order volume, publisher, application.
        /// SaveImageFile takes the same three after its file name, so both signatures must keep
        /// that order.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// DirName is a read-write BSTR property, and both accessors share DispId 2.
        /// </summary>
        [DispId(2)]
        string DirName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("9FBFF530-FD90-4C69-A665-2346B43B5D4A"), CoClass(typeof(DVDVideoBurnerClass))]
    public interface DVDVideoBurner : IDvdVideoBurner2, IDvdVideoBurnerEvents_Event
    {
    }

    /// <summary>
    /// This is a dispatch-only source, and the COM object raises callbacks by DispId 1 to 3, so
    /// these ids must match its outgoing interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("96FD7605-B5F5-4E4A-B71F-447BCB7FF376"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDvdVideoBurnerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnBuffer([In] int Percent);
        /// <summary>
        /// The [In, Out] ref lets a handler's change to CancelBurning travel back to the COM
        /// caller.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
    }

    /// <summary>
    /// The handler types are ComVisible(false) and mirror the source methods' parameters, so the
    /// sink forwards the arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);
}
