// A small working replacement for the one member of Boo.Lang.Runtime, the UnityScript runtime, that src/ calls.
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
