/*
 * Declares the managed view of a COM disc-burning component so .NET code can call it and receive
 * its callbacks. IDataBurnerEvents is an IDispatch-only source interface whose methods the
 * component invokes by DispId, and the matching delegates give each callback a managed signature
 * for event wiring. IDataBurner and IDataBurner2 are dual interfaces that extend the folder
 * interface with burning, verifying, image saving and track import. IDataFile, IDataFile2 and
 * IDataFiles describe file entries and an enumerable collection of them. Because these are
 * ComImport declarations, member order, DispIds and marshalling attributes must match what the
 * component exposes.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Definition of the IDataBurnerEvents interface.
    /// </summary>
    [ComImport()]
    [Guid("5743AE6D-28DB-4889-B4F1-F41256E8C559")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDataBurnerEvents
    {
        /// <summary>
        /// The component calls these methods through IDispatch::Invoke, so only the DispId ties
        /// each method to its callback; changing a DispId silently disconnects that callback.
        /// </summary>
        [DispId(1)]
        [PreserveSig()]
        void OnProgress([In] int Percent, [In] int TimeRemaining);

        [DispId(2)]
        [PreserveSig()]
        void OnBuffer([In] int Percent);

        /// <summary>
        /// This is the only callback whose return value is used: the handler returns a collision
        /// solution, and because AddingFileName is an in/out BSTR, a new string assigned to it is
        /// marshalled back to the component.
        /// </summary>
        [DispId(3)]
        [PreserveSig()]
        STARBURN_NAME_COLLISION_SOLUTION OnNameCollision([In, MarshalAs(UnmanagedType.BStr)] string ExistingFilePath, [In, MarshalAs(UnmanagedType.BStr)] string AddingFilePath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AddingFileName);

        /// <summary>
        /// CancelBurning is passed by reference in both directions, so the value the handler leaves
        /// in it is what the component reads after the call returns.
        /// </summary>
        [DispId(4)]
        [PreserveSig()]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);

        [DispId(5)]
        [PreserveSig()]
        void OnVerify([In] int Percent, [In] int TimeRemaining);

        [DispId(6)]
        [PreserveSig()]
        void OnCloseSessionBegin();

        [DispId(7)]
        [PreserveSig()]
        void OnCloseSessionEnd();

        [DispId(8)]
        [PreserveSig()]
        void OnBufferUnderrun();

        /// <summary>
        /// Like OnTestWriteDisabled, CancelAdding is an in/out flag read back by the component once
        /// the handler returns, and Reason arrives as the ignore-reason enum.
        /// </summary>
        [DispId(9)]
        [PreserveSig()]
        void OnFileIgnored([In, MarshalAs(UnmanagedType.BStr)] string IgnoredFilePath, [In] STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON Reason, [In, Out] ref bool CancelAdding);
    }

    /// <summary>
    /// Each delegate below copies the parameter list and marshalling attributes of one
    /// IDataBurnerEvents method, so a handler written against it has the same by-ref and return
    /// behaviour as the callback. ComVisible(false) keeps them out of any type library exported
    /// from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnBufferUnderrunEventHandler();

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnCloseSessionBeginEventHandler();

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnCloseSessionEndEventHandler();

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnFileIgnoredEventHandler([In, MarshalAs(UnmanagedType.BStr)] string IgnoredFilePath, [In] STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON Reason, [In, Out] ref bool CancelAdding);

    /// <summary>
    /// Because this delegate returns a value, when several handlers are attached to one multicast
    /// instance only the last handler's return value reaches the caller, while the ref
    /// AddingFileName passes through each handler in turn.
    /// </summary>
    [ComVisible(false)]
    public delegate STARBURN_NAME_COLLISION_SOLUTION IDataBurnerEvents_OnNameCollisionEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ExistingFilePath, [In, MarshalAs(UnmanagedType.BStr)] string AddingFilePath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AddingFileName);

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    [ComVisible(false)]
    public delegate void IDataBurnerEvents_OnVerifyEventHandler([In] int Percent, [In] int TimeRemaining);

    /// <summary>
    /// Definition of the IDataBurner interface.
    /// </summary>
    [ComImport()]
    [Guid("67514522-9DB0-4DB4-8DDA-6CCCF6C5B0B1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IDataBurner : IDataFolder
    {
        /// <summary>
        /// Members of the same name in IDataFolder are redeclared here with new. For a dual
        /// interface, the order of declarations is the vtable order used for early-bound calls, so
        /// inserting, removing or reordering any member shifts every later slot.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        new void IntRemoveFromTree([In] int pVal);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        new void IntDetach([In] int pVal);

        [DispId(52)]
        new void Remove();

        /// <summary>
        /// AddDirectory, CreateFolder and AddDirectoryEx return the DataFolder type, while the file
        /// methods return the IDataFile interface. MarshalAs Interface makes the runtime wrap each
        /// returned COM pointer in a runtime callable wrapper of that type.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);

        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);

        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);

        /// <summary>
        /// The three name strings are passed as BSTRs. TestBurn has no MarshalAs, so it takes the
        /// default for COM interface methods and travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(18)]
        void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [DispId(19)]
        void Verify();

        [DispId(20)]
        void SaveImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [DispId(21)]
        void Cancel();

        [DispId(22)]
        void ImportTrack(int TrackNumber);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(24)]
        void OnBeforeAddDirectory([In] int pVal, [In, MarshalAs(UnmanagedType.BStr)] string pDirName);

        /// <summary>
        /// The bool result is marshalled as a VARIANT_BOOL. Without PreserveSig, a failure HRESULT
        /// from the component is thrown as an exception rather than returned.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(25)]
        bool IntIsTreeBuilt([In] int pKey);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(26)]
        void OnEditLockedTree([In] int pKey);

        /// <summary>
        /// This property is declared after all the methods, so its accessor sits in a later vtable
        /// slot than the methods above it despite having DispId 11. Position, not DispId, decides
        /// the slot.
        /// </summary>
        [DispId(11)]
        new DataFiles Files { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Drive has both accessors, and the setter passes the managed object as a COM interface
        /// pointer.
        /// </summary>
        [DispId(1)]
        Drive Drive { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// IDataBurner2 repeats IDataBurner's members with new and the same DispIds, then adds
    /// ImportImage, SetNWA and UnlockFileSystem. Here Files and Drive are declared after those
    /// three methods.
    /// </summary>
    [ComImport()]
    [Guid("57E67F94-459B-4D9A-9D2B-7738506FD233")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IDataBurner2 : IDataBurner
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        new void IntRemoveFromTree([In] int pVal);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        new void IntDetach([In] int pVal);

        [DispId(52)]
        new void Remove();

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectory([In, MarshalAs(UnmanagedType.BStr)] string DirName);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder CreateFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile GetFileObject([In, MarshalAs(UnmanagedType.BStr)] string objectPath);

        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectoryEx([In, MarshalAs(UnmanagedType.BStr)] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);

        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);

        [DispId(18)]
        new void Burn([In] bool TestBurn, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [DispId(19)]
        new void Verify();

        [DispId(20)]
        new void SaveImageFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string VolumeName, [In, MarshalAs(UnmanagedType.BStr)] string PublisherName, [In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);

        [DispId(21)]
        new void Cancel();

        [DispId(22)]
        new void ImportTrack(int TrackNumber);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(24)]
        new void OnBeforeAddDirectory([In] int pVal, [In, MarshalAs(UnmanagedType.BStr)] string pDirName);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(25)]
        new bool IntIsTreeBuilt([In] int pKey);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(26)]
        new void OnEditLockedTree([In] int pKey);

        /// <summary>
        /// ImportImage appears only on IDataBurner2; the image file name is passed as a BSTR.
        /// </summary>
        [DispId(43)]
        void ImportImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName);

        /// <summary>
        /// Takes one int passed by value.
        /// </summary>
        [DispId(44)]
        void SetNWA([In] int pVal);

        [DispId(45)]
        void UnlockFileSystem();

        [DispId(11)]
        new DataFiles Files { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        new Drive Drive { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Definition of the IDataFile interface.
    /// </summary>
    [ComImport()]
    [Guid("29664C05-B3E6-4B57-8F7D-ABB6852C2970")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IDataFile
    {
        /// <summary>
        /// IDataFile exposes only these two hidden members. Entries returned by AddFile, AddFileEx
        /// and GetFileObject are typed as this interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void IntRemoveFromTree([In] int pVal);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        void IntDetach([In] int pVal);
    }

    /// <summary>
    /// Definition of the IDataFile2 interface.
    /// </summary>
    [ComImport()]
    [Guid("54B5D622-23E2-4002-BD90-4943F73579F0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IDataFile2 : IDataFile
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        new void IntRemoveFromTree([In] int pVal);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(7)]
        new void IntDetach([In] int pVal);

        /// <summary>
        /// Remove is declared only on IDataFile2, with DispId 52, the same DispId that IDataBurner
        /// uses for its Remove.
        /// </summary>
        [DispId(52)]
        void Remove();
    }

    /// <summary>
    /// Definition of the IDataFiles interface.
    /// </summary>
    [ComImport(), Guid("C253BD9F-860E-4221-AB6C-479C78550218")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IDataFiles : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard id for a collection enumerator. The custom
        /// marshaler wraps the returned IEnumVARIANT as a managed IEnumerator, which lets foreach
        /// iterate the collection. The new keyword is needed because the method replaces
        /// IEnumerable.GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(3)]
        void Clear();

        /// <summary>
        /// Index is an object marshalled as a VARIANT, because UnmanagedType.Struct on object means
        /// VARIANT. The caller may pass any value the component accepts as an index.
        /// </summary>
        [DispId(0x60030002)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
