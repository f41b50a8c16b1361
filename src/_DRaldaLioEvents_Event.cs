namespace NordeNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Binds the events of _DRaldaLioEvents through _DRaldaLioEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DRaldaLioEvents), typeof(_DRaldaLioEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DRaldaLioEvents_Event {
    }
}
