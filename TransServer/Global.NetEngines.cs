/*
 * Declares the shared date-time format: four-digit year, 24-hour clock, with seconds.
 */
namespace TransServer
{
	public partial class Global
	{
        public static string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
	}
}
