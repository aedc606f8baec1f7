/*
 * Declares the folder-tree interface of the data burner and the coclass interfaces that let C#
 * code `new` the burner, folder, file and file-list types. IDataFolder builds a tree:
 * AddDirectory, AddDirectoryEx and CreateFolder return DataFolder, AddFile, AddFileEx and
 * GetFileObject return IDataFile, and Files returns DataFiles. DataBurner and UDFDataBurner also
 * inherit their event interfaces, so one reference can both call methods and subscribe to events.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dual, non-extensible interface. Early-bound calls bind to vtable slots in
    /// declaration order, so members must not be reordered, and DispIds are used only by late-bound
    /// callers.
    /// </summary>
    [ComImport, Guid("9CED12BD-2372-4412-BC22-329EAE47985D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDataFolder
    {
        /// <summary>
        /// TypeLibFunc FHidden hides this member from type library browsers. It takes an int rather
        /// than an interface pointer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void IntRemoveFromTree([In] int pVal);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void IntDetach([In] int pVal);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        [DispId(11)]
        DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// This interface has the same GUID as IDataFolder, so a cast to either one asks the COM object
    /// for the same IID. CoClass points `new DataFolder()` at DataFolderClass.
    /// </summary>
    [ComImport, Guid("9CED12BD-2372-4412-BC22-329EAE47985D"), CoClass(typeof(DataFolderClass))]
    public interface DataFolder : IDataFolder
    {
    }

    [ComImport, Guid("54B5D622-23E2-4002-BD90-4943F73579F0"), CoClass(typeof(DataFileClass))]
    public interface DataFile : IDataFile2
    {
    }

    [ComImport, Guid("C253BD9F-860E-4221-AB6C-479C78550218"), CoClass(typeof(DataFilesClass))]
    public interface DataFiles : IDataFiles
    {
    }

    /// <summary>
    /// DataBurner inherits IDataBurnerEvents_Event, so handlers attached through a DataBurner
    /// reference go through IDataBurnerEvents_EventProvider.
    /// </summary>
    [ComImport, Guid("57E67F94-459B-4D9A-9D2B-7738506FD233"), CoClass(typeof(DataBurnerClass))]
    public interface DataBurner : IDataBurner2, IDataBurnerEvents_Event
    {
    }

    [ComImport, Guid("3089A481-08F2-4EB6-AA9E-9406705DCE93"), CoClass(typeof(UDFDataBurnerClass))]
    public interface UDFDataBurner : IUDFDataBurner2, IUDFDataBurnerEvents_Event
    {
    }
}
