/*
 * Wraps the UDF data burner COM object, through which files and folders are added and then burned,
 * saved as an image file or verified. The add methods return COM objects for the new items, and
 * the Files and Drive properties expose further COM objects. Members are extern InternalCalls that
 * the runtime sends to the COM object, and the eight events come from IUDFDataBurnerEvents, which
 * ComSourceInterfaces names.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// StarBurn.UDFDataBurner class
    /// </summary>
    [Guid("68E2A88C-EB6B-42BE-8979-9789B573CD1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MisaFen.StarBurnX.IUDFDataBurnerEvents\0\0")]
    [ComImport()]
    public class UDFDataBurnerClass : UDFDataBurner, IUDFDataBurner2, IUDFDataBurnerEvents_Event
    {
        
        /// <summary>
        /// FHidden keeps this member and the others marked with it out of type library browsers.
        /// They still dispatch normally, and each takes a bare int in place of an object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntRemoveFromTree([In()] int pVal);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntDetach([In()] int pVal);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        
        /// <summary>
        /// AddDirectory and AddDirectoryEx return a DataFolder, while AddFile and AddFileEx return
        /// an IDataFile. Names cross as BSTRs, and the returned interface pointer is wrapped for
        /// .NET.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder AddDirectory([In()] [MarshalAs(UnmanagedType.BStr)] string DirName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder CreateFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile GetFileObject([In()] [MarshalAs(UnmanagedType.BStr)] string objectPath);
        
        /// <summary>
        /// The Ex forms take a second name, for the item on the media, next to the source name;
        /// AddFileEx below follows the same pattern.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFolder AddDirectoryEx([In()] [MarshalAs(UnmanagedType.BStr)] string DirName, [In()] [MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataFile AddFileEx([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        
        /// <summary>
        /// VolumeName is passed with each Burn and SaveImageFile call rather than held as a
        /// property.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In()] bool TestBurn, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Verify();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string VolumeName);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// ImportTrack lacks the In attribute that the other parameters carry; for an int passed by
        /// value, the marshaling is the same.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportTrack(int TrackNumber);

        /// <summary>
        /// OnBeforeAddDirectory and OnEditLockedTree are methods called on the COM object, not
        /// events, so adding event handlers never reaches them.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnBeforeAddDirectory([In()] int pVal, [In()] [MarshalAs(UnmanagedType.BStr)] string pDirName);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IntIsTreeBuilt([In()] int pKey);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEditLockedTree([In()] int pKey);
        
        /// <summary>
        /// ImportImage takes an image file path as a BSTR, whereas ImportTrack takes a track
        /// number.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportImage([In()] [MarshalAs(UnmanagedType.BStr)] string ImageFileName);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockFileSystem();

        /// <summary>
        /// Because the class implements IUDFDataBurnerEvents_Event, handler changes go through its
        /// ComEventInterface mapping to IUDFDataBurnerEvents_EventProvider and end up on the sink's
        /// delegate fields.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;

        /// <summary>
        /// With no handler attached, the sink answers each name collision with the
        /// STARBURN_NAME_COLLISION_SOLUTION zero value.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;

        /// <summary>
        /// Files has only a getter; Drive, below, also has a setter, and its two accessors share
        /// DispId 1.
        /// </summary>
        [DispId(11)]
        public virtual extern DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
