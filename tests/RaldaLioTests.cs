/*
 * Exercises the drawing control through the RaldaLio wrapper against the class object registered
 * in-process. Each job is checked by its bool result, by the message GetLastErrorMessage returns,
 * or by the text written to standard output or to a file. Each test builds its own control, and
 * most make it drawable with Ready before anything else.
 */
using System;
using System.IO;
using NordeNo.Stubs;
using Xunit;


namespace NordeNo.Tests {
    
    
    /// <summary>
    /// Each job through `new RaldaLio()`, the declarations and the stand-ins; one class, since the
    /// tests capture standard output.
    /// </summary>
    public class RaldaLioTests {
        
        /// <summary>
        /// A static constructor runs once for the class, so the class object is registered a single
        /// time before any test creates a control.
        /// </summary>
        static RaldaLioTests() {
            RaldaLioControl.Register();
        }
        
        /// <summary>
        /// Sets what drawing needs.
        /// </summary>
        private static RaldaLio Ready(RaldaLio control) {
            // The temporary folder always exists, so this passes the folder check that drawing
            // depends on.
            Assert.True(control.SetResourceDir(Path.GetTempPath()));
            Assert.True(control.SetConnectString("DSN=test"));
            return control;
        }
        
        /// <summary>
        /// Asserts that the error call succeeds, so a test reading the message also fails if the
        /// call itself does.
        /// </summary>
        private static string LastError(RaldaLio control) {
            string ErrorMsg = null;
            Assert.True(control.GetLastErrorMessage(ref ErrorMsg));
            return ErrorMsg;
        }
        
        /// <summary>
        /// Standard output while the action runs.
        /// </summary>
        private static string Output(Action action) {
            // Kept so the real console can be put back afterwards.
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try {
                action();
            }
            finally {
                // Restoring in finally means an assertion that throws inside the action does not
                // leave later tests writing into this StringWriter.
                Console.SetOut(original);
            }
            return output.ToString();
        }
        
        private static string Displayed(RaldaLio control) {
            // The assertion runs inside the capture, so a false result fails the test rather than
            // yielding empty text.
            return Output(() => Assert.True(control.DisplayDwg()));
        }
        
        [Fact]
        public void SettingsShowInDisplayedDrawing() {
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.SetLanguage(2));
            Assert.True(control.SetDwgUnits(1));
            Assert.True(control.SetDwgType(3));
            Assert.True(control.SetAppInfo("Quoting 1.0"));
            Assert.True(control.EnableMenu(true));
            Assert.True(control.EnableDebugDlg(false));
            string drawing = Displayed(control);
            Assert.Contains("Drawing type 3, units 1, language 2", drawing);
            Assert.Contains("App: Quoting 1.0", drawing);
            Assert.Contains("Menu enabled, debug dialog disabled", drawing);
        }
        
        [Fact]
        public void SavedFileHoldsQuoteAndItemAndRefusesOverwrite() {
            string path = Path.GetTempFileName();
            // GetTempFileName creates an empty file, and deleting it lets the first save with
            // OverwriteDwg false succeed.
            File.Delete(path);
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.SetQuoteInfo("Q-17", "Acme", "PO-9", "Plant 4"));
            Assert.True(control.SetItemInfo("3", 2, "PO-9/1"));
            Assert.True(control.SaveDwgFile(path, 12, false));
            string saved = File.ReadAllText(path);
            Assert.Contains("Format 12", saved);
            Assert.Contains("Quote Q-17, customer Acme, customer PO PO-9, end user Plant 4", saved);
            Assert.Contains("Item 3 revision 2, PO item PO-9/1", saved);
            
