/*
 * Wraps a COM class created from its GUID. Its four methods and two properties are externs,
 * dispatched to the COM object by the IDs listed. The two properties link this object to further
 * COM interfaces.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F750BC9F-72CE-45C6-9D1F-BFEFB0765918"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DriveClass : IDrive, Drive
    {
        /// <summary>
        /// Each tray call forwards to the COM method with the matching dispatch ID.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Eject();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockTray();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void UnlockTray();
        /// <summary>
        /// Both getters marshal an interface pointer and surface it as the interface type declared
        /// here.
        /// </summary>
        [DispId(1)]
        public virtual extern DriveInfo DriveInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        public virtual extern DiscInfo DiscInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
