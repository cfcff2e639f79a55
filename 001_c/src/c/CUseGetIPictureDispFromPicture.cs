/*
 * Subclasses AxHost to reach its protected picture conversion, turning a System.Drawing image into
 * an OLE IPictureDisp.
 */
using System.Drawing;
using System.Windows.Forms;

namespace c
{
	// Constructs Class instance - Inherits from AxHost
	internal class CUseGetIPictureDispFromPicture : AxHost
	{
		public CUseGetIPictureDispFromPicture() : base("")
		{
		}

		public static stdole.IPictureDisp GetIPictureDisp(Image image)
		{
			return AxHost.GetIPictureDispFromPicture(image) as stdole.IPictureDisp;
		}
	}
}
