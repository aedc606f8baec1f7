/*
 * Declares two COM interfaces. IAudioBurner adds files as AudioTrack objects, burns them and
 * exposes the track list. IAudioTracks lets that list be enumerated, cleared or shortened by
 * index. Both are ComImport interfaces with no managed code, so every call goes to the COM object
 * behind them.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual marks a dual interface that can be called through its vtable or through IDispatch. For
    /// ComImport interfaces the member declaration order must match the COM vtable, so reordering
    /// members would break calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CC675E89-B5BA-4E98-AF11-6A6CDE0C91A8")]
    public interface IAudioBurner : ICdText
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        AudioTrack AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Burn([In] bool TestBurn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Cancel();
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(2)]
        IAudioTracks Tracks { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Definition of the IAudioTracks interface.
    /// </summary>
    [ComImport(), Guid("8D92496E-27D0-40DD-B73F-70179C92565B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAudioTracks : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the COM enumerator
        /// into an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach uses this
        /// one.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(3)]
        void Clear();

        /// <summary>
        /// Index is passed as a plain int. Its base and range are set by the COM object, and
        /// nothing here checks it.
        /// </summary>
        [DispId(4)]
        void Remove([In] int Index);
    }
}
