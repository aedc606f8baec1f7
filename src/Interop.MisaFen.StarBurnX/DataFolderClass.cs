/*
 * Exposes a COM folder node whose members copy the tree-building members of DataBurnerClass, with
 * identical DispIds. This means a folder returned by AddDirectory or CreateFolder can itself take
 * files and subfolders. Each call is an extern that the runtime forwards to the COM object, and
 * every folder or file it returns is another COM interface. No managed state is kept.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the burner classes, this class has no ComSourceInterfaces attribute and no FCanCreate
    /// flag, so it exposes no events through this wrapper.
    /// </summary>
    [Guid("C3CBD658-4406-43D0-ACE3-EFC01AEDF63F"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DataFolderClass : IDataFolder, DataFolder
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntDetach([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void Remove();
        /// <summary>
        /// AddDirectory and AddFile take a source path. The Ex variants further down also take a
        /// second BSTR named for the media.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectory([MarshalAs(UnmanagedType.BStr), In] string DirName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder CreateFolder([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile GetFileObject([MarshalAs(UnmanagedType.BStr), In] string objectPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [MarshalAs(UnmanagedType.BStr), In] string DirNameOnMedia);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        /// <summary>
        /// Files has only a getter, with DispId 11 as in DataBurnerClass.
        /// </summary>
        [DispId(11)]
        public virtual extern DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
