/*
 * Implements the add-in lifecycle interface: connecting stores the host application object, while
 * the startup, shutdown, add-in update and disconnection callbacks do nothing. Dispose follows the
 * standard pattern around an empty managed-cleanup hook. A private helper briefly runs an
 * invisible modal form.
 */
using System;

using Extensibility;
using System.Drawing;
using Microsoft.VisualC;
using System.Windows.Forms;
using Microsoft.Expression.Interop.WebDesigner;
using Microsoft.Office.Core;


namespace EW3AddinPureMenu
{
	public class Connect : IDTExtensibility2, IDisposable
	{
		_Application m_pApp;
		Microsoft.Office.Core.CommandBar m_cmdbarJalsadex = null;
		Microsoft.Office.Core.CommandBarButton m_buttonStartGUI = null;
		Microsoft.Office.Core.CommandBarButton m_buttonStartGUIMenu = null;

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				DisposeManagedResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}


		public Connect()
		{
		}

		private void DisposeManagedResources()
		{
		}


		public virtual void OnStartupComplete(ref Array custom)
		{
		}

		public virtual void OnBeginShutdown(ref Array custom)
		{
		}
		
		public virtual void OnAddInsUpdate(ref Array custom)
		{

		}
  
		public virtual void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst,ref Array custom)
		{
			// The as cast yields null instead of throwing when the host object does not implement
			// _Application.
			m_pApp = Application as _Application;
		}
 
		public virtual void OnDisconnection(ext_DisconnectMode RemoveMode,ref Array custom)
		{
		}

		private void CloseForm(object sender, System.EventArgs e)
		{
			((Form)sender).Close();
		}


		private void WorkAroundTheBigBug()
		{
			Form f = new Form();
			f.Shown += new System.EventHandler(this.CloseForm);
			f.Size = new System.Drawing.Size(1,1);
			f.ShowInTaskbar = false;
			f.Opacity = 0;
			// ShowDialog blocks until the Shown handler closes the form, while zero opacity and a
			// 1x1 size keep it unseen.
			f.ShowDialog();
		}
	}
}
