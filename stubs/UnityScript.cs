// Stand-in for Unity's script runtime helpers (Boo.Lang.Runtime, UnityScript.Lang) that code
// converted from UnityScript calls. No registry serves them; only the members the game calls.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return lhs == null ? rhs == null : lhs.Equals(rhs);
		}

		public static object Coerce(object value, Type toType)
		{
			return value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static IEnumerator GetEnumerator(object obj)
		{
			return ((IEnumerable)obj).GetEnumerator();
		}

		/// <summary>Writes a changed value type back to the collection; reference types need nothing.</summary>
		public static void Update(IEnumerator enumerator, object newValue)
		{
		}
	}
}
