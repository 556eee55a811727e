/*
 * Declares only enums, with no behaviour; some pin explicit integer values.
 */
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using Sbg.Common;

namespace MachineManager
{
    public enum Source
    {
        PC,
        USB
    }

    public enum CopyMode
    {
        None = 0,
        OverwriteFolder = 1,
        CreateNewFolder = 2
    }

    public enum ProcessAction
    {
        Copy = 0,
        Delete = 1
    }

    /// <summary>
    /// Each member's value equals the number in its name, so casting to int gives 800 or 1024.
    /// </summary>
    public enum TerminalWidth
    {
        RES800 = 800,
        RES1024 = 1024
    }

    public enum FileMode
    {
        XML = 0,
        ZIP = 1
    }
}
