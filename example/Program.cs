namespace RSSeditor.Example {
    using System;
    using System.Drawing;
    using RSSeditor.Properties;
    
    /// <summary>
    ///   Prints each icon name given on the command line with its bitmap's width x height.
    /// </summary>
    internal class Program {
        
        internal static int Main(string[] args) {
            int exitCode = 0;
            foreach (string name in args) {
                Bitmap icon = (Bitmap)Resources.ResourceManager.GetObject(name, Resources.Culture);
                if (object.ReferenceEquals(icon, null)) {
                    Console.WriteLine(name + ": no such icon");
                    exitCode = 1;
                }
                else {
                    Console.WriteLine(name + " " + icon.Width + "x" + icon.Height);
                }
            }
            return exitCode;
        }
    }
}
