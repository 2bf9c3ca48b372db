/*
 * Declares P/Invoke entry points for SSPI authentication (SECUR32), thread impersonation and
 * tokens (ADVAPI32), console and handle calls (KERNEL32) and MIME sniffing (urlmon), plus the
 * structs they marshal. The SSPI calls chain through SecurityHandle: AcquireCredentialsHandle
 * fills a credential handle that AcceptSecurityContext takes, and the context it writes can go to
 * QuerySecurityContextToken. FreeCredentialsHandle, DeleteSecurityContext and CloseHandle are the
 * matching release calls declared here.
 */
using System;
using System.Runtime.InteropServices;

namespace Win32SecurityInterop
{
    internal static class NativeMethods
    {
        /// <summary>
        /// Returns the native status code as an int rather than throwing. Both handles and the
        /// expiry are passed by ref so the native side writes into the caller's variables.
        /// </summary>
        [DllImport("SECUR32.DLL", EntryPoint = "AcceptSecurityContext", CharSet = CharSet.Unicode, ExactSpelling = false)]
        public static extern int AcceptSecurityContext(
            ref SecurityHandle credential,
            IntPtr context,
            ref SecurityBuffer input,
            UInt32 contextRequirements,
            UInt32 targetDataRepresentation,
            ref SecurityHandle newContext,
            ref SecurityBuffer output,
            ref UInt32 contextAttributes,
            ref Int64 expiry
        );
        /// <summary>
        /// On success the credential handle and its 64-bit expiry are written into the ref
        /// arguments; callers check the returned int for the status.
        /// </summary>
        [DllImport("SECUR32.DLL", EntryPoint = "AcquireCredentialsHandle", CharSet = CharSet.Unicode)]
        public static extern int AcquireCredentialsHandle(
            string principal,
            string package,
            UInt32 credentialUse,
            IntPtr logonId,
            IntPtr authData,
            IntPtr getKeyFunction,
            IntPtr getKeyArgument,
            ref SecurityHandle credential,
            ref Int64 expiry
        );
        [DllImport("KERNEL32.DLL", EntryPoint = "CloseHandle", CharSet = CharSet.Unicode, ExactSpelling = false)]
        public static extern int CloseHandle(IntPtr handle);
        [DllImport("SECUR32.DLL", EntryPoint = "DeleteSecurityContext", CharSet = CharSet.Unicode)]
        public static extern int DeleteSecurityContext(ref SecurityHandle context);
        /// <summary>
        /// SizeParamIndex = 3 counts parameters from zero (bindContext 0, url 1, buffer 2, size 3),
        /// so the marshaller takes the array length from size. mimeOut receives a native string
        /// pointer, not a managed string.
        /// </summary>
        [DllImport("urlmon.dll", EntryPoint = "FindMimeFromData", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = false)]
        public static extern Int32 FindMimeFromData(
            IntPtr bindContext,
            [MarshalAs(UnmanagedType.LPWStr)] string url,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex = 3)]
        byte[] buffer,
            Int32 size,
            [MarshalAs(UnmanagedType.LPWStr)] string proposedMime,
            Int32 mimeFlags,
            out IntPtr mimeOut,
            Int32 reserved
        );
        [DllImport("SECUR32.DLL", EntryPoint = "FreeCredentialsHandle", CharSet = CharSet.Unicode)]
        public static extern int FreeCredentialsHandle(ref SecurityHandle credential);
        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error read the failure code after this call
        /// returns zero.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetConsoleScreenBufferInfo", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetConsoleScreenBufferInfo(int consoleOutput, ref ConsoleBufferInfo bufferInfo);
        [DllImport("KERNEL32.DLL", EntryPoint = "GetCurrentThread", SetLastError = true)]
        public static extern IntPtr GetCurrentThread();
        /// <summary>
        /// Returns the handle as an int, which matches the int handle parameter of
        /// GetConsoleScreenBufferInfo, so the result can be passed straight through.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetStdHandle", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetStdHandle(int standardHandle);
        /// <summary>
        /// Gives the calling thread an impersonation token, which is what OpenThreadToken on the
        /// current thread then opens; RevertToSelf ends the impersonation.
        /// </summary>
        [DllImport("ADVAPI32.DLL", EntryPoint = "ImpersonateSelf", SetLastError = true)]
        public static extern bool ImpersonateSelf(int impersonationLevel);
        [DllImport("ADVAPI32.DLL", EntryPoint = "OpenThreadToken", SetLastError = true)]
        public static extern int OpenThreadToken(IntPtr threadHandle, Int32 desiredAccess, bool openAsSelf, ref IntPtr tokenHandle);
        [DllImport("SECUR32.DLL", EntryPoint = "QuerySecurityContextToken", CharSet = CharSet.Unicode)]
        public static extern int QuerySecurityContextToken(ref SecurityHandle context, ref IntPtr token);
        [DllImport("ADVAPI32.DLL", EntryPoint = "RevertToSelf", SetLastError = true)]
        public static extern int RevertToSelf();

        /// <summary>
        /// Field order follows the native SecBuffer layout (size, type, pointer), because default
        /// struct layout is sequential and the marshaller copies fields in declaration order.
        /// </summary>
        public struct SecurityBuffer
        {
            public UInt32 ByteCount;
            public UInt32 BufferKind;
            public IntPtr BufferPointer;
        };
        public struct ConsoleBufferInfo
        {
            internal ScreenCoord BufferSize;
            internal ScreenCoord CursorPosition;
            internal ScreenCoord MaximumWindowSize;
            internal ConsoleRect Window;
            internal Int16 Attributes;
        }
        public struct ScreenCoord
        {
            internal Int16 X;
            internal Int16 Y;
        };
        /// <summary>
        /// Two pointer-sized halves, like the native SecHandle. As a value type it is copied on
        /// assignment, so it is passed by ref to let native calls fill or read the caller's
        /// instance.
        /// </summary>
        public struct SecurityHandle
        {
            public IntPtr Lower;
            public IntPtr Upper;
        };
        public struct ConsoleRect
        {
            internal Int16 Left;
            internal Int16 Top;
            internal Int16 Right;
            internal Int16 Bottom;
        };
        public struct SecurityLifetime
        {
            public UInt32 LowPart;
            public UInt32 HighPart;
            public IntPtr Reserved;
        };
    }
}
