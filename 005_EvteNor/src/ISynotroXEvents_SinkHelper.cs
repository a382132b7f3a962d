/*
 * Turns the control's event calls into .NET delegate calls. The control calls an ISynotroXEvents
 * method on a sink object, and that method invokes the delegate field for the same event if one
 * has been assigned. Delegates are assigned to the fields after construction. A field left null
 * makes its event a no-op, so a sink can listen to only some events.
 */
namespace EvteNor {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the control's ISynotroXEvents calls and forwards each one to the delegate stored
    /// for it. The fields are public so the code that connects the sink can set them directly.
    /// </summary>
    [
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISynotroXEvents_SinkHelper : EvteNor.ISynotroXEvents {
        /// <summary>
        /// Each field holds one delegate value, and assigning a new one replaces the old. That
        /// value may itself combine several handlers.
        /// </summary>
        public EvteNor.ISynotroXEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public EvteNor.ISynotroXEvents_OnClickEventHandler m_OnClickDelegate;
        
        public EvteNor.ISynotroXEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public EvteNor.ISynotroXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public EvteNor.ISynotroXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public EvteNor.ISynotroXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public EvteNor.ISynotroXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public EvteNor.ISynotroXEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        public EvteNor.ISynotroXEvents_OnRingDetectEventHandler m_OnRingDetectDelegate;
        
        public EvteNor.ISynotroXEvents_OnHangupEventHandler m_OnHangupDelegate;
        
        /// <summary>
        /// An integer kept with the delegates for the code that connects the sink; it starts at 0,
        /// and this class never changes it.
        /// </summary>
        public int m_dwCookie;

        public void OnActivate()
        {
            // The null check comes first because invoking an unassigned delegate would throw
            // NullReferenceException; with no handler the event is ignored and the method just
            // returns.
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
                return;
            }
        }

        public void OnClick()
        {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
                return;
            }
        }

        public void OnCreate()
        {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
                return;
            }
        }

        public void OnDblClick()
        {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
                return;
            }
        }

        public void OnDestroy()
        {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
                return;
            }
        }

        public void OnDeactivate()
        {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
                return;
            }
        }

        /// <summary>
        /// The key travels by reference both ways, so if a handler changes the value, the changed
        /// value goes back to the control through the same ref.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
                return;
            }
        }

        public void OnPaint()
        {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
                return;
            }
        }

        /// <summary>
        /// The phone number string is handed to the handler exactly as received.
        /// </summary>
        public void OnRingDetect(string a)
        {
            if ((this.m_OnRingDetectDelegate != null)) {
                this.m_OnRingDetectDelegate(a);
                return;
            }
        }

        public void OnHangup(string a)
        {
            if ((this.m_OnHangupDelegate != null)) {
                this.m_OnHangupDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Every
        /// delegate starts null and the integer starts at 0, so no event reaches a handler until a
        /// field is assigned.
        /// </summary>
        internal ISynotroXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnRingDetectDelegate = null;
            this.m_OnHangupDelegate = null;
        }
    }
}
