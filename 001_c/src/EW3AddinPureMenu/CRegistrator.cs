/*
 * Declares a public class with no state and an empty constructor.
 */
namespace EW3AddinPureMenu
{
	public class CRegistrator
	{
		public CRegistrator() {}
	}
}
