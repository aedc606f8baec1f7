/*
 * Wraps a COM collection class created from its GUID. As with the other collection wrappers,
 * enumeration goes through the new-enum dispatch ID.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("B18F879A-A925-4F25-9520-46B1CC6FAA69"), ComImport]
    public class DrivesClass : IDrives, Drives, IEnumerable
    {
        /// <summary>
        /// The custom marshaler adapts the COM IEnumVARIANT result so that foreach can walk it.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
