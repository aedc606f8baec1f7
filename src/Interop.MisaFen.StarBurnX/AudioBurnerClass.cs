/*
 * Declares the managed view of a COM audio burner. AudioBurnerClass is the creatable class whose
 * extern members the runtime forwards to the COM object. AudioBurner is the interface that C#
 * `new` maps to that class through CoClass. ICdText and AudioTrack are COM interface types with no
 * members declared here. Events on the class come from the IAudioBurnerEvents source interface and
 * are wired through IAudioBurnerEvents_Event.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list that ends in a double null, and here it
    /// names one outgoing interface. FCanCreate marks the class as creatable, so `new
    /// AudioBurner()` yields an instance of this class.
    /// </summary>
    [ComImport, Guid("67640B95-CEC4-4376-932D-B4037247F6D1"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MisaFen.StarBurnX.IAudioBurnerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AudioBurnerClass : IAudioBurner, AudioBurner, IAudioBurnerEvents_Event
    {
        /// <summary>
        /// AddFile returns an AudioTrack marshaled as a COM interface pointer, and the file name
        /// crosses as a BSTR. With extern plus InternalCall there is no managed body, so the
        /// runtime dispatches the call to the COM object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AudioTrack AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In] bool TestBurn);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// Event add and remove have no managed body. The runtime routes each subscription through
        /// the provider named on IAudioBurnerEvents_Event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;
        /// <summary>
        /// Drive is read-write, and both accessors share DispId 1 as one COM property. The setter
        /// passes the interface pointer in.
        /// </summary>
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Tracks is read-only, since only a getter is declared.
        /// </summary>
        [DispId(2)]
        public virtual extern IAudioTracks Tracks { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// CoClass lets C# write `new AudioBurner()` on this interface, and the object created is an
    /// AudioBurnerClass.
    /// </summary>
    [ComImport, Guid("CC675E89-B5BA-4E98-AF11-6A6CDE0C91A8"), CoClass(typeof(AudioBurnerClass))]
    public interface AudioBurner : IAudioBurner, IAudioBurnerEvents_Event
    {
    }

    [ComImport, Guid("55DDEFDF-BE53-49E6-85E3-A4298230926D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICdText
    {
    }

    [ComImport, Guid("AFC454AE-3836-45E8-8F13-7C694569419F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface AudioTrack
    {
    }
}
