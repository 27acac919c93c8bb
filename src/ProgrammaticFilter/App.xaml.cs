/*
 * Entry point: Main creates the application, points its startup window at Window1.xaml, then runs
 * it.
 */
using System;
using System.Windows;

namespace ProgrammaticFilter
{
    public class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            App app = new App();
            // Must come before Run, which opens the StartupUri window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
