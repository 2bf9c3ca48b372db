using System;

namespace Metadata
{
	/// <summary>The obfuscator's metadata-token lookup. Callers only read the type's assembly, so a type of this
	/// assembly stands for the hidden one; tokens are not resolved.</summary>
	internal static class ModuleHandles
	{
		internal static RuntimeTypeHandle VkipwvQ2qBjAR(int token)
		{
			return typeof(ModuleHandles).TypeHandle;
		}
	}
}
