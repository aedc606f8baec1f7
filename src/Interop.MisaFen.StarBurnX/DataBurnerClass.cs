/*
 * Exposes a creatable COM object for building a data file tree and writing it out. The Add and
 * Create methods add folders and files and return DataFolder and IDataFile objects, which can take
 * further entries. The tree is then written with Burn or saved with SaveImageFile. The class has
 * no managed logic: every extern member is forwarded by the runtime to the COM object, so state
 * such as the file tree and the chosen Drive lives there. Nine events carry notices back from the
 * COM object.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the other burner classes, the event interface name is given as a null-separated,
    /// double-null-terminated string, and FCanCreate marks the object as creatable.
    /// </summary>
    [ComImport, Guid("4FAF7CC2-0139-40B9-8AE1-7BC0624E5AD4"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MisaFen.StarBurnX.IDataBurnerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataBurnerClass : IDataBurner2, DataBurner, IDataBurnerEvents_Event
    {
        /// <summary>
        /// FHidden keeps this member out of type-library browsers. It takes a plain int and has
        /// DispId 6, the same as in DataFileClass and DataFolderClass.
        /// </summary>
        [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7)]
        public virtual extern void IntDetach([In] int pVal);
        /// <summary>
        /// Remove shares DispId 52 (0x34) with DataFileClass and DataFolderClass, so the same
        /// late-bound call works on any of the three objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void Remove();
        /// <summary>
        /// The tree-building members here carry the same DispIds as in DataFolderClass (8, 9, 10,
        /// 11, 12, 36 and 37), so late-bound code can add entries to the burner the same way it
        /// adds them to a folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);
        /// <summary>
        /// The Ex variants take a second BSTR alongside the source path. 0x24 is DispId 36 and 0x25
        /// is 37.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        /// <summary>
        /// TestBurn is marshaled as a bool, while VolumeName, PublisherName and ApplicationName are
        /// each passed as BSTRs.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [MarshalAs(UnmanagedType.BStr), In] string ApplicationName);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Verify();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [MarshalAs(UnmanagedType.BStr), In] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void Cancel();
        /// <summary>
        /// Unlike the other parameters in this class, TrackNumber has no [In] attribute. For a
        /// plain int this changes nothing, because value types are passed in by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void ImportTrack(int TrackNumber);
        /// <summary>
        /// This is hidden like IntRemoveFromTree. It sits beside IntIsTreeBuilt and
        /// OnEditLockedTree (DispIds 24 to 26), which take an int key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x18)]
        public virtual extern void OnBeforeAddDirectory([In] int pVal, [In, MarshalAs(UnmanagedType.BStr)] string pDirName);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x19)]
        public virtual extern bool IntIsTreeBuilt([In] int pKey);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEditLockedTree([In] int pKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern void ImportImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName);
        /// <summary>
        /// The int goes to the COM object as is, and no check is made on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern void SetNWA([In] int pVal);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockFileSystem();
        /// <summary>
        /// Each event's add and remove accessors are extern, so subscribing goes through the
        /// runtime's connection to the source interface named in the class attributes.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnBufferEventHandler OnBuffer;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnVerifyEventHandler OnVerify;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored;
        /// <summary>
        /// Files has only a getter, while Drive has both accessors. Both values are marshaled as
        /// COM interfaces.
        /// </summary>
        [DispId(11)]
        public virtual extern DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
