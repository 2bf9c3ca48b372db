// Stands in for the obfuscator runtime's type resolver: a metadata token of a type in this
// assembly gives that type's handle.
namespace TPvLUsvuB2U2acrutQU;

internal static class gjX6Dbvd9WrnCZ7oOVt
{
    internal static System.RuntimeTypeHandle i5J6TKCPJaTri(int token) =>
        typeof(gjX6Dbvd9WrnCZ7oOVt).Module.ResolveType(token).TypeHandle;
}
