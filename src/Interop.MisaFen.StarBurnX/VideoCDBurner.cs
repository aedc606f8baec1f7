/*
 * Declares interfaces for two burners, each joining a burner's methods with its events and naming
 * through CoClass the class that new creates.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C96DD911-8CB1-49F2-A1E6-4721EEEB293E"), CoClass(typeof(VideoCDBurnerClass))]
    public interface VideoCDBurner : IVideoCdBurner, IVideoCdBurnerEvents_Event
    {
    }

    [ComImport, Guid("713E6E1D-CA5A-4F39-AE45-9E38B6230523"), CoClass(typeof(SuperVideoCdBurnerClass))]
    public interface SuperVideoCdBurner : ISuperVideoCdBurner, ISuperVideoCdBurnerEvents_Event
    {
    }
}
