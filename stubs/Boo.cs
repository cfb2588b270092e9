// Stand-in for Boo's runtime (Boo.Lang): NuGet serves no Boo package here, so the one member
// that the scripts call is written.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
