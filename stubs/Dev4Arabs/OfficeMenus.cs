// Stand-in for Dev4Arabs.OfficeMenus, an outside component that draws a form's menus in the
// Office XP style, which cannot be had here. Holds only the members the forms use; menus keep
// their plain look.
using System.ComponentModel;
using System.Windows.Forms;

namespace Dev4Arabs
{
	public class OfficeMenus : Component
	{
		private ImageList imageList;

		public OfficeMenus(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		public ImageList ImageList { get { return imageList; } set { imageList = value; } }

		/// <summary>Starts drawing the menus of the given form (the stand-in leaves them as they are).</summary>
		public void Start(Form form)
		{
		}
	}
}
