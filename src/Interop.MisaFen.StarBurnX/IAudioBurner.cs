namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x10c0), Guid("CC675E89-B5BA-4E98-AF11-6A6CDE0C91A8")]
    public interface IAudioBurner : ICdText
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        AudioTrack AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Burn([In] bool TestBurn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Cancel();
    }
}
