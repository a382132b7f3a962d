/*
 * Defines the argument classes and delegate types that AxActiveCTI uses for its events that carry
 * data. Each argument class stores the values given to its constructor in public, writable fields.
 * Each delegate pairs a sender object with one of these classes; events with no data use
 * EventHandler instead.
 */
namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Carries one bool for LoginResult. Because the field is public and every handler receives the
    /// same instance, a change made by one handler is seen by the handlers after it.
    /// </summary>
    public class _DActiveCTIEvents_LoginResultEvent {
        
        public bool bSuccess;
        
        public _DActiveCTIEvents_LoginResultEvent(bool bSuccess) {
            this.bSuccess = bSuccess;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Two strings for OnOffering, stored exactly as given, including null.
    /// </summary>
    public class _DActiveCTIEvents_OnOfferingEvent {
        
        public System.String strCID;
        
        public System.String strCallType;
        
        public _DActiveCTIEvents_OnOfferingEvent(System.String strCID, System.String strCallType) {
            this.strCID = strCID;
            this.strCallType = strCallType;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Holds the number string for OnDialing, kept exactly as passed.
    /// </summary>
    public class _DActiveCTIEvents_OnDialingEvent {
        
        public System.String szDialedNum;
        
        public _DActiveCTIEvents_OnDialingEvent(System.String szDialedNum) {
            this.szDialedNum = szDialedNum;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Shares its field layout with the OnAgtMsg argument class, but the two are distinct types and
    /// cannot be used in place of each other.
    /// </summary>
    public class _DActiveCTIEvents_OnMsgEvent {
        
        public System.String strMsg;
        
        public _DActiveCTIEvents_OnMsgEvent(System.String strMsg) {
            this.strMsg = strMsg;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Holds strID and strPwd for AgtChanged as plain public strings with no copying or clearing.
    /// </summary>
    public class _DActiveCTIEvents_AgtChangedEvent {
        
        public System.String strID;
        
        public System.String strPwd;
        
        public _DActiveCTIEvents_AgtChangedEvent(System.String strID, System.String strPwd) {
            this.strID = strID;
            this.strPwd = strPwd;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    public class _DActiveCTIEvents_OnAgtMsgEvent {
        
        public System.String strMsg;
        
        public _DActiveCTIEvents_OnAgtMsgEvent(System.String strMsg) {
            this.strMsg = strMsg;
        }
    }
}

namespace AxACTIVECTILib {
    using System;
    
    
    /// <summary>
    /// Handler shape for LoginResult. The remaining delegates follow the same sender-plus-argument
    /// pattern for their events.
    /// </summary>
    public delegate void _DActiveCTIEvents_LoginResultEventHandler(object sender, _DActiveCTIEvents_LoginResultEvent e);
}

namespace AxACTIVECTILib {
    using System;
    
    
    public delegate void _DActiveCTIEvents_OnOfferingEventHandler(object sender, _DActiveCTIEvents_OnOfferingEvent e);
}

namespace AxACTIVECTILib {
    using System;
    
    
    public delegate void _DActiveCTIEvents_OnDialingEventHandler(object sender, _DActiveCTIEvents_OnDialingEvent e);
}

namespace AxACTIVECTILib {
    using System;
    
    
    public delegate void _DActiveCTIEvents_OnMsgEventHandler(object sender, _DActiveCTIEvents_OnMsgEvent e);
}

namespace AxACTIVECTILib {
    using System;
    
    
    public delegate void _DActiveCTIEvents_AgtChangedEventHandler(object sender, _DActiveCTIEvents_AgtChangedEvent e);
}

namespace AxACTIVECTILib {
    using System;
    
    
    public delegate void _DActiveCTIEvents_OnAgtMsgEventHandler(object sender, _DActiveCTIEvents_OnAgtMsgEvent e);
}
