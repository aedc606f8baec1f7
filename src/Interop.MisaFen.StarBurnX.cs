/*
 * Declares the managed view of a COM disc-burning library: dual interfaces for the root object,
 * the Video CD and UDF data burners and track enumeration, dispinterfaces for their outgoing
 * events, delegates matching those events, and a creatable image-burner class. The runtime
 * supplies every method body and routes each call into the COM object. On methods without
 * PreserveSig, a failing HRESULT is thrown as an exception. Events flow the other way: the native
 * object invokes a dispinterface member by DispId, and the runtime's event glue forwards it to a
 * delegate with the same parameter list. Member order and DispIds must stay in step with the
 * native type library.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Declared without InterfaceType, so the interop default of a dual interface applies: vtable
    /// calls use the members' declaration order, and late-bound callers use the DispIds.
    /// FNonExtensible marks the dispatch member set as fixed.
    /// </summary>
    [ComImport, Guid("1B49F136-B054-431A-BEA5-025271874B33"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IStarBurnX2 : IStarBurnX
    {
        /// <summary>
        /// The license string is marshaled as a BSTR. Call this or InitializeEx before the other
        /// members; an error HRESULT from the object is raised as an exception because PreserveSig
        /// is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string license);
        /// <summary>
        /// Pairs with Initialize or InitializeEx. It is a plain COM call, so any failure it reports
        /// surfaces as an exception in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Uninitialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Refresh();
        /// <summary>
        /// DispId 8 follows Refresh's 3 in the DispIds, but the vtable slot comes from this
        /// position in the declaration, so moving the line changes which native method it reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void InitializeEx([MarshalAs(UnmanagedType.BStr), In] string license, [In] STARBURN_TRANSPORT transport);
        /// <summary>
        /// The bool return and both version bytes come from the native object. The bytes are only
        /// meaningful where the call completes without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        bool CheckSPTDDriver(out byte majorVersion, out byte minorVersion);
        /// <summary>
        /// All four outputs are written by the native object through out parameters. The two build
        /// numbers are 32-bit ints, and the major and minor parts are single bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void GetVersion(out byte majorVersion, out byte minorVersion, out int starBurnXBuildID, out int sdkBuildID);
        /// <summary>
        /// Read-only, with no setter declared. The interface pointer is wrapped as the Drives type,
        /// so the caller gets a runtime callable wrapper rather than a copy of the collection.
        /// </summary>
        [DispId(4)]
        Drives Drives { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same member layout as IVideoCdBurner, with Cancel at DispId 4, Burn at 7, Drive at 1 and
    /// FileName at 2. The different GUID makes it a distinct COM interface, so neither can be cast
    /// to the other.
    /// </summary>
    [ComImport, Guid("713E6E1D-CA5A-4F39-AE45-9E38B6230523"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISuperVideoCdBurner
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Cancel();
        /// <summary>
        /// The bool argument crosses as a COM boolean. The native object decides what a test burn
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Burn([In] bool TestBurn);
        /// <summary>
        /// Get and set both pass the drive as a COM interface pointer. Setting it hands the object
        /// a reference to the same drive wrapper the caller holds.
        /// </summary>
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The path is marshaled both ways as a BSTR.
        /// </summary>
        [DispId(2)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Declared as InterfaceIsIDispatch, so the source object raises these events through
    /// IDispatch::Invoke by DispId; here the DispIds, not the declaration order, must match the
    /// native side.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F34845C6-EBC3-4231-A225-D01874E28E97"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISuperVideoCdBurnerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnBuffer([In] int Percent);
        /// <summary>
        /// The bool is passed in and out by reference. Whatever value the handler leaves in
        /// CancelBurning is marshaled back to the burner when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
    }

    /// <summary>
    /// These ComVisible(false) delegates are for managed subscribers only. Each parameter list
    /// mirrors the matching ISuperVideoCdBurnerEvents member, so the runtime can forward sink calls
    /// to them unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    /// <summary>
    /// The ref parameter lets a subscriber's assignment to CancelBurning travel back through the
    /// sink to the native caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    /// <summary>
    /// Inherits IEnumerable so that foreach works on the collection.
    /// </summary>
    [ComImport, Guid("9D2BEF4C-D90B-4172-90AF-A7A31890434F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITracks : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as a managed IEnumerator, so enumeration runs through the native
        /// enumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Because COM interop does not reuse a base interface's vtable layout, the IDataFolder members
    /// are redeclared with new, in order, ahead of the burner-specific ones. This keeps each slot
    /// where the native interface expects it.
    /// </summary>
    [ComImport, Guid("54968228-12CC-4BB6-993F-5DF90FB8CE24"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUDFDataBurner : IDataFolder
    {
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it still occupies a vtable
        /// slot and has to stay in this position.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        new void IntRemoveFromTree([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void IntDetach([In] int pVal);
        /// <summary>
        /// DispId 52 is far above its neighbours, yet the vtable position is set by the declaration
        /// order, not the id.
        /// </summary>
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Remove();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectory([MarshalAs(UnmanagedType.BStr), In] string DirName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder CreateFolder([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile GetFileObject([MarshalAs(UnmanagedType.BStr), In] string objectPath);
        /// <summary>
        /// 0x24 is DispId 36. The second BSTR lets the name on the media differ from the source
        /// directory's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectoryEx([MarshalAs(UnmanagedType.BStr), In] string DirName, [MarshalAs(UnmanagedType.BStr), In] string DirNameOnMedia);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFileEx([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string FileNameOnMedia);
        /// <summary>
        /// 0x12 is DispId 18. This is the first member unique to this interface, with no new;
        /// TestBurn and the volume name are passed straight to the native Burn.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Burn([In] bool TestBurn, [MarshalAs(UnmanagedType.BStr), In] string VolumeName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void Verify();
        /// <summary>
        /// DispId 20 is written in decimal among hex neighbours and sits between 0x13 (19) and 0x15
        /// (21). Both paths cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void SaveImageFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string VolumeName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void Cancel();
        /// <summary>
        /// The track number is a plain 32-bit int with no In attribute; by-value ints are copied in
        /// either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void ImportTrack(int TrackNumber);
        /// <summary>
        /// Like the other FHidden members below, the int parameters are passed through unchanged as
        /// 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void OnBeforeAddDirectory([In] int pVal, [MarshalAs(UnmanagedType.BStr), In] string pDirName);
        /// <summary>
        /// Returns a bool from the native object for the given int key.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IntIsTreeBuilt([In] int pKey);
        [DispId(0x1c), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEditLockedTree([In] int pKey);
        /// <summary>
        /// Redeclared with new because IDataFolder already defines Files. DispId 11 places it
        /// between AddFile (9) and GetFileObject (12).
        /// </summary>
        [DispId(11)]
        new DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Has no new here, unlike the IUDFDataBurner2 redeclaration, because IDataFolder declares
        /// no Drive.
        /// </summary>
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// The interop layout rule applies again: every IUDFDataBurner member is repeated with new, in
    /// the same order, before the two additions. Adding or moving a member anywhere above
    /// ImportImage shifts every later vtable slot.
    /// </summary>
    [ComImport, Guid("3089A481-08F2-4EB6-AA9E-9406705DCE93"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUDFDataBurner2 : IUDFDataBurner
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void IntRemoveFromTree([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void IntDetach([In] int pVal);
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Remove();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectory([MarshalAs(UnmanagedType.BStr), In] string DirName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder CreateFolder([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile GetFileObject([MarshalAs(UnmanagedType.BStr), In] string objectPath);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DataFolder AddDirectoryEx([MarshalAs(UnmanagedType.BStr), In] string DirName, [In, MarshalAs(UnmanagedType.BStr)] string DirNameOnMedia);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IDataFile AddFileEx([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string FileNameOnMedia);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Burn([In] bool TestBurn, [MarshalAs(UnmanagedType.BStr), In] string VolumeName);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Verify();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SaveImageFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [MarshalAs(UnmanagedType.BStr), In] string VolumeName);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Cancel();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ImportTrack(int TrackNumber);
        [DispId(0x1a), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void OnBeforeAddDirectory([In] int pVal, [MarshalAs(UnmanagedType.BStr), In] string pDirName);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IntIsTreeBuilt([In] int pKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1c)]
        new void OnEditLockedTree([In] int pKey);
        /// <summary>
        /// 0x22 is DispId 34. This is the first member that exists only in IUDFDataBurner2, so
        /// existing vtable slots are unaffected only while it stays after the inherited block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void ImportImage([In, MarshalAs(UnmanagedType.BStr)] string ImageFileName);
        /// <summary>
        /// DispId 40 is written in decimal. It is the last vtable method before the properties.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlockFileSystem();
        [DispId(11)]
        new DataFiles Files { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        new Drive Drive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Another dispinterface, so handlers are bound by DispId. It has eight members, numbered 1 to
    /// 8 in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0A79FDE0-6CFF-42E0-9F75-49B219AC17E4"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IUDFDataBurnerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnBuffer([In] int Percent);
        /// <summary>
        /// Unlike the other sink methods, this one returns a value: the
        /// STARBURN_NAME_COLLISION_SOLUTION enum is sent back to the burner. AddingFileName is an
        /// in/out BSTR, so a handler can replace the name and the new string travels back with the
        /// result.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        STARBURN_NAME_COLLISION_SOLUTION OnNameCollision([MarshalAs(UnmanagedType.BStr), In] string ExistingFilePath, [MarshalAs(UnmanagedType.BStr), In] string AddingFilePath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AddingFileName);
        /// <summary>
        /// This has DispId 4 here but 3 in the two Video CD event interfaces, so sink ids cannot be
        /// copied between interfaces.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
        /// <summary>
        /// Carries the same percent and time-remaining pair as OnProgress, under a separate DispId
        /// of 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnVerify([In] int Percent, [In] int TimeRemaining);
        /// <summary>
        /// OnCloseSessionBegin and OnCloseSessionEnd take no arguments; they carry nothing but the
        /// notification itself.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnCloseSessionBegin();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnCloseSessionEnd();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnBufferUnderrun();
    }

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnBufferUnderrunEventHandler();

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler();

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnCloseSessionEndEventHandler();

    /// <summary>
    /// The return type and the in/out ref string must match OnNameCollision exactly. The value the
    /// delegate returns is what reaches the native burner.
    /// </summary>
    [ComVisible(false)]
    public delegate STARBURN_NAME_COLLISION_SOLUTION IUDFDataBurnerEvents_OnNameCollisionEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ExistingFilePath, [In, MarshalAs(UnmanagedType.BStr)] string AddingFilePath, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AddingFileName);

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    [ComVisible(false)]
    public delegate void IUDFDataBurnerEvents_OnVerifyEventHandler([In] int Percent, [In] int TimeRemaining);

    /// <summary>
    /// Shares the member layout and DispIds of ISuperVideoCdBurner under its own GUID.
    /// </summary>
    [ComImport, Guid("C96DD911-8CB1-49F2-A1E6-4721EEEB293E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVideoCdBurner
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Burn([In] bool TestBurn);
        [DispId(1)]
        Drive Drive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(2)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Its DispIds 1 to 3 match ISuperVideoCdBurnerEvents, but it is still a separate source
    /// interface with its own GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B3ED55C2-4DE3-4B5C-8AFE-AC4761BB14FA"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IVideoCdBurnerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnBuffer([In] int Percent);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
    }

    /// <summary>
    /// Mirrors IVideoCdBurnerEvents.OnBuffer: one int percent.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVideoCdBurnerEvents_OnBufferEventHandler([In] int Percent);

    [ComVisible(false)]
    public delegate void IVideoCdBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    /// <summary>
    /// A creatable ComImport class. Constructing it asks COM for an instance of the class with this
    /// GUID, with no class interface generated. ComSourceInterfaces lists the event interface by
    /// name, ending with a double null terminator. The runtime uses that list to connect the
    /// declared events to the object's connection point.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("28DF9B49-991B-431C-ACA5-0FF4FADFF15F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("MisaFen.StarBurnX.IImageBurnerEvents\0\0")]
    public class ImageBurnerClass : IImageBurner, ImageBurner, IImageBurnerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Burn([In] bool TestBurn);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Verify();
        /// <summary>
        /// Takes three COM booleans in one call; DispId 13 keeps it apart from Burn's DispId 3.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BurnEx([In] bool TestBurn, [In] bool IsMDSImage, [In] bool IsXA);
        /// <summary>
        /// The add and remove accessors are supplied by the runtime. Subscribing to the first
        /// handler sets up the native event connection, and later handlers are forwarded through
        /// that same connection.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IImageBurnerEvents_OnVerifyEventHandler OnVerify;
        /// <summary>
        /// The Drive property sits at DispId 1, the same as on the burner interfaces, and is passed
        /// as an interface pointer both ways.
        /// </summary>
        [DispId(1)]
        public virtual extern Drive Drive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The image path is a BSTR in both directions and uses DispId 2, the same slot FileName
        /// uses on the Video CD burners.
        /// </summary>
        [DispId(2)]
        public virtual extern string ImageFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
