using System.Windows.Forms;
using Xunit;
public class Smoke
{
    [Fact]
    public void Opens()
    {
        System.Environment.SetEnvironmentVariable("SBG_ROOT", "/tmp/sbgx");
        var c = new MachineManager.Classes.Controller(false);
        var f = new MachineManager.Forms.frmMain(c);
        f.Show();
        Assert.Equal("No USB stick found.", MachineManager.Classes.Controller.GetResourceString("msgUSBNotFound"));
        Assert.NotNull(System.Threading.SynchronizationContext.Current);
        f.Close();
    }
}
