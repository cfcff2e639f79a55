/*
 * Converts a System.Drawing image to an OLE IPictureDisp by subclassing AxHost to reach its
 * protected static conversion helper.
 */
using Extensibility;
using Microsoft.Expression.Interop.WebDesigner;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace c {
    internal class CUseGetIPictureDispFromPicture : AxHost {
        public CUseGetIPictureDispFromPicture() : base("") { }
        public static stdole.IPictureDisp GetIPictureDisp(Image image) { 
            // The as cast yields null instead of throwing if the result is not an IPictureDisp.
            return GetIPictureDispFromPicture(image) as stdole.IPictureDisp;
        }
    }
}
