using System;
using System.Windows.Forms;
using ConvoiCanard.Controller;
using ConvoiCanard.Model;
using ConvoiCanard.View;

namespace ConvoiCanard
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var view = new MainView();
            // The controller hands itself to the view in its constructor.
            new MainController(view, new Route());
            Application.Run(view);
        }
    }
}
