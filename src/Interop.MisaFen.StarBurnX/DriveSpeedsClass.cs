/*
 * Wraps a COM collection class created from its GUID. The one member declared here is the
 * enumerator that foreach uses to walk the items.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7169A231-64EC-4702-98AB-05ABB6D882A9"), ClassInterface(ClassInterfaceType.None)]
    public class DriveSpeedsClass : IDriveSpeeds, DriveSpeeds, IEnumerable
    {
        /// <summary>
        /// ID -4, the new-enum slot, plus the custom marshaler adapt IEnumVARIANT to IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
