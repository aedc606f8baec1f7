/*
 * Exposes a creatable COM object with DVD-video burning members: Drive and DirName properties,
 * Burn, SaveImageFile and Cancel. None of the members has a managed body, so the runtime forwards
 * each call to the COM object through the interfaces the class lists. Progress, buffer and
 * test-write notices come back as the three events. The runtime connects these events to the
 * source interface named in the class attributes.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so members are reached only
    /// through the implemented interfaces. The ComSourceInterfaces string is a null-separated list
    /// of event interface names that ends in a double null.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C773CF25-3487-484A-A839-29606137F191"), ComSourceInterfaces("MisaFen.StarBurnX.IDvdVideoBurnerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DVDVideoBurnerClass : IDvdVideoBurner2, DVDVideoBurner, IDvdVideoBurnerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void SaveImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        /// <summary>
        /// Adding or removing a handler is done by the runtime, which hooks a sink onto the COM
        /// object's event source. Handlers run when the COM object raises the event; nothing in
        /// managed code here raises it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        /// <summary>
        /// Drive uses DispId 1 for both accessors and DirName uses 2. Late-bound callers must use
        /// these identifiers, which differ from the one DiscEraserClass gives its own Drive.
        /// </summary>
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(2)]
        public virtual extern string DirName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
