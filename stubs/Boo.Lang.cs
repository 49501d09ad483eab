// Stand-in for the Boo runtime (Boo.Lang, not served by any registry): only its string join.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
	}
}
