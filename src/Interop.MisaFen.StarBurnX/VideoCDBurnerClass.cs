/*
 * Wraps the Video CD burner COM object, with the same shape as the Super Video CD wrapper: Drive
 * and FileName properties, Burn and Cancel calls, and three events sourced from
 * IVideoCdBurnerEvents as listed in ComSourceInterfaces.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// StarBurn.VideoCDBurner Class
    /// </summary>
    [Guid("4019D36C-8251-4C2E-A287-CFAF19C2B548")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IVideoCdBurnerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class VideoCDBurnerClass : IVideoCdBurner, VideoCDBurner, IVideoCdBurnerEvents_Event
    {

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In()] bool TestBurn);

        /// <summary>
        /// Since this class implements IVideoCdBurnerEvents_Event, handler changes go through that
        /// interface's ComEventInterface mapping to IVideoCdBurnerEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        /// <summary>
        /// Drive crosses as a COM interface pointer in both directions, with get and put sharing
        /// DispId 1.
        /// </summary>
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// FileName travels as a BSTR in both directions, and get and put share DispId 2.
        /// </summary>
        [DispId(2)]
        public virtual extern string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
