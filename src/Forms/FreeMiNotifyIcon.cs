using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMi.Forms
{
    /// <summary>
    /// Wrapper of NotifyIcon.
	/// </summary>
    public class FreeMiNotifyIcon
    {
		/// <summary>
		/// The inner NotifyIcon is added to the given container, so disposing that container also
		/// removes the tray icon.
		/// </summary>
		public FreeMiNotifyIcon(IContainer container)
		{
			NotifyIcon = new NotifyIcon(container);
		}

		/// <summary>
		/// Gets or sets the inner NotifyIcon object
		/// </summary>
		private NotifyIcon NotifyIcon
		{
			get; set;
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.Icon property
		/// </summary>
		public Icon Icon
		{
			get { return NotifyIcon.Icon; }
			set { NotifyIcon.Icon = value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.Container property
		/// </summary>
		public IContainer Container
		{
			get { return NotifyIcon.Container; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.Visible property
		/// </summary>
		public bool Visible
		{
			get { return NotifyIcon.Visible; }
			set { NotifyIcon.Visible = value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.ContextMenuStrip property
		/// </summary>
		public ContextMenuStrip ContextMenuStrip
		{
			get { return NotifyIcon.ContextMenuStrip; }
			set { NotifyIcon.ContextMenuStrip = value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.Text property
		/// </summary>
		public string Text
		{
			get { return NotifyIcon.Text; }
			// NotifyIcon rejects tooltip text that is too long, so the length rule applies to
			// callers of this setter as well.
			set { NotifyIcon.Text = value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.BalloonTipClicked event 
		/// </summary>
		public event EventHandler BalloonTipClicked
		{
			// Handlers are attached straight to the inner NotifyIcon, so the sender they receive
			// is that NotifyIcon, not this wrapper.
			add { NotifyIcon.BalloonTipClicked += value; }
			remove { NotifyIcon.BalloonTipClicked -= value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.BalloonTipClosed event
		/// </summary>
		public event EventHandler BalloonTipClosed
		{
			add { NotifyIcon.BalloonTipClosed += value; }
			remove { NotifyIcon.BalloonTipClosed -= value; }
		}

		/// <summary>
		/// Exposes the inner NotifyIcon.DoubleClick event
		/// </summary>
		public event EventHandler DoubleClick
		{
			add { NotifyIcon.DoubleClick += value; }
			remove { NotifyIcon.DoubleClick -= value; }
		}
					
		/// <summary>
		/// Exposes the inner NotifyIcon.ShowBalloonTip method, showing a user icon as an info icon.
		/// </summary>
		public void ShowBalloonTip(int timeout, string tipTitle, string tipText, ToolTipIcon tipIcon)
		{
			// A User icon (the shell's NIIF_USER, 4, which ToolTipIcon does not name) becomes Info,
			// so callers never need a custom balloon icon to be set.
			if (tipIcon == (ToolTipIcon)4)
				tipIcon = ToolTipIcon.Info;

			NotifyIcon.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
		}
		
		/// <summary>
		/// Exposes the inner NotifyIcon.Dispose() method.
		/// </summary>
		public void Dispose()
		{
			// After this call the tray icon is gone and the wrapper should not be used again.
			NotifyIcon.Dispose();
		}
	}
}
