namespace NordeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Coclass interface: `new RaldaLio()` creates a RaldaLioClass through COM.
    /// </summary>
    [ComImport()]
    [Guid("111623F4-4C15-11D2-BF8F-00104B06DCFA")]
    [CoClass(typeof(RaldaLioClass))]
    public interface RaldaLio : _DRaldaLio, _DRaldaLioEvents_Event {
    }
}
