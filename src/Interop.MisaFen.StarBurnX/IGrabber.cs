/*
 * Declares the grabber. IGrabber takes track numbers and output file names for its grab calls,
 * plus Cancel and a settable Drive. Grabber adds IGrabberEvents_Event and maps `new` to
 * GrabberClass. IGrabberEvents is the dispatch-only source, and its single OnProgress callback is
 * surfaced through the delegate declared last.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2A480BCD-B8FB-4BB6-80B9-B1E4038C9D26"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGrabber
    {
        /// <summary>
        /// nTrackNumber crosses as a plain int and FileName as a BSTR, and no check runs on the
        /// managed side.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabTrackAsData([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabTrackAsAudio([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void GrabDVDVideoDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Drive is read-write under DispId 1, with the interface pointer passed in on set.
        /// </summary>
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [ComImport, Guid("2A480BCD-B8FB-4BB6-80B9-B1E4038C9D26"), CoClass(typeof(GrabberClass))]
    public interface Grabber : IGrabber, IGrabberEvents_Event
    {
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9A537500-CB53-44B5-ADBA-DD0E520BE873"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IGrabberEvents
    {
        /// <summary>
        /// PreserveSig makes the call keep its declared signature, and the COM object passes
        /// Percent and TimeRemaining in as ints.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
    }

    [ComVisible(false)]
    public delegate void IGrabberEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);
}
