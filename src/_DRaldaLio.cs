/*
 * Declares the dispatch interface that RaldaLioClass implements, and gives each operation of the
 * COM object a fixed dispatch id. The interface is IDispatch-only, so each call is resolved at run
 * time through IDispatch::Invoke by that id, not by vtable slot. Member order in the file
 * therefore does not matter, but each DispId has to stay equal to the id the COM object assigns to
 * that operation.
 */
namespace NordeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The Guid is the interface id the COM object is asked for. FHidden keeps the interface out of
    /// type-library browsers, and FDispatchable marks it as callable through IDispatch.
    /// </summary>
    [ComImport()]
    [Guid("111623F4-4C15-11D2-BF8F-00104B06DCFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DRaldaLio {
        
        /// <summary>
        /// Every member keeps PreserveSig, so its declared return type is the result of the call;
        /// bool values cross as COM booleans and short values as 16-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool SetLanguage(short LangID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool SetDwgUnits(short DwgUnits);
        
        /// <summary>
        /// A ref string with BStr marshaling passes a BSTR by reference, which lets the object
        /// replace the caller's string; an in-only parameter would lose any value written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool SetResourceDir([MarshalAs(UnmanagedType.BStr)] ref string ResDir);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool SetConnectString([MarshalAs(UnmanagedType.BStr)] ref string ConnStr);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool SetDwgType(short DwgType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool EnableMenu(bool EnableMenu);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool EnableDebugDlg(bool EnableDebugDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool PrintSetup([MarshalAs(UnmanagedType.BStr)] ref string PrinterName, [MarshalAs(UnmanagedType.BStr)] ref string Port, [MarshalAs(UnmanagedType.BStr)] ref string DriverName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool ResetControl();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool SetQuoteInfo([MarshalAs(UnmanagedType.BStr)] ref string QuoteNo, [MarshalAs(UnmanagedType.BStr)] ref string CustName, [MarshalAs(UnmanagedType.BStr)] ref string CustPO, [MarshalAs(UnmanagedType.BStr)] ref string EndUserName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool SetItemInfo([MarshalAs(UnmanagedType.BStr)] ref string QuoteItemNo, short QuoteItemRevNo, [MarshalAs(UnmanagedType.BStr)] ref string POItemNo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        bool AddTag([MarshalAs(UnmanagedType.BStr)] ref string Tag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool ClearTagList();
        
        /// <summary>
        /// Name and value are separate ref strings, and nothing on the managed side pairs or stores
        /// them, so whatever they add up to is held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool AddParameter([MarshalAs(UnmanagedType.BStr)] ref string ParamName, [MarshalAs(UnmanagedType.BStr)] ref string ParamVal);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool ClearParameterList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool EndParameterList();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool DisplayDwg();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        bool PrintDwg();
        
        /// <summary>
        /// RaldaLioClass declares the same id, 19, for its GetLastErrorMessage, so an id changed
        /// here has to be changed there as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        bool GetLastErrorMessage([MarshalAs(UnmanagedType.BStr)] ref string ErrorMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool SaveDwgFile([MarshalAs(UnmanagedType.BStr)] ref string DwgPath, short DwgFormat, bool OverwriteDwg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        bool SetAppInfo([MarshalAs(UnmanagedType.BStr)] ref string AppInfo);
        
        /// <summary>
        /// -552 is the standard OLE about-box dispatch id and lies outside the 1 to 21 range used
        /// by the other members; this call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
