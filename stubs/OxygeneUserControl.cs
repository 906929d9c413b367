// Stand-in for the host program's OxygeneDotnet assembly, which can't be had here: the base class
// through which the host creates each control with one of its own windows' handles and drives it.
using System;
using System.Windows.Forms;

namespace OxygeneDotnet {
    public abstract class OxygeneUserControl : UserControl {
        const int WS_CHILD = 0x40000000;
        readonly IntPtr hwndParent;

        protected OxygeneUserControl(IntPtr HwndParent) {
            hwndParent = HwndParent;
            // The host makes no other call to place the control: it shows in the host's window now.
            if (HwndParent != IntPtr.Zero)
                CreateControl();
        }

        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                if (hwndParent != IntPtr.Zero && Parent == null) {
                    cp.Parent = hwndParent;
                    cp.Style |= WS_CHILD;
                }
                return cp;
            }
        }

        public abstract void SetValue(string value);
        public abstract string GetValue();
        public abstract void SetProperties(string xmlProperties);

        public virtual void size(int larg, int haut) {
            Width = larg;
            Height = haut;
        }
    }
}
