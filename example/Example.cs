/*
 * Drives the event interface through a console sink, then builds a user record and prints its Id
 * and Name.
 */
#:project ../src
using TalviTec.SymeDor.ExtendedFolder.WorkingFolder;

IAuthorizationManagerEvents sink = new Sink();
// Events are raised show first, then closed, each printing one line.
sink.LoginWindowShowing();
sink.LoginWindowClosed();
var user = new SPFUserInfo { Id = "42", Name = "Ann" };
Console.WriteLine($"User {user.Id}: {user.Name}");

class Sink: IAuthorizationManagerEvents
{
    public void LoginWindowShowing() => Console.WriteLine("Login window showing");
    public void LoginWindowClosed() => Console.WriteLine("Login window closed");
}
