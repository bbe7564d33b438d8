#:project ../src
// Plays the installer's part: sets the properties from the arguments and calls RunAhc.
using InstallerCustomAction;
using Microsoft.Deployment.WindowsInstaller;

var session = new Session { ["AI_AHC.EXE"] = args[0], ["CustomActionData"] = args[1] };
Console.WriteLine($"{CustomActions.RunAhc(session)} AHC_RESULT={session["AHC_RESULT"]}");
