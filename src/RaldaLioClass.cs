/*
 * Declares the managed class through which .NET code creates and drives the COM object registered
 * under the class Guid below. No member has a managed body. The runtime forwards each call to the
 * COM object and matches members by dispatch id, so this class keeps no state of its own and any
 * state lives in the object. Events from _DRaldaLioEvents reach managed handlers through the
 * _DRaldaLioEvents_Event interface, which the class also implements.
 */
namespace NordeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ComImport with this Guid makes new RaldaLioClass() ask COM to create the object registered
    /// under that class id. FCanCreate and FControl mark it as a creatable ActiveX control, and
    /// ClassInterfaceType.None means no class interface is generated. The ComSourceInterfaces
    /// string names the event interface, with each name null-terminated and the list closed by an
    /// extra null.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("NordeNo._DRaldaLioEvents\0\0")]
    [Guid("F8974063-0609-11D2-98C8-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RaldaLioClass : _DRaldaLio, RaldaLio, _DRaldaLioEvents_Event {
        
        /// <summary>
        /// DispIds 1 through 21 run in declaration order and repeat those of _DRaldaLio one for
        /// one, and PreserveSig keeps the declared bool as the direct result of each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool SetLanguage(short LangID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool SetDwgUnits(short DwgUnits);
        
        /// <summary>
        /// ResDir goes by reference as a BSTR, so callers must pass a string variable rather than a
        /// literal, and the object may write a new value into it; every ref string parameter below
        /// works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool SetResourceDir([MarshalAs(UnmanagedType.BStr)] ref string ResDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool SetConnectString([MarshalAs(UnmanagedType.BStr)] ref string ConnStr);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool SetDwgType(short DwgType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool EnableMenu(bool EnableMenu);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool EnableDebugDlg(bool EnableDebugDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool PrintSetup([MarshalAs(UnmanagedType.BStr)] ref string PrinterName, [MarshalAs(UnmanagedType.BStr)] ref string Port, [MarshalAs(UnmanagedType.BStr)] ref string DriverName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool ResetControl();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool SetQuoteInfo([MarshalAs(UnmanagedType.BStr)] ref string QuoteNo, [MarshalAs(UnmanagedType.BStr)] ref string CustName, [MarshalAs(UnmanagedType.BStr)] ref string CustPO, [MarshalAs(UnmanagedType.BStr)] ref string EndUserName);
        
        /// <summary>
        /// QuoteItemRevNo is a 16-bit short, so a caller holding a wider number must narrow it to
        /// the range -32768 to 32767 before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool SetItemInfo([MarshalAs(UnmanagedType.BStr)] ref string QuoteItemNo, short QuoteItemRevNo, [MarshalAs(UnmanagedType.BStr)] ref string POItemNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool AddTag([MarshalAs(UnmanagedType.BStr)] ref string Tag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool ClearTagList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool AddParameter([MarshalAs(UnmanagedType.BStr)] ref string ParamName, [MarshalAs(UnmanagedType.BStr)] ref string ParamVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool ClearParameterList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool EndParameterList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool DisplayDwg();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern bool PrintDwg();
        
        /// <summary>
        /// The message text can come back only through the ref parameter, so pass a variable whose
        /// contents may be replaced; the bool return is separate from that text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern bool GetLastErrorMessage([MarshalAs(UnmanagedType.BStr)] ref string ErrorMsg);
        
        /// <summary>
        /// Only DwgPath is by reference; DwgFormat and OverwriteDwg go by value and cannot come
        /// back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool SaveDwgFile([MarshalAs(UnmanagedType.BStr)] ref string DwgPath, short DwgFormat, bool OverwriteDwg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern bool SetAppInfo([MarshalAs(UnmanagedType.BStr)] ref string AppInfo);
        
        /// <summary>
        /// DispId -552 is the standard OLE about-box dispatch id, and this is the only member of
        /// the class that returns no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
