/*
 * Declares the disc eraser. IDiscEraser carries the erase and cancel calls plus a settable Drive.
 * DiscEraser adds its event interface and maps `new` to DiscEraserClass. IDiscEraserEvents is the
 * dispatch-only source, and its OnProgress callback is surfaced through the delegate declared
 * last.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CF05DFF6-2684-4684-9134-0F829A5CE1A4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDiscEraser
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Erase([In] bool FullErase);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void EraseLastSession();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void UncloseLastSession();
        /// <summary>
        /// Drive is read-write, with both accessors under DispId 2 and the interface pointer passed
        /// in on set.
        /// </summary>
        [DispId(2)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [ComImport, Guid("CF05DFF6-2684-4684-9134-0F829A5CE1A4"), CoClass(typeof(DiscEraserClass))]
    public interface DiscEraser : IDiscEraser, IDiscEraserEvents_Event
    {
    }

    /// <summary>
    /// With InterfaceIsIDispatch, the COM object raises this event through IDispatch::Invoke with
    /// DispId 1, so the DispIds here must match those of the source.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DA70BC93-541F-402A-98DD-1235BEE4FEDC"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDiscEraserEvents
    {
        /// <summary>
        /// PreserveSig makes the call use the signature exactly as declared, with no
        /// HRESULT-to-exception translation.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
    }

    /// <summary>
    /// ComVisible(false) keeps the handler type out of COM. Its parameters match OnProgress, so the
    /// sink can pass them straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDiscEraserEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);
}