            // The file now exists and overwrite is false, so this save must fail. Its error names
            // the existing path.
            Assert.False(control.SaveDwgFile(path, 14, false));
            Assert.Contains("exists", LastError(control));
            // With overwrite true, the same path is written again, and format 14 replaces 12 in
            // the file.
            Assert.True(control.SaveDwgFile(path, 14, true));
            Assert.Contains("Format 14", File.ReadAllText(path));
            File.Delete(path);
        }
        
        [Fact]
        public void TagsBuildUpUntilCleared() {
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.AddTag("PT-101"));
            Assert.True(control.AddTag("PT-102"));
            string drawing = Displayed(control);
            Assert.Contains("Tag: PT-101", drawing);
            Assert.Contains("Tag: PT-102", drawing);
            // Clearing the tags leaves the parameters and settings untouched, and the next drawing
            // shows no tag lines at all.
            Assert.True(control.ClearTagList());
            Assert.DoesNotContain("Tag:", Displayed(control));
        }
        
        [Fact]
        public void ParametersBuildUpInOrderAndEndUntilCleared() {
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.AddParameter("Size", "2in"));
            Assert.True(control.AddParameter("Rating", "300"));
            Assert.True(control.EndParameterList());
            // The two lines must be adjacent and joined by Environment.NewLine, which proves the
            // parameters keep the order they were added in.
            Assert.Contains("Parameter: Size = 2in" + Environment.NewLine + "Parameter: Rating = 300", Displayed(control));
            
            // After EndParameterList, further parameters are refused until the list is cleared.
            Assert.False(control.AddParameter("Body", "Steel"));
            Assert.Contains("ClearParameterList", LastError(control));
            Assert.True(control.ClearParameterList());
            Assert.True(control.AddParameter("Body", "Steel"));
            string drawing = Displayed(control);
            Assert.Contains("Parameter: Body = Steel", drawing);
            // Clearing removed Size, so only the parameter added afterwards appears.
            Assert.DoesNotContain("Size", drawing);
        }
        
        [Fact]
        public void DrawingNeedsResourceFolderAndConnectStringAndFailsOnIOError() {
            RaldaLio control = new RaldaLio();
            // Nothing is set yet, and the resource folder is the first thing reported.
            Assert.False(control.DisplayDwg());
            Assert.Contains("resource folder", LastError(control));
            
            // A new GUID under the temporary folder names a folder that does not exist.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // A failed SetResourceDir leaves the folder unset, and the error message quotes the
            // rejected path.
            Assert.False(control.SetResourceDir(missing));
            Assert.Contains(missing, LastError(control));
            
            Assert.True(control.SetResourceDir(Path.GetTempPath()));
            // With the folder now set, the connect string is the next missing piece.
            Assert.False(control.PrintDwg());
            Assert.Contains("connect string", LastError(control));
            Assert.True(control.SetConnectString("DSN=test"));
            // Saving into a folder that does not exist fails with an IOException, whose message
            // contains the file name.
            Assert.False(control.SaveDwgFile(Path.Combine(missing, "a.dwg"), 12, false));
            Assert.Contains("a.dwg", LastError(control));
        }
        
        [Fact]
        public void PrintNamesPrinterFromSetup() {
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.PrintSetup("Plotter", "LPT1:", "HPGL"));
            Assert.StartsWith("Printer Plotter on LPT1:, driver HPGL", Output(() => Assert.True(control.PrintDwg())));
        }
        
        [Fact]
        public void ResetForgetsWhatWasSet() {
            RaldaLio control = Ready(new RaldaLio());
            Assert.True(control.SetDwgType(3));
            Assert.True(control.AddTag("PT-101"));
            Assert.True(control.ResetControl());
            // The reset also dropped the resource folder and connect string, so drawing fails
            // until Ready sets them again.
            Assert.False(control.DisplayDwg());
            string drawing = Displayed(Ready(control));
            // The drawing type falls back to its default of 0, and the tag added before the reset
            // is gone.
            Assert.Contains("Drawing type 0", drawing);
            Assert.DoesNotContain("PT-101", drawing);
        }
        
        [Fact]
        public void AboutBoxWritesItsLine() {
            RaldaLio control = new RaldaLio();
            Assert.True(control.SetAppInfo("Quoting 1.0"));
            // AboutBox returns nothing, so only its console line can be checked.
            Assert.Contains("stand-in", Output(() => control.AboutBox()));
        }
    }
}
