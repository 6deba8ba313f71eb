/*
 * Declares two user32.dll calls that take window handles as int: one flashes a window's caption
 * and the other posts a message to a window.
 */
using System.Runtime.InteropServices;

namespace WelraNor
{
	/// <summary>
	/// user32.dll 中 IM 窗体用到的调用：闪烁窗口提示新消息，向窗口投递通知消息
	/// </summary>
	public class OsApi
	{
		[DllImport("user32.dll")]
		public static extern bool FlashWindow(int hWnd, bool bInvert);

		[DllImport("user32.dll")]
		public static extern bool PostMessage(int hWnd, int msg, int wParam, int lParam);
	}
}
