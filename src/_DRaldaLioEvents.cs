namespace NordeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Event dispinterface of the control; it declares no events.
    /// </summary>
    [ComImport()]
    [Guid("111623F5-4C15-11D2-BF8F-00104B06DCFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRaldaLioEvents {
    }
}
