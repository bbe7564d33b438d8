/*
 * Runs an executable named by the AI_AHC.EXE session property with CustomActionData as its
 * arguments, waits for it to exit, and stores PASS or FAIL in AHC_RESULT.
 */
using Microsoft.Deployment.WindowsInstaller;
using System.Diagnostics;

namespace InstallerCustomAction
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult RunAhc(Session session)
        {
            session.Log("Custom Action DLL Start");

            string AhcFilePath = session["AI_AHC.EXE"];
            string AhcParams = session["CustomActionData"];

            session.Log("Custom Action Run AHC");
            int rc = RunProcess(AhcFilePath, AhcParams);

            // Only exit code 0 gives PASS; any other code, such as 1 or -1, gives FAIL.
            if (rc == 0) { session["AHC_RESULT"] = "PASS"; } else { session["AHC_RESULT"] = "FAIL"; }

            // Success is returned either way, so the install goes on and the outcome is found only
            // in AHC_RESULT.
            return ActionResult.Success;
        }

        public static int RunProcess(string InstallApp, string InstallArgs)
        {
            using Process proc = new Process();

            proc.StartInfo.FileName = InstallApp;
            proc.StartInfo.Arguments = InstallArgs;
            proc.StartInfo.CreateNoWindow = true;
            // CreateNoWindow only takes effect when UseShellExecute is false.
            proc.StartInfo.UseShellExecute = false;

            proc.Start();
            // ExitCode can only be read after the process has exited, so this waits first.
            proc.WaitForExit();
            return proc.ExitCode;
        }
    }
}
