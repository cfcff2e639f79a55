/*
 * Checks that each of three add-in Connect types stores the host in its private m_pApp field when
 * OnConnection receives the editor's application, and leaves that field null after a later call
 * with an unrelated object.
 */
using System;
using System.Reflection;
using Extensibility;
using Xunit;

public class ConnectTests
{
	[Theory]
	[InlineData(typeof(EW3AddinPureMenu.Connect))]
	[InlineData(typeof(EW4AddinPureMenu.Connect))]
	[InlineData(typeof(EW3AddinAdvMenu.Connect))]
	public void OnConnectionKeepsOnlyTheEditorsApplication(Type connectType)
	{
		IDTExtensibility2 addIn = (IDTExtensibility2)Activator.CreateInstance(connectType);
		FieldInfo application = connectType.GetField("m_pApp", BindingFlags.Instance | BindingFlags.NonPublic);
		Array custom = new object[0];
		ExpressionWeb.EditorApplication editor = new ExpressionWeb.EditorApplication();

		addIn.OnConnection(editor, ext_ConnectMode.ext_cm_Startup, null, ref custom);
		Assert.Same(editor, application.GetValue(addIn));

		// The same instance is reused, so the null shows the earlier editor reference is
		// overwritten, not merely never set.
		addIn.OnConnection(new object(), ext_ConnectMode.ext_cm_Startup, null, ref custom);
		Assert.Null(application.GetValue(addIn));
	}
}
