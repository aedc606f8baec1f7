/*
 * Declares the top-level StarBurnX interfaces; through CoClass, C# code can write new StarBurnX()
 * and get a StarBurnXClass instance.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0770C4F5-9A9C-4ADD-B79F-A5A6C2C6D75A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IStarBurnX
    {
    }

    [ComImport, Guid("1B49F136-B054-431A-BEA5-025271874B33"), CoClass(typeof(StarBurnXClass))]
    public interface StarBurnX : IStarBurnX2
    {
    }
}
