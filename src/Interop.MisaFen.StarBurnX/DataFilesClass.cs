/*
 * Wraps a COM collection class, created from the GUID below. The runtime forwards each extern
 * member to the COM object, and the enumerator lets foreach walk the items.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("16741A21-280D-481A-BC57-F05E82C2A0F9"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DataFilesClass : IDataFiles, DataFiles, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the COM new-enum slot, and the custom marshaler converts the returned
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Index is passed as a VARIANT, so the COM object decides which value types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
    }
}
