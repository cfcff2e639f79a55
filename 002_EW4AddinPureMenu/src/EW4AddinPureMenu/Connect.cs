using System;
using System.Drawing;
using System.Windows.Forms;

namespace EW4AddinPureMenu
{
	/// <summary>
	/// Implementation of the _IDTExtensibility2 interface.  This is the actual COM CLass.
	/// Expression Web will create this class when it is instructed to.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("EW4AddinPureMenu.Connect")]
	[System.Runtime.InteropServices.Guid("2B1C0D35-F97D-4D3E-9EDD-598263AA3DA9")]
	public class Connect : Extensibility.IDTExtensibility2, IDisposable
	{
		private Microsoft.Expression.Web.Interop.Application m_pApp;
		private Microsoft.Expression.Web.Interop.Legacy.CommandBar m_cmdbarJalsadex;
		private Microsoft.Expression.Web.Interop.Legacy.CommandBarButton m_buttonStartGUI;
		private Microsoft.Expression.Web.Interop.Legacy.CommandBarButton m_buttonStartGUIMenu;

		public Connect()
		{
		}

		private void dt()
		{
		}

		public virtual void OnAddInsUpdate(ref Array custom)
		{
		}

		public virtual void OnStartupComplete(ref Array custom)
		{
		}

		public virtual void OnBeginShutdown(ref Array custom)
		{
		}

		public virtual void OnConnection(object Application, Extensibility.ext_ConnectMode ConnectMode, object AddInInst, ref Array custom)
		{
			// The as cast leaves m_pApp null when the host passes anything other than an
			// Expression Web Application object.
			m_pApp = Application as Microsoft.Expression.Web.Interop.Application;
		}

		public virtual void OnDisconnection(Extensibility.ext_DisconnectMode removeMode, ref Array custom)
		{
		}

		/// <summary>
		/// Wired only to Form.Shown, so sender is the form that has just been shown.
		/// </summary>
		private void CloseForm(object sender, EventArgs e)
		{
			(sender as Form).Close();
		}

		/// <summary>
		/// ShowDialog blocks until the form closes, so the Shown handler is what lets this return
		/// right after the first display; size, opacity and taskbar settings keep the modal form
		/// unseen.
		/// </summary>
		private void WorkAroundTheBigBug()
		{
			Form form = new Form();
			form.Shown += new EventHandler(CloseForm);//allow closing window
			form.Size = new Size(1, 1);//small 
			form.ShowInTaskbar = false;//no startbar
			form.Opacity = 0d;//full transparency
			form.ShowDialog();//no return, show normaly
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
