// Stand-in for the ActiveX drawing control that RaldaLioClass creates: it keeps what the caller
// sets and "draws" it as text, with no window, database or printer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;


namespace NordeNo.Stubs {
    
    
    /// <summary>
    /// The COM class factory interface that CoRegisterClassObject takes.
    /// </summary>
    [ComImport()]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory {
        
        [PreserveSig()]
        int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj);
        
        [PreserveSig()]
        int LockServer(bool fLock);
    }
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RaldaLioFactory : IClassFactory {
        
        /// <summary>
        /// The outer argument is ignored, so an aggregation request still gets an object, unlike
        /// the IClassFactory contract, where a class that does not aggregate returns
        /// CLASS_E_NOAGGREGATION.
        /// </summary>
        public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj) {
            IntPtr unknown = Marshal.GetIUnknownForObject(new RaldaLioControl());
            int hr = Marshal.QueryInterface(unknown, ref iid, out obj);
            Marshal.Release(unknown);
            return hr;
        }
        
        /// <summary>
        /// The fLock argument is ignored and S_OK is always returned, so no lock count is kept,
        /// unlike the IClassFactory contract, where LockServer(true) and LockServer(false) raise
        /// and lower the server's lock count.
        /// </summary>
        public int LockServer(bool fLock) {
            return 0;
        }
    }
    
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RaldaLioControl : _DRaldaLio {
        
        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, [MarshalAs(UnmanagedType.IUnknown)] object unknown, uint context, uint flags, out uint cookie);
        
        /// <summary>
        /// Stands for installing the control: call it once before creating the control.
        /// </summary>
        public static void Register() {
            Guid clsid = typeof(RaldaLioClass).GUID;
            uint cookie;
            // CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new RaldaLioFactory(), 1, 1, out cookie));
        }
        
        /// <summary>
        /// Everything a caller sets; ResetControl replaces it with a new one.
        /// </summary>
        private class State {
            public short LangID, DwgUnits, DwgType, QuoteItemRevNo;
            public string ResDir, ConnStr, AppInfo = "", ErrorMsg = "";
            public bool EnableMenu, EnableDebugDlg, ParameterListEnded;
            public string PrinterName = "", Port = "", DriverName = "";
            public string QuoteNo = "", CustName = "", CustPO = "", EndUserName = "", QuoteItemNo = "", POItemNo = "";
            public List<string> Tags = new List<string>();
            public List<string> Parameters = new List<string>();
        }
        
        private State state = new State();
        
        private bool Fail(string ErrorMsg) {
            state.ErrorMsg = ErrorMsg;
            return false;
        }
        
        public bool SetLanguage(short LangID) {
            state.LangID = LangID;
            return true;
        }
        
        public bool SetDwgUnits(short DwgUnits) {
            state.DwgUnits = DwgUnits;
            return true;
        }
        
        public bool SetResourceDir(ref string ResDir) {
            if (!Directory.Exists(ResDir))
                return Fail("Resource folder " + ResDir + " does not exist.");
            state.ResDir = ResDir;
            return true;
        }
        
        public bool SetConnectString(ref string ConnStr) {
            state.ConnStr = ConnStr;
            return true;
        }
        
        public bool SetDwgType(short DwgType) {
            state.DwgType = DwgType;
            return true;
        }
        
        public bool EnableMenu(bool EnableMenu) {
            state.EnableMenu = EnableMenu;
            return true;
        }
        
        public bool EnableDebugDlg(bool EnableDebugDlg) {
            state.EnableDebugDlg = EnableDebugDlg;
            return true;
        }
        
        public bool PrintSetup(ref string PrinterName, ref string Port, ref string DriverName) {
            state.PrinterName = PrinterName;
            state.Port = Port;
            state.DriverName = DriverName;
            return true;
        }
        
        public bool ResetControl() {
            state = new State();
            return true;
        }
        
        public bool SetQuoteInfo(ref string QuoteNo, ref string CustName, ref string CustPO, ref string EndUserName) {
            state.QuoteNo = QuoteNo;
            state.CustName = CustName;
            state.CustPO = CustPO;
            state.EndUserName = EndUserName;
            return true;
        }
        
        public bool SetItemInfo(ref string QuoteItemNo, short QuoteItemRevNo, ref string POItemNo) {
            state.QuoteItemNo = QuoteItemNo;
            state.QuoteItemRevNo = QuoteItemRevNo;
            state.POItemNo = POItemNo;
            return true;
        }
        
        public bool AddTag(ref string Tag) {
            state.Tags.Add(Tag);
            return true;
        }
        
        public bool ClearTagList() {
            state.Tags.Clear();
            return true;
        }
        
        public bool AddParameter(ref string ParamName, ref string ParamVal) {
            if (state.ParameterListEnded)
                return Fail("The parameter list is ended; ClearParameterList starts the next one.");
            state.Parameters.Add(ParamName + " = " + ParamVal);
            return true;
        }
        
        public bool ClearParameterList() {
            state.Parameters.Clear();
            state.ParameterListEnded = false;
            return true;
        }
        
        public bool EndParameterList() {
            state.ParameterListEnded = true;
            return true;
        }
        
        /// <summary>
        /// The drawing as text, or null with the error stored when the control is not ready to draw.
        /// </summary>
        private string Drawing() {
            if (state.ResDir == null) {
                Fail("The resource folder should be set before drawing.");
                return null;
            }
            if (state.ConnStr == null) {
                Fail("The connect string should be set before drawing.");
                return null;
            }
            StringBuilder text = new StringBuilder();
            text.AppendLine("Drawing type " + state.DwgType + ", units " + state.DwgUnits + ", language " + state.LangID);
            text.AppendLine("App: " + state.AppInfo);
            text.AppendLine("Quote " + state.QuoteNo + ", customer " + state.CustName + ", customer PO " + state.CustPO + ", end user " + state.EndUserName);
            text.AppendLine("Item " + state.QuoteItemNo + " revision " + state.QuoteItemRevNo + ", PO item " + state.POItemNo);
            foreach (string Tag in state.Tags)
                text.AppendLine("Tag: " + Tag);
            foreach (string Parameter in state.Parameters)
                text.AppendLine("Parameter: " + Parameter);
            return text.ToString();
        }
        
        public bool DisplayDwg() {
            string drawing = Drawing();
            if (drawing == null)
                return false;
            Console.Write(drawing);
            Console.WriteLine("Menu " + (state.EnableMenu ? "enabled" : "disabled") + ", debug dialog " + (state.EnableDebugDlg ? "enabled" : "disabled"));
            return true;
        }
        
        public bool PrintDwg() {
            string drawing = Drawing();
            if (drawing == null)
                return false;
            Console.WriteLine("Printer " + state.PrinterName + " on " + state.Port + ", driver " + state.DriverName);
            Console.Write(drawing);
            return true;
        }
        
        public bool GetLastErrorMessage(ref string ErrorMsg) {
            ErrorMsg = state.ErrorMsg;
            return true;
        }
        
        public bool SaveDwgFile(ref string DwgPath, short DwgFormat, bool OverwriteDwg) {
            string drawing = Drawing();
            if (drawing == null)
                return false;
            if (File.Exists(DwgPath) && !OverwriteDwg)
                return Fail(DwgPath + " exists and OverwriteDwg is false.");
            try {
                File.WriteAllText(DwgPath, "Format " + DwgFormat + Environment.NewLine + drawing);
            }
            catch (IOException e) {
                return Fail(e.Message);
            }
            return true;
        }
        
        public bool SetAppInfo(ref string AppInfo) {
            state.AppInfo = AppInfo;
            return true;
        }
        
        public void AboutBox() {
            Console.WriteLine("Drawing control stand-in (NordeNo.Stubs), app: " + state.AppInfo);
        }
    }
}
