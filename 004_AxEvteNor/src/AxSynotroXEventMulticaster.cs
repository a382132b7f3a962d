/*
 * Forwards each EvteNor.ISynotroXEvents callback to the owning AxSynotroX, wrapping its arguments
 * in an event-args object and raising the matching event with the owner as sender.
 */
namespace AxEvteNor
{
	using System;
	
	
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM reaches this class only through
	/// the interfaces it implements, here ISynotroXEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxSynotroXEventMulticaster : EvteNor.ISynotroXEvents
	{
		
		/// <summary>
		/// Set once by the constructor; it is both the target of every forward and the sender
		/// passed with it.
		/// </summary>
		private AxSynotroX parent;
		
		public AxSynotroXEventMulticaster(AxSynotroX parent)
		{
			this.parent = parent;
		}
		
		public virtual void OnActivate()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnActivate(this.parent, e);
		}
		
		public virtual void OnClick()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnClick(this.parent, e);
		}
		
		public virtual void OnCreate()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnCreate(this.parent, e);
		}
		
		public virtual void OnDblClick()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnDblClick(this.parent, e);
		}
		
		public virtual void OnDestroy()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnDestroy(this.parent, e);
		}
		
		public virtual void OnDeactivate()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnDeactivate(this.parent, e);
		}
		
		public virtual void OnKeyPress(ref short key)
		{
			ISynotroXEvents_OnKeyPressEvent e = new ISynotroXEvents_OnKeyPressEvent(key);
			this.parent.RaiseOnOnKeyPress(this.parent, e);
			// Copies the key back after the handlers run, so a handler that changes e.key changes
			// the caller's ref argument.
			key = e.key;
		}
		
		public virtual void OnPaint()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnPaint(this.parent, e);
		}
		
		public virtual void OnRingDetect(string phoneNumber)
		{
			ISynotroXEvents_OnRingDetectEvent e = new ISynotroXEvents_OnRingDetectEvent(phoneNumber);
			this.parent.RaiseOnOnRingDetect(this.parent, e);
		}
		
		public virtual void OnHangup(string phoneNumber)
		{
			ISynotroXEvents_OnHangupEvent e = new ISynotroXEvents_OnHangupEvent(phoneNumber);
			this.parent.RaiseOnOnHangup(this.parent, e);
		}
	}
}
