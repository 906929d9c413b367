using System;
using System.Windows.Forms;
using OxygeneDotnet;

// The host's part and no more: a Form as the host window, the control named on the command line
// created with its handle, the host calls read from standard input one a line, then the window
// shown until it is closed.
static class Program {
    [STAThread]
    static void Main(string[] args) {
        var form = new Form { Text = args[0] };
        Type type = typeof(OxDotNetUserControls.Calendar).Assembly.GetType("OxDotNetUserControls." + args[0], true);
        var control = (OxygeneUserControl)Activator.CreateInstance(type, form.Handle);
        string line;
        while ((line = Console.ReadLine()) != null) {
            int space = line.IndexOf(' ');
            string call = space < 0 ? line : line.Substring(0, space);
            string text = space < 0 ? "" : line.Substring(space + 1);
            try {
                switch (call) {
                    case "SetValue": control.SetValue(text); break;
                    case "SetProperties": control.SetProperties(text); break;
                    case "GetValue": Console.WriteLine(control.GetValue()); break;
                    case "size":
                        string[] n = text.Split(' ');
                        control.size(int.Parse(n[0]), int.Parse(n[1]));
                        break;
                    default: Console.Error.WriteLine("unknown call: " + line); break;
                }
            } catch (Exception e) {
                Console.Error.WriteLine(call + " threw " + e.GetType().Name + ": " + e.Message);
            }
        }
        Application.Run(form);
    }
}
