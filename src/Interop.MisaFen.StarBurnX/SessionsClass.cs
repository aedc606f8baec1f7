/*
 * Lets foreach walk a COM sessions collection through a marshaled enumerator.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// StarBurn.Sessions enumerator
    /// </summary>
    [Guid("4EE12AA6-A781-490F-96DA-783969C58A1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SessionsClass : ISessions, Sessions, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 marks the standard COM new-enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT that COM returns in a .NET IEnumerator, which is what foreach over this
        /// class uses.
        /// </summary>
        [DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
