/*
 * Shared compile-time settings: file names, a timer interval and size limits; MEGABYTE is 1024 ×
 * 1024 bytes.
 */
namespace MachineManager
{
	public sealed class Constants
	{
		public const string BUILD = "";

		public const string LOG_FILE = "diagnostic.log";

		public const string XML_LOCAL = "loader.xml";

		public const string XML_REMOVABLE = "machines.xml";

		public const int SCROLL_TIMER_INTERVAL = 300;

		public const int MAX_LOG_SIZE = 100000;

		public const int MIN_DISK_SPACE = 1;

		public const int MEGABYTE = 1048576;
	}
}
