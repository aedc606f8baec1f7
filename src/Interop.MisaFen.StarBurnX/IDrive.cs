namespace MisaFen.StarBurnX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// Early-bound calls use vtable slots in declaration order, so these members must keep their
    /// order.
    /// </summary>
    [ComImport, Guid("9A87A086-0848-4545-AA60-F085655F5751"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDrive
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Load();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Eject();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void LockTray();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockTray();
        /// <summary>
        /// These properties are read-only, since only getters are declared, and each returns a COM
        /// interface pointer.
        /// </summary>
        [DispId(1)]
        DriveInfo DriveInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        DiscInfo DiscInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("9A87A086-0848-4545-AA60-F085655F5751"), CoClass(typeof(DriveClass))]
    public interface Drive : IDrive
    {
    }

    [ComImport, Guid("70672CB6-1F4F-45E6-92BD-271E449A2BB9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDriveInfo
    {
        /// <summary>
        /// Refresh takes no arguments and returns nothing. It has its own DispId, 14, separate from
        /// the property's DispId 1.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(1)]
        DriveSpeeds SupportedWriteSpeeds { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("70672CB6-1F4F-45E6-92BD-271E449A2BB9"), CoClass(typeof(DriveInfoClass))]
    public interface DriveInfo : IDriveInfo
    {
    }

    [ComImport, Guid("38DB3FA7-8B64-431A-AB6D-4EFCA6FB020E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDiscInfo
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(1)]
        Sessions Sessions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("38DB3FA7-8B64-431A-AB6D-4EFCA6FB020E"), CoClass(typeof(DiscInfoClass))]
    public interface DiscInfo : IDiscInfo
    {
    }

    /// <summary>
    /// IDrives inherits IEnumerable, but the enumerator comes from the marshaled GetEnumerator
    /// below.
    /// </summary>
    [ComImport, Guid("CABCFFD7-4A44-43E4-8BDA-40931BA4860A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDrives : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the IEnumVARIANT
        /// from the COM object as an IEnumerator, whose Current values are objects that callers
        /// cast. The `new` keyword hides IEnumerable.GetEnumerator, so this marshaled version is
        /// the one a foreach uses.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("CABCFFD7-4A44-43E4-8BDA-40931BA4860A"), CoClass(typeof(DrivesClass))]
    public interface Drives : IDrives
    {
    }

    [ComImport, Guid("5C99B2A4-6449-46AE-9C8A-DEA106A9B3B4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDriveSpeeds : IEnumerable
    {
        /// <summary>
        /// This follows the same enumeration pattern as IDrives, so a foreach over DriveSpeeds
        /// yields each item as object.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("5C99B2A4-6449-46AE-9C8A-DEA106A9B3B4"), CoClass(typeof(DriveSpeedsClass))]
    public interface DriveSpeeds : IDriveSpeeds
    {
    }

    [ComImport, Guid("1A70077E-D479-45B0-8081-EDD111C93743"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISessions : IEnumerable
    {
        /// <summary>
        /// Sessions enumerate the same way, and each item arrives as object.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("1A70077E-D479-45B0-8081-EDD111C93743"), CoClass(typeof(SessionsClass))]
    public interface Sessions : ISessions
    {
    }

    /// <summary>
    /// CoClass maps `new Tracks()` to TracksClass. The GUID is what the COM object is asked for
    /// when casting to Tracks.
    /// </summary>
    [ComImport, Guid("9D2BEF4C-D90B-4172-90AF-A7A31890434F"), CoClass(typeof(TracksClass))]
    public interface Tracks : ITracks
    {
    }
}
