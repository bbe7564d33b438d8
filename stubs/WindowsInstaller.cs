// Stand-in for Microsoft.Deployment.WindowsInstaller, whose Session needs Windows' msi.dll:
// only what src/CustomActions.cs uses; properties are kept in the Session itself.
namespace Microsoft.Deployment.WindowsInstaller
{
    public enum ActionResult { Success }

    public class CustomActionAttribute : System.Attribute { }

    public class Session : System.Collections.Generic.Dictionary<string, string>
    {
        public void Log(string msg) { System.Console.WriteLine(msg); }
    }
}
