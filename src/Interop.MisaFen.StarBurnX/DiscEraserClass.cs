/*
 * Exposes a creatable COM object that acts on the assigned Drive. It offers Erase with a FullErase
 * flag, two calls on the last session, and Cancel. All members are extern and forwarded by the
 * runtime. The one event, OnProgress, is delivered through the source interface named in the class
 * attributes.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("176FF4B4-BACF-49C6-896E-68390D429FA1"), ComSourceInterfaces("MisaFen.StarBurnX.IDiscEraserEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DiscEraserClass : IDiscEraser, DiscEraser, IDiscEraserEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Erase([In] bool FullErase);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void EraseLastSession();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UncloseLastSession();
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDiscEraserEvents_OnProgressEventHandler OnProgress;
        /// <summary>
        /// Drive here has DispId 2, not 1 as in the burner and grabber classes, so late-bound code
        /// must use this interface's value.
        /// </summary>
        [DispId(2)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
