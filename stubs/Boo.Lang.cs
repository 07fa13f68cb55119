// A stand-in for the Boo runtime, which NuGet doesn't serve: the one member that src/esqueletinho.cs calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs);
		}
	}
}
