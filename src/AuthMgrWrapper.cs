/*
 * Declares a dispatch-only COM event interface for login-window notifications, empty matching
 * event-argument classes, a user id-and-name struct, and a generic delegate.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The last two parameters are by reference, so handlers can write values back to the caller.
/// </summary>
internal delegate void RefPairHandler<T1, T2, T3, T4>(T1 p0, T2 p1, ref T3 p2, ref T4 p3);

namespace TalviTec.SymeDor.ExtendedFolder.WorkingFolder
{
    [ComVisible(true), Guid("DAA6E6A1-3B05-498F-9F61-4D60905997E9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAuthorizationManagerEvents
    {
        /// <summary>
        /// COM clients bind by these dispatch ids, so changing them breaks existing event sinks.
        /// </summary>
        [DispId(1)]
        void LoginWindowShowing();
        [DispId(2)]
        void LoginWindowClosed();
    }

    public class LoginWindowClosedEventArgs: EventArgs
    {
    }

    public class LoginWindowShowingEventArgs: EventArgs
    {
    }

    public struct SPFUserInfo
    {
        public string Id;
        public string Name;
    }
}
