/*
 * Wraps a COM class created from its GUID. Refresh and the write-speed getter are externs that the
 * runtime forwards to the COM object by dispatch ID.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("996C8DFD-8CE6-43B2-9414-CB6132485363"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DriveInfoClass : IDriveInfo, DriveInfo
    {
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// The getter returns a DriveSpeeds collection interface, which can be enumerated.
        /// </summary>
        [DispId(1)]
        public virtual extern DriveSpeeds SupportedWriteSpeeds { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
