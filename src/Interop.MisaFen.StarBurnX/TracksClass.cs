/*
 * Lets foreach walk a COM tracks collection, with the enumerator converted by a custom marshaler.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// StarBurn.Tracks Class
    /// </summary>
    [Guid("AE860CE7-C15E-4B9C-BA5B-2EB38369E4AF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class TracksClass : ITracks, Tracks, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// As the COM new-enumerator member (DispId -4), this returns an IEnumVARIANT that
        /// EnumeratorToEnumVariantMarshaler presents as an IEnumerator whose items come back as
        /// objects.
        /// </summary>
        [DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
