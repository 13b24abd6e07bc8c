/*
 * Declares a static initialized flag, false by default, plus Initialize and constructors whose
 * bodies are all empty.
 */
using System.Runtime.CompilerServices;

namespace RuntimeSupport;

internal class InitializationGuard
{
	private static bool initialized;

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void Initialize()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public InitializationGuard()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static InitializationGuard()
	{
	}
}
