// The host's part: makes a session and the screen's launch, hands over the caller's
// Key=Value arguments as LaunchFormOpts.ValueIn, and runs the form.
using System;
using System.Collections;
using Ice.Lib.Framework;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Hashtable valueIn = new Hashtable();
        foreach (string arg in args)
        {
            string[] pair = arg.Split(new[] { '=' }, 2);
            valueIn[pair[0]] = pair.Length > 1 ? pair[1] : "";
        }
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session() };
        launch.Run(valueIn.Count > 0 ? new LaunchFormOptions { ValueIn = valueIn } : null);
    }
}
