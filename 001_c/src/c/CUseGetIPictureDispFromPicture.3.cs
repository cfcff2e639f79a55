/*
 * Converts a System.Drawing.Image to a COM IPictureDisp by subclassing AxHost to reach its
 * protected static helper.
 */
using stdole;
using System.Drawing;

namespace c
{
  class CUseGetIPictureDispFromPicture : System.Windows.Forms.AxHost
  {
      public CUseGetIPictureDispFromPicture()
          : base("")
      {
      }

      public static stdole.IPictureDisp GetIPictureDisp(System.Drawing.Image image)
      {
          // The as cast yields null rather than throwing if the result lacks IPictureDisp.
          return System.Windows.Forms.AxHost.GetIPictureDispFromPicture(image) as stdole.IPictureDisp;
      }
  };
};
