/*
 * Wraps the top-level StarBurnX COM object, which takes a license string to initialize and reports
 * version numbers and the drive collection. Its members are extern InternalCalls that the runtime
 * sends to the COM object, and the DispId values are the identifiers that late-bound callers use.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Main class to discover and initialize StarBurn SDK
    /// </summary>
    [Guid("B756C224-A1EA-44F8-95C1-9F726040C800")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class StarBurnXClass : IStarBurnX2, StarBurnX
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string license);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Uninitialize();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeEx([In()] [MarshalAs(UnmanagedType.BStr)] string license, [In()] STARBURN_TRANSPORT transport);
        
        /// <summary>
        /// The bool is the COM method's result, and both version bytes come back as out parameters.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);

        /// <summary>
        /// Get-only: the COM interface pointer is returned wrapped as Drives.
        /// </summary>
        [DispId(4)]
        public virtual extern Drives Drives { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
