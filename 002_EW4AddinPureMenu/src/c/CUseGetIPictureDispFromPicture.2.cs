using System.Drawing;
using System.Windows.Forms;

namespace c {
/// <summary>
/// Subclassing AxHost is the only way to reach its protected static GetIPictureDispFromPicture.
/// </summary>
class CUseGetIPictureDispFromPicture:AxHost {
     public CUseGetIPictureDispFromPicture():base("") {}
 
     //  Use the protected  “GetIPictureDispFromPicture” method from the base AxHost
     // class to convert from Bitmap to StdPicture.
     public static stdole.StdPicture GetIPictureDisp( Image   image) {
         // The "as" cast yields null when the result isn't a StdPicture.
         return GetIPictureDispFromPicture(image) as stdole.StdPicture;
     }
     
};
};
