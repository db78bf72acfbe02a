/*
 * Shows a DataInfoInterface client's view inside a sheet and runs that sheet modally. SetClient
 * must come before ShowModal, because the OK and Cancel actions call Commit or Cancel on the
 * client before they stop the modal loop. ShowModal returns true only when OK ended the session.
 */
using System;

using Foundation;
using AppKit;

namespace ZenleRexForMac
{
	[Register ("GenericDialog")]
	public class GenericDialog : NSWindowController
	{
		DataInfoInterface? _client;
		bool _retval;
		public GenericDialog (IntPtr handle) : base (handle)
		{
		}
		public GenericDialog () : base ("GenericDialog")
		{
		}
		/// <summary>
		/// RunModalForWindow blocks until a button action calls StopModal. The result comes from
		/// _retval, which that action sets, and not from res.
		/// </summary>
		public bool ShowModal (NSWindow NewParent)
		{
			NSApplication.SharedApplication.BeginSheet ( Window, NewParent);
			var res = NSApplication.SharedApplication.RunModalForWindow (Window);
			return _retval;
		}
		/// <summary>
		/// The client must also be an NSViewController, because its View is added as a subview of
		/// the _hostView scroll view.
		/// </summary>
		public void SetClient (DataInfoInterface client)
		{
			_client = client;
			_client.SetParent (Window);
			_hostView.AddSubview (((NSViewController)_client).View);
		}
		#region Outlet management
		[Outlet]
		AppKit.NSButton? _cancelBnt { get; set; }

		[Outlet]
		AppKit.NSScrollView _hostView { get; set; }

		[Outlet]
		AppKit.NSButton? _okBnt { get; set; }
		#endregion Outlet management

		#region Action Methods

		[Action ("CancelPressed:")]
		void CancelPressed (Foundation.NSObject sender)
		{
			_client.Cancel();
			_retval = false;
			NSApplication.SharedApplication.StopModal();
			NSApplication.SharedApplication.EndSheet(Window);
			Window.OrderOut (sender);
			return;
		}

		[Action ("OKPressed:")]
		void OkPressed (Foundation.NSObject sender)
		{
			_client.Commit();
			_retval = true;   //used after runModa returns
			NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut (sender);
			return;
		}

		void ReleaseDesignerOutlets ()
		{
			if (_okBnt != null)
			{
				_okBnt.Dispose ();
				_okBnt = null;
			}

			if (_cancelBnt != null)
			{
				_cancelBnt.Dispose ();
				_cancelBnt = null;
			}

			if (_hostView != null)
			{
				_hostView.Dispose ();
				_hostView = null;
			}
		}
		#endregion Action Methods
	}
}
