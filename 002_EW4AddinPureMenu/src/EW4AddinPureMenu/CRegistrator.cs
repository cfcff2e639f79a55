/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Microsoft.Win32;
namespace EW4AddinPureMenu
{
	public class CRegistrator
	{
		public CRegistrator()
		{
		}
	}
}
