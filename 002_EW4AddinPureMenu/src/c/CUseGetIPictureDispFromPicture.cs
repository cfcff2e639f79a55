/*
 * Converts a drawing image to an OLE StdPicture through AxHost's protected static converter.
 */
using System.Windows.Forms;

namespace c
{
	internal class CUseGetIPictureDispFromPicture : System.Windows.Forms.AxHost
	{
		public CUseGetIPictureDispFromPicture() : base("")
		{
		}

		public static stdole.StdPicture GetIPictureDisp(System.Drawing.Image image)
		{
			// Yields null when the converted object isn't a StdPicture.
			return AxHost.GetIPictureDispFromPicture(image) as stdole.StdPicture;
		}
	}
}
