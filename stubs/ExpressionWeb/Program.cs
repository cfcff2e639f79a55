// Stand-in for the Expression Web 3 and 4 editors: loads each add-in assembly named on the
// command line, creates its Connect and drives its lifetime as the editor does.
using System;
using System.Linq;
using System.Reflection;
using Extensibility;

namespace ExpressionWeb
{
	/// <summary>The editor's application object, as both the EW3 and the EW4 add-ins know it.</summary>
	public class EditorApplication : Microsoft.Expression.Interop.WebDesigner._Application, Microsoft.Expression.Web.Interop.Application
	{
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			EditorApplication application = new EditorApplication();
			foreach (string path in args)
			{
				Type type = Assembly.LoadFrom(path).GetExportedTypes()
					.First(t => t.Name == "Connect" && typeof(IDTExtensibility2).IsAssignableFrom(t));
				IDTExtensibility2 addIn = (IDTExtensibility2)Activator.CreateInstance(type);
				Array custom = new object[0];
				addIn.OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
				addIn.OnStartupComplete(ref custom);
				addIn.OnBeginShutdown(ref custom);
				addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
				((IDisposable)addIn).Dispose();
				Console.WriteLine("Connected and shut down " + type.FullName);
			}
		}
	}
}
