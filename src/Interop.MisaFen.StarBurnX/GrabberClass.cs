/*
 * Exposes a creatable COM object that takes a track number, the whole disc or a DVD-video disc
 * from the assigned Drive and writes it to a file named by the caller. Each extern call is
 * forwarded by the runtime, with file names marshaled as BSTRs. OnProgress is raised through the
 * event source named in the class attributes. Cancel has its own DispId, 6.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("1E5E3435-8F73-417E-A57D-293A0A3AFC94"), ComSourceInterfaces("MisaFen.StarBurnX.IGrabberEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GrabberClass : IGrabber, Grabber, IGrabberEvents_Event
    {
        /// <summary>
        /// Both track methods take the track number as a plain int along with the target file name.
        /// Nothing here checks which numbering the COM object expects.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabTrackAsData([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void GrabTrackAsAudio([In] int nTrackNumber, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void GrabDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// GrabDVDVideoDisc has DispId 11, leaving a gap after Cancel's 6. DispIds only identify
        /// members for late binding and need not be contiguous.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabDVDVideoDisc([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IGrabberEvents_OnProgressEventHandler OnProgress;
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
