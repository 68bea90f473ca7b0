// Stand-in for the Appracatappra ActionComponents library's generated resource class: the app's
// Resource.UpdateIdValues (003_MobileAndroid/src/Resource.designer.cs) hands it the app's id for library_name.
namespace Appracatappra.ActionComponents
{
	public class Resource
	{
		public class String
		{
			public static int library_name = 0;
		}
	}
}
