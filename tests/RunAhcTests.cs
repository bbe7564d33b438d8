/*
 * Checks that RunAhc returns Success whether the program passes or fails, recording PASS for exit
 * 0 and FAIL for exit 3 in AHC_RESULT.
 */
using InstallerCustomAction;
using Microsoft.Deployment.WindowsInstaller;
using Xunit;

public class RunAhcTests
{
    [Theory]
    [InlineData("-c \"exit 0\"", "PASS")]
    [InlineData("-c \"exit 3\"", "FAIL")]
    public void SetsResultFromExitCode(string args, string result)
    {
        // Running /bin/sh with -c and an exit command yields each chosen exit code.
        var session = new Session { ["AI_AHC.EXE"] = "/bin/sh", ["CustomActionData"] = args };
        Assert.Equal(ActionResult.Success, CustomActions.RunAhc(session));
        Assert.Equal(result, session["AHC_RESULT"]);
    }
}
