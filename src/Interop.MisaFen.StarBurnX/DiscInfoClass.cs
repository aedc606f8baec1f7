/*
 * Wraps a COM class created from its GUID. The class holds no fields, so each call, including
 * Refresh, goes straight to the COM object.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DE9B465F-0405-41B9-8C20-B6F0CACCC713"), ClassInterface(ClassInterfaceType.None)]
    public class DiscInfoClass : IDiscInfo, DiscInfo
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// The getter returns an interface pointer, exposed as the Sessions interface.
        /// </summary>
        [DispId(1)]
        public virtual extern Sessions Sessions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
