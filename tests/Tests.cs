/*
 * Uses reflection to check that the event interface keeps its COM GUID, dispatch-only binding and
 * dispatch ids, and that copying a user record leaves the original unchanged.
 */
#:package xunit.v3@3.2.2
#:project ../src
using System.Reflection;
using System.Runtime.InteropServices;
using TalviTec.SymeDor.ExtendedFolder.WorkingFolder;
using Xunit;

public class JobTests
{
    [Fact]
    public void EventInterfaceKeepsGuidAndDispIds()
    {
        var type = typeof(IAuthorizationManagerEvents);
        Assert.Equal(new Guid("DAA6E6A1-3B05-498F-9F61-4D60905997E9"), type.GUID);
        Assert.Equal(ComInterfaceType.InterfaceIsIDispatch, type.GetCustomAttribute<InterfaceTypeAttribute>()!.Value);
        // Late-bound COM clients raise events by these numbers, so changing them would break
        // existing handlers.
        Assert.Equal(1, type.GetMethod("LoginWindowShowing")!.GetCustomAttribute<DispIdAttribute>()!.Value);
        Assert.Equal(2, type.GetMethod("LoginWindowClosed")!.GetCustomAttribute<DispIdAttribute>()!.Value);
    }

    [Fact]
    public void UserInfoCopyLeavesOriginal()
    {
        var user = new SPFUserInfo { Id = "1", Name = "Ann" };
        // The assertion passes only if assignment copies the value, as it does for a struct.
        var copy = user;
        copy.Name = "Bob";
        Assert.Equal("Ann", user.Name);
    }
}
