// Stand-in for the Boo runtime that UnityScript code compiles against: only op_Addition, which joins two strings.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) => lhs + rhs;
	}
}
