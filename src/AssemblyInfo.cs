using global::System;
using global::System.Runtime.InteropServices;
[assembly: AssemblyPatchLevel("8175")]
