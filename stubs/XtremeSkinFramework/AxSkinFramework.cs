// Stand-in for the commercial ActiveX skin framework and its interop assemblies, which no registry serves.
// It draws no skin: it takes the calls the form makes and answers GetColor with the matching system colour.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XtremeSkinFramework
{
    public enum XTPColorManagerColor
    {
        COLOR_3DFACE = 15
    }
}

namespace AxXtremeSkinFramework
{
    public class AxSkinFramework : Control, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        public void LoadSkin(string skinFile, string iniFileName) { }

        public void ApplyWindow(int hWnd) { }

        public Color GetColor(XtremeSkinFramework.XTPColorManagerColor color)
        {
            // COLOR_3DFACE, the one colour the enum holds, is the face colour of controls.
            return SystemColors.Control;
        }
    }
}
