/*
 * Wraps an SSPI credentials handle and related Windows security state, and releases the native
 * resources on Dispose. The constructor acquires credentials for a package named by a resource
 * string and throws InvalidOperationException if that call returns any nonzero status. The getters
 * return their stored fields unchanged, casting where the field is typed as object.
 * ReleaseResources closes the token handle, deletes the security context and frees the
 * credentials, each one only when its flag or handle shows it is held.
 */
using System;
using System.Security;
using System.Security.Principal;

namespace App.Security
{
    [SuppressUnmanagedCodeSecurity]
    internal sealed partial class UserTokenHandle : IDisposable
    {
        /// <summary>
        /// Set in the constructor only after acquisition succeeds, so ReleaseResources does not
        /// free a handle that was never obtained.
        /// </summary>
        private readonly Boolean credentialsAcquired;
        private Object accountName = null;
        private Boolean isElevated = false;
        private Win32SecurityInterop.NativeMethods.SecurityHandle credentialsHandle = default;
        private Win32SecurityInterop.NativeMethods.SecurityLifetime clientLifetime;
        private Win32SecurityInterop.NativeMethods.SecurityBuffer clientBuffer;
        private Win32SecurityInterop.NativeMethods.SecurityLifetime serverLifetime;
        private Win32SecurityInterop.NativeMethods.SecurityBuffer serverBuffer;
        private Win32SecurityInterop.NativeMethods.SecurityHandle contextHandle = default;
        private Boolean contextCreated = false;
        private UInt32 contextAttributes = default;
        private Object userSid = null;
        /// <summary>
        /// Receives the expiry time written by AcquireCredentialsHandle.
        /// </summary>
        private Int64 credentialsExpiry = default;
        /// <summary>
        /// IntPtr.Zero means no token is held.
        /// </summary>
        private IntPtr tokenHandle = IntPtr.Zero;

        public UserTokenHandle()
        {
            Initialize();
            InitializeBase(this);

            // credentialsHandle and credentialsExpiry are passed by ref so the native call fills
            // them in place.
            if (Win32SecurityInterop.NativeMethods.AcquireCredentialsHandle(null, (string) GetResource(4434), 1u, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, ref credentialsHandle, ref credentialsExpiry) != 0)
                throw new InvalidOperationException();

            credentialsAcquired = true;
        }

        public string GetAccountName()
        {
            return (string) accountName;
        }

        public Boolean IsElevated()
        {
            return isElevated;
        }

        public SecurityIdentifier GetUserSid()
        {
            return (SecurityIdentifier) userSid;
        }

        public IntPtr GetNativeHandle()
        {
            return tokenHandle;
        }

        public void Dispose()
        {
            ReleaseResources();

            // Called after cleanup so the garbage collector skips finalization for an instance
            // that is already released.
            SuppressFinalization(this);
        }

        private void ReleaseResources()
        {
            // Zeroing the handle after CloseHandle keeps a second call from closing the same
            // handle again.
            if (AreHandlesDifferent(tokenHandle, IntPtr.Zero))
            {
                Win32SecurityInterop.NativeMethods.CloseHandle(tokenHandle);

                tokenHandle = IntPtr.Zero;
            }

            if (contextCreated)
            {
                Win32SecurityInterop.NativeMethods.DeleteSecurityContext(ref contextHandle);
            }

            if (credentialsAcquired)
            {
                Win32SecurityInterop.NativeMethods.FreeCredentialsHandle(ref credentialsHandle);
            }
        }

        internal static void Initialize()
        {
            RuntimeSupport.Bootstrap.RXypwv3zyoqSt();
        }

        internal static object GetResource(int id)
        {
            return NsfoWTVIAcajiDRKqd.ResourceStrings.zkPKcLtbo4(id);
        }

        internal static void SuppressFinalization(object instance)
        {
            GC.SuppressFinalize(instance);
        }

        /// <summary>
        /// Throws FormatException when the text is not valid Base64.
        /// </summary>
        internal static object DecodeBase64(object text)
        {
            return Convert.FromBase64String((string) text);
        }

        /// <summary>
        /// Encodes length bytes starting at offset.
        /// </summary>
        internal static object EncodeBase64(object data, int offset, int length)
        {
            return Convert.ToBase64String((byte[]) data, offset, length);
        }

        internal static object GetWindowsUser(object identity)
        {
            return ((WindowsIdentity) identity).User;
        }

        internal static void DisposeObject(object instance)
        {
            ((IDisposable) instance).Dispose();
        }

        internal static bool AreHandlesDifferent(IntPtr first, IntPtr second)
        {
            return first != second;
        }
    }
}
