// Stand-in for the editors' interop assemblies, which no registry serves: only the types the
// add-ins name, empty because the add-ins call none of their members.
namespace Microsoft.Expression.Interop.WebDesigner
{
	public interface _Application {}
}

namespace Microsoft.Expression.Web.Interop
{
	public interface Application {}
}

namespace Microsoft.Expression.Web.Interop.Legacy
{
	public interface CommandBar {}
	public interface CommandBarButton {}
}

namespace Microsoft.Office.Core
{
	public interface CommandBar {}
	public interface CommandBarButton {}
}
