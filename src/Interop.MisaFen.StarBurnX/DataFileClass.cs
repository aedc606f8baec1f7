/*
 * Exposes a COM object for a single file entry, and unlike the burner classes it lists no
 * FCanCreate flag. Its three extern members are forwarded by the runtime and use the same DispIds,
 * 6, 7 and 52, as in DataBurnerClass and DataFolderClass.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("3B621B62-9EF3-46C0-A856-B620F0A36056"), ComImport]
    public class DataFileClass : IDataFile2, DataFile
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
        public virtual extern void IntRemoveFromTree([In] int pVal);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IntDetach([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern void Remove();
    }
}
