// Stubs: stand-ins for outside libraries that no registry here serves (each file in this folder says which one it
// replaces). This file only names the assembly's purpose.
[assembly: System.Reflection.AssemblyDescription("Stand-ins for outside libraries that can't be had")]
