using System;
using System.Runtime.InteropServices;

/// <summary>
/// Assembly-only and not inherited, so release tooling reads one patch level per assembly.
/// </summary>
[ComVisible(true)]
[AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
public sealed class AssemblyPatchLevelAttribute : Attribute
{
    public AssemblyPatchLevelAttribute(string patchLevel)
    {
        PatchLevel = patchLevel;
    }

    public string PatchLevel { get; }
}
