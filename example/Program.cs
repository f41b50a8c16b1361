/*
 * Runs one quote item through the drawing control from start to end. It first sets the language,
 * units, drawing type, app info, resource folder and connect string. It then fills in the quote,
 * item, tags and parameters before the output steps. Every call except AboutBox goes through
 * Check, so the first false result stops the program with the control's stored message.
 */
using System;
using System.IO;
using NordeNo.Stubs;


namespace NordeNo.Example {
    
    
    /// <summary>
    /// Draws one quote item: displays, prints and saves it to the path given as the first argument.
    /// </summary>
    public static class Program {
        
        /// <summary>
        /// Shared with Check, which reads the last error from it, so Main must assign it before the
        /// first Check.
        /// </summary>
        private static RaldaLio control;
        
        /// <summary>
        /// After a false return, prints the control's message and exits.
        /// </summary>
        private static void Check(bool ok) {
            if (ok)
                return;
            string ErrorMsg = null;
            control.GetLastErrorMessage(ref ErrorMsg);
            Console.Error.WriteLine(ErrorMsg);
            // Exit code 1 marks a failed step, and no later step runs.
            Environment.Exit(1);
        }
        
        public static void Main(string[] args) {
            RaldaLioControl.Register();
            control = new RaldaLio();
            Check(control.SetLanguage(1));
            Check(control.SetDwgUnits(0));
            Check(control.SetDwgType(2));
            Check(control.SetAppInfo("Example 1.0"));
            Check(control.SetResourceDir(Directory.GetCurrentDirectory()));
            Check(control.SetConnectString("DSN=quotes"));
            Check(control.SetQuoteInfo("Q-1001", "Acme", "PO-77", "North Plant"));
            Check(control.SetItemInfo("1", 0, "PO-77/1"));
            Check(control.AddTag("FV-101"));
            Check(control.AddTag("FV-102"));
            Check(control.AddParameter("Size", "4in"));
            Check(control.AddParameter("Rating", "600"));
            Check(control.EndParameterList());
            Check(control.DisplayDwg());
            Check(control.PrintSetup("Plotter", "LPT1:", "HPGL"));
            Check(control.PrintDwg());
            // Needs at least one argument: with none, args[0] throws IndexOutOfRangeException
            // before anything is saved. Because OverwriteDwg is false, an existing file at that
            // path is not replaced.
            Check(control.SaveDwgFile(args[0], 12, false));
            control.AboutBox();
        }
    }
}
