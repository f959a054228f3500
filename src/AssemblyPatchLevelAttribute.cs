using System;

/// <summary>
/// Carries a patch level string on the assembly.
/// Assembly-only and not inherited, so release tooling reads one patch level per assembly.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, Inherited = false),
System.Runtime.InteropServices.ComVisible(true),
]
public sealed class AssemblyPatchLevelAttribute : Attribute
{
    public AssemblyPatchLevelAttribute(string patchLevel)
    {
        PatchLevel = patchLevel;
    }
    public string PatchLevel { get; private set; }
}
