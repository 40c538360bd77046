// Replaces the maker's gReGNETTools library, which can't be had: just the members dbKonfig calls.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace gReGNETTools;

public static class CommonInfo
{
    /// <summary>The version of the program that was started, else of the assembly that asks.</summary>
    public static string AppVersion
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version.ToString(); }
    }
}
