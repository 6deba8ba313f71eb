// Stand-in for the MyXPButton control library (an XP-style drawn button), which cannot be had here.
// Holds only the members the forms set; it draws as a plain System.Windows.Forms.Button.
using System.Drawing;
using System.Windows.Forms;

namespace MyXPButton
{
	namespace emunType
	{
		public enum BtnShape { Rectangle }
		public enum XPStyle { Default, Normal }
	}

	public class MyXPButton : Button
	{
		private Point adjustImageLocation = new Point(0, 0);
		private emunType.BtnShape btnShape = emunType.BtnShape.Rectangle;
		private emunType.XPStyle btnStyle = emunType.XPStyle.Default;

		public Point AdjustImageLocation { get { return adjustImageLocation; } set { adjustImageLocation = value; } }
		public emunType.BtnShape BtnShape { get { return btnShape; } set { btnShape = value; } }
		public emunType.XPStyle BtnStyle { get { return btnStyle; } set { btnStyle = value; } }
	}
}
