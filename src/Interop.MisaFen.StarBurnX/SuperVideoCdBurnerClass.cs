/*
 * Wraps the Super Video CD burner COM object. Drive and FileName are COM properties, marshaled as
 * an interface pointer and a BSTR respectively, and Burn and Cancel are forwarded calls. The
 * events come through ISuperVideoCdBurnerEvents, the one source interface the ComSourceInterfaces
 * list names.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// StarBurn.SuperVideoCDBurner class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5C7AED05-A231-4EF8-92B9-1172BE5BE54A")]
    [ComSourceInterfaces("MisaFen.StarBurnX.ISuperVideoCdBurnerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SuperVideoCdBurnerClass : ISuperVideoCdBurner, SuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event
    {

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In()] bool TestBurn);

        /// <summary>
        /// Because this class implements ISuperVideoCdBurnerEvents_Event, the runtime routes
        /// handler changes through that interface's ComEventInterface mapping to
        /// ISuperVideoCdBurnerEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        /// <summary>
        /// Get and put share DispId 1, as a COM property pair does; the setter hands COM an
        /// interface pointer.
        /// </summary>
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(2)]
        public virtual extern string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
