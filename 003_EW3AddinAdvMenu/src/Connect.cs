/*
 * Implements the IDTExtensibility2 add-in contract for a class exposed to COM with a fixed GUID
 * and ProgId. On connection it keeps the host object as _Application; the other lifecycle
 * callbacks do nothing. A helper briefly runs an invisible modal form that closes itself.
 */
using System;
using Extensibility;
using System.Runtime.InteropServices;
using Microsoft.Expression.Interop.WebDesigner;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace EW3AddinAdvMenu
{
	/// <summary>The object for implementing an Add-in.</summary>
	/// <seealso class='IDTExtensibility2' />
	[GuidAttribute("80385E00-35FF-44ce-B6E3-CD7B410D5057"), ProgId("EW3AddinAdvMenu.Connect")]
	public class Connect : IDTExtensibility2, IDisposable
	{
		_Application m_pApp = null;
		CommandBar m_cmdbarJalsadex;
		CommandBarButton m_buttonStartGUI = null;
		CommandBarButton m_buttonStartGUIMenu = null;		

		public Connect()
		{
		}

		private void dh()
		{	
		}

		public virtual void OnAddInsUpdate(ref System.Array custom)
		{
		}
		
		public virtual void OnStartupComplete(ref System.Array custom)
		{
		}

		public virtual void OnBeginShutdown(ref System.Array custom)
		{
		}

		public virtual void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref System.Array custom)
		{
		    // The as cast leaves m_pApp null when the host object does not implement _Application.
		    m_pApp = Application as _Application;		
		}

		public virtual void OnDisconnection(ext_DisconnectMode removeMode, ref System.Array custom)
		{
		}

        void CloseForm(object sender, EventArgs e)
        {
            (sender as Form).Close();
        }

        void WorkAroundTheBigBug()
        {
            Form waitingForm = new Form();
            // Closing the form from Shown makes ShowDialog return right after one pass of its
            // modal message loop.
            waitingForm.Shown += new EventHandler(CloseForm);
            waitingForm.Size = new Size(1, 1);
            waitingForm.ShowInTaskbar = false;
            waitingForm.Opacity = 0.0;
            waitingForm.ShowDialog();
        }

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
        
        #region "Interfaces nonimplemented methods"

        public void Dispose()
        {
            // SuppressFinalize keeps the runtime from finalizing this instance after explicit
            // disposal.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
	}
}
